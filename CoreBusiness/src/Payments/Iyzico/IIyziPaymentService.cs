namespace Core.Business.Payments.Iyzico;

using System.Threading.Tasks;
using Core.Business.Payments.Iyzico.Dtos;

public interface IIyziPaymentService
{
    Task<bool> CheckPayment(string ip, string conversationId, string referenceNumber);
    Task<bool> CheckPaymentByToken(string conversationId, string token);
    SubscriptionResponseDto CheckoutSubscriptionWithForm(SubscriptionCheckoutFormDto subscriptionCheckoutFormDto);
    SubscriptionResponseDto ActivateSubscription(string conversationId, string subscriptionReferenceCode);
    SubscriptionResponseDto RetrySubscription(string conversationId, string subscriptionReferenceCode);
    SubscriptionResponseDto UpgradeSubscription(string conversationId, string subscriptionReferenceCode, string newPricingPlanReferenceCode);
    SubscriptionResponseDto CancelSubscription(string conversationId, string subscriptionReferenceCode);
    SubscriptionResponseDto RetrieveSubscription(string conversationId, string subscriptionReferenceCode);
    SubscriptionResponseDto RetrieveSubscriptionFromCheckoutForm(string conversationId, string token);
    SubscriptionResponseDto UpdateCard(string conversationId, string customerReferenceCode);
    SubscriptionResponseDto GetSubscriptionByParentReferenceCode(string parentReferenceCode);
}
