/*
 * Maps a subscription plan with a name, price, description and reference codes. It is linked to
 * its games through SubscriptionTypeGame rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Entity;

namespace Entity.Concrete

{
    [Table("tbl_SubscriptionTypes")]
    public class SubscriptionType : IEntity
    {
        [Key]
        public int Id { get; set; }
        [StringLength(100)]
        public string Name { get; set; }
        /// <summary>
        /// No column type is given here, unlike Payment.Amount, so the provider's default decimal
        /// mapping applies.
        /// </summary>
        public decimal Price { get; set; }
        public string PricingPlanReferenceCode { get; set; }
        public string ProductReferenceCode { get; set; }
        [StringLength(500)]
        public string Description { get; set; }
        /// <summary>
        /// This set is not initialized, so it is null on a new instance until it is assigned or
        /// loaded.
        /// </summary>
        public ICollection<SubscriptionTypeGame> SubscriptionTypeGames { get; set; }
        [NotMapped]
        public EntityState EntityState { get; set; }
    }
}
