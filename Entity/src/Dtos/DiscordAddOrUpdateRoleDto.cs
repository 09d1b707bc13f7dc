/*
 * Describes a Discord user by a string id and a username, with IsAdded and IsSubscribed flags.
 */
using Core.Entity;

namespace Entity.Dtos
{
    public class DiscordAddOrUpdateRoleDto : IDto
    {
        public string DiscordId { get; set; }
        public string DiscordUsername { get; set; }
        public bool IsAdded { get; set; }
        public bool IsSubscribed { get; set; }
    }
}
