/*
 * Wraps the Iyzipay SDK for one-off payment checks and the subscription lifecycle: checkout form,
 * activation, retry, upgrade, cancel, retrieval and search. Each method builds an SDK request,
 * mostly with the Turkish locale and the caller's conversation id, and calls a static SDK method
 * with the shared _options built once in the constructor. Subscription results pass through
 * GetResponseDtoFromIyziResponse for status fields, and each method then adds its own data such as
 * form content or orders. RetrieveSubscriptionFromCheckoutForm chains three calls: checkout form,
 * then subscription search, then RetrieveSubscription. Every SDK call here is synchronous, and the
 * Task-returning methods return already-completed tasks.
 */
namespace Core.Business.Payments.Iyzico;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Business.Payments.Iyzico.Dtos;
using Core.Utilities.Helper.Date;
using global::Iyzipay;
using global::Iyzipay.Model;
using global::Iyzipay.Request;
using Microsoft.Extensions.Options;

public class IyziPaymentService : IIyziPaymentService
{
    /// <summary>
    /// Kept alongside _options; after construction it is only read inside the constructor.
    /// </summary>
    private readonly IOptions<IyzicoOptions> _iyzicoOptions;
    /// <summary>
    /// SDK credentials and endpoint, passed unchanged to every SDK call in this class.
    /// </summary>
    private readonly global::Iyzipay.Options _options;

    public IyziPaymentService(IOptions<IyzicoOptions> iyzicoOptions)
    {
        _iyzicoOptions = iyzicoOptions;
        // When no options object is supplied, _options stays null and every later SDK call
        // receives null credentials.
        if (_iyzicoOptions is not null)
            _options = new global::Iyzipay.Options
            {
                ApiKey = _iyzicoOptions.Value.ApiKey,
                SecretKey = _iyzicoOptions.Value.SecretKey,
                BaseUrl = _iyzicoOptions.Value.BaseUrl,
            };
    }

    /// <summary>
    ///     Form doldurma işlemi üzerinden kullanıcının ödeme işlemi gerçekleştirdiğini teyit eder.
    /// </summary>
    /// <param name="ip">Form doldurmayı yapan kişinin ip'si</param>
    /// <param name="conversationId">İşlem takip kodu</param>
    /// <param name="referenceNumber">Referans numarası</param>
    /// <returns>True ise ödeme sistemi tarafından ödeme doğrulanıyor</returns>
    public Task<bool> CheckPayment(string ip, string conversationId, string referenceNumber)
    {
        // The same conversationId fills both ConversationId and PaymentConversationId, and
        // referenceNumber is sent as the Iyzico payment id.
        var request = new RetrievePaymentRequest
        {
            Locale = Locale.TR.ToString(),
            ConversationId = conversationId,
            PaymentId = referenceNumber,
            PaymentConversationId = conversationId,
        };

        var payment = Payment.Retrieve(request, _options);
        // Exact, case-sensitive match against lowercase "success". CheckPaymentByToken compares
        // case-insensitively instead.
        return Task.FromResult(payment.Status.Equals("success"));
    }

    /// <summary>
    ///     Ödemeden dönen token'in ödemesi doğrulanıyor
    /// </summary>
    /// <param name="conversationId">İşlem takip kodu</param>
    /// <param name="token">Token</param>
    /// <returns></returns>
    public Task<bool> CheckPaymentByToken(string conversationId, string token)
    {
        var request = new RetrieveCheckoutFormRequest
        {
            Locale = Locale.TR.ToString(),
            ConversationId = conversationId,
            Token = token,
        };

        var checkoutForm = CheckoutForm.Retrieve(request, _options);
        // Both the request status and the payment status must read SUCCESS, ignoring case. A
        // processed request whose payment failed therefore counts as unpaid.
        var isPaid = string.Equals(checkoutForm.Status, Status.SUCCESS.ToString(),
                         StringComparison.OrdinalIgnoreCase)
                     && string.Equals(checkoutForm.PaymentStatus, Status.SUCCESS.ToString(),
                         StringComparison.OrdinalIgnoreCase);
        // A successful form still needs at least one payment item. For example, Status "success"
        // and PaymentStatus "SUCCESS" with an empty or null PaymentItems list gives false.
        return !isPaid || checkoutForm.PaymentItems?.FirstOrDefault() is null
            ? Task.FromResult(false)
            : Task.FromResult(true);
    }

