using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace UnitTestProject1
{
    /// <summary>
    /// Finds controls by name, reads a form's private state, and answers the next modal box.
    /// </summary>
    internal static class FormTestHelper
    {
        public static T Find<T>(Control root, string name)
        {
            return root.Controls.Find(name, true).OfType<T>().Single();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Raises an event of control through its protected On... method, as user input does.
        /// </summary>
        public static void Raise(Control control, string method, System.EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }

        /// <summary>
        /// Clicks the button captioned buttonText in the next modal box that shows one, after
        /// fill has filled the box in, and keeps the box's text in shown.
        /// </summary>
        public static void ClickInNextModal(string buttonText, System.Collections.Generic.List<string> shown = null,
            System.Action<Form> fill = null)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Button button = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == buttonText);
                    if (button == null) continue;
                    timer.Stop();
                    if (shown != null) shown.Add(form.Text);
                    if (fill != null) fill(form);
                    button.PerformClick();
                    return;
                }
            };
            timer.Start();
        }
    }
}
