/*
 * What clients see of a request: the game name and the payment code.
 */
namespace Entity.Dtos
{
    public class RequestClientDto
    {
        public string GameName { get; set; }
        public string PaymentCode { get; set; }
    }
}
