/*
 * Forwards Serilog events to the Resto.Front.Api plugin log, rendering each message with the given
 * format provider and mapping its level onto Error, Info or Warn.
 */
using System;
using Serilog.Core;
using Serilog.Events;

using IL = Resto.Front.Api;


namespace Plugin.Extension.LogEventSinks
{
	// Sink to write into iiko logger
	public class IikoSink : ILogEventSink
	{
		readonly IFormatProvider _formatProvider;

		public IikoSink(IFormatProvider formatProvider)
		{
			_formatProvider = formatProvider;
		}

		public void Emit(LogEvent logEvent)
		{
			string message = logEvent.RenderMessage(_formatProvider);

			// This is checked before the plain Error case so that an attached exception reaches
			// the host log.
			if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
			{
				IL.PluginContext.Log.Error(message, logEvent.Exception);
				return;
			}

			if (logEvent.Level == LogEventLevel.Error)
			{
				IL.PluginContext.Log.Error(message);
				return;
			}

			if (logEvent.Level == LogEventLevel.Information)
			{
				IL.PluginContext.Log.Info(message);
				return;
			}

			// Verbose, Debug, Warning and Fatal events all land here as warnings.
			IL.PluginContext.Log.Warn(message);
		}
	}
}
