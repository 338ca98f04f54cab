// Stand-in for the iikoFront host's Resto.Front.Api: the plugin log writes to the console.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// Each Log method prints a level prefix; an exception follows on a new line.
    /// </summary>
    public static class PluginContext
    {
        public static class Log
        {
            public static void Error(string message, Exception exception)
            {
                Error(message + Environment.NewLine + exception);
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
