// Stand-in for the Iyzipay SDK's payment models (see Gateway.cs).
using System.Collections.Generic;
using System.Linq;
using Iyzipay.Request;

namespace Iyzipay.Model
{
    public enum Locale
    {
        TR,
        EN
    }

    public enum Status
    {
        SUCCESS,
        FAILURE
    }

    public class Address
    {
        public string City { get; set; }
        public string ContactName { get; set; }
        public string Country { get; set; }
        public string Description { get; set; }
    }

    public class Payment : IyzipayResource
    {
        public string PaymentId { get; set; }

        /// <summary>
        /// A payment counts as taken only when the gateway holds it under that id and conversation.
        /// </summary>
        public static Payment Retrieve(RetrievePaymentRequest request, Options options)
        {
            // Options is ignored: this stub searches Gateway's in-memory list, while the Iyzipay
            // SDK sends the request to Options.BaseUrl.
            var found = Gateway.Payments.Any(p => p.PaymentId == request.PaymentId && p.ConversationId == request.PaymentConversationId);
            return new Payment
            {
                PaymentId = request.PaymentId,
                ConversationId = request.ConversationId,
                Status = found ? "success" : "failure",
                ErrorMessage = found ? null : "Payment not found"
            };
        }
    }

    public class PaymentItem
    {
        public string ItemId { get; set; }
    }

    public class CheckoutForm : IyzipayResource
    {
        public string Token { get; set; }
        public string PaymentStatus { get; set; }
        public List<PaymentItem> PaymentItems { get; set; }

        public static CheckoutForm Retrieve(RetrieveCheckoutFormRequest request, Options options)
        {
            var form = Gateway.CheckoutForms.FirstOrDefault(f => f.Token == request.Token);
            if (form == null)
                return new CheckoutForm { Token = request.Token, Status = "failure", ErrorMessage = "Checkout form not found", ConversationId = request.ConversationId };
            return new CheckoutForm { Token = form.Token, Status = "success", PaymentStatus = form.PaymentStatus, PaymentItems = form.PaymentItems, ConversationId = request.ConversationId };
        }
    }
}
