using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace adcalc3d.Tests
{
    /// <summary>
    /// Answers the modal windows (message boxes, file dialogs, forms) that open while a job runs,
    /// from a timer, in the order they open.
    /// </summary>
    static class Dialogs
    {
        /// <summary>Mono's file dialog refuses a typed path while the folder it starts in (the desktop) is missing.</summary>
        static Dialogs()
        {
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        /// <summary>
        /// Runs the action; returns the text of each modal window answered (a message box's message).
        /// An answer that throws closes its window, and the run then throws that exception.
        /// </summary>
        public static List<string> Run(Action action, params Action<Form>[] answers)
        {
            var seen = new List<Form>();
            var texts = new List<string>();
            Exception error = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    if (!form.Modal || !form.Visible || seen.Contains(form)) continue;
                    seen.Add(form);
                    texts.Add(MessageText(form) ?? form.Text);
                    var answer = texts.Count <= answers.Length ? answers[texts.Count - 1] : Click("Cancel");
                    form.BeginInvoke(new Action(() =>
                    {
                        try { answer(form); }
                        catch (Exception ex) { error = error ?? ex; form.Close(); }
                    }));
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return texts;
        }

        /// <summary>Clicks the button with this caption, or closes the window when it has none.</summary>
        public static Action<Form> Click(string caption)
        {
            return form =>
            {
                var button = All(form).OfType<Button>().FirstOrDefault(b => b.Text == caption);
                if (button != null) button.PerformClick(); else form.Close();
            };
        }

        /// <summary>Answers a file dialog with this path.</summary>
        public static Action<Form> OpenFile(string path)
        {
            return form =>
            {
                All(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Click(All(form).OfType<Button>().Any(b => b.Text == "Save") ? "Save" : "Open")(form);
            };
        }

        /// <summary>The message of a message box, or null for another window.</summary>
        public static string MessageText(Form form)
        {
            var field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? null : (string)field.GetValue(form);
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandChild in All(child)) yield return grandChild;
            }
        }
    }
}
