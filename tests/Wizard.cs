// Test helpers: reach the forms' private controls, answer their message boxes, and drive the
// program's own blocking message loops with steps that WinForms timers run one at a time.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using global;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true, MaxParallelThreads = 1)]

namespace setUpFpMate.Tests
{
    static class Wizard
    {
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static string Text(object form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
        }

        /// <summary>Clicks a button of the open message box and returns the box's caption.</summary>
        public static string Answer(string button)
        {
            Form box = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "MessageBoxForm");
            box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            return box.Text;
        }

        /// <summary>
        /// Clears the shared state, makes the given folder (stubs/ by default) the working folder and
        /// shows the welcome screen, as Program.Main starts it.
        /// </summary>
        public static Form1 Start(string folder = null)
        {
            glbVars.language = glbVars.ITALIAN;
            glbVars.onlySetUpGuide = glbVars.endProgram = glbVars.installedMivolixFpMate = false;
            glbVars.installedTmUsb = glbVars.installedTmComUsb = false;
            Environment.CurrentDirectory = folder ?? Stubs;
            Form1 welcome = new Form1();
            welcome.Show();
            return welcome;
        }

        public static string Stubs
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
                return Path.Combine(dir, "stubs");
            }
        }

        /// <summary>A copy of stubs/ in a new temporary folder, run bits kept.</summary>
        public static string CopyOfStubs()
        {
            string copy = Path.Combine(Path.GetTempPath(), "setUpFpMate-" + Guid.NewGuid().ToString("N"));
            Process.Start("cp", "-a \"" + Stubs + "\" \"" + copy + "\"").WaitForExit();
            return copy;
        }

        /// <summary>
        /// Runs start, which blocks in the program's loops, while each step runs from a timer tick
        /// in turn; the next step's timer is started before a step runs, so a step that blocks in
        /// a loop of its own is answered too. A failing step, or a program still waiting 5 s after
        /// the last step, closes every form so that start returns, and the test fails.
        /// </summary>
        public static void Run(Action start, params Action[] steps)
        {
            Queue<Action> queue = new Queue<Action>(steps);
            List<Timer> timers = new List<Timer>();
            ExceptionDispatchInfo failure = null;
            Action schedule = null;
            schedule = () =>
            {
                Timer timer = new Timer { Interval = queue.Count > 0 ? 150 : 5000 };
                timers.Add(timer);
                timer.Tick += (sender, e) =>
                {
                    timer.Stop();
                    try
                    {
                        if (queue.Count == 0) throw new TimeoutException("the program is still waiting");
                        Action step = queue.Dequeue();
                        schedule();
                        step();
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ExceptionDispatchInfo.Capture(ex);
                        queue.Clear();
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
                    }
                };
                timer.Start();
            };
            schedule();
            try
            {
                start();
            }
            finally
            {
                timers.ForEach(t => t.Dispose());
            }
            if (failure != null) failure.Throw();
            Assert.Empty(queue);
        }
    }
}
