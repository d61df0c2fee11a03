/*
 * Where the public address is, as the service's ipgeo answer gives it (text fields).
 */
namespace MelreFen.Model
{
    public class GeoLocationInfo
    {
        public string IP { get; set; }
        public string CountryCode { get; set; }
        public string Region { get; set; }
        public string Lat { get; set; }
        public string Lon { get; set; }
    }
}
