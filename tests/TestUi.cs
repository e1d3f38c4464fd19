using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GarmeDor.Numbers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarmeDor.Numbers.Tests
{
    /// <summary>
    /// Runs every test body on one STA thread, as the program runs its windows, and reaches the
    /// forms' private members the way the program joins them.
    /// </summary>
    public static class TestUi
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static TestUi()
        {
            var thread = new Thread(() => { foreach (var work in queue.GetConsumingEnumerable()) work(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { failure = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Shows the window as the program does before a user clicks in it.</summary>
        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Click(object form, string buttonField)
        {
            Field<Button>(form, buttonField).PerformClick();
        }

        /// <summary>
        /// Runs the action and answers the file dialog that it opens as a user does: types the
        /// path as the file name and presses Open.
        /// </summary>
        public static void ChooseFile(string path, Action action)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog;
                    try { dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm"); }
                    catch (InvalidOperationException) { return; } // opened or closed meanwhile: next tick
                    if (dialog == null) return;
                    timer.Stop();
                    dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                };
                timer.Start();
                action();
            }
        }

        /// <summary>A left click released over an ucPanel raises its ClickedUp event.</summary>
        public static void ClickPanel(object form, string panelField)
        {
            Call(Field<ucPanel>(form, panelField), "UCMouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }
    }

    /// <summary>
    /// Answers every message window that opens while it lives, on the window's own thread (a send
    /// shows its result from its worker thread): Yes or No for a question, OK for the others.
    /// Seen holds each message's user text.
    /// </summary>
    public sealed class MessageAnswerer : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        readonly HashSet<Form> answered = new HashSet<Form>();
        public readonly List<string> Seen = new List<string>();

        public MessageAnswerer(bool yes = true)
        {
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                List<frmCustomMessageWindow> windows;
                try { windows = Application.OpenForms.OfType<frmCustomMessageWindow>().Where(f => f.Visible).ToList(); }
                catch (InvalidOperationException) { return; } // opened or closed meanwhile: next tick
                foreach (var window in windows.Where(answered.Add))
                    window.BeginInvoke(new Action(() =>
                    {
                        lock (Seen) Seen.Add(TestUi.Field<Label>(window, "lblUserText").Text);
                        var buttons = window.Controls.OfType<Button>().Where(b => b.Visible).ToList();
                        (buttons.FirstOrDefault(b => b.Text == (yes ? "Yes" : "No")) ?? buttons.First(b => b.Text == "OK")).PerformClick();
                    }));
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
