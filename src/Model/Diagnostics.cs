/*
 * The connection statistics DenManager keeps, saves and posts: client type, user, client version
 * and the attempts made.
 */
using System.Collections.Generic;

namespace MelreFen.Commands
{
    public class Diagnostics
    {
        public string ctype;
        public string username;
        public string cver;
        public List<ConnectionAttempt> connectionAttempts = new List<ConnectionAttempt>();
    }
}
