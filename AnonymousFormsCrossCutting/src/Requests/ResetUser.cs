/*
 * Wraps a single NewMac string value.
 */
namespace Anonymous.FormsCrossCutting.Requests
{
    public class ResetUser
    {
        public string NewMac { get; set; }
    }
}
