/*
 * Configures Serilog to write to the iiko sink, logs one information, warning and error event,
 * then flushes before exit.
 */
using System;
using Serilog;

namespace Plugin.Extension.Example
{
    public class Program
    {
        public static void Main()
        {
            Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
            // The :l format renders these strings without quotes.
            Log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
            Log.Warning("Order {Number} has no table", 42);
            Log.Error(new InvalidOperationException("Printer is offline"), "Receipt not printed");
            Log.CloseAndFlush();
        }
    }
}
