/*
 * A latitude/longitude pair in degrees, built from the text the ipgeo answer holds; s is a label.
 * Text that is not a number gives 0.
 */
using System.Globalization;

namespace MelreFen.Model
{
    public class Coordinate
    {
        public double lat;
        public double lon;
        public string s;

        public Coordinate()
        {
            s = "";
        }

        public Coordinate(string lat, string lon, string s)
        {
            double.TryParse(lat, NumberStyles.Float, CultureInfo.InvariantCulture, out this.lat);
            double.TryParse(lon, NumberStyles.Float, CultureInfo.InvariantCulture, out this.lon);
            this.s = s;
        }

        public bool IsZero()
        {
            return lat == 0 && lon == 0;
        }
    }
}
