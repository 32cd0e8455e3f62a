/*
 * Declares the managed side of a COM workspace component: one event sink, one creatable
 * event-argument class and four interfaces. Calls arriving through IWorkspaceBoxEvents land on
 * IWorkspaceBoxEvents_SinkHelper, which hands each one to the public delegate field of the same
 * name, or drops it when that field is null. AttachCPEventArgsClass and the control-point argument
 * interfaces have no managed bodies; the runtime routes each extern call to the COM object.
 * IUiWorkspace and IUiWorkspaceObject declare the same twenty restricted members in the same order
 * with the same DispIds, and IUiWorkspaceObject adds ClearDefault at the end.
 */
#pragma warning disable 1591

namespace Dorlalix.P5.Interop.Workspace
{

    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Receives workspace events as an IWorkspaceBoxEvents implementation and forwards each one to
    /// the delegate stored in its matching field. Each method reads only its own field, so one
    /// event's handler has no effect on another. ClassInterfaceType.None exposes only the
    /// implemented interface to COM, and FHidden keeps the class out of type-library browsers.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class IWorkspaceBoxEvents_SinkHelper : IWorkspaceBoxEvents
    {
        
        /// <summary>
        /// Each m_On...Delegate field pairs with the method of the same name and is read on every
        /// call, so a handler assigned or cleared later affects the next event. A null field means
        /// that event is ignored.
        /// </summary>
        public IWorkspaceBoxEvents_OnEnterEventHandler m_OnEnterDelegate;

        public IWorkspaceBoxEvents_OnExitEventHandler m_OnExitDelegate;

        public IWorkspaceBoxEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;

        public IWorkspaceBoxEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;

        public IWorkspaceBoxEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;

        public IWorkspaceBoxEvents_OnMouseWheelEventHandler m_OnMouseWheelDelegate;

        public IWorkspaceBoxEvents_OnClickEventHandler m_OnClickDelegate;

        public IWorkspaceBoxEvents_OnDblClickEventHandler m_OnDblClickDelegate;

        public IWorkspaceBoxEvents_OnMouseDownEventHandler m_OnMouseDownDelegate;

        public IWorkspaceBoxEvents_OnMouseUpEventHandler m_OnMouseUpDelegate;

        public IWorkspaceBoxEvents_OnMouseMoveEventHandler m_OnMouseMoveDelegate;

        public IWorkspaceBoxEvents_OnDragDropEventHandler m_OnDragDropDelegate;

        public IWorkspaceBoxEvents_OnDragEnterEventHandler m_OnDragEnterDelegate;

        public IWorkspaceBoxEvents_OnDragLeaveEventHandler m_OnDragLeaveDelegate;

        public IWorkspaceBoxEvents_OnDragOverEventHandler m_OnDragOverDelegate;

        public IWorkspaceBoxEvents_OnBeginDragEventHandler m_OnBeginDragDelegate;

        public IWorkspaceBoxEvents_OnKeyPreviewEventHandler m_OnKeyPreviewDelegate;

        /// <summary>
        /// Selection changes carry only the generic Forms.EventArgs, so a handler gets no detail
        /// about the new selection from the arguments.
        /// </summary>
        public IWorkspaceBoxEvents_OnSelectionChangedEventHandler m_OnSelectionChangedDelegate;

        /// <summary>
        /// The before-move handler receives MoveCPEventArgs, while the after-move field below takes
        /// AttachCPEventArgs, which also carries the shape and control point being attached to.
        /// </summary>
        public IWorkspaceBoxEvents_OnBeforeMoveCPEventHandler m_OnBeforeMoveCPDelegate;

        public IWorkspaceBoxEvents_OnAfterMoveCPEventHandler m_OnAfterMoveCPDelegate;

        /// <summary>
        /// Starts at 0 in the constructor and is public, so code outside this class can read or
        /// store its value; no method here reads it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly can build a sink. Every handler starts null and
        /// the cookie starts at 0, so a fresh sink accepts every event and does nothing with it
        /// until a field is set.
        /// </summary>
        internal IWorkspaceBoxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnEnterDelegate = null;
            m_OnExitDelegate = null;
            m_OnKeyDownDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnKeyUpDelegate = null;
            m_OnMouseWheelDelegate = null;
            m_OnClickDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnMouseDownDelegate = null;
            m_OnMouseUpDelegate = null;
            m_OnMouseMoveDelegate = null;
            m_OnDragDropDelegate = null;
            m_OnDragEnterDelegate = null;
            m_OnDragLeaveDelegate = null;
            m_OnDragOverDelegate = null;
            m_OnBeginDragDelegate = null;
            m_OnKeyPreviewDelegate = null;
            m_OnSelectionChangedDelegate = null;
            m_OnBeforeMoveCPDelegate = null;
            m_OnAfterMoveCPDelegate = null;
        }
        
