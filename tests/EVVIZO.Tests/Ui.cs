using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EVVIZO.Tests
{
    // Drives the program's own handlers: message boxes they show are answered (OK or Yes) and
    // their texts kept; private controls and handlers are reached by name.
    static class Ui
    {
        public static List<string> Answer(Action step, DialogResult answer = DialogResult.Yes)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null && f.Visible)
                    {
                        texts.Add((string)text.GetValue(f));
                        f.DialogResult = answer;
                    }
                }
            };
            timer.Start();
            try
            {
                step();
            }
            finally
            {
                timer.Stop();
            }
            return texts;
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms)
            {
                yield return f;
            }
        }

        // a package with one text file, as the composer zips them
        public static byte[] Zip()
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            using (System.IO.Compression.ZipArchive z = new System.IO.Compression.ZipArchive(ms, System.IO.Compression.ZipArchiveMode.Create, true))
            using (System.IO.StreamWriter w = new System.IO.StreamWriter(z.CreateEntry("1.txt").Open()))
            {
                w.Write("你好");
            }
            return ms.ToArray();
        }

        // the pop-ups that show makes (their art put beside the test host for it), then a click on
        // the newest shown one: the numbers it puts into the composer, which is closed at once
        public static string[] PopupClick(Action show)
        {
            string images = System.IO.Path.Combine(Application.StartupPath, "Images"), cwd = Environment.CurrentDirectory;
            bool made = !System.IO.Directory.Exists(images);
            if (made)
            {
                System.IO.Directory.CreateDirectory(images);
                foreach (string f in System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images")))
                    System.IO.File.Copy(f, System.IO.Path.Combine(images, System.IO.Path.GetFileName(f)));
            }
            try
            {
                show();
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                if (made) System.IO.Directory.Delete(images, true);
            }
            EVVIZO.Business.TaskbarNotifier tip = EnumerateForms().OfType<EVVIZO.Business.TaskbarNotifier>().Last(f => f.Visible);
            string[] got = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (EVVIZO.WinForm.MultiMs f in EnumerateForms().OfType<EVVIZO.WinForm.MultiMs>().Where(f => f.Visible).ToList())
                {
                    got = f.checkedListBoxPhone.Items.Cast<object>().Select(o => o.ToString().Substring(0, 11)).ToArray();
                    f.Close();
                }
            };
            timer.Start();
            Call(tip, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, tip.ContentRectangle.X + 1, tip.ContentRectangle.Y + 1, 0));
            timer.Stop();
            EnumerateForms().OfType<EVVIZO.Business.TaskbarNotifier>().ToList().ForEach(f => f.Close());
            return got;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        // a private method; with no arguments, an event handler is called as (null, EventArgs.Empty)
        // and a method without parameters with none; gives back what it returns
        public static object Call(object owner, string handler, params object[] args)
        {
            MethodInfo m = owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            return m.Invoke(owner, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
        }
    }
}
