/*
 * Builds an inventory command whose receiver records its last call, then runs it on an
 * AsciiCommander. It then reads the connector named by the [Register] attribute on
 * TransponderReceived and invokes that connector's handler directly, as the Java side would. It
 * checks that the receiver got a wrapper around the same Java TransponderData handle and the false
 * flag.
 */
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Com.UK.Cynenia.Rfid.Asciiprotocol;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Commands;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations;
using Com.UK.Cynenia.Rfid.Asciiprotocol.Responders;
using Xunit;

namespace PipeTracer.Tests
{
    public class Rfid004Tests
    {
        /// <summary>
        /// The flag is nullable, so null shows the callback never ran and false shows it ran with
        /// false.
        /// </summary>
        private class Receiver : Java.Lang.Object, ITransponderReceivedDelegate
        {
            public TransponderData Transponder;
            public bool? MoreAvailable;

            public void TransponderReceived(TransponderData transponder, bool moreAvailable)
            {
                Transponder = transponder;
                MoreAvailable = moreAvailable;
            }
        }

        // The reader's reply reaches the delegate of an inventory built as the head's CyneniaHandler builds it:
        // the Java side calls transponderReceived through the connector that the interface's [Register] names.
        [Fact]
        public void InventoryReplyReachesTheTransponderDelegateThroughItsConnector()
        {
            var receiver = new Receiver();
            var commander = new AsciiCommander(new Android.Content.Context());
            var command = new InventoryCommand
            {
                OutputPower = 20,
                IncludeTransponderRssi = TriState.Yes,
                TransponderReceivedDelegate = receiver
            };
            commander.ExecuteCommand(command);

            var register = typeof(ITransponderReceivedDelegate).GetMethod(nameof(ITransponderReceivedDelegate.TransponderReceived))
                .GetCustomAttribute<RegisterAttribute>();
            // The connector has the form "getter:type, assembly", so the first part is the
            // getter's name and the second names the invoker type.
            var connector = register.Connector.Split(':');
            // Only the type name before the comma is kept, because Assembly.GetType takes an
            // unqualified name.
            var invokerType = typeof(AsciiCommander).Assembly.GetType(connector[1].Split(',')[0].Trim());
            Assert.NotNull(invokerType);
            // The getter is static and takes no arguments; it returns the delegate that the JNI
            // side calls.
            var handler = (Delegate)invokerType.GetMethod(connector[0], BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(null, null);

            IntPtr tag = JNIEnv.StartCreateInstance("com/uk/cynenia/rfid/asciiprotocol/responders/TransponderData", "()V");
            // The arguments follow the native signature: the JNIEnv pointer (zero here), the
            // receiver's Java handle, the new Java object and the bool.
            handler.DynamicInvoke(IntPtr.Zero, receiver.Handle, tag, false);

            Assert.NotNull(receiver.Transponder);
            // Matching handles show that the managed TransponderData wraps the very Java instance
            // that was passed in.
            Assert.Equal(tag, receiver.Transponder.Handle);
            Assert.False(receiver.MoreAvailable);
        }
    }
}
