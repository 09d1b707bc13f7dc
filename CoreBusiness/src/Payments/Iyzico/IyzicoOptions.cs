namespace Core.Business.Payments.Iyzico;

/// <summary>
/// Iyzico hesap bilgileri
/// </summary>
public class IyzicoOptions
{
    public string ApiKey { get; set; }
    public string SecretKey { get; set; }
    public string BaseUrl { get; set; }
}
