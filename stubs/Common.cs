// Stand-in for the host's Common library: its log, writing each message as a line to standard error.
using System;

namespace Common
{
    public static class Log
    {
        public static void ErrorMessage(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
