/*
 * Handler signature for OnBeginDrag: the sender arrives marshaled as an IDispatch object and the
 * arguments as a BeginDragEventArgs interface, and ComVisible(false) keeps the delegate itself
 * hidden from COM.
 */
using System.Diagnostics.Contracts;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Andy;
using Dorlalix.P5.Interop.Forms;
using Dorlalix.P5.Interop.Metabase;
using Dorlalix.P5.Interop.MsXml2;
using Dorlalix.P5.Interop.Fore;

namespace Dorlalix.P5.Interop.Workspace
{
    [ComVisible(false)]
    public delegate void IWorkspaceBoxEvents_OnBeginDragEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.BeginDragEventArgs Args);
}
