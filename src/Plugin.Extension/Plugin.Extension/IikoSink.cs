/*
 * A Serilog sink that renders each log event's message and writes it to the iiko front API plugin
 * log, mapping Serilog levels onto Error, Info or Warn.
 */
using Resto.Front.Api;
using System;
using Serilog.Core;
using Serilog.Events;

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
            string text = logEvent.RenderMessage(_formatProvider);

            // An Error event that carries an exception passes it along to the host log; an Error
            // event without one uses the text-only call.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(text, logEvent.Exception);
            }
            else if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(text);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(text);
            }
            else
            {
                // All remaining levels are written as warnings.
                PluginContext.Log.Warn(text);
            }
        }
    }
}
