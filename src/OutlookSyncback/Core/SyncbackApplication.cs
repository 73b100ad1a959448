using System;
using System.Windows.Forms;
using OutlookSyncback.Forms;
using System.IO;
using System.Xml;

namespace OutlookSyncback.Core
{
	//	Manages start up.
	//	Selects backup data location.
	//	Loads/Creates application settings.
	//	Starts outlook manager
	class SyncbackApplication
	{
		private static OutlookManager _outlookManager;
		public static OutlookManager OutlookManager
		{
			get { return _outlookManager; }
		}

		private static ApplicationForm _applicationForm;
		public static ApplicationForm ApplicationForm
		{
			get
			{
				if ( _applicationForm == null )
					_applicationForm = new ApplicationForm();
				return _applicationForm;
			}
		}

		private static string _pathToData;
		private const string _settingsFile = "OutlookSyncbackSettings.xml";
		private static bool _autoStart;
		private static bool _encrypt;

		public static bool LoadManagers()
		{
			if ( SelectDrive() )
				if ( LoadSettings() )
					return LoadOutlookManager();

			return false;
		}

		private static bool SelectDrive()
		{
			string error = "";
			try
			{
				error = " Error: 1";
				//	Search for removeable disks.
				string[] removableDisks = StartUpManager.GetLogicalUsbDisks();
				
				//	If there is more than one slection we need to clear the data.
				_pathToData = null;
				error = " Error: 2";
				//	Check if USB device is present or valid
				if ( !StartUpManager.CanLoadData( removableDisks ) )
				{
					error = " Error: 3";
					//	If there is no data available on the removable device then start the manage data screen.
					string usbSelection = null;
					UsbSelectionForm selectionForm = new UsbSelectionForm( removableDisks );
					bool dialogResult = ( selectionForm.ShowDialog() == DialogResult.OK );
					selectionForm.Dispose();
					bool validResult = ( !String.IsNullOrEmpty( UsbSelectionForm.USBDrive ) );
					error = " Error: 4";
					if ( dialogResult && validResult )
						usbSelection = UsbSelectionForm.USBDrive;
					else
						return false;

					error = " Error: 5";
					_pathToData = usbSelection + @"\BackupData";
					error = " Error: 6";
				}
				else
				{
					error = " Error: 7";
					//	When USB drive and data are found we can work on local folder
					_pathToData = StartUpManager.GetCurrentPath();
					error = " Error: 8";
				}
			}
			catch ( Exception )
			{
				MessageBox.Show( Application.ProductName + " was unable to access your USB devices and start in a normal way. Please contact your local system administrator." + error, Application.ProductName + " failed to start", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return false;
			}
			return true;
		}

		private static bool LoadOutlookManager()
		{
			//	Attempt to create Outlook manager
			_outlookManager = OutlookManager.Create( _pathToData );

			//	The new manager will be used for all data now so it must be checked.
			//	This will test the validity for the new data.
			return _outlookManager.CheckValidSystem();
		}

		private static bool LoadSettings()
		{
			_autoStart = false;
			_encrypt = false;

			string path = _pathToData;
			if ( !path.EndsWith( @"\" ) )
				path += @"\";

			if ( !Directory.Exists( path ) )
				Directory.CreateDirectory( path );

			//	Combine the filename with the path
			path = path + _settingsFile;
			
			FileInfo info = new FileInfo( path );
			
			if ( info.Exists )
			{
				XmlTextReader reader = new XmlTextReader( path );
				reader.XmlResolver = null;

				//	Read the declaration
				if ( !reader.Read() )
					return false;

				//	Read the Data mnode
				if ( !reader.Read() )
					return false;

				if ( reader.Name.Equals( "Settings" ) )
				{
					while ( reader.Read() )
					{
						if ( reader.Name.Equals( "AutoStart" ) )
						{
							reader.Read();
							_autoStart = Convert.ToBoolean( reader.Value );
							//	Get the rest of the tag
							reader.Read();
						}
						if ( reader.Name.Equals( "Encrypt" ) )
						{
							reader.Read();
							_encrypt = Convert.ToBoolean( reader.Value );
							//	Get the rest of the tag
							reader.Read();
						}
					}
				}
				reader.Close();
			}
			else
			{
				//	There are no settings so lets create a fresh file.
				SaveSettings();
			}
			return true;
		}

		private static bool SaveSettings()
		{
			#region Create Folders If not found.

			//	Let's try to create this folder and get out of here
			string path = _pathToData;

			if ( !path.EndsWith( @"\" ) )
				path += @"\";

			if ( !Directory.Exists( path ) )
				Directory.CreateDirectory( path );

			#endregion

			//	Combine the filename with the path
			path = path + _settingsFile;

			//	Create the file.	
			XmlTextWriter file = new XmlTextWriter( path, null );
			
			file.WriteStartDocument();
			file.WriteStartElement( "Settings" );
			file.WriteElementString( "AutoStart", _autoStart.ToString() );
			file.WriteElementString( "Encrypt", _encrypt.ToString() );
			file.WriteEndElement();
			file.WriteEndDocument();

			file.Close();

			return true;
		}

		public static bool Encrypt()
		{
			return _encrypt;
		}

		public static bool AutoStart()
		{
			return _autoStart;
		}
		
		public static void ToggleAutostart()
		{
			_autoStart = !_autoStart;
			SaveSettings();
		}

		public static void ToggleEncryption()
		{
			_encrypt = !_encrypt;
			SaveSettings();
		}
	}
}
