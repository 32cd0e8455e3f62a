/*
 * Declares the workspace object's COM method table, which managed code calls through runtime
 * interop. The runtime turns each argument into its native form by its MarshalAs or custom
 * marshaler attribute, calls the slot, and turns a failing HRESULT into an exception. Properties
 * appear as get_/set_ method pairs, and a settable property's getter and setter sit in adjacent
 * slots. An indexed property takes its index as a leading argument. Object results come back as
 * runtime callable wrappers over interface pointers, and streams cross through
 * ForeIStreamMarshaler.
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
	/// Default interface of WorkspaceClass: every member the class declares, in the same order and
	/// with the same marshalling, since a COM import interface is bound by vtable position. The
	/// native interface Guid is not known here; this one is new.
	/// </summary>
	[ComImport(),
	Guid("B899405C-6DB1-4635-A952-E257582E7D50")]
	public interface IWorkspace
	{
		/// <summary>
		/// No InterfaceType is given, so the runtime treats the interface as dual: the three
		/// IUnknown and four IDispatch slots come first, BeginUpdate takes slot index 7 counting
		/// from 0, EndUpdate 8, and so on. InternalCall on a ComImport interface means there is no
		/// managed body; the runtime routes the call to the native slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void BeginUpdate();
		/// <summary>
		/// No member here sets PreserveSig, so no method returns the native HRESULT: a failure code
		/// surfaces as an exception, and a managed return value stands for the native [out, retval]
		/// parameter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void EndUpdate();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Delete();
		/// <summary>
		/// An indexed getter: the WxObjectProperty argument selects which flag is read. The enum
		/// has no declared base type, so it is an int and crosses as a 4-byte value. The bool
		/// result uses the COM interop default for bool, VARIANT_BOOL.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool get_Protection([In][ComAliasName("Dorlalix.P5.Interop.Andy.WxObjectProperty")]WxObjectProperty ObjectProperty);
		/// <summary>
		/// Takes the same index first and the new value last, so a call pairs with get_Protection
		/// by its first argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void set_Protection([In][ComAliasName("Dorlalix.P5.Interop.Andy.WxObjectProperty")]WxObjectProperty ObjectProperty, [In] bool Result);
		/// <summary>
		/// FRestricted hides the member from type-library browsers and scripting clients, but it
		/// still holds its vtable slot, so dropping it would shift every later method. The result
		/// is a raw IntPtr: the runtime neither wraps it nor adds or releases a reference for it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		IntPtr _GetInternalCppObject();
		/// <summary>
		/// The runtime asks the ForeIStreamMarshaler custom marshaler to turn the managed Stream
		/// into the native argument and to clean up after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SeparateLoad([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(P5.Interop.Marshalers.ForeIStreamMarshaler))]System.IO.Stream Stream);
		/// <summary>
		/// Same layout as SeparateLoad. The Stream is [In] only, so the marshaler works in the
		/// managed-to-native direction, and the caller's Stream reference is not replaced after the
		/// call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SeparateSave([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(P5.Interop.Marshalers.ForeIStreamMarshaler))]System.IO.Stream Stream);
		/// <summary>
		/// UnmanagedType.Interface makes the runtime wrap the returned pointer in a runtime
		/// callable wrapper typed to IWxShapes, and a null pointer comes back as null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxShapes get_ChildShapes();
		/// <summary>
		/// The Create methods from here through CreateView take no arguments and each returns one
		/// interface pointer. Their order is part of the binding, so a new member goes at the end
		/// of the interface and not among them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxStyle CreateStyle();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxLink CreateLink();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxStraightLink CreateStraightLink();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxRectangle CreateRectangle();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxArrow CreateArrow();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxDoubleArrow CreateDoubleArrow();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxBoxArrow CreateBoxArrow();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxDoubleBoxArrow CreateDoubleBoxArrow();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxGroup CreateGroup();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxEllipse CreateEllipse();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxRoundedRectangle CreateRoundedRectangle();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxRegulargon CreateRegulargon();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxRectangleBaloon CreateRectangleBaloon();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxEllipseBaloon CreateEllipseBaloon();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxRoundedRectangleBaloon CreateRoundedRectangleBaloon();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxLinkedBaloon CreateLinkedBaloon();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxView CreateView();
		/// <summary>
		/// get_Shapes and get_ChildShapes both return IWxShapes but occupy different slots. Their
		/// types alone do not tell what sets them apart.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxShapes get_Shapes();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxStyles get_Styles();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxViews get_Views();
		/// <summary>
		/// GxPointF is an interface, not a struct, so the vector is exchanged as an object
		/// reference rather than as inline fields. set_ShadowVector below passes such an object
		/// back in.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GxPointF get_ShadowVector();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void set_ShadowVector([In][MarshalAs(UnmanagedType.Interface)]GxPointF Result);
		/// <summary>
		/// The runtime allocates a BSTR for the file name for the duration of the call and frees it
		/// afterwards. A null string crosses as a null BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SaveToFile([In][MarshalAs(UnmanagedType.BStr)]string FileName);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)]string FileName);
		/// <summary>
		/// Restricted like SeparateSave and marshalled the same way. SaveToFile and LoadFromFile
		/// above are the unrestricted members with the same save and load names, taking a path
		/// instead of a stream.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void SaveToStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(P5.Interop.Marshalers.ForeIStreamMarshaler))]System.IO.Stream Stream);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void LoadFromStream([In][MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(P5.Interop.Marshalers.ForeIStreamMarshaler))]System.IO.Stream Stream);
		/// <summary>
		/// Steps = 1 is a C# optional parameter: the compiler writes the 1 into each call site, so
		/// Undo() sends 1 and Undo(3) sends 3. Changing the default here affects only callers
		/// compiled afterwards.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Undo([In]int Steps = 1);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Redo([In]int Steps = 1);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int get_UndoNumSteps();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		int get_RedoNumSteps();
		/// <summary>
		/// Also restricted. It holds the slot between get_RedoNumSteps and get_UndoEnabled, which
		/// it keeps even though scripting clients do not see it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), 
		TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		void PurgeUndoRedoHistory();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool get_UndoEnabled();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void set_UndoEnabled([In]bool Result);
		/// <summary>
		/// Arguments come in shape-index pairs: Index1 goes with Shape1 and Index2 with Shape2.
		/// Each shape crosses as an interface pointer and each index as a 32-bit int.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GlueConnectionPoints([In][MarshalAs(UnmanagedType.Interface)]IWxShape Shape1, [In]int Index1, [In][MarshalAs(UnmanagedType.Interface)]IWxShape Shape2, [In]int Index2);
		/// <summary>
		/// Same four-argument layout as GlueConnectionPoints, so both calls take the shapes and
		/// indices in the same positions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void DeglueConnectionPoints([In][MarshalAs(UnmanagedType.Interface)]IWxShape Shape1, [In]int Index1, [In][MarshalAs(UnmanagedType.Interface)]IWxShape Shape2, [In]int Index2);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxStyle get_DefaultStyle();
		/// <summary>
		/// Takes two shapes as interface pointers and returns one IWxLink, wrapped in a runtime
		/// callable wrapper, or null for a null pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxLink AutoLinkShapes([In][MarshalAs(UnmanagedType.Interface)]IWxShape Shape1, [In][MarshalAs(UnmanagedType.Interface)]IWxShape Shape2);
		/// <summary>
		/// Like ShadowVector, the size is exchanged as an interface object (GxSizeF) and not as a
		/// pair of numbers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		GxSizeF get_Size();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void set_Size([In][MarshalAs(UnmanagedType.Interface)]GxSizeF Result);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IWxPageSettings get_PageSettings();
		/// <summary>
		/// Marshalled as VARIANT_BOOL in both directions, like the other bool members of this
		/// interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool get_Modified();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void set_Modified([In]bool Result);
		/// <summary>
		/// The runtime converts the returned BSTR to a managed string and frees it, and a null BSTR
		/// yields null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Name();
		/// <summary>
		/// Last slot of the interface: any member added after it leaves every earlier slot where it
		/// is.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void set_Name([In][MarshalAs(UnmanagedType.BStr)]string Result);
	}
}
