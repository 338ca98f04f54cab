/*
 * Forwards Serilog events to the host front API's plugin log (PluginContext.Log), rendering each
 * message with an optional format provider and mapping Serilog levels onto the host's Error, Warn
 * and Info calls.
 */
using Serilog.Core;
using Serilog.Events;
using System;
using Resto.Front.Api;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var appLogMessage = logEvent.RenderMessage(_formatProvider);
            // Checked first so the exception reaches the host log; Fatal is above Error and takes
            // these same branches.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(appLogMessage, logEvent.Exception);
                return;
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(appLogMessage);
                return;
            }
            else if (logEvent.Level <= LogEventLevel.Information)
            {
                PluginContext.Log.Info(appLogMessage);
                return;
            }
            else
            {
                PluginContext.Log.Warn(appLogMessage);
            }
        }
    }
}
