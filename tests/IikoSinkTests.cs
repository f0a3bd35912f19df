/*
 * Checks what the sink passes to the host log, read back from the standard output that the host
 * log writes one line to per call. Each test logs through HostLog and expects the host's severity
 * prefix, the rendered message and a newline.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
	public class IikoSinkTests
	{
		/// <summary>
		/// Logs through the sink as a plugin joins it and returns what the host's log wrote.
		/// </summary>
		static string HostLog(IFormatProvider formatProvider, Action<ILogger> write)
		{
			var output = new StringWriter();
			Console.SetOut(output);
			// The Verbose minimum lets every level reach the sink, so the Debug case below is not
			// filtered out before mapping.
			using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
			{
				write(logger);
			}
			return output.ToString();
		}

		[Fact]
		public void WritesEventIntoHostLog()
		{
			Assert.Equal("INFO Order 7 paid" + Environment.NewLine, HostLog(null, log => log.Information("Order {Number} paid", 7)));
		}

		[Theory]
		[InlineData(LogEventLevel.Information, "INFO")]
		[InlineData(LogEventLevel.Error, "ERROR")]
		[InlineData(LogEventLevel.Warning, "WARN")]
		[InlineData(LogEventLevel.Debug, "WARN")]
		[InlineData(LogEventLevel.Fatal, "WARN")]
		public void MapsLevelToHostSeverity(LogEventLevel level, string severity)
		{
			Assert.Equal(severity + " text" + Environment.NewLine, HostLog(null, log => log.Write(level, "text")));
		}

		[Fact]
		public void ErrorWithExceptionReachesHostWithException()
		{
			var exception = new InvalidOperationException("boom");
			// The host's Error overload appends the exception's ToString after a space.
			Assert.Equal("ERROR failed " + exception + Environment.NewLine, HostLog(null, log => log.Error(exception, "failed")));
		}

		[Fact]
		public void RendersWithFormatProvider()
		{
			// de-DE uses a comma as decimal separator, so 1.5m renders as 1,5.
			Assert.Equal("INFO 1,5" + Environment.NewLine, HostLog(new CultureInfo("de-DE"), log => log.Information("{Value}", 1.5m)));
		}
	}
}