    /// <summary>
    /// Abonelik ödemesi
    /// </summary>
    /// <param name="subscriptionCheckoutFormDto"></param>
    /// <returns></returns>
    public SubscriptionResponseDto CheckoutSubscriptionWithForm(SubscriptionCheckoutFormDto subscriptionCheckoutFormDto)
    {
        // Only the customer fields are mapped; CardInfo from the DTO is not read here. Customer
        // must be non-null, and GsmNumber is prefixed with "+90", so the DTO holds the number
        // without its country code.
        var request = new Iyzipay.Request.V2.Subscription.InitializeCheckoutFormRequest
        {
            ConversationId = subscriptionCheckoutFormDto.ConversationId,
            PricingPlanReferenceCode = subscriptionCheckoutFormDto.PricingPlanReferenceCode,
            CallbackUrl = subscriptionCheckoutFormDto.Callback,
            Customer = new Iyzipay.Request.V2.Subscription.CheckoutFormCustomer
            {
                Email = subscriptionCheckoutFormDto.Customer.Email,
                Name = subscriptionCheckoutFormDto.Customer.Name,
                Surname = subscriptionCheckoutFormDto.Customer.Surname,
                IdentityNumber = subscriptionCheckoutFormDto.Customer.IdentityNumber,
                GsmNumber = "+90" + subscriptionCheckoutFormDto.Customer.GsmNumber,
                BillingAddress = new Address
                {
                    City = "Örnekkent",
                    ContactName = "Örnek Kişi",
                    Country = "Türkiye",
                    Description = "Örnek Mah. 1. Sokak No:1 Örnekkent / Türkiye",
                },
            },
        };

        // The SDK responds with the hosted form HTML and a token that identifies this form in
        // later retrievals.
        var checkoutFormResource =
            Iyzipay.Model.V2.Subscription.Subscription.InitializeCheckoutForm(request, _options);
        var result = GetResponseDtoFromIyziResponse(checkoutFormResource);
        // Form content and token are copied whatever the status, so callers should check
        // result.Status before rendering the form.
        result.CheckoutFormResponse = new CheckoutFormResponse
        {
            CheckoutFormContent = checkoutFormResource.CheckoutFormContent,
            Token = checkoutFormResource.Token,
            TokenExpireTime = checkoutFormResource.TokenExpireTime,
        };

        return result;
    }

    /// <summary>
    /// Abonelik aktifleştirme
    /// </summary>
    /// <param name="conversationId"></param>
    /// <param name="subscriptionReferenceCode"></param>
    public SubscriptionResponseDto ActivateSubscription(string conversationId, string subscriptionReferenceCode)
    {
        // Activates the subscription named by its reference code; only status fields come back.
        var request = new Iyzipay.Request.V2.Subscription.ActivateSubscriptionRequest
        {
            Locale = Locale.TR.ToString(),
            ConversationId = conversationId,
            SubscriptionReferenceCode = subscriptionReferenceCode,
        };
        var subscriptionResource =
            Iyzipay.Model.V2.Subscription.Subscription.Activate(request, _options);
        return GetResponseDtoFromIyziResponse(subscriptionResource);
    }

    /// <summary>
    /// The second argument is sent as SubscriptionOrderReferenceCode, so callers must pass the
    /// reference code of the failed order, not of the subscription.
    /// </summary>
    public SubscriptionResponseDto RetrySubscription(string conversationId, string subscriptionReferenceCode)
    {
        var request = new Iyzipay.Request.V2.Subscription.RetrySubscriptionRequest()
        {
            Locale = Locale.TR.ToString(),
            ConversationId = conversationId,
            SubscriptionOrderReferenceCode = subscriptionReferenceCode,
        };

        var subscriptionResource = Iyzipay.Model.V2.Subscription.Subscription.Retry(request, _options);
        return GetResponseDtoFromIyziResponse(subscriptionResource);
    }

    /// <summary>
    /// Abonelik yükseltme
    /// </summary>
    /// <param name="conversationId"></param>
    /// <param name="subscriptionReferenceCode"></param>
    /// <param name="newPricingPlanReferenceCode"></param>
    /// <returns></returns>
    public SubscriptionResponseDto UpgradeSubscription(string conversationId, string subscriptionReferenceCode,
        string newPricingPlanReferenceCode)
    {
        // UseTrial false and UpgradePeriod NOW ask for the new plan to apply at once, with no
        // trial period.
        var request =
            new Iyzipay.Request.V2.Subscription.UpgradeSubscriptionRequest()
            {
                Locale = Locale.TR.ToString(),
                ConversationId = conversationId,
                SubscriptionReferenceCode = subscriptionReferenceCode,
                NewPricingPlanReferenceCode = newPricingPlanReferenceCode,
                UseTrial = false,
                UpgradePeriod = Iyzipay.Model.V2.Subscription.SubscriptionUpgradePeriod.NOW.ToString()
            };
        var subscriptionResource =
            Iyzipay.Model.V2.Subscription.Subscription.Upgrade(request, _options);
        // Only status fields are mapped, so callers call RetrieveSubscription for the updated plan
        // details.
        return GetResponseDtoFromIyziResponse(subscriptionResource);
    }

