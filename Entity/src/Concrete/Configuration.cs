/*
 * Maps site settings to tbl_Configurations: a main photo URL, the social links in one string, and
 * a version string.
 */
using Core.Entity;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entity.Concrete
{
    [Table("tbl_Configurations")]
    public class Configuration : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string MainPhotoUrl { get; set; }
        public string SocialUrls { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Kept out of the table and, with no initializer, starts at the enum's default value.
        /// </summary>
        [NotMapped]
        public EntityState EntityState { get; set; }

    }
}
