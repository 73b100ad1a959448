// Stand-in for Redemption's MAPI objects (RedemptionLoader, the session, stores, folders, items,
// MAPITable and MAPIUtils): a working store over text files. A PST file here is an XML file of
// nested <Folder Name=".." DefaultItemType=".."> elements holding <Item> elements; every attribute
// of an Item is a property, dates in ISO form. EntryID is assigned when absent and kept; Size is
// computed from the item's content when absent. The profile's default store is the file that the
// environment variable OUTLOOK_PROFILE_PST names. Every change is written back at once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Redemption
{
    public static class RedemptionLoader
    {
        public static RDOSession new_RDOSession()
        {
            return new PstSession();
        }

        public static MAPIUtils new_MAPIUtils()
        {
            return new PstUtils();
        }
    }

    internal class PstSession : RDOSession, RDOStores
    {
        internal static PstSession LastLoggedOn;
        private readonly List<PstStore> _stores = new List<PstStore>();
        private string _profilePath;

        /// <summary>
        /// Every argument is ignored in this stub and the profile is the file named by
        /// OUTLOOK_PROFILE_PST; the library logs on to the named MAPI profile, or the default one,
        /// and can show the profile dialog.
        /// </summary>
        public void Logon(object ProfileName, object Password, object ShowDialog, object NewSession, object ParentWindowHandle, object NoMailbox)
        {
            string path = Environment.GetEnvironmentVariable("OUTLOOK_PROFILE_PST");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                throw new COMException("MAPI_E_NOT_INITIALIZED: no profile is configured for this user.");
            _profilePath = Path.GetFullPath(path);
            lock (_stores)
            {
                _stores.Clear();
                _stores.Add(new PstStore(this, _profilePath, Path.GetFileName(_profilePath)));
            }
            LastLoggedOn = this;
        }

        public void Logoff()
        {
            lock (_stores)
                _stores.Clear();
            _profilePath = null;
        }

        public bool LoggedOn
        {
            get { return _profilePath != null; }
        }

        public string ProfileName
        {
            get { return Path.GetFileNameWithoutExtension(_profilePath); }
        }

        public RDOStores Stores
        {
            get { return this; }
        }

        public RDOStore DefaultStore
        {
            get { lock (_stores) return _stores.FirstOrDefault(s => s.Path == _profilePath); }
        }

        /// <summary>
        /// Opens the file, creating an empty store when there is none; a file already open is
        /// returned as it is.
        /// </summary>
        public RDOPstStore AddPSTStore(string Path, object Format, object DisplayName)
        {
            // Format is ignored here and DisplayName counts only for a store not yet open, whereas
            // the library creates the file in the requested PST format.
            string full = System.IO.Path.GetFullPath(Path);
            lock (_stores)
            {
                PstStore store = _stores.FirstOrDefault(s => s.Path == full);
                if (store == null)
                {
                    store = new PstStore(this, full, DisplayName as string ?? System.IO.Path.GetFileName(full));
                    _stores.Add(store);
                }
                return store;
            }
        }

        internal void Detach(PstStore store)
        {
            lock (_stores)
                _stores.Remove(store);
        }

        public IEnumerator GetEnumerator()
        {
            lock (_stores)
                return _stores.ToList().GetEnumerator();
        }

        public RDOMail GetMessageFromID(string EntryID, object EntryIDStore, object Flags)
        {
            List<PstStore> stores;
            lock (_stores)
                stores = _stores.Where(s => EntryIDStore == null || EntryIDStore is System.Reflection.Missing || s.StoreID == (string)EntryIDStore).ToList();
            foreach (PstStore store in stores)
            {
                XElement item = store.Find("Item", EntryID);
                if (item != null)
                    return new PstMail(store, item);
            }
            throw new COMException("MAPI_E_NOT_FOUND: no message has the entry ID " + EntryID + ".");
        }
    }

    internal class PstStore : RDOPstStore
    {
        private const string DATEFORMAT = "yyyy-MM-ddTHH:mm:ss";
        internal readonly PstSession Session;
        internal readonly string Path;
        /// <summary>
        /// A fresh ID each time a file is opened, so the same file gets a new StoreID in every
        /// session; the library's store entry IDs persist.
        /// </summary>
        internal readonly string StoreID = NewID();
        private readonly string _name;
        private readonly XDocument _doc;

        internal PstStore(PstSession session, string path, string name)
        {
            Session = session;
            Path = path;
            _name = name;
            if (!File.Exists(path))
            {
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
                new XDocument(new XElement("Folder", new XAttribute("Name", "Top of Personal Folders"))).Save(path);
            }
            _doc = XDocument.Load(path);
            bool assigned = false;
            foreach (XElement e in _doc.Root.DescendantsAndSelf().Where(e => e.Attribute("EntryID") == null))
            {
                e.SetAttributeValue("EntryID", NewID());
                assigned = true;
            }
            if (assigned)
                Save();
        }

        internal static string NewID()
        {
            return Guid.NewGuid().ToString("N").ToUpperInvariant();
        }

        internal static object Value(XAttribute attribute)
        {
            DateTime date;
            if (attribute == null)
                return DBNull.Value;
            if (DateTime.TryParseExact(attribute.Value, DATEFORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            return attribute.Value;
        }

        internal XElement Find(string kind, string entryID)
        {
            lock (this)
                return _doc.Root.DescendantsAndSelf(kind).FirstOrDefault(e => (string)e.Attribute("EntryID") == entryID);
        }

        internal void Save()
        {
            lock (this)
                _doc.Save(Path);
        }

        public string Name
        {
            get { return _name; }
        }

        public RDOFolder IPMRootFolder
        {
            get { return new PstFolder(this, _doc.Root); }
        }

        public void Remove()
        {
            Session.Detach(this);
        }

        /// <summary>
        /// The tree is written whole on every change, so there is nothing to repair.
        /// </summary>
        public void ValidateIPMTree()
        {
        }
    }

    /// <summary>
    /// A folder or an item: its element in its store's file.
    /// </summary>
    internal abstract class PstObject
    {
        internal readonly PstStore Owner;
        internal readonly XElement Element;

        protected PstObject(PstStore store, XElement element)
        {
            Owner = store;
            Element = element;
        }

        public string EntryID
        {
            get { return (string)Element.Attribute("EntryID"); }
        }
    }

    internal class PstFolder : PstObject, RDOFolder, RDOFolders
    {
        internal PstFolder(PstStore store, XElement element) : base(store, element)
        {
        }

        public string Name
        {
            get { return (string)Element.Attribute("Name"); }
        }

        public string StoreID
        {
            get { return Owner.StoreID; }
        }

        /// <summary>
        /// Null above the IPM root.
        /// </summary>
        public RDOFolder Parent
        {
            get { return Element.Parent == null ? null : new PstFolder(Owner, Element.Parent); }
        }

        public RDOStore Store
        {
            get { return Owner; }
        }

        public RDOSession Session
        {
            get { return Owner.Session; }
        }

        public int DefaultItemType
        {
            get { return (int?)Element.Attribute("DefaultItemType") ?? 0; }
        }

        public RDOItems Items
        {
            get { return new PstItems(this, null); }
        }

        public RDOFolders Folders
        {
            get { return this; }
        }

        public void Delete()
        {
            lock (Owner)
                Element.Remove();
            Owner.Save();
        }

        // The subfolders, as RDOFolders.
        private List<PstFolder> SubFolders()
        {
            lock (Owner)
                return Element.Elements("Folder").Select(e => new PstFolder(Owner, e)).ToList();
        }

        public int Count
        {
            get { return SubFolders().Count; }
        }

        /// <summary>
        /// By name (null when there is no such folder) or by 1-based position.
        /// </summary>
        public RDOFolder this[object Index]
        {
            get
            {
                if (Index is string)
                    return SubFolders().FirstOrDefault(f => string.Equals(f.Name, (string)Index, StringComparison.OrdinalIgnoreCase));
                return SubFolders()[Convert.ToInt32(Index) - 1];
            }
        }

        public RDOFolder Add(string Name, object Type)
        {
            XElement folder = new XElement("Folder", new XAttribute("Name", Name),
                new XAttribute("DefaultItemType", Type is int ? (int)Type : 0), new XAttribute("EntryID", PstStore.NewID()));
            lock (Owner)
                Element.Add(folder);
            Owner.Save();
            return new PstFolder(Owner, folder);
        }

        public IEnumerator GetEnumerator()
        {
            return SubFolders().GetEnumerator();
        }
    }

    internal class PstItems : RDOItems
    {
        private readonly PstFolder _folder;
        private readonly HashSet<string> _entryIDs;

        /// <summary>
        /// All the folder's items, or, with entryIDs, only those.
        /// </summary>
        internal PstItems(PstFolder folder, HashSet<string> entryIDs)
        {
            _folder = folder;
            _entryIDs = entryIDs;
        }

        internal List<XElement> Elements()
        {
            lock (_folder.Owner)
                return _folder.Element.Elements("Item").Where(e => _entryIDs == null || _entryIDs.Contains((string)e.Attribute("EntryID"))).ToList();
        }

        internal static HashSet<string> EntryIDs(string filter)
        {
            return new HashSet<string>(Regex.Matches(filter, @"EntryID\s*=\s*'([^']*)'", RegexOptions.IgnoreCase).Cast<Match>().Select(m => m.Groups[1].Value));
        }

        public int Count
        {
            get { return Elements().Count; }
        }

        public RDOMail this[object Index]
        {
            get { return new PstMail(_folder.Owner, Elements()[Convert.ToInt32(Index) - 1]); }
        }

        public MAPITable MAPITable
        {
            get { return new MAPITableClass() { Item = this }; }
        }

        /// <summary>
        /// Takes the filter's EntryID='..' terms, joined by OR.
        /// </summary>
        public RDOItems Restrict(string Filter)
        {
            // Any term other than EntryID='..' is dropped here, so a filter with none of them
            // matches no item; the library applies the whole restriction, on any property.
            return new PstItems(_folder, EntryIDs(Filter));
        }

        public IEnumerator GetEnumerator()
        {
            return Elements().Select(e => new PstMail(_folder.Owner, e)).GetEnumerator();
        }
    }

    internal class PstMail : PstObject, RDOMail
    {
        internal PstMail(PstStore store, XElement element) : base(store, element)
        {
        }

        public string Subject
        {
            get { return (string)Element.Attribute("Subject"); }
        }

        public int Size
        {
            get { return (int?)Element.Attribute("Size") ?? Encoding.UTF8.GetByteCount(Element.ToString()); }
        }

        /// <summary>
        /// A copy with every property and a new EntryID.
        /// </summary>
        public void CopyTo(object DestObj)
        {
            // Only a folder of this stub is accepted as destination, and any other object makes
            // the cast throw; the library also takes a message to copy into.
            PstFolder folder = (PstFolder)DestObj;
            XElement copy = new XElement(Element);
            copy.SetAttributeValue("EntryID", PstStore.NewID());
            lock (folder.Owner)
                folder.Element.Add(copy);
            folder.Owner.Save();
        }
    }

    /// <summary>
    /// Answers SELECT column, .. FROM Folder [WHERE EntryID='..' OR ..] over its Item with an ADODB
    /// record set. A column is a property name or a quoted property tag with an alias.
    /// </summary>
    public class MAPITableClass : MAPITable
    {
        private static readonly Dictionary<string, string> Tags = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "http://schemas.microsoft.com/mapi/proptag/0x3001001F", "DisplayName" },
        };

        public object Item { get; set; }

        public object ExecSQL(string SQL)
        {
            // Only SELECT with an optional WHERE of EntryID='..' terms is understood; other WHERE
            // terms are dropped, and a WHERE without such a term yields no rows, unlike the
            // library, which evaluates the full condition.
            Match query = Regex.Match(SQL, @"^\s*SELECT\s+(.+?)\s+FROM\s+\w+(?:\s+WHERE\s+(.*))?$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!query.Success)
                throw new COMException("MAPI_E_INVALID_PARAMETER: " + SQL);

            List<string> names = new List<string>();
            List<string> properties = new List<string>();
            foreach (string column in query.Groups[1].Value.Split(','))
            {
                Match tag = Regex.Match(column, "^\\s*\"([^\"]*)\"\\s+as\\s+(\\w+)\\s*$", RegexOptions.IgnoreCase);
                string property;
                if (tag.Success)
                {
                    names.Add(tag.Groups[2].Value);
                    // A property tag outside the one-entry Tags map gives DBNull in every row
                    // here, while the library reads any tag.
                    properties.Add(Tags.TryGetValue(tag.Groups[1].Value, out property) ? property : null);
                }
                else
                {
                    names.Add(column.Trim());
                    properties.Add(column.Trim());
                }
            }

            IEnumerable<XElement> items = ((PstItems)Item).Elements();
            if (query.Groups[2].Success)
            {
                HashSet<string> entryIDs = PstItems.EntryIDs(query.Groups[2].Value);
                items = items.Where(e => entryIDs.Contains((string)e.Attribute("EntryID")));
            }
            return new ADODB.Recordset(names, items.Select(e => properties.Select(p => p == null ? DBNull.Value : PstStore.Value(e.Attribute(p))).ToArray()).ToList());
        }
    }

    internal class PstUtils : MAPIUtils
    {
        /// <summary>
        /// The stand-in holds nothing between calls.
        /// </summary>
        public void Cleanup()
        {
        }

        public object GetItemFromID(string EntryID, object EntryIDStore)
        {
            return PstSession.LastLoggedOn.GetMessageFromID(EntryID, EntryIDStore, null);
        }
    }
}
