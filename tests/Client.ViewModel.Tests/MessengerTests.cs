/*
 * Checks how MessengerVM.Default routes messages. A registration ties an owner and a key to a
 * handler. Send with an owner reaches only that owner's handlers for the key, while Send with null
 * reaches every handler of the key. UnRegister with a key drops one entry; without a key it drops
 * all of the owner's entries.
 */
using System;
using System.Collections.Generic;
using NORTATRO.PELDEZA.Client.Business.WPFFramework;
using Xunit;

namespace Client.ViewModel.Tests
{
    public class MessengerTests
    {
        // MessengerVM.Default is shared by the whole process, so each test uses keys of its own.
        readonly string key = Guid.NewGuid().ToString();
        /// <summary>
        /// Handler outputs in arrival order, each written as the owner's name followed by the
        /// payload.
        /// </summary>
        readonly List<string> got = new List<string>();
        readonly object a = new object(), b = new object();

        void Register(object who, string name, string k)
        {
            MessengerVM.Default.Register(who, k, p => got.Add(name + p));
        }

        [Fact]
        public void SendReachesTheTokensHandlersOnlyOrAllWithoutToken()
        {
            Register(a, "a", key);
            Register(b, "b", key);
            MessengerVM.Default.Send(a, 1, key);
            MessengerVM.Default.Send(null, 2, key);
            // No handler is registered under this fresh key, so 3 adds nothing.
            MessengerVM.Default.Send(a, 3, Guid.NewGuid().ToString());
            Assert.Equal(new[] { "a1", "a2", "b2" }, got);

            // The window sends an enum key; registrations are made with its text.
            Register(a, "a", QueueMessage.Call.ToString());
            Register(b, "b", QueueMessage.Call.ToString());
            // b sends 4 with the enum itself as the key; it reaches only b's entry under the
            // enum's text, giving b4.
            MessengerVM.Default.Send<object>(b, 4, QueueMessage.Call);
            // Without a key, UnRegister drops all of a's and b's entries from the shared
            // messenger, including those under key.
            MessengerVM.Default.UnRegister(a);
            MessengerVM.Default.UnRegister(b);
            Assert.Equal(new[] { "a1", "a2", "b2", "b4" }, got);
        }

        [Fact]
        public void UnRegisterWithKeyDropsOneEntryWithoutKeyAll()
        {
            var other = key + "2";
            Register(a, "a", key);
            Register(a, "a", key);
            Register(a, "a", other);
            Register(b, "b", key);
            // a holds two entries under key, so removing one leaves one; the send below gives a1
            // once, plus b1.
            MessengerVM.Default.UnRegister(a, key);
            MessengerVM.Default.Send(null, 1, key);
            Assert.Equal(new[] { "a1", "b1" }, got);

            got.Clear();
            // All of a's entries are dropped, so only b answers 2, and 3 sent to other finds no
            // one.
            MessengerVM.Default.UnRegister(a);
            MessengerVM.Default.Send(null, 2, key);
            MessengerVM.Default.Send(null, 3, other);
            Assert.Equal(new[] { "b2" }, got);
        }
    }
}
