using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CashFlowManager.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread with a message loop, as the program runs its forms.
    /// </summary>
    public static class Ui
    {
        private static readonly Form host = StartHost();

        private static Form StartHost()
        {
            Form form = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                form = new Form { ShowInTaskbar = false, Opacity = 0 };
                form.Load += (s, e) => ready.Set();
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            // Under Mono the handle may still be bound to no thread when Load fires.
            SpinWait.SpinUntil(() => form.InvokeRequired, 10000);
            return form;
        }

        /// <summary>The form that stands for the program's main window.</summary>
        public static Form Host { get { return host; } }

        public static void Run(Action body)
        {
            Exception error = null;
            host.Invoke(new Action(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != host).ToList())
                        f.Dispose();
                }
            }));
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>Pumps messages until the condition holds; fails after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Docks the content as a document in a dock panel with the plain theme, as the main window docks it.</summary>
        public static T Dock<T>(T content) where T : WeifenLuo.WinFormsUI.Docking.DockContent
        {
            Form form = new Form { Size = new System.Drawing.Size(1000, 700) };
            WeifenLuo.WinFormsUI.Docking.DockPanel panel = new WeifenLuo.WinFormsUI.Docking.DockPanel
                { Dock = DockStyle.Fill, DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow };
            form.Controls.Add(panel);
            panel.Theme = new DockTheme.PlainTheme();
            form.Show();
            content.Show(panel, WeifenLuo.WinFormsUI.Docking.DockState.Document);
            WaitFor(() => content.Visible);
            return content;
        }

        /// <summary>A private field of the object, declared on its type or a base type.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new ArgumentException(name);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        /// <summary>Runs the action once the next modal dialog of type T is open, then closes it.</summary>
        public static void OnDialog<T>(Action<T> action) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dlg = OpenForm<T>();
                if (dlg == null || !dlg.Visible)
                    return;
                timer.Dispose();
                action(dlg);
                dlg.Close();
            };
            timer.Start();
        }

        /// <summary>Answers the next message box with the given result and keeps its text.</summary>
        public static List<string> OnMessageBox(DialogResult answer)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null)
                    return;
                timer.Dispose();
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = answer;
            };
            timer.Start();
            return texts;
        }
    }
}
