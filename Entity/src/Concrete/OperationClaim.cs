/*
 * Maps the role table: each OperationClaim row has an Id and a Name. The row is joined to users
 * through UserOperationClaim entries rather than a direct user list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Entity;

namespace Entity.Concrete
{
    [Table("tbl_Roles")]
    public class OperationClaim : IEntity
    {

        [NotMapped]
        public EntityState EntityState { get; set; } = EntityState.Unchanged;

        public OperationClaim()
        {
            // Starting with an empty set lets callers add links to a new role without a null
            // check.
            UserOperationClaims = new HashSet<UserOperationClaim>();

           
        }

        /// <summary>
        /// The key is stored in a column named RolId, so raw SQL against this table must use that
        /// name rather than Id.
        /// </summary>
        [Key]
        [Column("RolId")]
        public int Id { get; set; }
        [Required]
        [StringLength(500)]
        public string Name { get; set; }

        public virtual ICollection<UserOperationClaim> UserOperationClaims { get; set; }
    }
}
