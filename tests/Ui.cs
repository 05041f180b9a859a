using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs a test's windows on a thread of their own, as a program's Main does.</summary>
    public static class Ui
    {
        public static void Run(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Every control of the type below the parent, in order.</summary>
        public static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T inner in Find<T>(c)) yield return inner;
            }
        }
    }

    /// <summary>
    /// Answers the modal windows a program opens while the test works, as a person would: each new one
    /// is written down (a message box by its text, another window by its title) and handed to the next
    /// answer given, or, with none left, closed with OK.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        static readonly FieldInfo MessageText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            .GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);

        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        readonly Queue<Action<Form>> answers;
        readonly HashSet<Form> handled = new HashSet<Form>();

        public List<string> Seen { get; } = new List<string>();
        public Action<string> Said { get; set; }

        public Dialogs(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Tick += delegate { Tick(); };
            timer.Start();
        }

        /// <summary>Presses the message box's button of that result (or closes a window with it).</summary>
        public static Action<Form> Press(DialogResult result)
        {
            return form =>
            {
                Button button = Ui.Find<Button>(form).FirstOrDefault(b => b.DialogResult == result);
                if (button != null) button.PerformClick();
                else form.DialogResult = result;
            };
        }

        void Tick()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || !handled.Add(form)) continue;
                Seen.Add(MessageText.DeclaringType.IsInstanceOfType(form) ? (string)MessageText.GetValue(form) : form.GetType().Name + ": " + form.Text);
                Said?.Invoke(Seen[Seen.Count - 1]);
                // Answered from the window's own queue, so an answer that opens another window is answered in turn.
                form.BeginInvoke(answers.Count > 0 ? answers.Dequeue() : Press(DialogResult.OK), form);
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
