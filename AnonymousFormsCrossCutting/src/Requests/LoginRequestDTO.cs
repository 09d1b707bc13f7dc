/*
 * Carries Email, Password and an integer AppId; LoginValidator checks the first two.
 */
namespace Anonymous.FormsCrossCutting.Requests
{
    public class LoginRequestDTO
    {

        public string Email { get; set; }
        public string Password { get; set; }
        public int AppId { get; set; }
    }
}
