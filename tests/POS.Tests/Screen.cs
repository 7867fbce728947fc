/*
 * A user at the screen, for the tests whose code opens modal windows (the program's dialogs, file
 * dialogs, message boxes): acts on them as they come up and notes what each one showed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace POS.Tests
{
    public sealed class ScreenUser : IDisposable
    {
        // What each modal window showed when it came up, in turn (see Screen.Read).
        public readonly List<string> Seen = new List<string>();
        private readonly Timer timer = new Timer { Interval = 100 };

        // The first modal window of type T gets the first action, the next the second...; once the
        // actions are spent, any modal window of this thread is closed, so that none waits for ever.
        internal ScreenUser(Type type, Action<Form>[] acts)
        {
            var met = new HashSet<Form>();
            int next = 0;
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !f.InvokeRequired && !met.Contains(f) && (next == acts.Length || type.IsInstanceOfType(f)));
                if (dialog == null) return;
                met.Add(dialog);
                Seen.Add(Screen.Read(dialog));
                if (next == acts.Length) dialog.Close(); else acts[next++](dialog);
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }

    public static class Screen
    {
        public static ScreenUser User<T>(params Action<T>[] acts) where T : Form => new ScreenUser(typeof(T), acts.Select(a => (Action<Form>)(f => a((T)f))).ToArray());

        public static void Click(Form form, string button) => ((Button)form.Controls.Find(button, true)[0]).PerformClick();

        // Types the path into a file dialog's name box and opens (or saves) it.
        public static void ChooseFile(Form dialog, string path)
        {
            dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            ((Button)dialog.AcceptButton).PerformClick();
        }

        // A window's caption and what it says: a message box's text, another window's control texts.
        public static string Read(Form form) => form.Text + ": " + (form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form)
            ?? string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)));
    }
}
