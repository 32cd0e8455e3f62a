/*
 * Handler signature for OnClick. It takes an IDispatch sender and a MouseEventArgs interface, the
 * same argument type that OnDblClick and OnMouseMove use, and the delegate is not exposed to COM.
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
    public delegate void IWorkspaceBoxEvents_OnClickEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.MouseEventArgs Args);
}
