/*
 * Extends User from Entity.Concrete with one extra NewMac string.
 */
using Entity.Concrete;

namespace Anonymous.FormsCrossCutting.Requests
{
    public class UpdateDTO: User
    {
        public string NewMac { get; set; }
 

    }
}