        /// <summary>
        /// Invokes the handler only when one is set and passes the sender and the arguments through
        /// unchanged. The pattern repeats in every method below; only the argument type differs.
        /// </summary>
        public void OnEnter(object A_1, Dorlalix.P5.Interop.Forms.EventArgs A_2)
        {
            if ((m_OnEnterDelegate != null))
            {
                m_OnEnterDelegate(A_1, A_2);
            }
        }
        
        public void OnExit(object A_1, Dorlalix.P5.Interop.Forms.EventArgs A_2)
        {
            if ((m_OnExitDelegate != null))
            {
                m_OnExitDelegate(A_1, A_2);
            }
        }
        
        /// <summary>
        /// OnKeyDown and OnKeyUp share KeyEventArgs, while OnKeyPress and OnKeyPreview each take
        /// their own argument type, so one handler cannot serve all four key events.
        /// </summary>
        public void OnKeyDown(object A_1, Dorlalix.P5.Interop.Forms.KeyEventArgs A_2)
        {
            if ((m_OnKeyDownDelegate != null))
            {
                m_OnKeyDownDelegate(A_1, A_2);
            }
        }
        
        public void OnKeyPress(object A_1, Dorlalix.P5.Interop.Forms.KeyPressEventArgs A_2)
        {
            if ((m_OnKeyPressDelegate != null))
            {
                m_OnKeyPressDelegate(A_1, A_2);
            }
        }
        
        public void OnKeyUp(object A_1, Dorlalix.P5.Interop.Forms.KeyEventArgs A_2)
        {
            if ((m_OnKeyUpDelegate != null))
            {
                m_OnKeyUpDelegate(A_1, A_2);
            }
        }
        
        public void OnMouseWheel(object A_1, Dorlalix.P5.Interop.Forms.MouseWheelEventArgs A_2)
        {
            if ((m_OnMouseWheelDelegate != null))
            {
                m_OnMouseWheelDelegate(A_1, A_2);
            }
        }
        
        /// <summary>
        /// OnClick, OnDblClick and OnMouseMove take MouseEventArgs, but OnMouseDown and OnMouseUp
        /// take MouseClickEventArgs, so their delegate types differ.
        /// </summary>
        public void OnClick(object A_1, Dorlalix.P5.Interop.Forms.MouseEventArgs A_2)
        {
            if ((m_OnClickDelegate != null))
            {
                m_OnClickDelegate(A_1, A_2);
            }
        }
        
        public void OnDblClick(object A_1, Dorlalix.P5.Interop.Forms.MouseEventArgs A_2)
        {
            if ((m_OnDblClickDelegate != null))
            {
                m_OnDblClickDelegate(A_1, A_2);
            }
        }
        
        public void OnMouseDown(object A_1, Dorlalix.P5.Interop.Forms.MouseClickEventArgs A_2)
        {
            if ((m_OnMouseDownDelegate != null))
            {
                m_OnMouseDownDelegate(A_1, A_2);
            }
        }
        
        public void OnMouseUp(object A_1, Dorlalix.P5.Interop.Forms.MouseClickEventArgs A_2)
        {
            if ((m_OnMouseUpDelegate != null))
            {
                m_OnMouseUpDelegate(A_1, A_2);
            }
        }
        
