/*
 * Adds an IikoSink method to Serilog's WriteTo configuration, so a logger setup can route events
 * into the host plugin log; a null format provider is passed through unchanged.
 */
using System;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;
using Plugin.Extension.LogEventSinks;


namespace Plugin.Extension
{
	public static class LoggerSinkConfigurationExtensions
	{
		public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
													IFormatProvider formatProvider = null)
		{
			return loggerConfiguration.Sink(new IikoSink(formatProvider));
		}
	}
}
