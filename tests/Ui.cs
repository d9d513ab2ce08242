using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MiteTro.Tests
{
    /// <summary>
    /// Runs a test's forms on an STA thread of their own, as the program runs them, and answers the modal windows
    /// they open: a message box is read and closed, a file or folder dialog is accepted with the path the test set.
    /// </summary>
    static class Ui
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Set by a test to answer its file and folder dialogs with Cancel; each Run starts with OK.</summary>
        public static bool CancelDialogs;

        public static List<string> Run(Action body)
        {
            var messages = new List<string>();
            ExceptionDispatchInfo error = null;
            var thread = new Thread(() =>
            {
                // A Forms timer ticks through this thread's message loop, and that includes the
                // loop a modal dialog runs, so it answers dialogs while body is blocked inside
                // ShowDialog.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (sender, e) => Answer(messages);
                timer.Start();
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    // Call goes through reflection, which wraps a thrown exception in
                    // TargetInvocationException, so the inner one is kept with its stack and
                    // rethrown on the test's thread.
                    error = ExceptionDispatchInfo.Capture(ex is TargetInvocationException ? ex.InnerException : ex);
                }
                finally
                {
                    CancelDialogs = false;
                    timer.Dispose();
                    // Disposing a form removes it from OpenForms, so the list is copied before
                    // looping.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                }
            });
            // Dialogs need an STA thread, and the apartment can only be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            error?.Throw();
            return messages;
        }

        private static void Answer(List<string> messages)
        {
            // Closing a form changes OpenForms, hence the copy.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", Members);
                if (text != null)
                {
                    messages.Add((string)text.GetValue(form));
                    form.Close();
                }
                else if (CancelDialogs)
                {
                    form.DialogResult = DialogResult.Cancel;
                }
                else if (form.AcceptButton != null)
                {
                    form.AcceptButton.PerformClick();
                }
                else
                {
                    form.DialogResult = DialogResult.OK;
                }
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Members).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Members).Invoke(target, args);
        }

        /// <summary>Runs a button's Click handler, as a press of that button does.</summary>
        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        public static void Select(ListBox list, params string[] items)
        {
            list.ClearSelected();
            foreach (string item in items)
            {
                // An item missing from the list gives an index of -1, and SetSelected throws.
                list.SetSelected(list.Items.IndexOf(item), true);
            }
        }
    }
}
