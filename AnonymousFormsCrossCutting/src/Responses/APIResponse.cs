/*
 * Public fields that JavaScriptSerializer fills in ApiHelper's Get, Post and Put.
 */
namespace Anonymous.FormsCrossCutting.Responses
{
    public class APIResponse<T>
    {
        public bool status;
        public string message ;
        public T data;
    }
}
