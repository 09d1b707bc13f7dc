/*
 * Maps a game's photos to tbl_GamePhotos, keyed by the PhotoId column, with a URL, a public id, a
 * main-photo flag and a creation date.
 */
using Core.Entity;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entity.Concrete
{
    [Table("tbl_GamePhotos")]
    public class GamePhoto : IEntity
    {
        [Key]
        [Column("PhotoId")]
        public int Id { get; set; }
        public int GameId { get; set; }
        public string PhotoUrl { get; set; }
        public string PublicId { get; set; }
        public bool IsMain { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// ForeignKey ties this navigation to the GameId property, so each photo belongs to exactly
        /// one Game.
        /// </summary>
        [ForeignKey("GameId")]
        public virtual Game Game { get; set; }
        [NotMapped]
        public EntityState EntityState { get; set; } = EntityState.Updated;

        public GamePhoto()
        {

        }
    }
}
