// Stand-in for the platform's Andy interop assembly (diagram workspace types), so that the
// library builds where the platform is not installed. It declares only the types the library
// names, and members only where a class of the library implements them. On Windows with the
// platform installed, the real interop assembly takes its place.
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Andy
{
    public interface WxWorkspace { }
    public interface IWxWorkspace { }
    public interface IWxShape { }
    public interface IWxShapes { }
    public interface IWxStyle { }
    public interface IWxStyles { }
    public interface IWxLink { }
    public interface IWxStraightLink { }
    public interface IWxRectangle { }
    public interface IWxArrow { }
    public interface IWxDoubleArrow { }
    public interface IWxBoxArrow { }
    public interface IWxDoubleBoxArrow { }
    public interface IWxGroup { }
    public interface IWxEllipse { }
    public interface IWxRoundedRectangle { }
    public interface IWxRegulargon { }
    public interface IWxRectangleBaloon { }
    public interface IWxEllipseBaloon { }
    public interface IWxRoundedRectangleBaloon { }
    public interface IWxLinkedBaloon { }
    public interface IWxView { }
    public interface IWxViews { }
    public interface IWxPageSettings { }
    public interface IWspShape { }

    public enum WxObjectProperty { }

    /// <summary>
    /// The shape extension members that WxMetabaseObjectClass implements.
    /// </summary>
    public interface IWxShapeExtension
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ProgId();
        [return: MarshalAs(UnmanagedType.Interface)]
        IWspShape get_Shape();
        void set_Shape([In, MarshalAs(UnmanagedType.Interface)] IWspShape Result);
        void Save([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Marshalers.ForeIStreamMarshaler))] System.IO.Stream Stream);
        void Load([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Marshalers.ForeIStreamMarshaler))] System.IO.Stream Stream);
        void Loaded();
        [return: MarshalAs(UnmanagedType.Interface)]
        Drawing.GxImage get_Image();
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Text();
        void Paste([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Marshalers.ForeIStreamMarshaler))] System.IO.Stream Stream);
        void CopyCut([In, MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Marshalers.ForeIStreamMarshaler))] System.IO.Stream Stream, [In] bool Copy);
    }
}
