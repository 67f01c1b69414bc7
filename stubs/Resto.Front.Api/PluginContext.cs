// Stand-in for iiko Front's own Resto.Front.Api assembly, which no registry serves: only the host
// log members that Plugin.Extension calls, each writing one line to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static class Log
        {
            public static void Error(string message, Exception exception)
            {
                Console.WriteLine("ERROR " + message);
                Console.WriteLine(exception.ToString());
            }

            public static void Error(string message)
            {
                Console.WriteLine("ERROR " + message);
            }

            public static void Info(string message)
            {
                Console.WriteLine("INFO " + message);
            }

            public static void Warn(string message)
            {
                Console.WriteLine("WARN " + message);
            }
        }
    }
}
