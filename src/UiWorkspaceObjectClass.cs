/*
 * Wraps a creatable COM workspace-object component for managed callers, which can call it through
 * its interfaces and receive IUiWorkspaceObjectEvents through IUiWorkspaceObjectEvents_Event. Each
 * member is an InternalCall extern, so the runtime hands every call straight to the COM instance
 * and keeps no state of its own. Dispatch IDs 105 through 161 match UiWorkspaceClass member for
 * member. It also adds ClearDefault, and it exposes the underlying WxWorkspace through the
 * vtable-only IWorkspaceSource.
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
    /// <summary>
    /// The double-null-terminated ComSourceInterfaces string names the event interface used for
    /// connection-point subscription. With ClassInterfaceType.None, the class has no interface of
    /// its own, so callers must go through one of the four interfaces listed after the colon.
    /// </summary>
    [ComImport, Guid("ACE450BD-23ED-4036-9FF0-064D455EFE48"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("Dorlalix.P5.Interop.Workspace.IUiWorkspaceObjectEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class UiWorkspaceObjectClass : IUiWorkspaceObject, UiWorkspaceObject, IUiWorkspaceObjectEvents_Event, IWorkspaceSource
    {
        /// <summary>
        /// Restricted like every other member except ClearDefault: managed calls still work, but
        /// macro languages are not meant to see it; the XML element passes as an MSXML DOM
        /// interface pointer.
        /// </summary>
        [DispId(105), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement XMLEl);
        [DispId(106), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement XMLEl);
        [DispId(107), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void AddChild([In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IComponent Child);
        [DispId(108), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void RemoveChild([In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IComponent Child);
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void BindComponents([In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Fore.IForeObject ForeObject);
        /// <summary>
        /// The int key is an event dispatch ID shared with SetEvent and CheckEventAvailable, and
        /// the BSTR result becomes a managed string.
        /// </summary>
        [DispId(111), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEvent([In] int EventDispId);
        [DispId(152), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SetEvent([In] int EventDispId, [In, MarshalAs(UnmanagedType.BStr)] string EventName, [In, MarshalAs(UnmanagedType.BStr)] string EventValue);
        [DispId(113), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void ResolveNames([In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IComponent SuperParent);
        /// <summary>
        /// Maps a BSTR name to an IComponent interface pointer, unlike ResolveNames above, which
        /// takes a SuperParent component and returns nothing.
        /// </summary>
        [DispId(114), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dorlalix.P5.Interop.Forms.IComponent ResolveName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(116), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void AfterLoad();
        [DispId(118), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FreeConnectionPoint([In] bool DoFreeComponent);
        [DispId(151), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void BeforeLoad();
        [DispId(153), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SetParent([In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IControl Parent);
        [DispId(154), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SaveChildList();
        [DispId(155), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void AfterCreateForm();
        [DispId(156), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern bool CheckEventAvailable([In] int EventDispId);
        /// <summary>
        /// Each ref bool travels in both directions, so values the COM object assigns overwrite the
        /// caller's variables when the call returns.
        /// </summary>
        [DispId(158), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void TestDefault([In, Out] ref bool Default, [In, Out] ref bool Cancel);
        /// <summary>
        /// No managed counter tracks this call or UnlockChildsUpdate, so any pairing between them
        /// is left entirely to callers and the COM object.
        /// </summary>
        [DispId(159), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void LockChildsUpdate();
        [DispId(160), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void UnlockChildsUpdate();
        [DispId(161), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void OnBeforeFree();
        /// <summary>
        /// This is the only member here without FRestricted, so unlike the rest it stays visible to
        /// macro languages, and its dispatch ID 303 lies outside the range shared with
        /// UiWorkspaceClass.
        /// </summary>
        [DispId(303), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearDefault();
        /// <summary>
        /// Implements IWorkspaceSource, whose IUnknown-only layout is why this method has no
        /// dispatch ID; the WxWorkspace comes back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dorlalix.P5.Interop.Andy.WxWorkspace GetWorkspace();

    }

}
