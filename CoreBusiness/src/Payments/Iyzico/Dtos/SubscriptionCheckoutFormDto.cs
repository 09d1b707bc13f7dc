namespace Core.Business.Payments.Iyzico.Dtos;

using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Abonelik ödeme formunu doldurma
/// </summary>
public class SubscriptionCheckoutFormDto
{
    /// <summary>
    /// Sent to the gateway as the conversation id of the subscription form request.
    /// </summary>
    public string ConversationId { get; set; }
    public string PricingPlanReferenceCode { get; set; }
    /// <summary>
    /// Sent to the gateway as the callback URL of the checkout form.
    /// </summary>
    public string Callback { get; set; }
    /// <summary>
    /// Must not be null; its fields are read without checks when the form is built.
    /// </summary>
    public SubscriptionCustomer Customer { get; set; }
    /// <summary>
    /// Not read when the subscription form is built.
    /// </summary>
    public SubscriptionCardInfo CardInfo { get; set; }
}

/// <summary>
/// Abonelik müşteri bilgisi
/// </summary>
public class SubscriptionCustomer
{
    public string Name { get; set; }
    public string Surname { get; set; }
    public string Email { get; set; }
    /// <summary>
    /// Give the number without the country code; "+90" is added before sending.
    /// </summary>
    public string GsmNumber { get; set; }
    public string IdentityNumber { get; set; }
}

/// <summary>
/// Abonelik kart bilgisi
/// </summary>
public class SubscriptionCardInfo
{
    /// <summary>
    /// Kart ta yazan isim soyisim
    /// </summary>
    public string CardHolderName { get; set; }

    /// <summary>
    /// Kart numarası
    /// </summary>
    public string CardNumber { get; set; }

    /// <summary>
    /// Kartın bitiş tarihi yıl
    /// </summary>
    public string ExpireYear { get; set; }

    /// <summary>
    /// Kartın bitiş tarihi ay
    /// </summary>
    public string ExpireMonth { get; set; }

    /// <summary>
    /// Kart cvc
    /// </summary>
    public string Cvc { get; set; }

    /// <summary>
    /// Abonelik ilk kart kaydetmesi için true değer gönderiyoruz
    /// </summary>
    public bool RegisterConsumerCard { get; set; }

    /// <summary>
    /// Kart ödeme yanıtı içindeki UcsToken bilgisi
    /// </summary>
    public string UcsToken { get; set; }

    /// <summary>
    /// Kart ödeme yanıtı içindeki CardToken bilgisi
    /// </summary>
    public string CardToken { get; set; }

    /// <summary>
    /// Kart ödeme yanıtı içindeki ConsumerToken bilgisi
    /// </summary>
    public string ConsumerToken { get; set; }
}
