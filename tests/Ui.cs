using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarlaLix.Tests
{
    internal static class Ui
    {
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static Form Show(Type window)
        {
            var form = (Form)Activator.CreateInstance(window);
            form.Show();
            return form;
        }

        /// <summary>Types a key into a box as a user would; true when its KeyPress handler refuses it.</summary>
        public static bool Refuses(TextBox box, char key)
        {
            var e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return e.Handled;
        }

        /// <summary>Answers the next window that opens (a modal one blocks the test) from a timer.</summary>
        public static void AnswerNext(Action<Form> answer)
        {
            int before = Application.OpenForms.Count;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count <= before)
                {
                    return;
                }
                timer.Dispose();
                answer(Application.OpenForms[Application.OpenForms.Count - 1]);
            };
            timer.Start();
        }
    }
}
