namespace Core.Business.Discord;

/// <summary>
/// Discord bot gereksinimlerimiz
/// </summary>
public class DiscordOptions
{
    /// <summary>
    /// Bot token; keep it out of source control and logs.
    /// </summary>
    public string Token { get; set; }
    public string RoleName { get; set; }
    public string ChannelName { get; set; }

    /// <summary>
    /// Sunucu id'si
    /// </summary>
    public ulong GuildId { get; set; }
}
