/*
 * Imports a COM interface with a single vtable-only method that returns a WxWorkspace interface
 * pointer, and both UiWorkspaceClass and UiWorkspaceObjectClass implement it. Because it is
 * IUnknown-based, it cannot be reached through IDispatch, so GetWorkspace carries no dispatch ID.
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
    [ComImport, Guid("ACE45035-23ED-4036-9FF0-064D455EFE48"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorkspaceSource 
    {
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.Interface)]
        Dorlalix.P5.Interop.Andy.WxWorkspace GetWorkspace();

    }

}
