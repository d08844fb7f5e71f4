using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zenneRa.Tests
{
    /// <summary>
    /// Runs an action that opens modal windows: message boxes are recorded and answered, and each
    /// other window that appears is handed, in turn, to the next handler.
    /// </summary>
    public static class Ui
    {
        public static List<string> Run(Action action, params Action<Form>[] handlers) => Run(DialogResult.OK, action, handlers);

        public static List<string> Run(DialogResult answer, Action action, params Action<Form>[] handlers)
        {
            var messages = new List<string>();
            Exception failure = null;
            var pending = new Queue<Action<Form>>(handlers);
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // A hidden dialog counts as new when it is shown again.
                    seen.RemoveWhere(f => !f.Visible);
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                    {
                        seen.Add(form);
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                            form.DialogResult = answer;
                        }
                        else if (pending.Count > 0)
                        {
                            // Outside the tick, so that the timer goes on answering the windows
                            // that the handler opens.
                            var handler = pending.Dequeue();
                            form.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    handler(form);
                                }
                                catch (Exception ex)
                                {
                                    failure = failure ?? ex;
                                    form.Close();
                                }
                            }));
                        }
                    }
                };
                timer.Start();
                action();
            }
            if (failure != null)
            {
                throw new Exception("Handler failed: " + failure.Message, failure);
            }
            Assert.Empty(pending);
            return messages;
        }

        /// <summary>
        /// A new empty folder below the temp folder.
        /// </summary>
        public static string NewFolder(params string[] below)
        {
            var path = Path.Combine(new[] { Path.GetTempPath(), "zenneRaTests", Guid.NewGuid().ToString("N") }.Concat(below).ToArray());
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// The main window as the program starts it, its program folder pointed at a new folder.
        /// </summary>
        public static frmindex MainWindow(string startupPath = null)
        {
            var main = new frmindex { ApplicationStartupPath = startupPath ?? NewFolder() };
            main.Show();
            return main;
        }

        public static T Find<T>(this Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        public static void Press(this Control parent, string name) => parent.Find<Button>(name).PerformClick();
    }
}
