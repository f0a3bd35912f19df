/*
 * Builds a Debug-level Serilog logger on the IikoSink with German culture, then logs Information,
 * Warning, Debug and Error events, including one that carries an exception.
 */
#:project ../src/Plugin.Extension.csproj
using System.Globalization;
using Plugin.Extension;
using Serilog;

using (var logger = new LoggerConfiguration()
	.MinimumLevel.Debug()
	.WriteTo.IikoSink(new CultureInfo("de-DE"))
	.CreateLogger())
{
	// With de-DE the decimal renders as 12,5.
	logger.Information("Order total {Total}", 12.5m);
	logger.Warning("Printer offline");
	logger.Debug("Menu cache refreshed");
	logger.Error("Payment declined");
	logger.Error(new InvalidOperationException("Timeout"), "Fiscal register failed");
}
