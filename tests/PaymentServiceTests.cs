using System;
using System.Collections.Generic;
using Core.Business.Payments.Iyzico;
using Iyzipay;
using Iyzipay.Model;
using Iyzipay.Model.V2.Subscription;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Gateway is static and shared by every test, so it is cleared before and after each one to
    /// stop data leaking between tests.
    /// </summary>
    public class PaymentServiceTests : IDisposable
    {
        /// <summary>
        /// The answers these tests check come from Gateway's lists, which each test fills itself.
        /// </summary>
        private readonly IyziPaymentService _service = new IyziPaymentService(Microsoft.Extensions.Options.Options.Create(new IyzicoOptions { ApiKey = "key", SecretKey = "secret", BaseUrl = "http://127.0.0.1" }));

        public PaymentServiceTests()
        {
            Gateway.Reset();
        }

        public void Dispose()
        {
            Gateway.Reset();
        }

        [Fact]
        public async void PaymentIsUnpaidUntilTheGatewayHoldsIt()
        {
            // Both checks stay false until Gateway holds a matching payment and a successful
            // checkout form with at least one item.
            Assert.False(await _service.CheckPayment("127.0.0.1", "conv-1", "pay-1"));
            Assert.False(await _service.CheckPaymentByToken("conv-1", "token-1"));

            Gateway.Payments.Add(new Payment { PaymentId = "pay-1", ConversationId = "conv-1" });
            Gateway.CheckoutForms.Add(new CheckoutForm { Token = "token-1", PaymentStatus = "success", PaymentItems = new List<PaymentItem> { new PaymentItem { ItemId = "plan" } } });

            Assert.True(await _service.CheckPayment("127.0.0.1", "conv-1", "pay-1"));
            Assert.True(await _service.CheckPaymentByToken("conv-1", "token-1"));
        }

        [Fact]
        public void RetrievedSubscriptionKeepsOnlySuccessfulOrders()
        {
            // StartPeriod is in seconds since the Unix epoch, so 86400 is 1970-01-02 UTC. The
            // FAILED order must be dropped, leaving only "o-1".
            Gateway.Subscriptions.Add(new SubscriptionData
            {
                ReferenceCode = "sub-1",
                SubscriptionStatus = "ACTIVE",
                SubscriptionOrders = new List<SubscriptionOrder>
                {
                    new SubscriptionOrder { ReferenceCode = "o-1", OrderStatus = "success", Price = 10m, StartPeriod = 86400 },
                    new SubscriptionOrder { ReferenceCode = "o-2", OrderStatus = "FAILED", Price = 10m, StartPeriod = 172800 }
                }
            });

            var result = _service.RetrieveSubscription("conv-1", "sub-1");

            Assert.True(result.Status);
            var order = Assert.Single(result.Orders);
            Assert.Equal("o-1", order.ReferenceCode);
            // The date is converted to UTC so the comparison holds in any local time zone.
            Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), order.OrderDate.ToUniversalTime());

            // An unknown reference code gives Status false and a null response instead of an
            // exception.
            var missing = _service.RetrieveSubscription("conv-1", "sub-unknown");
            Assert.False(missing.Status);
            Assert.Null(missing.SubscriptionInitializeResponse);
        }

        [Fact]
        public void CheckoutFormLeadsToTheActiveSubscriptionOnItsPlan()
        {
            Gateway.CheckoutForms.Add(new CheckoutForm { Token = "token-1", PaymentStatus = "success", PaymentItems = new List<PaymentItem> { new PaymentItem { ItemId = "plan" } } });
            // A PENDING subscription on the form's plan is not returned. The result stays null
            // until an ACTIVE one on the same plan exists.
            Gateway.Subscriptions.Add(new SubscriptionData { ReferenceCode = "pending", PricingPlanReferenceCode = "plan", SubscriptionStatus = "PENDING", SubscriptionOrders = new List<SubscriptionOrder>() });
            Assert.Null(_service.RetrieveSubscriptionFromCheckoutForm("conv-1", "token-1"));

            Gateway.Subscriptions.Add(new SubscriptionData { ReferenceCode = "active", PricingPlanReferenceCode = "plan", SubscriptionStatus = "ACTIVE", SubscriptionOrders = new List<SubscriptionOrder>() });
            Assert.Equal("active", _service.RetrieveSubscriptionFromCheckoutForm("conv-1", "token-1").SubscriptionInitializeResponse.ReferenceCode);
        }

        [Fact]
        public void ParentChainPicksTheSubscriptionThatWasNotUpgraded()
        {
            // Both share the same parent. The UPGRADED one must be skipped. The other's status is
            // lower-case, so the choice does not rely on an exact "ACTIVE" match.
            Gateway.Subscriptions.Add(new SubscriptionData { ReferenceCode = "old", ParentReferenceCode = "parent", SubscriptionStatus = "UPGRADED" });
            Gateway.Subscriptions.Add(new SubscriptionData { ReferenceCode = "new", ParentReferenceCode = "parent", SubscriptionStatus = "active" });

            // The chosen subscription's reference code comes back in ConversationId.
            Assert.Equal("new", _service.GetSubscriptionByParentReferenceCode("parent").ConversationId);
        }
    }
}
