/*
 * Holds a Discord username, a numeric ulong id and whether the user has the role.
 */
using Core.Entity;

namespace Entity.Dtos
{
    public class DiscordInformationAddDto : IDto
    {
        public string Username { get; set; }
        public ulong DiscordId { get; set; }
        public bool UserHasRole { get; set; }
    }
}
