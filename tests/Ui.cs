/*
 * Starts a hidden form on its own STA thread with a message loop, then runs test bodies on that
 * thread through Invoke and rethrows their failures on the caller. Dialogs polls for modal forms
 * while an action runs, recording their text and closing them. Field, SetField and Call read,
 * write and invoke members by name through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace valroria.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread, closes the modal dialogs they open and reads the forms'
    /// own fields.
    /// </summary>
    static class Ui
    {
        private static readonly Form host;

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Form created = null;
            var thread = new Thread(() =>
            {
                created = new Form();
                // Reading Handle creates the window on this thread, so Invoke has a target before
                // ready is signalled.
                IntPtr handle = created.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // Blocks the static constructor until host has been assigned.
            ready.WaitOne();
            host = created;
        }

        public static void Run(Action body)
        {
            Exception error = null;
            host.Invoke((Action)(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
            }));
            // Capture keeps the original stack trace when the exception is rethrown on the calling
            // thread.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Runs the action and returns the text of every modal dialog it opened, closing each.</summary>
        public static List<string> Dialogs(Action action)
        {
            var seen = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            // Ticks come from the creating thread's message loop, which a modal dialog's own loop
            // keeps pumping while action is blocked.
            timer.Tick += (s, e) =>
            {
                // ToList copies the list first because closing forms changes OpenForms during the
                // loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Takes msgbox_text when the dialog's type declares it, otherwise the window
                    // title.
                    seen.Add((string)text?.GetValue(dialog) ?? dialog.Text);
                    dialog.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        public static T Field<T>(object owner, string name)
        {
            // Walks base types because private fields declared on a base class are not found from
            // the derived type.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void SetField(object owner, string name, object value)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                // Unlike Field, this search skips public fields.
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null) { field.SetValue(owner, value); return; }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string method, params object[] args)
            => owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
    }
}