    /// <summary>
    /// Abonelik iptali
    /// </summary>
    /// <param name="conversationId"></param>
    /// <param name="subscriptionReferenceCode"></param>
    /// <returns></returns>
    public SubscriptionResponseDto CancelSubscription(string conversationId, string subscriptionReferenceCode)
    {
        // Cancels by subscription reference code; the result holds only status fields.
        var request = new Iyzipay.Request.V2.Subscription.CancelSubscriptionRequest()
        {
            Locale = Locale.TR.ToString(),
            ConversationId = conversationId,
            SubscriptionReferenceCode = subscriptionReferenceCode,
        };

        var subscriptionResource =
            Iyzipay.Model.V2.Subscription.Subscription.Cancel(request, _options);
        return GetResponseDtoFromIyziResponse(subscriptionResource);
    }

    /// <summary>
    /// Abonelik görüntüleme
    /// </summary>
    /// <param name="conversationId"></param>
    /// <param name="subscriptionReferenceCode"></param>
    /// <returns></returns>
    public SubscriptionResponseDto RetrieveSubscription(string conversationId, string subscriptionReferenceCode)
    {
        var request = new Iyzipay.Request.V2.Subscription.RetrieveSubscriptionRequest()
        {
            Locale = Locale.TR.ToString(),
            ConversationId = conversationId,
            SubscriptionReferenceCode = subscriptionReferenceCode
        };

        var subscriptionResource =
            Iyzipay.Model.V2.Subscription.Subscription.Retrieve(request, _options);
        var result = GetResponseDtoFromIyziResponse(subscriptionResource);
        // A failed retrieve carries no data; its status DTO is returned as it is.
        if (subscriptionResource.Data is null)
            return result;
        // CreatedDate arrives as a Unix timestamp and is converted by DateHelper. When it is
        // missing, the current time from DateHelper.Now() is used instead.
        result.SubscriptionInitializeResponse = new SubscriptionInitializeResponse
        {
            PricingPlanReferenceCode = subscriptionResource.Data.PricingPlanReferenceCode,
            ReferenceCode = subscriptionResource.Data.ReferenceCode,
            CustomerReferenceCode = subscriptionResource.Data.CustomerReferenceCode,
            ParentReferenceCode = subscriptionResource.Data.ParentReferenceCode,
            SubscriptionStatus = subscriptionResource.Data.SubscriptionStatus,
            CreatedDate = subscriptionResource.Data.CreatedDate.HasValue
                ? DateHelper.UnixTimestampToDateTime(subscriptionResource.Data.CreatedDate.Value)
                : DateHelper.Now(),
        };
        // Only successful orders survive GetSubscriptionOrderResponses, so Orders can be shorter
        // than the subscription's order list.
        result.Orders = GetSubscriptionOrderResponses(subscriptionResource.Data.SubscriptionOrders.ToArray());
        return result;
    }

    /// <summary>
    /// Abonelik bilgi almak için
    /// </summary>
    /// <param name="conversationId"></param>
    /// <param name="token"></param>
    /// <returns></returns>
    public SubscriptionResponseDto RetrieveSubscriptionFromCheckoutForm(string conversationId, string token)
    {
        var request = new RetrieveCheckoutFormRequest
        {
            Locale = Locale.TR.ToString(),
            ConversationId = conversationId,
            Token = token,
        };

        // Reads back a completed checkout form by its token to learn which plan was bought.
        var checkoutForm = CheckoutForm.Retrieve(request, _options);
        // The first payment item's ItemId is used below as the pricing plan reference code.
        var itemReference = checkoutForm.PaymentItems?.FirstOrDefault();

        // Returns null, not a failure DTO, when the form has no payment items, so callers must
        // handle null.
        if (itemReference is null)
            return null;

        // Page 1 with Count 1 keeps only the first ACTIVE subscription on that plan. No customer
        // filter is sent, so the match depends only on plan and status.
        var requestSubs = new Iyzipay.Request.V2.Subscription.SearchSubscriptionRequest
        {
            Locale = Locale.TR.ToString(),
            ConversationId = conversationId,
            Page = 1,
            Count = 1,
            SubscriptionStatus =
                Iyzipay.Request.V2.Subscription.SubscriptionStatus.ACTIVE.ToString(),
            PricingPlanReferenceCode = itemReference.ItemId,
        };

        var subsItems = Iyzipay.Model.V2.Subscription.Subscription.Search(requestSubs, _options);
        // A failed search, or no active subscription on the plan, leaves nothing to retrieve.
        var subsItem = subsItems.Data?.Items?.FirstOrDefault();
        if (subsItem is null)
            return null;

        // A second round trip fetches full details and successful orders for the found
        // subscription.
        return RetrieveSubscription(conversationId, subsItem.ReferenceCode);
    }

