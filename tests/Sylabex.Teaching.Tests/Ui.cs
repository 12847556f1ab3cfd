using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sylabex.Teaching.Tests
{
    /// <summary>Drives the program's windows from a test: pumps their messages and answers dialogs.</summary>
    static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs a test's window work on the one thread that all the tests' windows live on, and
        /// closes the windows it left open.
        /// </summary>
        public static void Run(Action test)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { test(); }
                    catch (Exception ex) { error = ex; }
                    finally
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Pumps messages until the condition holds; fails after ten seconds.</summary>
        public static void PumpUntil(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(10);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Once the next modal loop (a dialog or a message box) pumps, calls the step on each tick
        /// until it returns true.
        /// </summary>
        public static void InModalLoop(Func<bool> step)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) => { if (step()) timer.Dispose(); };
            timer.Start();
        }

        /// <summary>The open form of type T, or null.</summary>
        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        /// <summary>The visible form other than the given one, or null.</summary>
        public static Form OpenBesides(Form form)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
