using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The library keeps static state and the controls are Windows Forms: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SSOAgentUI.Tests
{
    /// <summary>
    /// Drives the controls as a user would: shown in a form, buttons clicked, message boxes
    /// answered.
    /// </summary>
    internal static class UI
    {
        /// <summary>
        /// Shows the control in a form, so that its Load runs.
        /// </summary>
        public static Form Show(Control control)
        {
            Form form = new Form { ClientSize = control.Size };
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// A designer field of the control, such as a button or a text box.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            for (System.Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new KeyNotFoundException(name);
        }

        /// <summary>
        /// Clicks the control's button, answers each message box that opens with the answer,
        /// and returns the messages shown.
        /// </summary>
        public static List<string> Click(Control control, string button, DialogResult answer = DialogResult.OK)
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Mono's message box keeps its text in this field.
                    messages.Add(Get<string>(form, "msgbox_text"));
                    form.DialogResult = answer;
                }
            };
            timer.Start();
            Get<Button>(control, button).PerformClick();
            timer.Dispose();
            return messages;
        }

        /// <summary>
        /// The message that the box shows beside itself, "" when none.
        /// </summary>
        public static string Error(Extensions.RequiredTextBox box)
        {
            return Get<ErrorProvider>(box, "errorProvider").GetError(box);
        }
    }
}
