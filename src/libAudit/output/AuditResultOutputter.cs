using System;

namespace wba.libAudit.output
{
	public class AuditResultOutputter
	{
		/// <summary>
		/// Replaces each variable in a results path with its value now, in forms that are valid in
		/// a file name on Windows and Linux. Other text stays as it is.
		/// </summary>
		public static string resolveVariablesInPath(string path)
		{
			var now = DateTime.Now;

			// $datetime goes before $date, which would otherwise take its first five letters.
			return path
				.Replace("$hostname", Environment.MachineName)
				.Replace("$username", Environment.UserName)
				.Replace("$year", now.ToString("yyyy"))
				.Replace("$month", now.ToString("MM"))
				.Replace("$day", now.ToString("dd"))
				.Replace("$hour", now.ToString("HH"))
				.Replace("$minute", now.ToString("mm"))
				.Replace("$datetime", now.ToString("yyyy-MM-dd_HH-mm"))
				.Replace("$date", now.ToString("yyyy-MM-dd"));
		}
	}
}
