/*
 * Maps one subscription of a User to a SubscriptionType, with creation and expiry dates and
 * several reference codes. Its Payments set is filled from Payment rows whose SubscriptionId
 * points here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Entity;

namespace Entity.Concrete
{
    [Table("tbl_Subscriptions")]
    public class Subscription : IEntity
    {
        public Subscription()
        {
            // The Payments set starts empty so payments can be added to a new subscription without
            // a null check.
            Payments = new HashSet<Payment>();
        }
        [Key]
        public int Id { get; set; }
        public int UserId { get; set; }
        public int SubscriptionTypeId { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// This date is not nullable, so every subscription must carry an expiry value; an unset
        /// one becomes DateTime.MinValue.
        /// </summary>
        public DateTime ExpirationDate { get; set; }
        public string ReferenceCode { get; set; }
        public string CustomerReferenceCode { get; set; }
        public string ParentReferenceCode { get; set; }
        public bool IsCardRegistered { get; set; }
        public bool IsActive { get; set; }
        public bool IsPaid { get; set; }
        
        [ForeignKey("UserId")] 
        public User User { get; set; }
        [ForeignKey("SubscriptionTypeId")]
        public SubscriptionType SubscriptionType { get; set; }
        /// <summary>
        /// This collection is the inverse of Payment.Subscription and is keyed by
        /// Payment.SubscriptionId.
        /// </summary>
        public ICollection<Payment> Payments { get; set; }
        [NotMapped]
        public EntityState EntityState { get; set; } 
    }
}
