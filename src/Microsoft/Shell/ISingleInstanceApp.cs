/*
 * Declares an interface with one method that takes a string list and returns bool.
 */
using System.Collections.Generic;

namespace MelreFen.Microsoft.Shell
{
    public interface ISingleInstanceApp
    {
        bool SignalExternalCommandLineArgs(IList<string> args);
    }
}
