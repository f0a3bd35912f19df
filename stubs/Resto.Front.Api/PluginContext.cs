// Stand-in for the host program's plugin API, which no registry serves: only what this library
// calls. Its log writes one line a call to standard output.
using System;

namespace Resto.Front.Api
{
	public interface ILog
	{
		void Info(string message);
		void Warn(string message);
		void Error(string message);
		void Error(string message, Exception exception);
	}

	public static class PluginContext
	{
		public static ILog Log { get; } = new ConsoleLog();

		class ConsoleLog : ILog
		{
			public void Info(string message) => Console.WriteLine("INFO " + message);
			public void Warn(string message) => Console.WriteLine("WARN " + message);
			public void Error(string message) => Console.WriteLine("ERROR " + message);
			public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);
		}
	}
}
