/*
 * Maps the user-to-role join table. Each row pairs a UserId with an OperationClaimId and records a
 * Date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Entity;

namespace Entity.Concrete
{
    [Table("tbl_UserRoles")]
    public class UserOperationClaim: IEntity
    {
        /// <summary>
        /// Both ids are marked as key parts, so one user can hold a given role only once.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int UserId { get; set; }

        /// <summary>
        /// The role id is stored in a column named RoleId, which differs from the RolId column name
        /// in the roles table.
        /// </summary>
        [Key]
        [Column("RoleId")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int OperationClaimId { get; set; }

        [ForeignKey("OperationClaimId")]
        public virtual OperationClaim OperationClaim { get; set; }

        public DateTime Date { get; set; }

        [ForeignKey("UserId")]
        public virtual User User { get; set; }

        [NotMapped]
        public EntityState EntityState { get; set; } = EntityState.Unchanged;
        
    }
}
