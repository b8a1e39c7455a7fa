using System;
using System.IO;
using System.Linq;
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

        /// <summary>Makes a new empty folder the working folder, where Parameter.cfg is read and written.</summary>
        public static string InNewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            return folder;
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

        /// <summary>Answers the next window that is shown (a modal one blocks the test) from a timer.</summary>
        public static void AnswerNext(Action<Form> answer)
        {
            var before = Application.OpenForms.Cast<Form>().Where(form => form.Visible).ToList();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var opened = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Visible && !before.Contains(form));
                if (opened != null)
                {
                    timer.Dispose();
                    answer(opened);
                }
            };
            timer.Start();
        }
    }
}
