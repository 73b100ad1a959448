using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Register
{
    /// <summary>
    /// The licence records: the date of first use and the product key. Installed, they live in the
    /// current user's registry; portable, in a file beside the program, so they travel with the disk.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    internal sealed class regkey
    {
        private const string DATEFORMAT = "yyyy-MM-dd HH:mm:ss";
        internal const string PORTABLEFILE = "register.dat";

        internal static string RegistryPath
        {
            get
            {
                return @"Software\" + Application.ProductName + @"\Register";
            }
        }

        internal static string PortablePath
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, PORTABLEFILE);
            }
        }

        /// <summary>
        /// The date of first use, recorded on the first call.
        /// </summary>
        public static DateTime readdate(bool portable)
        {
            string value = read(portable, "Date");
            DateTime d = default;

            if (string.IsNullOrEmpty(value) || !DateTime.TryParseExact(value, DATEFORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                d = DateTime.Now;
                write(portable, "Date", d.ToString(DATEFORMAT, CultureInfo.InvariantCulture));
            }

            return d;
        }

        /// <summary>
        /// The stored product key: "" when there is none, "error" when the store can't be read.
        /// </summary>
        public static string readkey(bool portable)
        {
            try
            {
                return read(portable, "Key") ?? "";
            }
            catch (Exception)
            {
                return "error";
            }
        }

        public static void writekey(bool portable, string key)
        {
            write(portable, "Key", key);
        }

        private static string read(bool portable, string name)
        {
            if (portable)
            {
                if (!File.Exists(PortablePath))
                    return null;
                foreach (string line in File.ReadAllLines(PortablePath))
                {
                    if (line.StartsWith(name + "="))
                        return line.Substring(name.Length + 1);
                }
                return null;
            }

            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RegistryPath))
            {
                return k == null ? null : k.GetValue(name) as string;
            }
        }

        private static void write(bool portable, string name, string value)
        {
            if (portable)
            {
                string date = name == "Date" ? value : read(true, "Date");
                string key = name == "Key" ? value : read(true, "Key");
                File.WriteAllLines(PortablePath, new string[] { "Date=" + date, "Key=" + key });
                return;
            }

            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(RegistryPath))
            {
                k.SetValue(name, value);
            }
        }
    }
}
