using System;
using System.Windows.Forms;
using OutlookSyncback.Core;
using OutlookSyncback.Properties;
using Register;

namespace OutlookSyncback
{
	static class Program
	{
		//	The licence check comes first; then the managers load and the main window runs.
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault( false );

			bool portable = Settings.Default.Portable;
			main.versiontype version = main.Version( portable, Application.ProductVersion );
			if ( version == main.versiontype.Expired )
			{
				version = main.Upgrade( portable, version, Application.ProductVersion, "Your trial period has ended. Please enter a product key to continue using " + Application.ProductName + "." );
				if ( version == main.versiontype.Expired )
					return;
			}

			if ( SyncbackApplication.LoadManagers() )
				Application.Run( SyncbackApplication.ApplicationForm );
		}
	}
}
