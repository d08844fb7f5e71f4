using System;
using System.Collections.Generic;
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
            var pending = new Queue<Action<Form>>(handlers);
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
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
                            pending.Dequeue()(form);
                        }
                    }
                };
                timer.Start();
                action();
            }
            Assert.Empty(pending);
            return messages;
        }

        public static T Find<T>(this Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        public static void Press(this Control parent, string name) => parent.Find<Button>(name).PerformClick();
    }
}
