// Stand-in for the platform's Fore interop assembly: an empty declaration of the one type the
// library names, so that it builds where the platform is not installed. On Windows with the
// platform installed, the real interop assembly takes its place.
namespace Dorlalix.P5.Interop.Fore
{
    public interface IForeObject { }
}
