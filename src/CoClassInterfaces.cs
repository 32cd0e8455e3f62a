using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Workspace
{
    /// <summary>
    /// Coclass interfaces: each takes the Guid of its class's default interface, and CoClass lets
    /// a caller write new Workspace() and so on to create the class behind it.
    /// </summary>
    [ComImport()]
    [Guid("B899405C-6DB1-4635-A952-E257582E7D50")]
    [CoClass(typeof(WorkspaceClass))]
    public interface Workspace : IWorkspace
    {
    }

    /// <summary>
    /// The native Guid of IMetabaseObjectFactory is not known here; this one is new.
    /// </summary>
    [ComImport()]
    [Guid("2BF4553B-48EE-45F5-82AE-AF2902025CAA")]
    [CoClass(typeof(WorkspaceFactoryClass))]
    public interface WorkspaceFactory : Dorlalix.P5.Interop.Metabase.IMetabaseObjectFactory
    {
    }

    [ComImport()]
    [Guid("ACE44803-23ED-4036-9FF0-064D455EFE48")]
    [CoClass(typeof(WxMetabaseObjectClass))]
    public interface WxMetabaseObject : IWxMetabaseObject
    {
    }

    [ComImport()]
    [Guid("ACE44820-23ED-4036-9FF0-064D455EFE48")]
    [CoClass(typeof(MoveCPEventArgsClass))]
    public interface MoveCPEventArgs : IMoveCPEventArgs
    {
    }

    [ComImport()]
    [Guid("ACE44821-23ED-4036-9FF0-064D455EFE48")]
    [CoClass(typeof(AttachCPEventArgsClass))]
    public interface AttachCPEventArgs : IAttachCPEventArgs
    {
    }

    [ComImport()]
    [Guid("ACE45038-23ED-4036-9FF0-064D455EFE48")]
    [CoClass(typeof(UiWorkspaceClass))]
    public interface UiWorkspace : IUiWorkspace, IUiWorkspaceEvents_Event
    {
    }

    [ComImport()]
    [Guid("ACE4503A-23ED-4036-9FF0-064D455EFE48")]
    [CoClass(typeof(UiWorkspaceObjectClass))]
    public interface UiWorkspaceObject : IUiWorkspaceObject, IUiWorkspaceObjectEvents_Event
    {
    }
}
