/*
 * Connects the workspace box's COM events to .NET events. The box calls the methods of the
 * dispatch-only source interface, and the event interface exposes one .NET event per source
 * method, in the same order. The provider class implements that event interface explicitly. Each
 * of its accessors hands the caller's delegate unchanged to the provider's add_ or remove_ method
 * of the same event. In the example program the provider is created with Activator.CreateInstance
 * over a WorkspaceBox, and each += or -= on the returned interface runs one of these accessors.
 */
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Workspace
{
    /// <summary>
    /// Source interface of the workspace box control, dispatch-only: the control calls these
    /// methods on every advised sink. The native DispIds are not known here, so none are given.
    /// </summary>
    [ComImport()]
    [Guid("ACE45037-23ED-4036-9FF0-064D455EFE48")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWorkspaceBoxEvents
    {
        /// <summary>
        /// Every method takes the sender as an IDispatch pointer and the args as an interface
        /// pointer. On a dispatch-only interface calls arrive through IDispatch, so the order here
        /// does not fix a vtable position the way it does in IWorkspace.
        /// </summary>
        void OnEnter([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.EventArgs Args);
        void OnExit([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.EventArgs Args);
        void OnKeyDown([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.KeyEventArgs Args);
        void OnKeyPress([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.KeyPressEventArgs Args);
        void OnKeyUp([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.KeyEventArgs Args);
        /// <summary>
        /// The only method whose args are MouseWheelEventArgs.
        /// </summary>
        void OnMouseWheel([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.MouseWheelEventArgs Args);
        /// <summary>
        /// OnClick, OnDblClick and OnMouseMove take MouseEventArgs, while OnMouseDown and OnMouseUp
        /// take MouseClickEventArgs. A handler written for one group does not match the other
        /// group's delegate.
        /// </summary>
        void OnClick([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.MouseEventArgs Args);
        void OnDblClick([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.MouseEventArgs Args);
        void OnMouseDown([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.MouseClickEventArgs Args);
        void OnMouseUp([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.MouseClickEventArgs Args);
        void OnMouseMove([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.MouseEventArgs Args);
        /// <summary>
        /// The drag methods take DragEventArgs except two: OnDragLeave takes plain EventArgs, and
        /// OnBeginDrag takes BeginDragEventArgs.
        /// </summary>
        void OnDragDrop([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.DragEventArgs Args);
        void OnDragEnter([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.DragEventArgs Args);
        void OnDragLeave([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.EventArgs Args);
        void OnDragOver([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.DragEventArgs Args);
        void OnBeginDrag([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.BeginDragEventArgs Args);
        void OnKeyPreview([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.KeyPreviewEventArgs Args);
        /// <summary>
        /// The args are the plain EventArgs interface, so any selection detail must come from a
        /// type that extends it, as the example's SelectionArgs record does.
        /// </summary>
        void OnSelectionChanged([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.EventArgs Args);
        /// <summary>
        /// The args are the coclass interface MoveCPEventArgs from this namespace, not a Forms
        /// type, so a sink reaches them through the members of IMoveCPEventArgs.
        /// </summary>
        void OnBeforeMoveCP([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Workspace.MoveCPEventArgs Args);
        /// <summary>
        /// Also a coclass interface of this namespace, AttachCPEventArgs, in place of the
        /// MoveCPEventArgs that OnBeforeMoveCP receives.
        /// </summary>
        void OnAfterMoveCP([In, MarshalAs(UnmanagedType.IDispatch)] object Sender, [In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Workspace.AttachCPEventArgs Args);
    }

    /// <summary>
    /// The .NET events of the workspace box. For a COM object the runtime creates the provider
    /// named here over it, and += and -= reach that provider's add and remove methods.
    /// </summary>
    [ComEventInterface(typeof(IWorkspaceBoxEvents), typeof(IWorkspaceBoxEvents_EventProvider))]
    [ComVisible(false)]
    public interface IWorkspaceBoxEvents_Event
    {
        /// <summary>
        /// Each event's delegate type is named IWorkspaceBoxEvents_ plus the method name plus
        /// EventHandler. For the two delegates shown, OnBeforeMoveCP and OnAfterMoveCP, the
        /// parameters and marshalling match the source method's exactly.
        /// </summary>
        event IWorkspaceBoxEvents_OnEnterEventHandler OnEnter;
        event IWorkspaceBoxEvents_OnExitEventHandler OnExit;
        event IWorkspaceBoxEvents_OnKeyDownEventHandler OnKeyDown;
        event IWorkspaceBoxEvents_OnKeyPressEventHandler OnKeyPress;
        event IWorkspaceBoxEvents_OnKeyUpEventHandler OnKeyUp;
        event IWorkspaceBoxEvents_OnMouseWheelEventHandler OnMouseWheel;
        /// <summary>
        /// The example subscribes here with a delegate kept in the onClick variable, so it can pass
        /// the same instance to -= later.
        /// </summary>
        event IWorkspaceBoxEvents_OnClickEventHandler OnClick;
        event IWorkspaceBoxEvents_OnDblClickEventHandler OnDblClick;
        event IWorkspaceBoxEvents_OnMouseDownEventHandler OnMouseDown;
        event IWorkspaceBoxEvents_OnMouseUpEventHandler OnMouseUp;
        event IWorkspaceBoxEvents_OnMouseMoveEventHandler OnMouseMove;
        event IWorkspaceBoxEvents_OnDragDropEventHandler OnDragDrop;
        event IWorkspaceBoxEvents_OnDragEnterEventHandler OnDragEnter;
        event IWorkspaceBoxEvents_OnDragLeaveEventHandler OnDragLeave;
        event IWorkspaceBoxEvents_OnDragOverEventHandler OnDragOver;
        event IWorkspaceBoxEvents_OnBeginDragEventHandler OnBeginDrag;
        event IWorkspaceBoxEvents_OnKeyPreviewEventHandler OnKeyPreview;
        /// <summary>
        /// The example subscribes to this event and OnBeforeMoveCP with lambdas it never keeps, so
        /// its only later step for them is disposing the provider.
        /// </summary>
        event IWorkspaceBoxEvents_OnSelectionChangedEventHandler OnSelectionChanged;
        event IWorkspaceBoxEvents_OnBeforeMoveCPEventHandler OnBeforeMoveCP;
        /// <summary>
        /// A new source method needs an event here, a delegate type and an accessor pair in the
        /// provider below, all following the same naming.
        /// </summary>
        event IWorkspaceBoxEvents_OnAfterMoveCPEventHandler OnAfterMoveCP;
    }

    internal sealed partial class IWorkspaceBoxEvents_EventProvider
    {
        /// <summary>
        /// Each event of the interface hands on to the provider's add and remove method of the
        /// same name.
        /// </summary>
        event IWorkspaceBoxEvents_OnEnterEventHandler IWorkspaceBoxEvents_Event.OnEnter
        {
            // The accessor passes value unchanged, null included. Any null check or duplicate
            // handling is up to add_OnEnter and remove_OnEnter.
            add { add_OnEnter(value); }
            remove { remove_OnEnter(value); }
        }

        event IWorkspaceBoxEvents_OnExitEventHandler IWorkspaceBoxEvents_Event.OnExit
        {
            add { add_OnExit(value); }
            remove { remove_OnExit(value); }
        }

        event IWorkspaceBoxEvents_OnKeyDownEventHandler IWorkspaceBoxEvents_Event.OnKeyDown
        {
            add { add_OnKeyDown(value); }
            remove { remove_OnKeyDown(value); }
        }

        event IWorkspaceBoxEvents_OnKeyPressEventHandler IWorkspaceBoxEvents_Event.OnKeyPress
        {
            add { add_OnKeyPress(value); }
            remove { remove_OnKeyPress(value); }
        }

        event IWorkspaceBoxEvents_OnKeyUpEventHandler IWorkspaceBoxEvents_Event.OnKeyUp
        {
            add { add_OnKeyUp(value); }
            remove { remove_OnKeyUp(value); }
        }

        event IWorkspaceBoxEvents_OnMouseWheelEventHandler IWorkspaceBoxEvents_Event.OnMouseWheel
        {
            add { add_OnMouseWheel(value); }
            remove { remove_OnMouseWheel(value); }
        }

        /// <summary>
        /// The example's events.OnClick += onClick runs this add accessor, and events.OnClick -=
        /// onClick runs the remove accessor, both with the same delegate instance.
        /// </summary>
        event IWorkspaceBoxEvents_OnClickEventHandler IWorkspaceBoxEvents_Event.OnClick
        {
            add { add_OnClick(value); }
            remove { remove_OnClick(value); }
        }

        event IWorkspaceBoxEvents_OnDblClickEventHandler IWorkspaceBoxEvents_Event.OnDblClick
        {
            add { add_OnDblClick(value); }
            remove { remove_OnDblClick(value); }
        }

        event IWorkspaceBoxEvents_OnMouseDownEventHandler IWorkspaceBoxEvents_Event.OnMouseDown
        {
            add { add_OnMouseDown(value); }
            remove { remove_OnMouseDown(value); }
        }

        event IWorkspaceBoxEvents_OnMouseUpEventHandler IWorkspaceBoxEvents_Event.OnMouseUp
        {
            add { add_OnMouseUp(value); }
            remove { remove_OnMouseUp(value); }
        }

        event IWorkspaceBoxEvents_OnMouseMoveEventHandler IWorkspaceBoxEvents_Event.OnMouseMove
        {
            add { add_OnMouseMove(value); }
            remove { remove_OnMouseMove(value); }
        }

        event IWorkspaceBoxEvents_OnDragDropEventHandler IWorkspaceBoxEvents_Event.OnDragDrop
        {
            add { add_OnDragDrop(value); }
            remove { remove_OnDragDrop(value); }
        }

        event IWorkspaceBoxEvents_OnDragEnterEventHandler IWorkspaceBoxEvents_Event.OnDragEnter
        {
            add { add_OnDragEnter(value); }
            remove { remove_OnDragEnter(value); }
        }

        /// <summary>
        /// The delegate type differs from the other drag events because the source method takes
        /// plain EventArgs.
        /// </summary>
        event IWorkspaceBoxEvents_OnDragLeaveEventHandler IWorkspaceBoxEvents_Event.OnDragLeave
        {
            add { add_OnDragLeave(value); }
            remove { remove_OnDragLeave(value); }
        }

        event IWorkspaceBoxEvents_OnDragOverEventHandler IWorkspaceBoxEvents_Event.OnDragOver
        {
            add { add_OnDragOver(value); }
            remove { remove_OnDragOver(value); }
        }

        event IWorkspaceBoxEvents_OnBeginDragEventHandler IWorkspaceBoxEvents_Event.OnBeginDrag
        {
            add { add_OnBeginDrag(value); }
            remove { remove_OnBeginDrag(value); }
        }

        event IWorkspaceBoxEvents_OnKeyPreviewEventHandler IWorkspaceBoxEvents_Event.OnKeyPreview
        {
            add { add_OnKeyPreview(value); }
            remove { remove_OnKeyPreview(value); }
        }

        event IWorkspaceBoxEvents_OnSelectionChangedEventHandler IWorkspaceBoxEvents_Event.OnSelectionChanged
        {
            add { add_OnSelectionChanged(value); }
            remove { remove_OnSelectionChanged(value); }
        }

        /// <summary>
        /// Receives the handler that the example adds as a lambda. Its args type is
        /// MoveCPEventArgs, which the example's MoveArgs record implements.
        /// </summary>
        event IWorkspaceBoxEvents_OnBeforeMoveCPEventHandler IWorkspaceBoxEvents_Event.OnBeforeMoveCP
        {
            add { add_OnBeforeMoveCP(value); }
            remove { remove_OnBeforeMoveCP(value); }
        }

        /// <summary>
        /// Last pair. Like the others it adds no logic, so any change to how subscription works
        /// belongs in add_OnAfterMoveCP and remove_OnAfterMoveCP.
        /// </summary>
        event IWorkspaceBoxEvents_OnAfterMoveCPEventHandler IWorkspaceBoxEvents_Event.OnAfterMoveCP
        {
            add { add_OnAfterMoveCP(value); }
            remove { remove_OnAfterMoveCP(value); }
        }
    }
}