        public void OnMouseMove(object A_1, Dorlalix.P5.Interop.Forms.MouseEventArgs A_2)
        {
            if ((m_OnMouseMoveDelegate != null))
            {
                m_OnMouseMoveDelegate(A_1, A_2);
            }
        }
        
        public void OnDragDrop(object A_1, Dorlalix.P5.Interop.Forms.DragEventArgs A_2)
        {
            if ((m_OnDragDropDelegate != null))
            {
                m_OnDragDropDelegate(A_1, A_2);
            }
        }
        
        public void OnDragEnter(object A_1, Dorlalix.P5.Interop.Forms.DragEventArgs A_2)
        {
            if ((m_OnDragEnterDelegate != null))
            {
                m_OnDragEnterDelegate(A_1, A_2);
            }
        }
        
        /// <summary>
        /// OnDragLeave is the only drag event with plain EventArgs; OnDragDrop, OnDragEnter and
        /// OnDragOver get DragEventArgs, and OnBeginDrag gets BeginDragEventArgs.
        /// </summary>
        public void OnDragLeave(object A_1, Dorlalix.P5.Interop.Forms.EventArgs A_2)
        {
            if ((m_OnDragLeaveDelegate != null))
            {
                m_OnDragLeaveDelegate(A_1, A_2);
            }
        }
        
        public void OnDragOver(object A_1, Dorlalix.P5.Interop.Forms.DragEventArgs A_2)
        {
            if ((m_OnDragOverDelegate != null))
            {
                m_OnDragOverDelegate(A_1, A_2);
            }
        }
        
        public void OnBeginDrag(object A_1, Dorlalix.P5.Interop.Forms.BeginDragEventArgs A_2)
        {
            if ((m_OnBeginDragDelegate != null))
            {
                m_OnBeginDragDelegate(A_1, A_2);
            }
        }
        
        public void OnKeyPreview(object A_1, Dorlalix.P5.Interop.Forms.KeyPreviewEventArgs A_2)
        {
            if ((m_OnKeyPreviewDelegate != null))
            {
                m_OnKeyPreviewDelegate(A_1, A_2);
            }
        }
        
        public void OnSelectionChanged(object A_1, Dorlalix.P5.Interop.Forms.EventArgs A_2)
        {
            if ((m_OnSelectionChangedDelegate != null))
            {
                m_OnSelectionChangedDelegate(A_1, A_2);
            }
        }
        
        /// <summary>
        /// The before-move event carries MoveCPEventArgs (shape, control point index, cancel flag),
        /// as declared by IMoveCPEventArgs below.
        /// </summary>
        public void OnBeforeMoveCP(object A_1, Dorlalix.P5.Interop.Workspace.MoveCPEventArgs A_2)
        {
            if ((m_OnBeforeMoveCPDelegate != null))
            {
                m_OnBeforeMoveCPDelegate(A_1, A_2);
            }
        }
        
