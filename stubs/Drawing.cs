// Stand-in for the platform's Drawing interop assembly: empty declarations of the types the
// library names, so that it builds where the platform is not installed. On Windows with the
// platform installed, the real interop assembly takes its place.
namespace Dorlalix.P5.Interop.Drawing
{
    public interface GxPointF { }
    public interface GxSizeF { }
    public interface GxImage { }
}
