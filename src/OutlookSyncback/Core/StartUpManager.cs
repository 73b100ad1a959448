using System;
using System.Collections.Generic;
using System.IO;

namespace OutlookSyncback.Core
{
	//	Finds the USB devices the data can live on, and whether the program runs from one of them.
	class StartUpManager
	{
		//	The roots of the ready removable disks. Linux reports no mount as removable, so there the
		//	disks mounted under /media/ count.
		internal static string[] GetLogicalUsbDisks()
		{
			List<string> disks = new List<string>();
			foreach ( DriveInfo drive in DriveInfo.GetDrives() )
			{
				if ( !drive.IsReady )
					continue;
				if ( drive.DriveType == DriveType.Removable
					|| ( Environment.OSVersion.Platform == PlatformID.Unix && drive.RootDirectory.FullName.StartsWith( "/media/" ) ) )
					disks.Add( drive.RootDirectory.FullName );
			}
			return disks.ToArray();
		}

		//	True when the program runs from one of the disks.
		internal static bool CanLoadData( string[] disks )
		{
			return GetProgramDisk( disks ) != null;
		}

		//	The data folder on the disk the program runs from.
		internal static string GetCurrentPath()
		{
			return GetProgramDisk( GetLogicalUsbDisks() ) + @"\BackupData";
		}

		private static string GetProgramDisk( string[] disks )
		{
			string program = AppDomain.CurrentDomain.BaseDirectory;
			foreach ( string disk in disks )
			{
				string root = disk.TrimEnd( Path.DirectorySeparatorChar ) + Path.DirectorySeparatorChar;
				if ( program.StartsWith( root, StringComparison.OrdinalIgnoreCase ) )
					return disk;
			}
			return null;
		}
	}
}
