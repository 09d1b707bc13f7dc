/*
 * Holds the inputs of a check for one game by GameId: a user unique value, hash, Mac, Ip, detail
 * text and email.
 */
namespace Entity.Dtos
{
    public class CheckDTO
    {
        public int GameId { get; set; }
        public string UserUnique { get; set; }
        public string Hash { get; set; }
        public string Mac { get; set; }
        public string Ip { get; set; }
        public string Detail { get; set; }
        public string Email { get; set; }

    }
}
