/*
 * Named states for a user's game, numbered 0 to 3 in declaration order.
 */
namespace Entity.Enums
{
    public enum UserGameStatus
    {
        ReadyToDownload,
        Downloaded,
        Installed,
        NeedsToUpdate
    }
}
