namespace Core.Business.Payments.Iyzico.Dtos;

using System;
using System.Diagnostics.CodeAnalysis;
using global::Iyzipay.Model.V2.Subscription;

/// <summary>
/// Common result of every subscription call; only the fields the called operation fills are set,
/// the rest stay null.
/// </summary>
public class SubscriptionResponseDto
{
    /// <summary>
    /// True only when the gateway status matched SUCCESS exactly.
    /// </summary>
    public bool Status { get; set; }
    public int StatusCode { get; set; }
    public string ErrorMessage { get; set; }
    /// <summary>
    /// After a lookup by parent reference code this holds the subscription reference code instead.
    /// </summary>
    public string ConversationId { get; set; }

    /// <summary>
    /// Filled only by subscription retrieval.
    /// </summary>
    public SubscriptionInitializeResponse SubscriptionInitializeResponse { get; set; }
    /// <summary>
    /// Filled only by checkout form and card update calls.
    /// </summary>
    public CheckoutFormResponse CheckoutFormResponse { get; set; }
    /// <summary>
    /// Holds successful orders only.
    /// </summary>
    public SubscriptionOrderResponse[] Orders { get; set; }
}

public class SubscriptionInitializeResponse
{
    public string ReferenceCode { get; set; }
    public string ParentReferenceCode { get; set; }
    public string PricingPlanReferenceCode { get; set; }
    public string CustomerReferenceCode { get; set; }
    public string SubscriptionStatus { get; set; }
    public DateTime CreatedDate { get; set; }
}

public class SubscriptionOrderResponse
{
    public decimal Price { get; set; }
    public bool Status { get; set; }
    public string ReferenceCode { get; set; }
    public DateTime OrderDate { get; set; }
}

public class CheckoutFormResponse
{
    public string CheckoutFormContent { get; set; }
    public string Token { get; set; }
    /// <summary>
    /// Passed through unchanged from the gateway response.
    /// </summary>
    public int? TokenExpireTime { get; set; }
}

/// <summary>
/// Iyzico ödemeyi gerçekleştirdikten sonra asenkron veri alıyoruz.
/// ben bu veri ile bulunduğum andaki veriyi alıyorum
/// sub_order.order.succeeded
/// Abonelik ödemeleri için sipariş oluşturur.
/// sub_order.order.failed
/// Abonelik ödemeleri için sipariş oluşturma başarısız olur.
/// sub_order.retry.succeeded
/// Başarısız olan abonelik ödemeleri için ödemeyi yeniden dener.
/// sub_order.retry.failed
/// Başarısız ödeme yeniden denemesi başarısız olur.
/// </summary>
[SuppressMessage("ReSharper", "IdentifierTypo")]
public class SubscriptionRetrieveDto
{
    // json response
    public string OrderReferenceCode { get; set; }
    public string CustomerReferenceCode { get; set; }
    public string SubscriptionReferenceCode { get; set; }
    public string IyziReferenceCode { get; set; }
    public string IyziEventType { get; set; }
    /// <summary>
    /// Held as an unsigned 64-bit value, so a negative event time cannot be stored.
    /// </summary>
    public ulong IyziEventTime { get; set; }
}
