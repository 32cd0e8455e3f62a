/*
 * Wraps a creatable COM workspace object so managed code can call it through its interfaces and
 * subscribe to its events. Every member is extern with InternalCall, so the runtime forwards each
 * call to the underlying COM instance and no logic runs on the managed side. The members cover XML
 * save and load, adding and removing child components, event text lookup and assignment, name
 * resolution, child update locking and parent wiring. GetWorkspace comes from the IUnknown-only
 * IWorkspaceSource rather than a dispatch interface. UiWorkspaceObjectClass declares the same
 * members with matching dispatch IDs.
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
    /// ComSourceInterfaces takes a null-separated list ending in a double null, and here it names
    /// IUiWorkspaceEvents as the outgoing interface that handlers added through
    /// IUiWorkspaceEvents_Event are connected to. ClassInterfaceType.None means no class interface
    /// is generated, so callers must cast to one of the implemented interfaces.
    /// </summary>
    [ComImport, ComSourceInterfaces("Dorlalix.P5.Interop.Workspace.IUiWorkspaceEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("ACE450BC-23ED-4036-9FF0-064D455EFE48"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class UiWorkspaceClass : IUiWorkspace, UiWorkspace, IUiWorkspaceEvents_Event, IWorkspaceSource
    {
        /// <summary>
        /// FRestricted marks this and most following members as not for use from macro languages,
        /// but managed code still calls them normally; Save and Load each take an MSXML DOM element
        /// as a COM interface pointer.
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
        /// The BSTR result is marshaled into a managed string. The int argument is an event
        /// dispatch ID, the same kind of key that SetEvent and CheckEventAvailable take.
        /// </summary>
        [DispId(111), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEvent([In] int EventDispId);
        /// <summary>
        /// Dispatch ID 152 sits apart from the 105 to 118 run of its neighbours. Late-bound callers
        /// depend on these exact values, so renumbering any of them stops those calls from reaching
        /// the right member.
        /// </summary>
        [DispId(152), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void SetEvent([In] int EventDispId, [In, MarshalAs(UnmanagedType.BStr)] string EventName, [In, MarshalAs(UnmanagedType.BStr)] string EventValue);
        [DispId(113), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void ResolveNames([In, MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IComponent SuperParent);
        /// <summary>
        /// Returns an IComponent interface pointer for a BSTR name, whereas ResolveNames takes a
        /// SuperParent component and returns nothing.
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
        /// Both flags are passed by reference in and out, so the COM object sees the caller's
        /// current values and any value it sets is written back into the caller's variables.
        /// </summary>
        [DispId(158), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void TestDefault([In, Out] ref bool Default, [In, Out] ref bool Cancel);
        /// <summary>
        /// Lock and unlock are separate calls with no managed bookkeeping, so nothing on this side
        /// counts or balances them.
        /// </summary>
        [DispId(159), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void LockChildsUpdate();
        [DispId(160), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void UnlockChildsUpdate();
        [DispId(161), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void OnBeforeFree();
        /// <summary>
        /// Has no DispId because it implements IWorkspaceSource, an IUnknown-only interface reached
        /// through its vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dorlalix.P5.Interop.Andy.WxWorkspace GetWorkspace();

    }

}
