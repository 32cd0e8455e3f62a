using System.Diagnostics.Contracts;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Andy;
using Dorlalix.P5.Interop.Forms;
using Dorlalix.P5.Interop.Metabase;
using Dorlalix.P5.Interop.MsXml2;
using Dorlalix.P5.Interop.Fore;

namespace Dorlalix.P5.Interop.Workspace
{
    /// <summary>
    /// Handler for the move of a control point, before it happens. The args carry the shape, the
    /// control point index and the Cancel flag.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWorkspaceBoxEvents_OnBeforeMoveCPEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Workspace.MoveCPEventArgs Args);
}
