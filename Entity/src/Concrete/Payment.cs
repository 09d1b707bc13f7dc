/*
 * Maps one payment row, which may belong to a Subscription through the nullable SubscriptionId.
 * Subscription.Payments is the other side of that link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Entity;

namespace Entity.Concrete
{
    [Table("tbl_Payments")]
    public class Payment: IEntity
    {
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so a payment can be stored with no subscription attached.
        /// </summary>
        public int? SubscriptionId { get; set; }
        /// <summary>
        /// Stored as the SQL Server money type instead of the provider's default decimal precision.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal Amount { get; set; }
        [StringLength(50)]
        public string Code { get; set; }
        public DateTime PaymentDate { get; set; }
        public bool Status { get; set; }
        
        [ForeignKey("SubscriptionId")]
        public virtual Subscription Subscription { get; set; }
        /// <summary>
        /// This property has no initializer, so it starts at the enum's zero value.
        /// </summary>
        [NotMapped]
        public EntityState EntityState { get; set; }
    }
}
