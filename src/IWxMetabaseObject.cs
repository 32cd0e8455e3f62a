/*
 * Imports a COM interface with one indexed getter that returns a WxMetabaseObject. It has no
 * InterfaceType attribute, so the runtime treats it as dual, and callers may bind either through
 * the vtable or late-bound through dispatch ID 50.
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
    [ComImport, Guid("ACE44803-23ED-4036-9FF0-064D455EFE48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IWxMetabaseObject 
    {
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        WxMetabaseObject get_NextMetabaseObjects([In] int Index);

    }
}
