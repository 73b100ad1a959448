namespace Redemption
{
    /// <summary>
    /// The recurrence rule of an item, exposed as settable fields plus one lookup method.
    /// ClassInterfaceType.None means the runtime builds no class interface of its own, so callers
    /// reach the members through the two interfaces listed. The GUID is the class id used when code
    /// creates an instance with new; if the COM server has not registered that id, creation throws
    /// instead of returning an object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("B82F3915-0BB0-44F2-BD3B-E038D7B50864")]
    public class RDORecurrencePatternClass : IRDORecurrencePattern, RDORecurrencePattern
    {
        /// <summary>
        /// Getter and setter carry the same DispId as the property, so a late-bound caller reaches
        /// both under one id and the call kind picks get or put. Setting forwards the int to the
        /// COM object at once; the managed side holds no copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        public virtual extern int DayOfMonth { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743808)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743808)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// The value is a plain int passed through unchanged, so this layer accepts any bit
        /// combination; any range checking happens in the COM object, and a rejected value surfaces
        /// as an exception from the setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743810)]
        public virtual extern int DayOfWeekMask { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743810)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743810)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// Int passed straight through; its unit and valid range are defined by the COM object, not
        /// by anything in this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        public virtual extern int Duration { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743812)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743812)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// A System.DateTime crosses as an OLE Automation date, which is a double, so a value with
        /// finer than millisecond precision does not read back exactly as it was set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        public virtual extern System.DateTime EndTime { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743814)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743814)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// Read-only: there is no setter, so the exception list is changed through the returned
        /// collection object, which arrives as a COM interface wrapped by the runtime.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        public virtual extern RDOExceptions Exceptions { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743816)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Read-write int forwarded unchanged; like every setter here it takes effect on the COM
        /// object at the moment of the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        public virtual extern int Instance { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743817)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743817)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.InteropServices.DispId(1610743819)]
        public virtual extern int Interval { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743819)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743819)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.InteropServices.DispId(1610743821)]
        public virtual extern int MonthOfYear { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743821)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743821)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// A bool with no MarshalAs crosses a COM interface as a VARIANT_BOOL, where true is all
        /// bits set, so native code must not compare it with 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743823)]
        public virtual extern bool NoEndDate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743823)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743823)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// This, NoEndDate and PatternEndDate are separate properties, each sent on its own call,
        /// so setting several means several round trips in the order the caller writes them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743825)]
        public virtual extern int Occurrences { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743825)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743825)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.InteropServices.DispId(1610743827)]
        public virtual extern System.DateTime PatternEndDate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743827)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743827)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// Same DATE conversion as EndTime applies to both pattern dates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743829)]
        public virtual extern System.DateTime PatternStartDate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743829)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743829)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// Enum values cross as their underlying integers, so a number outside the declared members
        /// still reaches the COM object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743831)]
        public virtual extern rdoRecurrenceType RecurrenceType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743831)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743831)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// The member name is spelled REgenerate; C# binds by exact case, so callers must use this
        /// casing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743833)]
        public virtual extern bool REgenerate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743833)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743833)] [param: System.Runtime.InteropServices.In] set; }

        [System.Runtime.InteropServices.DispId(1610743835)]
        public virtual extern System.DateTime StartTime { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743835)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743835)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// The single parameter is marshaled as a VARIANT, so one slot can carry different kinds of
        /// value, such as a DateTime or an int as its name suggests; the COM object decides how to
        /// read it from the VARIANT type. The result comes back as an RDOMail interface, and the
        /// method name must keep its spelling as written.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743837)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RDOMail GetOccurence([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object StartDateOrIndex);

        /// <summary>
        /// UnmanagedType.BStr on both the return and the value means the text crosses as a
        /// length-prefixed COM string that the runtime allocates and frees on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743838)]
        public virtual extern string Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743838)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743838)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        /// <summary>
        /// Enum property, passed as its integer value in both directions like RecurrenceType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743840)]
        public virtual extern rdoRecurrenceEndKind PatternEndKind { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743840)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743840)] [param: System.Runtime.InteropServices.In] set; }

        /// <summary>
        /// Another enum passed as an integer; it sits last and uses the next id after
        /// PatternEndKind's pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743842)]
        public virtual extern rdoCalendarType CalendarType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743842)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743842)] [param: System.Runtime.InteropServices.In] set; }
    }

    /// <summary>
    /// One reminder. Every property is read-only, so the only way to change a reminder through this
    /// class is to call Dismiss or Snooze.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("F9BE3B14-ECB2-4C36-A19C-298D2E4330C8")]
    public class RDOReminderClass : IRDOReminder, RDOReminder
    {
        /// <summary>
        /// Ids here are small fixed numbers, and declaration order does not set them: IsVisible is
        /// declared after ids 3 to 5 yet keeps id 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern string Caption { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns the item the reminder belongs to as an RDOMail interface, wrapped by the runtime
        /// on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern RDOMail Item { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(3)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Read-only date. The DATE conversion limits precision to milliseconds, as it does for the
        /// recurrence times.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern System.DateTime NextReminderDate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(4)] get; }

        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern System.DateTime OriginalReminderDate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(5)] get; }

        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern bool IsVisible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(2)] get; }

        /// <summary>
        /// Takes no arguments and returns nothing. A failing HRESULT from the COM object is turned
        /// by the runtime into an exception here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Dismiss();

        /// <summary>
        /// SnoozeTime goes across as a VARIANT and is not marked optional, so a C# caller must
        /// supply a value; what kinds of value are accepted is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Snooze([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SnoozeTime);
    }

    /// <summary>
    /// A collection of reminders. Implementing System.Collections.IEnumerable lets foreach walk it
    /// through GetEnumerator, besides indexed access by Count and Item.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("5A17B9EB-ADA3-4DEE-954D-208B547AEAE1")]
    public class RDORemindersClass : IRDOReminders, RDOReminders, System.Collections.IEnumerable
    {
        /// <summary>
        /// Each read asks the COM object again, so the count can change between reads if reminders
        /// are removed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(2)] get; }

        /// <summary>
        /// Item is a method, not an indexer, so C# callers write Item(i); the index base and the
        /// response to an out-of-range index are up to the COM object, and an error returns as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RDOReminder Item([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Read-only; returns the collection's search folder as a wrapped COM interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern RDOSearchFolder SearchFolder { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(5)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Takes the same int index as Item; removal happens in the COM object and later Count and
        /// Item calls see the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Read-only; returns the store behind the collection as a wrapped COM interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern RDOStore Store { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(7)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// DispId -4 is the standard COM id for a new enumerator. The custom marshaler, named by
        /// its assembly-qualified type name, turns the COM enumerator into an IEnumerator, so
        /// foreach yields each element as object and the caller casts it. The runtime resolves that
        /// marshaler assembly at call time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Takes no arguments and returns nothing; its effect lies wholly inside the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnableStoreReminders();
    }

    /// <summary>
    /// A report item that is also an event source. ComSourceInterfaces takes a list of interface
    /// names separated and ended by null characters, which is why the string ends in \0. Through
    /// IRDOMailEvents_Event, adding a .NET handler makes the runtime connect to the object's COM
    /// connection point for those events.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("E3083AEA-0B53-4847-85E2-CC2B24A4DA87")]
    [System.Runtime.InteropServices.ComSourceInterfaces("Redemption.IRDOMailEvents\0")]
    public class RDOReportItemClass : IRDOReportItem, RDOReportItem, IRDOMailEvents_Event
    {
        /// <summary>
        /// GUID crosses as a BSTR and ID as a VARIANT, so ID can carry different kinds of value;
        /// the int result comes straight from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetIDsFromNames([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string GUID, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ID);

        /// <summary>
        /// UseUnicode is marked Optional and typed object, so callers may leave it out and the COM
        /// object applies its own default; Flags is a required int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PropList GetPropList([System.Runtime.InteropServices.In] int Flags, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object UseUnicode);

        /// <summary>
        /// MAPIProp is marshaled as a bare IUnknown, so the runtime passes the COM identity of
        /// whatever object is given; a managed object that is not COM-callable cannot serve here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern NamedProperty GetNamesFromIDs([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object MAPIProp, [System.Runtime.InteropServices.In] int PropTag);

        /// <summary>
        /// DestObj is a VARIANT, so the destination can be any COM object the callee accepts; a
        /// mismatch surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CopyTo([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DestObj);

        /// <summary>
        /// Commits the item's pending changes in the COM object; property sets made before it are
        /// not reverted if it fails.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();

        [System.Runtime.InteropServices.DispId(70)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Send();

        /// <summary>
        /// Type is optional; when it is left out, the COM object chooses how to read the file at
        /// Path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Import([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object Type);

        /// <summary>
        /// Mirrors Import: Path as a BSTR and an optional Type the COM object interprets.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SaveAs([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object Type);

        /// <summary>
        /// DeleteFlags is optional; when omitted, the COM object uses its default deletion
        /// behavior.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object DeleteFlags);

        /// <summary>
        /// DestFolder is marshaled as an interface pointer, so it must be a COM-backed RDOFolder;
        /// the method returns an RDOMail for the moved item.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RDOMail Move([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RDOFolder DestFolder);

        /// <summary>
        /// Returns the new reply item as an RDOMail; like ReplyAll and Forward it takes no
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RDOMail Reply();

        [System.Runtime.InteropServices.DispId(75)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RDOMail ReplyAll();

        [System.Runtime.InteropServices.DispId(76)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RDOMail Forward();

        /// <summary>
        /// No arguments and no result; its effect and any error come from the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AbortSubmit();

        /// <summary>
        /// Both arguments are optional VARIANTs; ParentWnd also appears on PrintOut, DoAction and
        /// DesignForm, and each omission leaves the choice to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Display([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object Modal, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object ParentWnd);

        [System.Runtime.InteropServices.DispId(85)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrintOut([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object ParentWnd);

        /// <summary>
        /// The rdoMessageAction value crosses as its integer; ParentWnd is optional as on Display.
        /// </summary>
        [System.Runtime.InteropServices.DispId(86)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoAction([System.Runtime.InteropServices.In] rdoMessageAction Action, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object ParentWnd);

        [System.Runtime.InteropServices.DispId(87)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DesignForm([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object ParentWnd);

        /// <summary>
        /// Tags is a VARIANT, so it can hold one tag or an array; the result comes back as a
        /// SAFEARRAY of VARIANTs, which the runtime turns into a System.Array of object that the
        /// caller must unbox element by element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809506)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_VARIANT)]
        public virtual extern System.Array GetProps([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Tags);

        /// <summary>
        /// ParentMessage must be a COM-backed RDOMail, since it crosses as an interface pointer;
        /// SubjectPrefix is optional.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809505)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateConversationIndex([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] RDOMail ParentMessage, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.Optional] object SubjectPrefix);

        /// <summary>
        /// SuppressReceipt is required; like other bools here it crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809498)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MarkRead([System.Runtime.InteropServices.In] bool SuppressReceipt);

        /// <summary>
        /// Read-only text from the report, returned as a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610874880)]
        public virtual extern string ReportText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610874880)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        /// <summary>
        /// Returns the item this report refers to as an RDOMail; when none can be found, the result
        /// depends on the COM object and may be null or an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610874881)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RDOMail FindOriginalItem();
    }
}
