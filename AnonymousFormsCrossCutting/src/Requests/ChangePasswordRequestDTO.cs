/*
 * Carries Mail and Mac strings plus NewPassword and NewPasswordCheck strings.
 */
namespace Anonymous.FormsCrossCutting.Requests
{
    public class ChangePasswordRequestDTO
    {
        public string Mail { get; set; }
        public string Mac { get; set; }
        public string NewPassword { get; set; }
        public string NewPasswordCheck { get; set; }
    }
}
