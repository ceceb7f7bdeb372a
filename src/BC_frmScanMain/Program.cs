using System;
using System.Windows.Forms;

namespace BC_frmScanMain
{
	static class Program
	{
		/// <summary>
		/// The main entry point of the scanner client.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new FrmScanMain());
		}
	}
}
