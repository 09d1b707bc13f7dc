/*
 * Maps announcements to the tbl_Announcements table, with the description limited to 2000
 * characters by its StringLength attribute.
 */
using Core.Entity;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entity.Concrete
{
   [Table("tbl_Announcements")]
   public class Announcement:IEntity
    {
        [Key]
        public int Id { get; set; }
        [StringLength(2000)]
        public string Description { get; set; }
        public string Title { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime UpdatedDate { get; set; }
        public bool IsHot { get; set; }
        /// <summary>
        /// Not stored in the table; every new instance starts as EntityState.Updated.
        /// </summary>
        [NotMapped]
        public EntityState EntityState { get ; set; } = EntityState.Updated;
    }
}
