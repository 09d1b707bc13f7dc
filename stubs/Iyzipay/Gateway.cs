// Stand-in for the Iyzipay SDK and the iyzico payment gateway, which no registry serves here.
// It holds only the members IyziPaymentService calls. The gateway is in memory and knows only the
// payments, forms, plans and subscriptions a test puts into it: anything else is answered unpaid
// or as a failure, as a gateway with no such record would answer.
using System.Collections.Generic;
using Iyzipay.Model;
using Iyzipay.Model.V2.Subscription;

namespace Iyzipay
{
    public class Options
    {
        public string ApiKey { get; set; }
        public string SecretKey { get; set; }
        public string BaseUrl { get; set; }
    }

    public class IyzipayResource
    {
        public string Status { get; set; }
        public string ErrorMessage { get; set; }
        public string ConversationId { get; set; }
    }

    public class IyzipayResourceV2
    {
        public string Status { get; set; }
        public int StatusCode { get; set; }
        public string ErrorMessage { get; set; }
        public string ConversationId { get; set; }
    }

    /// <summary>
    /// The gateway's records. Empty until a test adds to them.
    /// </summary>
    public static class Gateway
    {
        public static readonly List<Payment> Payments = new List<Payment>();
        public static readonly List<CheckoutForm> CheckoutForms = new List<CheckoutForm>();
        public static readonly List<string> PricingPlans = new List<string>();
        public static readonly List<SubscriptionData> Subscriptions = new List<SubscriptionData>();

        public static void Reset()
        {
            Payments.Clear();
            CheckoutForms.Clear();
            PricingPlans.Clear();
            Subscriptions.Clear();
        }

        internal static T Fail<T>(T resource, string conversationId, string message) where T : IyzipayResourceV2
        {
            resource.Status = Status.FAILURE.ToString();
            resource.StatusCode = 422;
            resource.ErrorMessage = message;
            resource.ConversationId = conversationId;
            return resource;
        }

        internal static T Succeed<T>(T resource, string conversationId) where T : IyzipayResourceV2
        {
            resource.Status = Status.SUCCESS.ToString();
            resource.StatusCode = 200;
            resource.ConversationId = conversationId;
            return resource;
        }
    }
}
