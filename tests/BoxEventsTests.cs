/*
 * Checks the workspace box events through the provider that [ComEventInterface] names, built by
 * reflection over a WorkspaceBox, and watches the box's SinkCount while raising events on it with
 * Raise. Every event is reached through the EventInfo array, so each case goes through each
 * event's own add and remove method. Recorder makes a handler of any event's delegate type that
 * logs sender and args, and Args implements every args interface, so one object can be passed to
 * any event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Dorlalix.P5.Interop.Andy;
using Dorlalix.P5.Interop.Workspace;
using Dorlalix.P5.Stubs;
using Xunit;
using Forms = Dorlalix.P5.Interop.Forms;

namespace WorkspaceInteropTests
{
    /// <summary>
    /// The workspace box events, through the provider that [ComEventInterface] names, created over
    /// the stand-in box as the runtime creates it over a COM object. Each case runs over all 20
    /// events, since each has its own add and remove method.
    /// </summary>
    public class BoxEventsTests
    {
        private static readonly EventInfo[] Events = typeof(IWorkspaceBoxEvents_Event).GetEvents();

        private static object Connect(Type eventInterface, WorkspaceBox box)
        {
            // If the interface had no [ComEventInterface], GetCustomAttribute would give null and
            // this line would throw; the provider is built with the box as its one constructor
            // argument.
            Type provider = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return Activator.CreateInstance(provider, box);
        }

        private static (WorkspaceBox, IWorkspaceBoxEvents_Event) ConnectToBox()
        {
            // The box sources only IWorkspaceBoxEvents, so a connection point lookup by that Guid
            // succeeds.
            var box = new WorkspaceBox(typeof(IWorkspaceBoxEvents).GUID);
            return (box, (IWorkspaceBoxEvents_Event)Connect(typeof(IWorkspaceBoxEvents_Event), box));
        }

        private static void Raise(WorkspaceBox box, string name, object sender, object args)
        {
            // This relies on each event of IWorkspaceBoxEvents_Event having a method of the same
            // name on IWorkspaceBoxEvents that takes sender and args.
            MethodInfo method = typeof(IWorkspaceBoxEvents).GetMethod(name);
            box.Raise<IWorkspaceBoxEvents>(sink => method.Invoke(sink, new[] { sender, args }));
        }

        [Fact]
        public void EachEventHandsTheBoxSenderAndArgsUnchangedToItsOwnHandlersOnly()
        {
            (WorkspaceBox box, IWorkspaceBoxEvents_Event events) = ConnectToBox();
            // Pinning the count at 20 makes an added or dropped event fail here first.
            Assert.Equal(20, Events.Length);
            Dictionary<string, Recorder> recorders = Events.ToDictionary(e => e.Name, e => new Recorder());
            foreach (EventInfo e in Events)
                e.AddEventHandler(events, recorders[e.Name].HandlerFor(e));
            // Each add advises a sink of its own, so 20 handlers leave 20 sinks on the box.
            Assert.Equal(20, box.SinkCount);

            foreach (EventInfo e in Events)
            {
                // A fresh sender and args each round let Assert.Same prove that these very
                // objects, not copies, reach the handler.
                object sender = new object();
                var args = new Args();
                Raise(box, e.Name, sender, args);
                (object Sender, object Args) call = Assert.Single(recorders[e.Name].Calls);
                Assert.Same(sender, call.Sender);
                Assert.Same(args, call.Args);
            }
            // After every round each recorder still holds one call, so no raise reached another
            // event's handler.
            Assert.All(recorders.Values, r => Assert.Single(r.Calls));
        }

        [Fact]
        public void RemoveTakesOffOneRegistrationOfThatHandlerAndTheLastIsUnadvisedBeforeTheRelease()
        {
            // A new box and provider for each event keep sink counts and the final release of one
            // event out of the next.
            foreach (EventInfo e in Events)
            {
                (WorkspaceBox box, IWorkspaceBoxEvents_Event events) = ConnectToBox();
                Recorder twice = new Recorder(), other = new Recorder();
                Delegate twiceHandler = twice.HandlerFor(e), otherHandler = other.HandlerFor(e);
                // Removing a handler that was never added must neither throw nor unadvise
                // anything.
                e.RemoveEventHandler(events, twiceHandler);
                e.AddEventHandler(events, twiceHandler);
                e.AddEventHandler(events, twiceHandler);
                e.AddEventHandler(events, otherHandler);

                // A new Recorder gives a delegate with another target, so it equals no added
                // handler and all 3 sinks stay advised; adding twiceHandler twice made two sinks.
                e.RemoveEventHandler(events, new Recorder().HandlerFor(e));
                Assert.Equal(3, box.SinkCount);

                // This takes off one of the two registrations of twiceHandler, so the raise
                // reaches twice once and other once.
                e.RemoveEventHandler(events, twiceHandler);
                Raise(box, e.Name, null, new Args());
                Assert.Single(twice.Calls);
                Assert.Single(other.Calls);

                // This takes off the last registration of twiceHandler: the raise reaches only
                // other, whose count goes to 2 while twice stays at 1.
                e.RemoveEventHandler(events, twiceHandler);
                Raise(box, e.Name, null, new Args());
                Assert.Single(twice.Calls);
                Assert.Equal(2, other.Calls.Count);

                // The last removal unadvises the sink, then releases the connection point. There is
                // no COM here, so Marshal.ReleaseComObject throws PlatformNotSupportedException.
                Exception release = Assert.Throws<TargetInvocationException>(() => e.RemoveEventHandler(events, otherHandler));
                // Reflection wraps the exception thrown inside the remove method in
                // TargetInvocationException.
                Assert.IsType<PlatformNotSupportedException>(release.InnerException);
                // Zero sinks shows the unadvise ran before the release threw.
                Assert.Equal(0, box.SinkCount);
            }
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            (WorkspaceBox box, IWorkspaceBoxEvents_Event events) = ConnectToBox();
            foreach (EventInfo e in Events)
                e.AddEventHandler(events, new Recorder().HandlerFor(e));

            ((IDisposable)events).Dispose();

            // Dispose alone takes off all 20 sinks, with no remove call.
            Assert.Equal(0, box.SinkCount);
        }

        [Fact]
        public void ABoxThatDoesNotSourceTheEventsMakesAddThrowAndAdvisesNothing()
        {
            // The box sources only IUiWorkspaceEvents, so looking up the box events' connection
            // point throws COMException.
            var box = new WorkspaceBox(typeof(IUiWorkspaceEvents).GUID);
            var events = (IWorkspaceBoxEvents_Event)Connect(typeof(IWorkspaceBoxEvents_Event), box);

            Assert.Throws<COMException>(() => events.OnClick += (sender, args) => { });
            // A failed add leaves nothing advised.
            Assert.Equal(0, box.SinkCount);
        }

        [Theory]
        [InlineData(typeof(IUiWorkspaceEvents_Event))]
        [InlineData(typeof(IUiWorkspaceObjectEvents_Event))]
        public void UiEventProvidersDisposeWithNoConnectionPointHeld(Type eventInterface)
        {
            // The box sources the provider's own interface, yet no handler is added, so Dispose
            // has to pass with no connection point taken.
            var box = new WorkspaceBox(eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface.GUID);

            ((IDisposable)Connect(eventInterface, box)).Dispose();

            Assert.Equal(0, box.SinkCount);
        }

        private sealed class Recorder
        {
            public readonly List<(object Sender, object Args)> Calls = new List<(object Sender, object Args)>();

            public void Record(object sender, object args) => Calls.Add((sender, args));

            /// <summary>
            /// Two handlers made by one recorder for one event are equal delegates, while another
            /// recorder's are not, which is what the removal checks lean on.
            /// </summary>
            public Delegate HandlerFor(EventInfo e) => Delegate.CreateDelegate(e.EventHandlerType, this, typeof(Recorder).GetMethod(nameof(Record)));
        }

        /// <summary>
        /// Args of every event's type; the platform's own args classes need COM.
        /// </summary>
        private sealed class Args : Forms.EventArgs, Forms.MouseEventArgs, Forms.MouseClickEventArgs, Forms.MouseWheelEventArgs,
            Forms.DragEventArgs, Forms.BeginDragEventArgs, Forms.KeyEventArgs, Forms.KeyPressEventArgs, Forms.KeyPreviewEventArgs,
            MoveCPEventArgs, AttachCPEventArgs
        {
            /// <summary>
            /// No test calls these members; Args is only passed through to the handlers.
            /// </summary>
            public void Create(IWxShape Shape, int CPIndex, bool Cancel) => throw new NotSupportedException();

            public void CreateArgs(IWxShape Shape, int CPIndex, IWxShape ShapeToAttach, int CPIndexToAttach, bool Cancel) => throw new NotSupportedException();
        }
    }
}
