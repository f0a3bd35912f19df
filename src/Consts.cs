/*
 * Compile-time constants for the plugin: a license module id, a user pin, error-reporting and log
 * endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
	public static class Consts
	{
		/// <summary>
		/// Being const, each value is copied into referencing assemblies at build time.
		/// </summary>
		public const int PluginLicenseModuleId = 21016318;
		public const string IikoUserPin = "<IIKO_USER_PIN>";
		public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.example/0";
		public const string ElkUrl = "https://elk.example";
		public const string ReleaseVersion = "0.1.5";
		public const string ReleaseType = "dev";
		public const string ProjectName = "iiko-alrotra";
		public const string SourceName = "plugin";
		public const string PluginName = "AlroTra";
	}
}
