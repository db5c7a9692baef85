using System;
using System.IO;
using System.Windows.Forms;
using wba.libCommon;

namespace wba.configurator
{
	public static class Program
	{
		/// <summary>The one config that the form binds to, reads into and writes out.</summary>
		public static config configInstance = new config();

		/// <summary>The stream of the open config file; null while no file is open.</summary>
		public static FileStream fileStreamConfig;

		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new FormMain());
		}
	}
}
