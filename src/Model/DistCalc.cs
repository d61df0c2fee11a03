/*
 * Great-circle (haversine) distances, used by the "fastest" connect option to pick the node
 * nearest to the user's location.
 */
using System;
using System.Collections.Generic;
using MelreFen.ClientService;

namespace MelreFen.Model
{
    public static class DistCalc
    {
        private const double EarthRadiusKm = 6371.0;

        /// <summary>
        /// The node nearest to from (only active ones when activeOnly) and its distance in km;
        /// node is null when none qualifies.
        /// </summary>
        public static void GetClosestNode(IEnumerable<Node> nodes, Coordinate from, out Node node, out decimal distance, bool activeOnly)
        {
            node = null;
            distance = 0;
            if (nodes == null || from == null)
            {
                return;
            }

            double best = double.MaxValue;
            foreach (Node n in nodes)
            {
                if (n == null || (activeOnly && !n.active))
                {
                    continue;
                }

                double d = DistanceKm(from.lat, from.lon, n.lat, n.lng);
                if (d < best)
                {
                    best = d;
                    node = n;
                }
            }

            if (node != null)
            {
                distance = (decimal)Math.Round(best, 2);
            }
        }

        private static double DistanceKm(double lat1, double lon1, double lat2, double lon2)
        {
            double dLat = ToRad(lat2 - lat1), dLon = ToRad(lon2 - lon1);
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                       + Math.Cos(ToRad(lat1)) * Math.Cos(ToRad(lat2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadiusKm * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }

        private static double ToRad(double deg)
        {
            return deg * Math.PI / 180;
        }
    }
}
