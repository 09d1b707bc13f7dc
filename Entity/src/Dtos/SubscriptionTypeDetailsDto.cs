/*
 * Subscription type with name, price, description and two reference codes, listing its games as
 * full Game entities instead of DTOs.
 */
using Entity.Concrete;
using System.Collections.Generic;

namespace Entity.Dtos
{
    public class SubscriptionTypeDetailsDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public string PricingPlanReferenceCode { get; set; }
        public string ProductReferenceCode { get; set; }
        public string Description { get; set; }
        public List<Game> Games { get; set; }
    }
}
