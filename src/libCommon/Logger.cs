using System;

namespace wba.libCommon
{
	public static class Logger
	{
		/// <summary>Prints a debug message on the console.</summary>
		public static void debug(string message)
		{
			Console.WriteLine(message);
		}
	}
}
