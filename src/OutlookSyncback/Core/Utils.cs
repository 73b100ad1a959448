/*
 * Provides recursive file-system helpers and a Windows version lookup. CopyDirectory and
 * DeleteDirectory walk a tree and use CanModifyDirectory and CanModifyFile to decide which entries
 * to act on. A null special list means every entry is handled. Otherwise the flag chooses between
 * handling everything except the matched entries or only the matched entries.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace OutlookSyncback.Core
{
	internal class Utils
	{
		/// <summary>
		/// If copyContents is true, entries that match special are skipped; if it is false, only
		/// matching entries are copied. Existing destination files are overwritten.
		/// </summary>
		internal static void CopyDirectory(string src,string dst,bool copyContents,List<string> special)
		{
			// A trailing separator is ensured so that dst plus a file name forms a child path.
			if (dst[dst.Length - 1] != Path.DirectorySeparatorChar)
				dst+= Path.DirectorySeparatorChar;
			if(!Directory.Exists(dst))
				Directory.CreateDirectory(dst);
			
			foreach (string f in Directory.GetFileSystemEntries(src))
			{
				if(Directory.Exists(f))
				{
					if(CanModifyDirectory(f,copyContents,special))
						CopyDirectory(f,dst+ Path.GetFileName(f),copyContents,special);
				}
				else if(CanModifyFile(f,copyContents,special))
					File.Copy(f,dst+ Path.GetFileName(f),true);
			}
		}
		
		private static bool CanModifyDirectory(string src, bool modifyContents, List<string> special)
		{
			if(special == null)
				return true;
			
			foreach (string str in special)
			{
				// A directory entry ends with a backslash and must equal the full path returned by
				// GetFileSystemEntries once that backslash is removed.
				if(str.EndsWith(@"\") && src.Equals(str.Remove(str.Length - 1)))
					return !modifyContents;
			}
			return modifyContents;
		}
		
		private static bool CanModifyFile(string src, bool modifyContents, List<string> special)
		{
			if (special == null)
				return true;
			
			foreach (string str in special)
			{
				// A file entry like "*.pst" matches any path ending in ".pst".
				if(str.StartsWith(@"*") && src.EndsWith(str.Substring(1)))
					return !modifyContents;
			}
			return modifyContents;
		}

		/// <summary>
		/// Only files are deleted, so the directory tree itself remains.
		/// </summary>
		internal static void DeleteDirectory(string src, bool modifyContents,List<string> special)
		{
			foreach (string f in Directory.GetFileSystemEntries(src))
			{
				if(Directory.Exists(f))
				{
					if(CanModifyDirectory(f, modifyContents, special))
						DeleteDirectory(f, modifyContents, special);
				}
				else if(CanModifyFile(f, modifyContents, special))
					File.Delete(f);
			}
		}
		
		internal static long GetFolderSize(string src)
		{
			long size = 0;
			
			// Sums file lengths in bytes across all subdirectories.
			foreach (FileInfo f in new DirectoryInfo(src).GetFiles("*.*",SearchOption.AllDirectories))
			{ 
				size += f.Length;
			}
			return size;
		}
		
		internal static long GetFileCount(string src)
		{
			return new DirectoryInfo(src).GetFiles("*.*",SearchOption.AllDirectories).LongLength;
		}

		internal static string GetOperationSystemName()
		{
			OperatingSystem os = System.Environment.OSVersion;
			string result = "Unknown";

			// Any platform or version not matched below leaves "Unknown".
			switch (os.Platform)
			{
				case PlatformID.Win32Windows:
					switch (os.Version.Minor)
					{
						case 0:
							result = "Windows 95";
							break;
						case 10:
							result = "Windows 98";
							break;
						case 90:
							result = "Windows ME";
							break;
					}
					break;

				case PlatformID.Win32NT:
					switch (os.Version.Major)
					{
						case 3:
							result = "Windws NT 3.51";
							break;
						case 4:
							result = "Windows NT 4";
							break;
						case 5:
							if (os.Version.Minor == 0)
							{
								result = "Windows 2000";
							}
							else if (os.Version.Minor == 1 || (os.Version.Minor == 2 && Is64BitOperatingSystem()))
							{
								result = "Windows XP";
							}
							else if (os.Version.Minor == 2)
							{
								result = "Windows Server 2003";
							}
							break;
						case 6:
							result = "Windows Vista";
							if (os.Version.Minor == 0)
							{
								result = "Windows Vista";
							}
							else if (os.Version.Minor == 1)
							{
								result = "Windows 7";
							}
							break;
					}
					break;
			}
			return result;
		}
		

		private static bool Is64BitOperatingSystem()
		{
			// This checks the pointer size of the running process, so a 32-bit process gives
			// false.
			return IntPtr.Size == 8;
		}

	}
}
