/*
 * Carries the fields RegisterValidator checks (Email, Password, Age, IsAgreedContract) plus an
 * unchecked UserUnique string.
 */
namespace Anonymous.FormsCrossCutting.Requests
{
    public class RegisterRequestDTO
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string UserUnique { get; set; }
        public bool IsAgreedContract { get; set; } 
        public int Age { get; set; }
 
    }
}
