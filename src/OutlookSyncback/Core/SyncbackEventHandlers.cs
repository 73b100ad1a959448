using System;

namespace OutlookSyncback.Core
{
	//	An error that a page reports to the main window, which shows it in the error pane.
	public delegate void SyncbackErrorEventHandler( object sender, Exception e );

	//	A tip that a page reports to the main window; an empty message hides a tip that is showing.
	public delegate void SyncbackInfoEventHandler( object sender, string message );
}
