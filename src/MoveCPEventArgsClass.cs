/*
 * Wraps a creatable COM event-argument object whose one member fills it with a shape, an int index
 * and a cancel flag; callers reach it only through its interfaces.
 */
using System;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Andy;
using Dorlalix.P5.Interop.Forms;
using Dorlalix.P5.Interop.Metabase;
using Dorlalix.P5.Interop.MsXml2;
using Dorlalix.P5.Interop.Fore;

namespace Dorlalix.P5.Interop.Workspace
{
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("ACE44806-23ED-4036-9FF0-064D455EFE48"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MoveCPEventArgsClass : IMoveCPEventArgs, MoveCPEventArgs 
    {
        /// <summary>
        /// Has no managed body: the runtime routes the call to the wrapped COM object, and
        /// late-bound callers locate it by dispatch ID -500.
        /// </summary>
        [DispId(-500), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Create([In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Andy.IWxShape Shape, [In] int CPIndex, [In] bool Cancel);
    }
}
