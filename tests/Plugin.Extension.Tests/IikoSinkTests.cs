/*
 * Checks that Serilog events sent through the iiko sink reach the console-backed plugin log with
 * mapped levels, exceptions on the following line, and numbers formatted by the supplied provider.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void EventsReachThePluginLogByLevel()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // Serilog drops Debug events by default, so the minimum is lowered to let "Step" reach
            // the sink.
            var logger = new LoggerConfiguration().MinimumLevel.Debug()
                .WriteTo.IikoSink(new NumberFormatInfo { NumberDecimalSeparator = "," })
                .CreateLogger();

            logger.Information("Total {Total}", 1.5);
            logger.Error("Failed");
            logger.Error(new InvalidOperationException("Boom"), "Crashed");
            logger.Warning("Slow");
            logger.Debug("Step");
            logger.Fatal(new InvalidOperationException("Down"), "Stopped");

            // Debug appears as INFO and Fatal as ERROR; the trailing empty string matches the
            // final WriteLine newline.
            Assert.Equal(
                string.Join(Environment.NewLine, "INFO Total 1,5", "ERROR Failed", "ERROR Crashed",
                    "System.InvalidOperationException: Boom", "WARN Slow", "INFO Step", "ERROR Stopped",
                    "System.InvalidOperationException: Down", ""),
                output.ToString());
        }
    }
}
