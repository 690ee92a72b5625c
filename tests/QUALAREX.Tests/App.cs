using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QUALAREX.Tests
{
    /// <summary>
    /// The main window started on a board, as Program does, with its handlers called as the
    /// buttons would, and an answer for each dialog it opens.
    /// </summary>
    sealed class App : IDisposable
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        public readonly MainForm Form;
        readonly System.Windows.Forms.Timer dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        readonly List<Form> answered = new List<Form>();

        public App(string board, Action settings = null)
        {
            Board.Use(board);
            settings?.Invoke();
            dialogTimer.Tick += answerDialog;
            dialogTimer.Start();
            Form = new MainForm();
            Form.Show();
            Pump(100);
        }

        public ILTCDevice Device => Get<ILTCDevice>("device");
        public Channel[] Channels => Get<Channel[]>("channels");

        public T Get<T>(string name)
        {
            return (T)typeof(MainForm).GetField(name, Members).GetValue(Form);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(MainForm).GetMethod(name, Members).Invoke(Form, args);
        }

        /// <summary>
        /// Clicks a button or menu item through its handler.
        /// </summary>
        public void Click(string handler)
        {
            Call(handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// The next dialog that opens is handed to answer; an unexpected one is cancelled.
        /// </summary>
        public void Answer(Action<Form> answer)
        {
            answers.Enqueue(answer);
        }

        void answerDialog(object sender, EventArgs e)
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (form == Form || !form.Visible || answered.Contains(form))
                    continue;
                answered.Add(form);
                // Answered from the message queue, so this timer goes on while a dialog that the
                // answer opens is shown.
                if (answers.Count > 0)
                    form.BeginInvoke(answers.Dequeue(), form);
                else
                    throw new InvalidOperationException("unexpected dialog: " + form.Text + " " + (form.GetType().GetField("msgbox_text", Members)?.GetValue(form) ?? ""));
            }
        }

        public static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T t)
                    yield return t;
                foreach (var d in All<T>(c))
                    yield return d;
            }
        }

        /// <summary>
        /// The text of a message box, which Mono's message box form paints itself.
        /// </summary>
        public static string Message(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", Members).GetValue(box);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Press(Form form, string text)
        {
            All<Button>(form).First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        public void Until(Func<bool> done, int timeoutMs = 20000)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Pump(10);
            }
        }

        public static void Pump(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Form.Close();
                Pump(50);
                Form.Dispose();
            }
            dialogTimer.Dispose();
        }
    }
}
