/*
 * Login input carrying an email and password together with an AppId number.
 */
namespace Entity.Dtos
{
    public class LoginRequestDTO
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public int AppId { get; set; }
    }
}
