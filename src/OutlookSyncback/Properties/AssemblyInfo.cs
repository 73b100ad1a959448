using System.Reflection;
using System.Runtime.InteropServices;

// Read by the window title and the tray text, which must stay under 64 characters.
[assembly: AssemblyTitle("Outlook Syncback")]
[assembly: AssemblyProduct("Outlook Syncback")]
[assembly: AssemblyCompany("Example Software")]
[assembly: AssemblyCopyright("Copyright © Example Software")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
