// Stand-in for the platform's Metabase (repository) interop assembly, so that the library builds
// where the platform is not installed. It declares only the types the library names, and the
// factory members that WorkspaceFactoryClass implements. On Windows with the platform
// installed, the real interop assembly takes its place.
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Metabase
{
    public interface IMetabaseObjectDescriptor { }
    public interface IMetabaseUpdateObjectExParams { }

    /// <summary>
    /// The repository object factory members that WorkspaceFactoryClass implements.
    /// </summary>
    public interface IMetabaseObjectFactory
    {
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateInstance([In, MarshalAs(UnmanagedType.IUnknown)] object Outer);
        int get_Option([In] int Desired);
        bool get_ParentAllowed([In] int Options, [In, MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Current, [In, MarshalAs(UnmanagedType.Interface)] IMetabaseObjectDescriptor Parent);
        [return: MarshalAs(UnmanagedType.Interface)]
        IMetabaseUpdateObjectExParams CreateUpdateExParams();
    }
}
