/*
 * Login result that pairs the user's details with an Auth string.
 */
namespace Entity.Dtos
{
    public class LoginResponseDTO
    {
        public UserDetailsDto User { get; set; }
        public string Auth { get; set; }
    }
}
