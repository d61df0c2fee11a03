/*
 * One attempt to reach the service (direct or through a den), as DenManager records it in Diagnostics.
 * In MelreFen.Commands beside DenManager, where its users (App, ConnectViewModel) find it.
 */
namespace MelreFen.Commands
{
    public class ConnectionAttempt
    {
        public string co;        // country code of the address the attempt came from
        public bool connected;
        public string denip;     // den used, "" when direct
        public string fromip;
        public string host;      // "ws", "rest" or the node name
        public long time;        // seconds since the Unix epoch
    }
}
