using System;
using System.Windows.Forms;

namespace GarmeDor.Numbers
{
	static class Program
	{
		/// <summary>
		/// REQUESTS_SERVER, when set, becomes the first request server that the Requests window
		/// tries.
		/// </summary>
		[STAThread]
		static void Main()
		{
			string requestsServer = Environment.GetEnvironmentVariable("REQUESTS_SERVER");
			if (!String.IsNullOrEmpty(requestsServer))
			{
				AppDefs.domain_GarmeDor = requestsServer;
			}
			Application.Run(new frmMain());
		}
	}
}
