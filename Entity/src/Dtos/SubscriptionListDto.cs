/*
 * Flat subscription row: ids of the subscription, the user and the type, the created and expiry
 * dates, three reference codes, and the active and paid flags. The user email and type name are
 * copied in, and ExpirationDate cannot be null.
 */
using Core.Entity;
using System;

namespace Entity.Dtos
{
    public class SubscriptionListDto 
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int SubscriptionTypeId { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string ReferenceCode { get; set; }
        public string CustomerReferenceCode { get; set; }
        public string ParentReferenceCode { get; set; }
        public bool IsActive { get; set; }
        public bool IsPaid { get; set; }
        public string UserEmail { get; set; }
        public string SubscriptionTypeName { get; set; }
    }
}
