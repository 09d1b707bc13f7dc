/*
 * Holds a Success flag and a Message string.
 */
namespace Anonymous.FormsCrossCutting.Responses
{
    public class IResult
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
