/*
 * Input for adding a subscription: the selected user and type as strings, the list of
 * SubscriptionType entities, the fake and new flags, a month count and three reference codes.
 */
using Core.Entity;
using Entity.Concrete;
using System.Collections.Generic;

namespace Entity.Dtos
{
    public class SubscriptionAddDto
    {
        public string SelectedUser { get; set; }
        public IList<SubscriptionType> SubscriptionTypes { get; set; }
        public string SelectedSubscriptionType { get; set; }
        public bool IsFake { get; set; }
        public bool IsNew { get; set; }
        public int Month { get; set; }
        public string Reference { get; set; }
        public string CustomerReference { get; set; }
        public string ParentReference { get; set; }
    }

}
