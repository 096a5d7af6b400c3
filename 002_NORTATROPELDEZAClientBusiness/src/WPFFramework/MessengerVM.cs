using System;
using System.Collections.Generic;

namespace NORTATRO.PELDEZA.Client.Business.WPFFramework
{
    /// <summary>
    /// Process-wide message hub reached through Default. Handlers are registered per string key
    /// together with a registrant object. Send invokes either the handlers of one registrant or,
    /// with a null registrant, every handler under the key.
    /// </summary>
    public class MessengerVM
    {
        public static MessengerVM Default { get; private set; }
        /// <summary>
        /// Maps each key to its registrant/handler pairs; a registrant may appear more than once
        /// under a key.
        /// </summary>
        readonly Dictionary<string, List<KeyValuePair<object, Action<object>>>> table;
        readonly object _sync = new object();

        static MessengerVM()
        {
            Default = new MessengerVM();
        }

        MessengerVM()
        {
            this.table = new Dictionary<string, List<KeyValuePair<object, Action<object>>>>();
        }

        public void Register(object register, string key, Action<object> ac)
        {
            if (register == null)
                throw new ArgumentNullException("register");
            if (string.IsNullOrEmpty(key))
                throw new System.ArgumentNullException("key");
            if (ac == null)
                throw new ArgumentNullException("ac");

            List<KeyValuePair<object, Action<object>>> ps;
            lock (this._sync)
            {
                if (this.table.TryGetValue(key, out ps))
                {
                    ps.Add(new KeyValuePair<object, Action<object>>(register, ac));
                }
                else
                {

                    this.table.Add(key, new List<KeyValuePair<object, Action<object>>>()
                    {
                        new KeyValuePair<object, Action<object>>(register, ac)
                    });
                }
            }
        }

        public void UnRegister(object register, string key = null)
        {
            if (register == null) return;

            if (key != null)
            {
                int index = -1;

                // The key must already exist, because the dictionary indexer is used. Only the
                // first pair for the registrant is removed.
                List<KeyValuePair<object, Action<object>>> ps = this.table[key];
                foreach (var p in ps)
                {
                    if (p.Key == register)
                    {
                        index = ps.IndexOf(p);
                        break;
                    }
                }
                if (index >= 0)
                    ps.RemoveAt(index);
                return;
            }
            // Without a key, every pair of the registrant is removed from every key's list;
            // emptied lists stay in the table.
            foreach (List<KeyValuePair<object, Action<object>>> p in this.table.Values)
            {
                var ps = p;
                ps.RemoveAll(kv => kv.Key == register);
            }
        }

        public void Send(object register, object param, string key)
        {
            List<KeyValuePair<object, Action<object>>> ps;
            bool b = this.table.TryGetValue(key, out ps);
            if (b)
            {
                // The list is copied before dispatch so that handlers which register or unregister
                // during the loop don't break the enumeration. Registrants are compared by
                // reference.
                new List<KeyValuePair<object, Action<object>>>(ps).ForEach(p =>
                {
                    if (p.Key == register || register == null)
                        p.Value(param);
                });
            }

        }

        public void Send(object register, object param, object key)
        {
            // Keys are converted with ToString, so an enum key matches handlers registered with
            // the same enum value's ToString().
            Send(register, param, key.ToString());
        }

        /// <summary>
        /// Typed form of the enum-key Send, as the window calls it.
        /// </summary>
        public void Send<T>(object register, T param, System.Enum key)
        {
            Send(register, (object)param, key.ToString());
        }
    }
}