    /// <summary>
    /// Abonelik kartı güncellemek için
    /// </summary>
    /// <param name="conversationId"></param>
    /// <param name="customerReferenceCode"></param>
    public SubscriptionResponseDto UpdateCard(string conversationId, string customerReferenceCode)
    {
        // Starts a hosted card-update form for the customer; the callback address is fixed here,
        // not taken from the caller.
        var request = new Iyzipay.Request.V2.Subscription.UpdateCardRequest
        {
            Locale = Locale.TR.ToString(),
            ConversationId = conversationId,
            CustomerReferenceCode = customerReferenceCode,
            CallbackUrl = "https://www.google.com",
        };

        var cardUpdateResource = Iyzipay.Model.V2.Subscription.Subscription.UpdateCard(request, _options);
        // The card-update form content and token are copied into CheckoutFormResponse, the same
        // shape CheckoutSubscriptionWithForm returns.
        var result = GetResponseDtoFromIyziResponse(cardUpdateResource);
        result.CheckoutFormResponse = new CheckoutFormResponse();
        result.CheckoutFormResponse.CheckoutFormContent = cardUpdateResource.CheckoutFormContent;
        result.CheckoutFormResponse.Token = cardUpdateResource.Token;
        result.CheckoutFormResponse.TokenExpireTime = cardUpdateResource.TokenExpireTime;
        return result;
    }

    /// <summary>
    /// parentReferenceCode ile aboneliği getirir
    /// </summary>
    /// <param name="parentReferenceCode"></param>
    /// <returns></returns>
    public SubscriptionResponseDto GetSubscriptionByParentReferenceCode(string parentReferenceCode)
    {
        // Filters only by ParentReferenceCode; this request carries neither locale nor
        // conversation id.
        var subsItems = Iyzipay.Model.V2.Subscription.Subscription.Search(
            new Iyzipay.Request.V2.Subscription.SearchSubscriptionRequest { ParentReferenceCode = parentReferenceCode },
            _options);
        var result = GetResponseDtoFromIyziResponse(subsItems);
        // A failed search carries no data; its status DTO is returned as it is.
        if (subsItems.Data is null)
            return result;
        // Picks the first item whose status is not UPGRADED, comparing in lower case. If the list
        // is empty or every item is UPGRADED, First throws InvalidOperationException.
        var subsItem = subsItems.Data.Items.First(x =>
            x.SubscriptionStatus.ToLower() !=
            Iyzipay.Request.V2.Subscription.SubscriptionStatus.UPGRADED.ToString().ToLower());
        // The found subscription's reference code is returned in the ConversationId field, so
        // callers read it from there.
        result.ConversationId = subsItem.ReferenceCode;
        return result;
    }

    /// <summary>
    /// Ödeme kanalı yanıtını bizim kullanacağımız yanıta dönüştürür
    /// </summary>
    /// <param name="iyziResponse"></param>
    /// <returns></returns>
    private SubscriptionResponseDto GetResponseDtoFromIyziResponse(IyzipayResourceV2 iyziResponse)
    {
        // Status is true only when the response status equals the string form of Status.SUCCESS
        // exactly, with case-sensitive comparison.
        return new SubscriptionResponseDto
        {
            Status = iyziResponse.Status == Status.SUCCESS.ToString(),
            StatusCode = iyziResponse.StatusCode,
            ErrorMessage = iyziResponse.ErrorMessage,
            ConversationId = iyziResponse.ConversationId,
        };
    }

    /// <summary>
    /// Success ödemeleri dönüştürür ve listeler
    /// </summary>
    /// <param name="orders"></param>
    /// <returns></returns>
    private SubscriptionOrderResponse[] GetSubscriptionOrderResponses(
        params Iyzipay.Model.V2.Subscription.SubscriptionOrder[] orders)
    {
        // Filters and maps in one pass; an empty input array gives an empty result.
        var successOrders = new List<SubscriptionOrderResponse>();
        for (var i = 0; i < orders.Length; i++)
        {
            // Case-insensitive through ToUpper. For statuses "SUCCESS", "FAILED" and "success",
            // two entries are kept, and Status on each kept entry is always true.
            if (orders[i].OrderStatus.ToUpper() == Status.SUCCESS.ToString().ToUpper())
                successOrders.Add(new SubscriptionOrderResponse
                {
                    Status = orders[i].OrderStatus.ToUpper() == Status.SUCCESS.ToString().ToUpper(),
                    Price = Convert.ToDecimal(orders[i].Price),
                    ReferenceCode = orders[i].ReferenceCode,
                    OrderDate = DateHelper.UnixTimestampToDateTime(Convert.ToDouble(orders[i].StartPeriod)),
                });
        }

        // OrderDate is derived from StartPeriod read as a Unix timestamp, and Price is converted
        // to decimal with Convert.ToDecimal.
        return successOrders.ToArray();
    }
}
