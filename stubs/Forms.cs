// Stand-in for the platform's Forms interop assembly: empty declarations of the component and
// event-args types the library names, so that it builds where the platform is not installed.
// On Windows with the platform installed, the real interop assembly takes its place.
namespace Dorlalix.P5.Interop.Forms
{
    public interface IComponent { }
    public interface IControl { }
    public interface IEventArgs { }
    public interface EventArgs { }
    public interface BeginDragEventArgs { }
    public interface MouseEventArgs { }
    public interface MouseClickEventArgs { }
    public interface MouseWheelEventArgs { }
    public interface DragEventArgs { }
    public interface KeyEventArgs { }
    public interface KeyPressEventArgs { }
    public interface KeyPreviewEventArgs { }
}
