/*
 * Carries user, game and request ids plus a PaymentCode string.
 */
using Entity.Dtos;

namespace Anonymous.FormsCrossCutting.Requests
{
    public class RequestDTO
    {
        public int UserId { get; set; }
        public int GameId { get; set; }
        public int RequestId { get; set; }
        public string PaymentCode { get; set; }
    }
}
