using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace pelriRen.Tests
{
    /// <summary>
    /// Drives what the program's forms show: message boxes and modal dialogs are answered from a
    /// WinForms timer on the same thread; keys and double-clicks go through the controls' own
    /// handlers.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>
        /// Runs the action; every message box it shows is answered and its text kept, and each
        /// other modal dialog is handed once to onDialog.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action, Action<Form> onDialog = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                            form.DialogResult = answer;
                        }
                        else if (onDialog != null && seen.Add(form))
                            onDialog(form);
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static void Key(Control control, Keys key)
        {
            Raise(control, "OnKeyDown", new KeyEventArgs(key));
        }

        public static void DoubleClick(Control control)
        {
            Raise(control, "OnDoubleClick", EventArgs.Empty);
        }

        private static void Raise(Control control, string method, EventArgs args)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }
    }
}
