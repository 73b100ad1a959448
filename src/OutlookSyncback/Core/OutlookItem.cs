/*
 * Wraps one row of an ADODB recordset of MAPI messages. The constructor reads the row's message
 * class and entry ID and keeps the store ID. GetName then reads type-specific columns from the
 * recordset it is given and builds a name that is safe for a file path and unique within a
 * dictionary, plus a subject. The message class maps onto ItemType, which picks the name prefix
 * and the columns used. Missing column values become empty strings, and any failure while reading
 * yields the name "unknown".
 */
using System;
using System.Collections.Generic;
using ADODB;
using System.Text.RegularExpressions;
using Redemption;

namespace OutlookSyncback.Core
{

    internal class OutlookItem
    {
        #region Types enum

        /// <summary>
        /// GetType never yields SharingItem or StorageItem. It does yield ReportItem, DocumentItem
        /// and RemoteItem, but GetName has no case for them, so they are named like Unknown items
        /// with the "unknown__" prefix.
        /// </summary>
        internal enum ItemType
        {
            Unknown = 0,
            MailItem = 1,
            PostItem = 2,
            AppointmentItem = 3,
            TaskItem = 4,
            MeetingItem = 5,
            ContactItem = 6,
            JournalItem = 7,
            NoteItem = 8,
            ReportItem = 9,
            DistListItem = 10,
            DocumentItem = 11,
            RemoteItem = 12,
            SharingItem = 13,
            StorageItem = 14,
            TaskRequestItem = 15,
            TaskRequestAcceptItem = 16,
            TaskRequestDeclineItem = 17,
            TaskRequestUpdateItem = 18,
        }

        #endregion

        /// <summary>
        /// Zero-padded and dash-separated, so a timestamp uses only characters the sanitizing regex
        /// in GetName keeps, and timestamps sort in time order as text.
        /// </summary>
        private const string DateTimeFormat = "yyyy-MM-dd-HH-mm-ss";

        /// <summary>
        /// Fixed at construction from MessageClass; it selects the branch GetName takes.
        /// </summary>
        private readonly ItemType _type;
        /// <summary>
        /// Together with _storeID, this locates the full item for GetObjectItem.
        /// </summary>
        private string _entryID;
        private string _name;
        private string _storeID;
        /// <summary>
        /// Null until GetName or the Subject setter assigns it.
        /// </summary>
        private string _subject;

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        public string EntryID
        {
            get { return _entryID; }
        }


        /// <summary>
        /// Only MessageClass and EntryID are read here. GetName reads the other columns from
        /// whatever row its own recordset argument is on.
        /// </summary>
        internal OutlookItem(Recordset set, string storeID)
        {
            _type = GetType((string)set.Fields["MessageClass"].Value);
            _entryID = (string)set.Fields["EntryID"].Value;
            _storeID = storeID;
        }

        /// <summary>
        /// Fetches the full item through the shared OutlookManager singleton's MAPI helper, using
        /// the IDs captured at construction.
        /// </summary>
        private object GetObjectItem()
        {
            return OutlookManager.Instance._mapiUtils.GetItemFromID(_entryID, _storeID);
        }

        internal string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// Matching is exact and case-sensitive. A derived class such as "IPM.Note.SMIME", or a
        /// null class, falls through to Unknown.
        /// </summary>
        internal ItemType GetType(String type)
        {
            switch (type)
            {
                case "IPM.Note":
                    return ItemType.MailItem;
                case "IPM.Post":
                    return ItemType.PostItem;
                case "IPM.Appointment":
                    return ItemType.AppointmentItem;
                case "IPM.Task":
                    return ItemType.TaskItem;
                case "IPM.Schedule.Meeting.Request":
                    return ItemType.MeetingItem;
                case "IPM.Contact":
                    return ItemType.ContactItem;
                case "IPM.Activity":
                    return ItemType.JournalItem;
                case "IPM.StickyNote":
                    return ItemType.NoteItem;
                case "IPM.Report":
                    return ItemType.ReportItem;
                case "IPM.DistList":
                    return ItemType.DistListItem;
                case "IPM.Document":
                    return ItemType.DocumentItem;
                case "IPM.Remote":
                    return ItemType.RemoteItem;
                case "IPM.TaskRequest":
                    return ItemType.TaskRequestItem;
                case "IPM.TaskRequest.Accept":
                    return ItemType.TaskRequestAcceptItem;
                case "IPM.TaskRequest.Decline":
                    return ItemType.TaskRequestDeclineItem;
                case "IPM.TaskRequest.Update":
                    return ItemType.TaskRequestUpdateItem;
            }

            return ItemType.Unknown;
        }

