/*
 * Maps a game to tbl_Games, keyed by the GameId column. A row holds the game's download and
 * payment links, its price and its install paths, and links to requests, user games, subscription
 * types, photos and one project. The constructor fills the four collections with empty sets, and
 * EntityState is kept out of the table.
 */
using Core.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Entity.Concrete
{
    [Table("tbl_Games")]
    public class Game : IEntity
    {
        [Key]
        [Column("GameId")]
        public int Id { get; set; }
        /// <summary>
        /// Name must be present and is limited to 200 characters.
        /// </summary>
        [Required]

        [StringLength(200)]
        public string Name { get; set; }
        [Column(TypeName = "ntext")]
        [Required]
        public string DownloadLink { get; set; }
        /// <summary>
        /// Stored in the SQL Server money column type.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal Price { get; set; }
        //Toplam Download sayısı
        public int TotalDownload { get; set; }
        [Column(TypeName = "ntext")]
        public string PaymentLink { get; set; }
        public bool isUpdated { get; set; }
        public bool isActive { get; set; }
        /// <summary>
        /// ParamA and ParamB are nullable, so a game can have no value for either.
        /// </summary>
        public int? ParamA { get; set; }
        public int? ParamB { get; set; }
        public string Hash { get; set; }
        public string MainDirectory { get; set; }
        public string SubDirectory { get; set; }
        public string ExeName { get; set; }
        public string ProcessName { get; set; }
        /// <summary>
        /// IgnoreDataMember keeps this key out of data-contract serialization.
        /// </summary>
        [IgnoreDataMember]
        public string GameSecretKey { get; set; }
        //Game-Request Many-To-One İlişkisi
        public virtual ICollection<Request> Requests { get; set; }
        //Game-UserGame Many-To-One İlişkisi
        public virtual ICollection<UserGame> UserGames { get; set; }
        //Game-SubscriptionTypeGame Many-To-One İlişkisi
        public virtual ICollection<SubscriptionTypeGame> SubscriptionTypeGames { get; set; }

        public virtual ICollection<GamePhoto> GamePhotos { get; set; }

        /// <summary>
        /// Not stored; every new instance starts as EntityState.Updated.
        /// </summary>
        [NotMapped]
        public EntityState EntityState { get; set; } = EntityState.Updated;

        /// <summary>
        /// Empty HashSets let code add related rows to a new Game without first checking for null.
        /// </summary>
        public Game()
        {
            Requests = new HashSet<Request>();
            UserGames = new HashSet<UserGame>();
            SubscriptionTypeGames = new HashSet<SubscriptionTypeGame>();
            GamePhotos = new HashSet<GamePhoto>();
        }

        public Project Project { get; set; }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
