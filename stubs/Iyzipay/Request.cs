// Stand-in for the Iyzipay SDK's requests (see Gateway.cs).
namespace Iyzipay.Request
{
    public class BaseRequest
    {
        public string Locale { get; set; }
        public string ConversationId { get; set; }
    }

    public class RetrievePaymentRequest : BaseRequest
    {
        public string PaymentId { get; set; }
        public string PaymentConversationId { get; set; }
    }

    public class RetrieveCheckoutFormRequest : BaseRequest
    {
        public string Token { get; set; }
    }
}

namespace Iyzipay.Request.V2.Subscription
{
    using Iyzipay.Model;

    public enum SubscriptionStatus
    {
        ACTIVE,
        PENDING,
        UNPAID,
        UPGRADED,
        CANCELED,
        EXPIRED
    }

    public class CheckoutFormCustomer
    {
        public string Email { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string IdentityNumber { get; set; }
        public string GsmNumber { get; set; }
        public Address BillingAddress { get; set; }
    }

    public class InitializeCheckoutFormRequest : BaseRequest
    {
        public string PricingPlanReferenceCode { get; set; }
        public string CallbackUrl { get; set; }
        public CheckoutFormCustomer Customer { get; set; }
    }

    public class ActivateSubscriptionRequest : BaseRequest
    {
        public string SubscriptionReferenceCode { get; set; }
    }

    public class RetrySubscriptionRequest : BaseRequest
    {
        public string SubscriptionOrderReferenceCode { get; set; }
    }

    public class UpgradeSubscriptionRequest : BaseRequest
    {
        public string SubscriptionReferenceCode { get; set; }
        public string NewPricingPlanReferenceCode { get; set; }
        public bool UseTrial { get; set; }
        public string UpgradePeriod { get; set; }
    }

    public class CancelSubscriptionRequest : BaseRequest
    {
        public string SubscriptionReferenceCode { get; set; }
    }

    public class RetrieveSubscriptionRequest : BaseRequest
    {
        public string SubscriptionReferenceCode { get; set; }
    }

    public class SearchSubscriptionRequest : BaseRequest
    {
        public int Page { get; set; }
        public int Count { get; set; }
        public string SubscriptionStatus { get; set; }
        public string PricingPlanReferenceCode { get; set; }
        public string ParentReferenceCode { get; set; }
    }

    public class UpdateCardRequest : BaseRequest
    {
        public string CustomerReferenceCode { get; set; }
        public string CallbackUrl { get; set; }
    }
}
