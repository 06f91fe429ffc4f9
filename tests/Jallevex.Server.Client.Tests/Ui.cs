using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Jallevex.Server.Manager.Tests
{
    /// <summary>
    /// Drives the controls as a user does: on a shown window, by their designer names.
    /// </summary>
    static class Ui
    {
        public static Form Show(Control control)
        {
            Form form = new Form() { Width = 800, Height = 600 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            return form;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Runs act on the first open window that matches, once one is open; a modal one included.
        /// </summary>
        public static void OnWindow(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer() { Interval = 100 };
            timer.Tick += delegate {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form == null)
                    return;
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        /// <summary>
        /// Lets the message loop run until the condition holds, ten seconds at most.
        /// </summary>
        public static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < 10)
                Application.DoEvents();
            return condition();
        }
    }
}
