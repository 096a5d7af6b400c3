using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Maintain.Tests
{
    /// <summary>
    /// Answers the modal windows that a handler opens: a message box is recorded and confirmed (OK); a window of
    /// a type given to On is handed to the test, after the opening handler has gone back to the window's loop, and closed after.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Dictionary<Type, Action<Form>> fillers = new Dictionary<Type, Action<Form>>();
        public readonly List<string> Messages = new List<string>();

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                {
                    Action<Form> fill;
                    if (fillers.TryGetValue(form.GetType(), out fill))
                    {
                        // A failure shows among the messages; the window is closed in any case.
                        form.BeginInvoke((Action)(() =>
                        {
                            try { fill(form); }
                            catch (Exception ex) { Messages.Add(ex.ToString()); }
                            finally { if (form.Visible) form.Close(); }
                        }));
                        continue;
                    }
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(text == null ? form.Text : (string)text.GetValue(form));
                    form.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
        }

        public Dialogs On<T>(Action<T> fill) where T : Form
        {
            fillers[typeof(T)] = f => fill((T)f);
            return this;
        }

        public void Dispose() { timer.Dispose(); }
    }
}
