/*
 * Maps navigation modules to tbl_Modules, keyed by the ModuleId column. Name, controller name and
 * URL are required, and they are limited to 200 characters, as is the optional icon CSS class.
 */
using Core.Entity;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entity.Concrete
{
    [Table("tbl_Modules")]
    public class Module : IEntity
    {
        [Key]
        [Column("ModuleId")]
        public int  Id { get; set; }
        [Required]
        [StringLength(200)]
        public string Name { get; set; }
        [Required]
        [StringLength(200)]
        public string ControllerName { get; set; }
        [Required]
        [StringLength(200)]
        public string Url { get; set; }
        [StringLength(200)]
        public string IconCssClass { get; set; }

        /// <summary>
        /// Not stored in the table; starts as EntityState.Updated.
        /// </summary>
        [NotMapped]
        public EntityState EntityState { get; set; } = EntityState.Updated;

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
