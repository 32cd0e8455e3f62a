/*
 * Declares three COM-imported classes whose methods are all extern InternalCall stubs with no
 * managed bodies. Constructing one with new makes the runtime create the native object from the
 * class Guid and wrap it; each call is then forwarded through the COM interface the class lists
 * that declares a matching member. No state is held on the managed side, so any ordering rules,
 * like calling Load before Loaded, are enforced natively or not at all. Arguments cross the
 * boundary by their MarshalAs settings: interfaces as COM pointers, strings as BSTR, and
 * System.IO.Stream through the ForeIStreamMarshaler custom marshaler.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using Dorlalix.P5.Interop.Andy;
using Dorlalix.P5.Interop.Metabase;
using Dorlalix.P5.Interop.MsXml2;
using Dorlalix.P5.Interop.Drawing;
using Dorlalix.P5.Interop.Fore;

namespace Dorlalix.P5.Interop.Workspace
{
	/// <summary>
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
	/// reach these members through IWorkspace, Workspace or IWxWorkspace; casting the object to any
	/// of them queries the native object for that interface.
	/// </summary>
	[ComImport(),
	TypeLibType(TypeLibTypeFlags.FCanCreate), 
	ClassInterface(ClassInterfaceType.None),
	Guid("ACE44805-23ED-4036-9FF0-064D455EFE48")]
	public class WorkspaceClass : IWorkspace, Workspace, P5.Interop.Andy.IWxWorkspace
	{
		/// <summary>
		/// Each member is extern and virtual with InternalCall, so a body here will not compile
		/// under ComImport; to change a signature, it must match the interface member and the
		/// native layout it implements.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void BeginUpdate();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void EndUpdate();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Delete();
		/// <summary>
		/// An indexed property getter split into a method: ObjectProperty selects which protection
		/// flag is read, and bool crosses COM interop as VARIANT_BOOL by default.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual bool get_Protection([In][ComAliasName("Dorlalix.P5.Interop.Andy.WxObjectProperty")]WxObjectProperty ObjectProperty);
		/// <summary>
		/// The index comes first and the new value last in Result, the usual order for a property
		/// setter with arguments; swapping them would break the match with the interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void set_Protection([In][ComAliasName("Dorlalix.P5.Interop.Andy.WxObjectProperty")]WxObjectProperty ObjectProperty, [In] bool Result);
		/// <summary>
		/// Returns a raw native pointer as IntPtr, so the runtime does no reference counting or
		/// wrapping for it, and the value is only meaningful while the owning COM object is alive.
		/// FRestricted hides the member from type-library browsers and macro languages.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual IntPtr _GetInternalCppObject();
		/// <summary>
		/// ForeIStreamMarshaler, an ICustomMarshaler, turns the managed Stream into a native
		/// pointer before the call and cleans up afterward; [In] only sets the marshaling
		/// direction, so data the native side writes still reaches the Stream through that wrapper.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void SeparateLoad([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(P5.Interop.Marshalers.ForeIStreamMarshaler))]System.IO.Stream Stream);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void SeparateSave([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(P5.Interop.Marshalers.ForeIStreamMarshaler))]System.IO.Stream Stream);
		/// <summary>
		/// MarshalAs Interface makes the returned COM pointer come back wrapped in a runtime
		/// callable wrapper typed as IWxShapes; a null pointer comes back as null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxShapes get_ChildShapes();
		/// <summary>
		/// Each Create method in this run takes no arguments and returns a new native object
		/// through its own interface type; only the return type differs, so a new shape kind is
		/// added by copying one of these with its new interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxStyle CreateStyle();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxLink CreateLink();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxStraightLink CreateStraightLink();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxRectangle CreateRectangle();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxArrow CreateArrow();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxDoubleArrow CreateDoubleArrow();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxBoxArrow CreateBoxArrow();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxDoubleBoxArrow CreateDoubleBoxArrow();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxGroup CreateGroup();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxEllipse CreateEllipse();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxRoundedRectangle CreateRoundedRectangle();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxRegulargon CreateRegulargon();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxRectangleBaloon CreateRectangleBaloon();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxEllipseBaloon CreateEllipseBaloon();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxRoundedRectangleBaloon CreateRoundedRectangleBaloon();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxLinkedBaloon CreateLinkedBaloon();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxView CreateView();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxShapes get_Shapes();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxStyles get_Styles();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxViews get_Views();
		/// <summary>
		/// GxPointF is marshaled as an interface, not a struct, so the returned point is a COM
		/// object and set_ShadowVector also expects one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual GxPointF get_ShadowVector();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void set_ShadowVector([In][MarshalAs(UnmanagedType.Interface)]GxPointF Result);
		/// <summary>
		/// FileName goes across as a BSTR; the native side decides how a missing path or an
		/// unreadable file is reported, and any failing HRESULT is thrown as an exception on the
		/// managed side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void SaveToFile([In][MarshalAs(UnmanagedType.BStr)]string FileName);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)]string FileName);
		/// <summary>
		/// The restricted stream overload of SaveToFile; it uses the same custom marshaler as
		/// SeparateSave, so both accept any System.IO.Stream.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void SaveToStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(P5.Interop.Marshalers.ForeIStreamMarshaler))]System.IO.Stream Stream);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void LoadFromStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(P5.Interop.Marshalers.ForeIStreamMarshaler))]System.IO.Stream Stream);
		/// <summary>
		/// Steps defaults to 1 only for callers that compile against this signature; the default is
		/// baked in at the call site, so changing it here does not affect assemblies that are
		/// already built.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Undo([In]int Steps = 1);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Redo([In]int Steps = 1);
		/// <summary>
		/// These two getters report the counts for Undo and Redo; a caller can check them first to
		/// choose a Steps value in range, since nothing on the managed side bounds Steps.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual int get_UndoNumSteps();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual int get_RedoNumSteps();
		/// <summary>
		/// Restricted and argument-free; after it runs, the counts from get_UndoNumSteps and
		/// get_RedoNumSteps reflect whatever the native object keeps.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void PurgeUndoRedoHistory();
		/// <summary>
		/// Paired accessors for one bool property, crossing as VARIANT_BOOL.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual bool get_UndoEnabled();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void set_UndoEnabled([In]bool Result);
		/// <summary>
		/// Takes two shapes, each with an int index into its connection points; each interface is
		/// passed as a COM pointer, and the indexes are plain ints the native side must
		/// range-check.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void GlueConnectionPoints([In][MarshalAs(UnmanagedType.Interface)]IWxShape Shape1, [In]int Index1, [In][MarshalAs(UnmanagedType.Interface)]IWxShape Shape2, [In]int Index2);
		/// <summary>
		/// Has the same parameter shape as GlueConnectionPoints, so the two calls can be given
		/// identical arguments to glue and later deglue the same pair of points.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void DeglueConnectionPoints([In][MarshalAs(UnmanagedType.Interface)]IWxShape Shape1, [In]int Index1, [In][MarshalAs(UnmanagedType.Interface)]IWxShape Shape2, [In]int Index2);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxStyle get_DefaultStyle();
		/// <summary>
		/// Takes two shapes and returns an IWxLink wrapper, the same interface type CreateLink
		/// returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxLink AutoLinkShapes([In][MarshalAs(UnmanagedType.Interface)]IWxShape Shape1, [In][MarshalAs(UnmanagedType.Interface)]IWxShape Shape2);
		/// <summary>
		/// GxSizeF, like GxPointF, is marshaled as an interface object rather than a value type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual GxSizeF get_Size();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void set_Size([In][MarshalAs(UnmanagedType.Interface)]GxSizeF Result);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWxPageSettings get_PageSettings();
		/// <summary>
		/// A read-write bool property, marshaled as VARIANT_BOOL in both directions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual bool get_Modified();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void set_Modified([In]bool Result);
		/// <summary>
		/// The getter returns a BSTR that the runtime copies into a managed string and frees; the
		/// setter passes a new BSTR built from the managed string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Name();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void set_Name([In][MarshalAs(UnmanagedType.BStr)]string Result);
	}

	/// <summary>
	/// The factory uses the same class-interface setup as WorkspaceClass; its Guid selects a
	/// different native coclass, reached through IMetabaseObjectFactory or WorkspaceFactory.
	/// </summary>
	[ComImport(),
	TypeLibType(TypeLibTypeFlags.FCanCreate), 
	ClassInterface(ClassInterfaceType.None),
	Guid("ACE44801-23ED-4036-9FF0-064D455EFE48")]
	public class WorkspaceFactoryClass : IMetabaseObjectFactory, WorkspaceFactory
	{
		/// <summary>
		/// Outer and the result are both marshaled as IUnknown, so the caller gets an untyped
		/// object and casts it to the interface it needs; that cast issues QueryInterface and
		/// throws InvalidCastException if the native object lacks the interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public extern virtual object CreateInstance([In][MarshalAs(UnmanagedType.IUnknown)]object Outer);
		/// <summary>
		/// A read-only property indexed by an int selector; the meaning of Desired and of the
		/// returned int comes from the native implementation.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual int get_Option([In]int Desired);
		/// <summary>
		/// Answers yes or no for a Current descriptor under a proposed Parent, with Options as an
		/// int flag value passed through unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual bool get_ParentAllowed([In]int Options, [In][MarshalAs(UnmanagedType.Interface)]IMetabaseObjectDescriptor Current, [In][MarshalAs(UnmanagedType.Interface)]IMetabaseObjectDescriptor Parent);
		/// <summary>
		/// Returns a new parameters object as an interface wrapper for the caller to fill in.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IMetabaseUpdateObjectExParams CreateUpdateExParams();
	}
	
	/// <summary>
	/// The Guid differs from the other two only in one digit group and must match the native
	/// registration exactly, or creation fails with a COM exception.
	/// </summary>
	[ComImport(),
	TypeLibType(TypeLibTypeFlags.FCanCreate), 
	ClassInterface(ClassInterfaceType.None),
	Guid("ACE44804-23ED-4036-9FF0-064D455EFE48")]
	public class WxMetabaseObjectClass : IWxMetabaseObject, WxMetabaseObject, P5.Interop.Andy.IWxShapeExtension
	{
		/// <summary>
		/// DispId(50) fixes the dispatch identifier used by late-bound IDispatch callers; it is the
		/// only member in this document with an explicit DispId, so the others keep whatever
		/// identifiers the interface assigns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[DispId(50)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual WxMetabaseObject get_NextMetabaseObjects([In]int Index);
		/// <summary>
		/// Restricted string getter; the BSTR is copied to a managed string, and an empty BSTR
		/// becomes an empty or null string depending on what the native side returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_ProgId();
		/// <summary>
		/// The getter and setter exchange the shape as an IWspShape interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IWspShape get_Shape();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void set_Shape([In][MarshalAs(UnmanagedType.Interface)]IWspShape Result);
		/// <summary>
		/// Save and Load take streams through the same custom marshaler, so a stream written by
		/// Save can be handed to Load once its position has been moved back to the start.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void Save([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(P5.Interop.Marshalers.ForeIStreamMarshaler))]System.IO.Stream Stream);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void Load([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(P5.Interop.Marshalers.ForeIStreamMarshaler))]System.IO.Stream Stream);
		/// <summary>
		/// Takes no arguments and is not restricted, unlike the Save and Load calls around it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Loaded();
		/// <summary>
		/// Returns a GxImage as an interface wrapper; like get_Text, it is a restricted getter with
		/// no arguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual GxImage get_Image();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Text();
		/// <summary>
		/// Reads from the marshaled stream; it shares its parameter shape with Load.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void Paste([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(P5.Interop.Marshalers.ForeIStreamMarshaler))]System.IO.Stream Stream);
		/// <summary>
		/// A single method serves two cases, selected by the bool: Copy crosses as VARIANT_BOOL, so
		/// true or false selects the branch inside the native implementation.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void CopyCut([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(P5.Interop.Marshalers.ForeIStreamMarshaler))]System.IO.Stream Stream, [In]bool Copy);
	}
}
