// Stand-in for the platform's Marshalers assembly: an empty declaration of the stream marshaler
// that the library names in MarshalTypeRef, so that it builds where the platform is not
// installed. It marshals nothing. On Windows with the platform installed, the real assembly
// takes its place.
namespace Dorlalix.P5.Interop.Marshalers
{
    public class ForeIStreamMarshaler { }
}
