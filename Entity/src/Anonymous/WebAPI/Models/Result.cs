/*
 * Named outcome values, numbered 0 to 4 in declaration order.
 */
namespace Anonymous.WebAPI.Models
{
    public enum Result
    {
        Success,
        Null,
        UnAuthorized,
        Fail,
        Banned
    }
}
