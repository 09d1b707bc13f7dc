/*
 * Detailed view of a subscription. Earlier subscriptions are nested as more SubscriptionDetailsDto
 * objects, so the type refers to itself. It also carries the SubscriptionType entity and the
 * Payment collection.
 */
using Entity.Concrete;
using System;
using System.Collections.Generic;

namespace Entity.Dtos
{
   public class SubscriptionDetailsDto
    {
        public List<SubscriptionDetailsDto> PreviousSubscriptions { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ExpirationDate { get; set; }
        public bool IsActive { get; set; }
        public bool IsPaid { get; set; }
        public string UserEmail { get; set; }
        public SubscriptionType SubscriptionType { get; set; }
        public ICollection<Payment> Payments { get; set; }
    }
}
