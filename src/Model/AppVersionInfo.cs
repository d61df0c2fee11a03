/*
 * The service's app versions: the newest available and the lowest still allowed (floor).
 */
using System;

namespace MelreFen.Model
{
    public class AppVersionInfo
    {
        public Version latestAvailable { get; set; }
        public Version floor { get; set; }
    }
}
