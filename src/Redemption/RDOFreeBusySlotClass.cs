/*
 * Describes one slot of a free/busy range as a COM object with three read-only values: its start
 * time, its end time and its busy status. RDOFreeBusyRange's Item returns this slot's interface
 * type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.Versioning;
namespace Redemption
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [Guid("1AD9A6AF-5736-472C-9C72-6D317D56F6C6")]
    public class RDOFreeBusySlotClass : IRDOFreeBusySlot, RDOFreeBusySlot
    {
        /// <summary>
        /// None of the three properties has a setter.
        /// </summary>
        [DispId(1610743808)]
        public virtual extern DateTime Start
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            get;
        }

        [DispId(1610743809)]
        public virtual extern DateTime End
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            get;
        }

        /// <summary>
        /// BusyStatus is returned as an rdoBusyStatus enum value.
        /// </summary>
        [DispId(1610743810)]
        public virtual extern rdoBusyStatus BusyStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            get;
        }
    }
}
