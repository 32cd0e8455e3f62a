/*
 * Handler signature for OnDragDrop, with an IDispatch sender and a DragEventArgs interface;
 * OnDragEnter and OnDragOver share this shape, while OnDragLeave receives the Forms EventArgs.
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
    public delegate void IWorkspaceBoxEvents_OnDragDropEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.DragEventArgs Args);
}
