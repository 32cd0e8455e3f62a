using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.Workspace
{
    /// <summary>
    /// Source interface that UiWorkspaceClass names in ComSourceInterfaces. Its sink helper
    /// implements no event method, so it declares none.
    /// </summary>
    [ComImport()]
    [Guid("ACE45039-23ED-4036-9FF0-064D455EFE48")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IUiWorkspaceEvents
    {
    }

    [ComEventInterface(typeof(IUiWorkspaceEvents), typeof(IUiWorkspaceEvents_EventProvider))]
    [ComVisible(false)]
    public interface IUiWorkspaceEvents_Event
    {
    }

    /// <summary>
    /// Source interface that UiWorkspaceObjectClass names in ComSourceInterfaces. Like
    /// IUiWorkspaceEvents, it declares no event method.
    /// </summary>
    [ComImport()]
    [Guid("ACE4503B-23ED-4036-9FF0-064D455EFE48")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IUiWorkspaceObjectEvents
    {
    }

    [ComEventInterface(typeof(IUiWorkspaceObjectEvents), typeof(IUiWorkspaceObjectEvents_EventProvider))]
    [ComVisible(false)]
    public interface IUiWorkspaceObjectEvents_Event
    {
    }
}
