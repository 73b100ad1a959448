using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Register
{
    /// <summary>
    /// Identifies this computer, or, when portable, the disk the program runs from.
    /// </summary>
    public class UID
    {
        private const string DIGITS = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        private string _vn;

        public UID(bool portable)
        {
            string source = default;
            byte[] hash = default;
            StringBuilder sb = new StringBuilder();

            if (portable)
            {
                source = ProgramDrive();
            }
            else
            {
                source = Environment.MachineName + "|" + Environment.OSVersion.Platform;
            }

            using (SHA256 sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(source.ToUpperInvariant()));
            }

            foreach (byte b in hash)
                sb.Append(DIGITS[b % DIGITS.Length]);
            _vn = sb.ToString();
        }

        /// <summary>
        /// 32 characters of 0-9 and A-Z.
        /// </summary>
        public string vn
        {
            get
            {
                return _vn;
            }
        }

        /// <summary>
        /// The root and size of the ready disk that holds the program.
        /// </summary>
        private static string ProgramDrive()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            DriveInfo found = null;

            foreach (DriveInfo d in DriveInfo.GetDrives())
            {
                if (d.IsReady && folder.StartsWith(d.RootDirectory.FullName, StringComparison.OrdinalIgnoreCase)
                    && (found == null || d.RootDirectory.FullName.Length > found.RootDirectory.FullName.Length))
                    found = d;
            }

            if (found == null)
                return Path.GetPathRoot(folder);
            return found.RootDirectory.FullName + "|" + found.TotalSize;
        }
    }
}
