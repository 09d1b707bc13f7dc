/*
 * Carries an email together with a new Mac value.
 */
namespace Entity.Dtos
{
    public class UpdateDTO
    {
        public string Email { get; set; }
        public string NewMac { get; set; }
    }
}
