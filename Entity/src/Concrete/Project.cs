/*
 * Maps a project row tied to exactly one Game through GameId. The team fields are plain strings,
 * not links to users, so who works on a project is free text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Entity;


namespace Entity.Concrete
{
    [Table("tbl_Projects")]
    public class Project: IEntity
    {
        [Key]
        public int Id { get; set; }
        public int GameId { get; set; }
        /// <summary>
        /// No range is enforced here, so any int, including negative values or values above 100,
        /// can be stored.
        /// </summary>
        public int CompleteRate { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// This field and the other people fields below it are free-form text with no length limit.
        /// </summary>
        public string Translators { get; set; }
        public string ProjectManager { get; set; }
        public string Testers { get; set; }
        public string Programmers { get; set; }
        public string Licencers { get; set; }

        [ForeignKey("GameId")]
        public Game Game { get; set; }

        [NotMapped]
        public EntityState EntityState { get; set; } 
    }
}