        /// <summary>
        /// The after-move event carries AttachCPEventArgs, whose CreateArgs adds the target shape
        /// and its control point index to the move arguments.
        /// </summary>
        public void OnAfterMoveCP(object A_1, Dorlalix.P5.Interop.Workspace.AttachCPEventArgs A_2)
        {
            if ((m_OnAfterMoveCPDelegate != null))
            {
                m_OnAfterMoveCPDelegate(A_1, A_2);
            }
        }
    }
    
    /// <summary>
    /// ComImport with a Guid lets managed code create the COM object of that class id with new, and
    /// FCanCreate marks it as creatable. Both methods are extern InternalCall, so the runtime
    /// forwards each call to the COM object and no managed code runs.
    /// </summary>
    [ComImport()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [Guid("ACE44807-23ED-4036-9FF0-064D455EFE48")]
    public class AttachCPEventArgsClass : IAttachCPEventArgs, AttachCPEventArgs
    {
        /// <summary>
        /// DispId -500 matches Create in both argument interfaces, so a late-bound call by that id
        /// reaches the same member whichever interface is used. As a COM-interface parameter, the
        /// bool is marshalled as a VARIANT_BOOL.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(-500)]
        public virtual extern void Create([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Andy.IWxShape Shape, [In()] int CPIndex, [In()] bool Cancel);

        /// <summary>
        /// Fills in both ends of an attachment. Shape and CPIndex name the control point being
        /// moved, and ShapeToAttach and CPIndexToAttach name the point it joins. DispId -510 is
        /// shared with the interface declaration.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(-510)]
        public virtual extern void CreateArgs([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Andy.IWxShape Shape, [In()] int CPIndex,
            [In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Andy.IWxShape ShapeToAttach, [In()] int CPIndexToAttach, [In()] bool Cancel);
    }
    
    /// <summary>
    /// Определяет базовый интерфейс аргументов события с параметрами подключенного
    /// контрольного пункта
    /// </summary>
    [ComImport()]
    [Guid("ACE44821-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAttachCPEventArgs : IMoveCPEventArgs
    {
        /// <summary>
        /// Declared again with the same DispId -500 as in IMoveCPEventArgs, so dispatch by id
        /// resolves identically through the derived interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(-500)]
        void Create([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Andy.IWxShape Shape, [In()] int CPIndex, [In()] bool Cancel);

        /// <summary>
        /// Exists only on the attach interface. It takes the moving shape and index, then the
        /// target shape and index, then the cancel flag, in that order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(-510)]
        void CreateArgs([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Andy.IWxShape Shape, [In()] int CPIndex,
            [In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Andy.IWxShape ShapeToAttach, [In()] int CPIndexToAttach, [In()] bool Cancel);
    }
    
    /// <summary>
    /// Определяет базовый интерфейс аргументов события с параметрами
    /// контрольного пункта
    /// </summary>
    [ComImport()]
    [Guid("ACE44820-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMoveCPEventArgs : Dorlalix.P5.Interop.Forms.IEventArgs
    {
        /// <summary>
        /// Sets the three values a move event carries: the shape, the index of its control point
        /// and the cancel flag.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(-500)]
        void Create([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Andy.IWxShape Shape, [In()] int CPIndex, [In()] bool Cancel);
    }
    
    /// <summary>
    /// Store UIWorkspace component
    /// </summary>
    [ComImport()]
    [Guid("ACE45038-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUiWorkspace : Dorlalix.P5.Interop.Forms.IComponent
    {
        /// <summary>
        /// The interface has no InterfaceType attribute, so it defaults to dual. Vtable slots
        /// follow declaration order, not DispId (for example SetEvent 152 sits between 111 and
        /// 113). Reordering or inserting members would misroute early-bound calls. FRestricted
        /// hides each such member from macro-language callers.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(105)]
        void Save([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement XMLEl);

        /// <summary>
        /// Reads component state from an MSXML DOM element; Save above writes to one, so the two
        /// take the same element type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(106)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void Load([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement XMLEl);
        /// <summary>
        /// AddChild and RemoveChild both take a Forms.IComponent, so any component, not only a
        /// control, can be passed as a child.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(107)]
        void AddChild([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IComponent Child);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(108)]
        void RemoveChild([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IComponent Child);
        /// <summary>
        /// Binds the workspace's components to the given Fore object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(110)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void BindComponents([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Fore.IForeObject ForeObject);
        /// <summary>
        /// Returns the event text as a BStr for the event with the given DispId. The same id is the
        /// key for SetEvent and CheckEventAvailable below.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(111)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEvent([In()] int EventDispId);
        /// <summary>
        /// Takes the event DispId, a name and a value, all passed in with no result. Both strings
        /// are marshalled as BStr.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(152)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void SetEvent([In()] int EventDispId, [In()] [MarshalAs(UnmanagedType.BStr)] string EventName,
            [In()] [MarshalAs(UnmanagedType.BStr)] string EventValue);
        /// <summary>
        /// ResolveNames works from a top component passed in. ResolveName maps one name to a
        /// component and returns it as an IComponent interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(113)]
        void ResolveNames([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IComponent SuperParent);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(114)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dorlalix.P5.Interop.Forms.IComponent ResolveName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// AfterLoad (116) and BeforeLoad (151) both take no arguments. Their DispIds and positions
        /// do not reflect the order a caller uses them in.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(116)]
        void AfterLoad();
        /// <summary>
        /// The bool argument is passed in only; no value comes back to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(118)]
        void FreeConnectionPoint([In()] bool DoFreeComponent);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(151)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void BeforeLoad();
        /// <summary>
        /// The parent is typed as Forms.IControl, narrower than the IComponent taken by AddChild
        /// and RemoveChild.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(153)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void SetParent([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IControl Parent);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(154)]
        void SaveChildList();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(155)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void AfterCreateForm();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(156)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        bool CheckEventAvailable([In()] int EventDispId);
        /// <summary>
        /// Both flags are [In, Out] by reference, so the caller's values go to the COM object and
        /// any changes it makes are copied back into the caller's variables after the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(158)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void TestDefault([In()] [Out()] ref bool Default, [In()] [Out()] ref bool Cancel);
        /// <summary>
        /// LockChildsUpdate and UnlockChildsUpdate take no arguments and return nothing; the
        /// interface carries no count or token linking the two calls.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(159)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void LockChildsUpdate();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(160)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void UnlockChildsUpdate();
        /// <summary>
        /// The last member, DispId 161, shares that id and position with the same method in
        /// IUiWorkspaceObject.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(161)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void OnBeforeFree();
    }
    
    /// <summary>
    /// Store UiWorkspaceObject component
    /// </summary>
    [ComImport()]
    [Guid("ACE4503A-23ED-4036-9FF0-064D455EFE48")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IUiWorkspaceObject : Dorlalix.P5.Interop.KeFore.IUiMetabaseObject
    {
        /// <summary>
        /// Declares the same members in the same order and with the same DispIds as IUiWorkspace,
        /// but as its own interface derived from IUiMetabaseObject. A reference of one type cannot
        /// be cast to the other without a QueryInterface on the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(105)]
        void Save([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement XMLEl);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(106)]
        void Load([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement XMLEl);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(107)]
        void AddChild([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IComponent Child);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(108)]
        void RemoveChild([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IComponent Child);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(110)]
        void BindComponents([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Fore.IForeObject ForeObject);
        /// <summary>
        /// Same BStr return and event-DispId key as in IUiWorkspace; SetEvent and
        /// CheckEventAvailable in this interface use the same id.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(111)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEvent([In()] int EventDispId);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(152)]
        void SetEvent([In()] int EventDispId, [In()] [MarshalAs(UnmanagedType.BStr)] string EventName,
            [In()] [MarshalAs(UnmanagedType.BStr)] string EventValue);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(113)]
        void ResolveNames([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IComponent SuperParent);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(114)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dorlalix.P5.Interop.Forms.IComponent ResolveName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(116)]
        void AfterLoad();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(118)]
        void FreeConnectionPoint([In()] bool DoFreeComponent);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(151)]
        void BeforeLoad();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(153)]
        void SetParent([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IControl Parent);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(154)]
        void SaveChildList();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(155)]
        void AfterCreateForm();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(156)]
        bool CheckEventAvailable([In()] int EventDispId);
        /// <summary>
        /// As in IUiWorkspace, both bools are sent in and read back after the call, so callers must
        /// pass variables.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(158)]
        void TestDefault([In()] [Out()] ref bool Default, [In()] [Out()] ref bool Cancel);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(159)]
        void LockChildsUpdate();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(160)]
        void UnlockChildsUpdate();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(161)]
        void OnBeforeFree();
        /// <summary>
        /// The only member in either workspace interface without FRestricted, and the only one
        /// missing from IUiWorkspace. It is declared last, so adding members before it would shift
        /// its vtable slot.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(303)]
        void ClearDefault();
    }
}
#pragma warning restore 1591
