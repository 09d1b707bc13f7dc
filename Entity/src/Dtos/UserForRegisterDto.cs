/*
 * Registration input: email, password, a user unique value and whether the contract was accepted.
 */
using Core.Entity;

namespace Entity.Dtos
{
    public class UserForRegisterDto : IDto
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string UserUnique { get; set; }
        public bool IsAgreedContract { get; set; }
    }
}