        /// <summary>
        /// Names are unique only against the keys already in itemsByName. The caller must add each
        /// returned name as a key, or two items can get the same name.
        /// </summary>
        internal String GetName(Recordset set, Dictionary<String, OutlookItem> itemsByName)
        {
            // Any exception while reading a column or casting a value replaces the name with
            // "unknown" and leaves _subject as it was. Examples are a column missing from the
            // recordset or a date that is not a DateTime.
            try
            {
                switch (_type)
                {
                    case ItemType.MailItem:
                        // Empty parts keep their separators: a mail with no To value gives
                        // "m_<received>__<sender>".
                        _name = string.Format("m_{0}_{1}_{2}", GetDateValue(set.Fields["ReceivedTime"].Value),
                            GetStringValue(set.Fields["To"].Value), GetStringValue(set.Fields["SenderEmailAddress"].Value));
                            _subject = GetStringValue(set.Fields["Subject"].Value);
                        break;
                    case ItemType.PostItem:
                            _name = string.Format("p_{0}_{1}_{2}", GetDateValue(set.Fields["ReceivedTime"].Value),
                                GetStringValue(set.Fields["To"].Value), GetStringValue(set.Fields["SenderEmailAddress"].Value));
                            // Post, meeting, note and task-request items reuse the built name as
                            // their subject. That name has not yet been sanitized or given a
                            // numeric suffix.
                            _subject = _name;
                            break;
                    case ItemType.AppointmentItem:
                            _name = string.Format("a_{0}_{1}_{2}_{3}", GetDateValue(set.Fields["Start"].Value),
                                GetDateValue(set.Fields["End"].Value), GetStringValue(set.Fields["Subject"].Value), GetStringValue(set.Fields["Location"].Value));
                            _subject = GetStringValue(set.Fields["Subject"].Value);
                            break;
                    case ItemType.TaskItem:
                            _name = string.Format("t_{0}_{1}_{2}", GetDateValue(set.Fields["StartDate"].Value),
                                GetDateValue(set.Fields["DueDate"].Value), GetStringValue(set.Fields["Subject"].Value));
                            _subject = GetStringValue(set.Fields["Subject"].Value);
                            break;

                    case ItemType.MeetingItem:
                            _name = string.Format("me_{0}_{1}_{2}", GetDateValue(set.Fields["ReceivedTime"].Value),
                                GetStringValue(set.Fields["SenderEmailAddress"].Value), GetStringValue(set.Fields["To"].Value));
                            _subject = _name;
                            break;
                    case ItemType.ContactItem:
                        
                            _name = string.Format("c_{0}", GetStringValue(set.Fields["DisplayName"].Value));
                            _subject = GetStringValue(set.Fields["DisplayName"].Value);
                            break;

                    case ItemType.JournalItem:
                            _name = string.Format("j_{0}_{1}_{2}", GetDateValue(set.Fields["Start"].Value),
                                GetStringValue(set.Fields["Subject"].Value), GetStringValue(set.Fields["Type"].Value));
                                _subject = GetStringValue(set.Fields["Subject"].Value);
                            break;

                    case ItemType.NoteItem:
                            _name = string.Format("n_{0}", GetStringValue(set.Fields["Subject"].Value));
                            _subject = _name;
                            break;

                    case ItemType.DistListItem:
                            _name = string.Format("l_{0}", GetStringValue(set.Fields["DisplayName"].Value));
                            _subject = GetStringValue(set.Fields["DisplayName"].Value);
                            break;
                    
                    case ItemType.TaskRequestItem:
                    case ItemType.TaskRequestAcceptItem:
                    case ItemType.TaskRequestDeclineItem:
                    case ItemType.TaskRequestUpdateItem:
                            _name = string.Format("tr_{0}_{1}_{2}", GetDateValue(set.Fields["ReceivedTime"].Value),
                               GetStringValue(set.Fields["To"].Value), GetStringValue(set.Fields["SenderEmailAddress"].Value));
                            _subject = _name;
                            break;
                    default:
                            _name = string.Format("unknown__{0}_{1}_{2}", GetDateValue(set.Fields["ReceivedTime"].Value),
                                GetStringValue(set.Fields["To"].Value), GetStringValue(set.Fields["SenderEmailAddress"].Value));
                            _subject = _name;
                        break;
                }
            }
            catch (Exception)
            {
                _name = "unknown";
            }

            //remove invalid characters for windows file path
            _name = Regex.Replace(_name, "[^\\w\\.@-]", "");

            // The counter starts at 1 and is pre-incremented, so the first duplicate gets suffix
            // 2. With "n_memo" and "n_memo2" already keys, the result is "n_memo3".
            int i = 1;
            string newName = _name;
            while (itemsByName.ContainsKey(newName))
            {
                newName = _name + (++i);
            }


            // Stores the suffixed form, so the Name property returns the same string the caller
            // receives.
            _name = newName;

            return _name;
        }

        /// <summary>
        /// Null and DBNull give an empty string. Any other value that is not a DateTime makes the
        /// unboxing cast throw, which GetName catches.
        /// </summary>
        private string GetDateValue(object date)
        {
            if ((date == null) || (date is DBNull))
            {
                return "";
            }
            DateTime dt = (DateTime)date;
            return dt.ToString(DateTimeFormat);
        }

        /// <summary>
        /// A value that is not a string makes the cast throw InvalidCastException, which GetName
        /// turns into the name "unknown".
        /// </summary>
        private string GetStringValue(object str)
        {
            if ((str == null) || (str is DBNull))
            {
                return "";
            }
            return (string)str;

        }

    }
}
