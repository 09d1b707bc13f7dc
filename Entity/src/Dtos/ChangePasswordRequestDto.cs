/*
 * Carries a password change: mail, app id, Mac value, the new password and a second copy in
 * NewPasswordCheck.
 */
namespace Entity.Dtos
{
    public class ChangePasswordRequestDTO
    {
        public int AppId { get; set; }
        public string Mail { get; set; }
        public string Mac { get; set; }
        public string NewPassword { get; set; }
        public string NewPasswordCheck { get; set; }
    }
}
