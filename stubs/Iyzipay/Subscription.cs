// Stand-in for the Iyzipay SDK's subscription API (see Gateway.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Iyzipay.Model;
using Iyzipay.Request.V2.Subscription;

namespace Iyzipay.Model.V2.Subscription
{
    public enum SubscriptionUpgradePeriod
    {
        NOW,
        NEXT_PERIOD
    }

    public class SubscriptionOrder
    {
        public string ReferenceCode { get; set; }
        public decimal Price { get; set; }
        public string OrderStatus { get; set; }
        public long StartPeriod { get; set; }
    }

    public class SubscriptionData
    {
        public string ReferenceCode { get; set; }
        public string ParentReferenceCode { get; set; }
        public string PricingPlanReferenceCode { get; set; }
        public string CustomerReferenceCode { get; set; }
        public string SubscriptionStatus { get; set; }
        public long? CreatedDate { get; set; }
        public List<SubscriptionOrder> SubscriptionOrders { get; set; } = new List<SubscriptionOrder>();
    }

    public class SubscriptionPage
    {
        public List<SubscriptionData> Items { get; set; }
    }

    public class ResponseData<T> : IyzipayResourceV2
    {
        public T Data { get; set; }
    }

    public class CheckoutFormResource : IyzipayResourceV2
    {
        public string CheckoutFormContent { get; set; }
        public string Token { get; set; }
        public int? TokenExpireTime { get; set; }
    }

    public static class Subscription
    {
        /// <summary>
        /// Every method here ignores Options and works on Gateway's in-memory lists, while the
        /// Iyzipay SDK sends each request to the API at Options.BaseUrl.
        /// </summary>
        private static SubscriptionData Find(string referenceCode) =>
            Gateway.Subscriptions.FirstOrDefault(s => s.ReferenceCode == referenceCode);

        private static CheckoutFormResource NewForm(string conversationId)
        {
            var token = Guid.NewGuid().ToString();
            // This stub makes the token from a new GUID and always sets the expiry to 1800, while
            // the Iyzipay SDK takes both from the API's answer.
            return Gateway.Succeed(new CheckoutFormResource
            {
                Token = token,
                TokenExpireTime = 1800,
                CheckoutFormContent = "<div id=\"iyzipay-checkout-form\" data-token=\"" + token + "\"></div>"
            }, conversationId);
        }

        /// <summary>
        /// A form opens only for a plan the gateway knows; it stays unpaid until a payment is made.
        /// </summary>
        public static CheckoutFormResource InitializeCheckoutForm(InitializeCheckoutFormRequest request, Options options)
        {
            if (!Gateway.PricingPlans.Contains(request.PricingPlanReferenceCode))
                return Gateway.Fail(new CheckoutFormResource(), request.ConversationId, "Pricing plan not found");
            var form = NewForm(request.ConversationId);
            Gateway.CheckoutForms.Add(new CheckoutForm
            {
                Token = form.Token,
                PaymentStatus = Status.FAILURE.ToString(),
                PaymentItems = new List<PaymentItem> { new PaymentItem { ItemId = request.PricingPlanReferenceCode } }
            });
            return form;
        }

        public static IyzipayResourceV2 Activate(ActivateSubscriptionRequest request, Options options)
        {
            return SetStatus(request.SubscriptionReferenceCode, request.ConversationId, SubscriptionStatus.ACTIVE);
        }

        public static IyzipayResourceV2 Cancel(CancelSubscriptionRequest request, Options options)
        {
            return SetStatus(request.SubscriptionReferenceCode, request.ConversationId, SubscriptionStatus.CANCELED);
        }

        private static IyzipayResourceV2 SetStatus(string referenceCode, string conversationId, SubscriptionStatus status)
        {
            var subscription = Find(referenceCode);
            if (subscription == null)
                return Gateway.Fail(new IyzipayResourceV2(), conversationId, "Subscription not found");
            subscription.SubscriptionStatus = status.ToString();
            return Gateway.Succeed(new IyzipayResourceV2(), conversationId);
        }

        /// <summary>
        /// The stand-in holds no card, so a failed order can never be charged again.
        /// </summary>
        public static IyzipayResourceV2 Retry(RetrySubscriptionRequest request, Options options)
        {
            var known = Gateway.Subscriptions.Any(s => s.SubscriptionOrders.Any(o => o.ReferenceCode == request.SubscriptionOrderReferenceCode));
            return Gateway.Fail(new IyzipayResourceV2(), request.ConversationId, known ? "Payment declined" : "Order not found");
        }

        /// <summary>
        /// The old subscription is marked UPGRADED and an active one on the new plan joins its chain.
        /// </summary>
        public static IyzipayResourceV2 Upgrade(UpgradeSubscriptionRequest request, Options options)
        {
            var subscription = Find(request.SubscriptionReferenceCode);
            if (subscription == null || !Gateway.PricingPlans.Contains(request.NewPricingPlanReferenceCode))
                return Gateway.Fail(new IyzipayResourceV2(), request.ConversationId, "Subscription or plan not found");
            subscription.SubscriptionStatus = SubscriptionStatus.UPGRADED.ToString();
            Gateway.Subscriptions.Add(new SubscriptionData
            {
                ReferenceCode = Guid.NewGuid().ToString(),
                ParentReferenceCode = subscription.ParentReferenceCode ?? subscription.ReferenceCode,
                PricingPlanReferenceCode = request.NewPricingPlanReferenceCode,
                CustomerReferenceCode = subscription.CustomerReferenceCode,
                SubscriptionStatus = SubscriptionStatus.ACTIVE.ToString(),
                CreatedDate = DateTimeOffset.UtcNow.ToUnixTimeSeconds()
            });
            return Gateway.Succeed(new IyzipayResourceV2(), request.ConversationId);
        }

        public static ResponseData<SubscriptionData> Retrieve(RetrieveSubscriptionRequest request, Options options)
        {
            var subscription = Find(request.SubscriptionReferenceCode);
            if (subscription == null)
                return Gateway.Fail(new ResponseData<SubscriptionData>(), request.ConversationId, "Subscription not found");
            return Gateway.Succeed(new ResponseData<SubscriptionData> { Data = subscription }, request.ConversationId);
        }

        public static ResponseData<SubscriptionPage> Search(SearchSubscriptionRequest request, Options options)
        {
            var items = Gateway.Subscriptions.Where(s =>
                (request.ParentReferenceCode == null || s.ParentReferenceCode == request.ParentReferenceCode) &&
                (request.PricingPlanReferenceCode == null || s.PricingPlanReferenceCode == request.PricingPlanReferenceCode) &&
                (request.SubscriptionStatus == null || s.SubscriptionStatus == request.SubscriptionStatus));
            if (request.Count > 0)
                items = items.Skip((Math.Max(request.Page, 1) - 1) * request.Count).Take(request.Count);
            return Gateway.Succeed(new ResponseData<SubscriptionPage> { Data = new SubscriptionPage { Items = items.ToList() } }, request.ConversationId);
        }

        public static CheckoutFormResource UpdateCard(UpdateCardRequest request, Options options)
        {
            if (!Gateway.Subscriptions.Any(s => s.CustomerReferenceCode == request.CustomerReferenceCode))
                return Gateway.Fail(new CheckoutFormResource(), request.ConversationId, "Customer not found");
            return NewForm(request.ConversationId);
        }
    }
}
