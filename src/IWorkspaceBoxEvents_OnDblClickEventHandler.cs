/*
 * Handler signature for OnDblClick: an IDispatch-marshaled sender plus a MouseEventArgs interface,
 * matching OnClick exactly, so one method can be attached to both events.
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
    public delegate void IWorkspaceBoxEvents_OnDblClickEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.MouseEventArgs Args);
}
