/*
 * Outcome kinds for an operation: success, null, unauthorized, failure.
 */
namespace Anonymous.FormsCrossCutting.Responses
{
    public enum Result
    {
        Success, Null, UnAuthorized, Fail
    }
}
