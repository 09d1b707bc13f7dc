/*
 * Links a User to an Agreement, one row per pair. Only UserId has an explicit ForeignKey attribute
 * here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Entity;

namespace Entity.Concrete
{
    [Table("tbl_UserAgreements")]
    public class UserAgreement : IEntity
    {
        public int AgreementId { get; set; }
        public Agreement Agreement { get; set; }
        public int UserId { get; set; }
        [ForeignKey("UserId")]
        public User User { get; set; }
        [NotMapped]
        public EntityState EntityState { get; set; }
    }
}
