// Subscribes to the workspace box's events, as a program on Windows would, over the stand-in box
// of stubs/. The first lines do the runtime's part for a COM object: create the provider that
// [ComEventInterface] names, over the box.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Workspace;
using Dorlalix.P5.Stubs;

ComEventInterfaceAttribute binding = typeof(IWorkspaceBoxEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
var box = new WorkspaceBox(binding.SourceInterface.GUID);
var events = (IWorkspaceBoxEvents_Event)Activator.CreateInstance(binding.EventProvider, box);

IWorkspaceBoxEvents_OnClickEventHandler onClick = (sender, args) => Console.WriteLine($"  OnClick: {sender}, {args}");
events.OnClick += onClick;
events.OnSelectionChanged += (sender, args) => Console.WriteLine($"  OnSelectionChanged: {sender}, {args}");
events.OnBeforeMoveCP += (sender, args) => Console.WriteLine($"  OnBeforeMoveCP: {sender}, {args}");
Console.WriteLine($"Subscribed to OnClick, OnSelectionChanged and OnBeforeMoveCP: the box has {box.SinkCount} sinks.");

var boxSender = new Sender("workspace box 1");
void RaiseAll()
{
    box.Raise<IWorkspaceBoxEvents>(sink => sink.OnClick(boxSender, new ClickArgs(120, 45)));
    box.Raise<IWorkspaceBoxEvents>(sink => sink.OnSelectionChanged(boxSender, new SelectionArgs(2)));
    box.Raise<IWorkspaceBoxEvents>(sink => sink.OnBeforeMoveCP(boxSender, new MoveArgs(3)));
}

Console.WriteLine("The box raises OnClick, OnSelectionChanged and OnBeforeMoveCP:");
RaiseAll();

events.OnClick -= onClick;
Console.WriteLine($"Removed the click handler: the box has {box.SinkCount} sinks. It raises the three again:");
RaiseAll();

((IDisposable)events).Dispose();
Console.WriteLine($"Disposed the provider: the box has {box.SinkCount} sinks.");

try
{
    Activator.CreateInstance(binding.EventProvider, new object());
}
catch (TargetInvocationException e) when (e.InnerException is InvalidCastException)
{
    Console.WriteLine($"A provider over an object that is no connection point container: {e.InnerException.Message}");
}

// The sender and args of this example's own making; the platform's args classes need COM.
record Sender(string Name);
record ClickArgs(int X, int Y) : Dorlalix.P5.Interop.Forms.MouseEventArgs;
record SelectionArgs(int SelectedShapes) : Dorlalix.P5.Interop.Forms.EventArgs;
record MoveArgs(int CPIndex) : MoveCPEventArgs
{
    public void Create(Dorlalix.P5.Interop.Andy.IWxShape Shape, int CPIndex, bool Cancel) => throw new NotSupportedException();
}
