using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests share the editor's folder, its working directory and the X display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FF4CCEditor.Tests
{
    /// <summary>
    /// Drives the editor as a user runs it: from its own folder (the test output folder, where the
    /// build copies FF4CCEditor.exe and the tools), with the tools on PATH and runnable.
    /// </summary>
    static class Editor
    {
        public static readonly string Folder = Path.GetDirectoryName(typeof(FormMain).Assembly.Location);
        public static readonly string Data = Path.Combine(Folder, "data");

        static Editor()
        {
            Environment.SetEnvironmentVariable("PATH", Folder + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Process.Start("chmod", "+x " + string.Join(" ", Directory.GetFiles(Folder, "*.exe").Select(file => "'" + file + "'"))).WaitForExit();
        }

        /// <summary>
        /// Clears what an earlier test left beside the program and makes an empty data folder.
        /// </summary>
        public static void Reset()
        {
            Environment.CurrentDirectory = Folder;
            foreach (string file in new[] { "config.ini", "EBOOT.BIN", "PAC0.BIN", "PAC1.BIN", "game.iso" })
                File.Delete(file);
            foreach (string folder in new[] { "edited", "backup", "PAC", "data" })
            {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
            Directory.CreateDirectory(Data);
        }

        /// <summary>
        /// A decrypted EBOOT.BIN's bytes: "ELF" at 1-3 and revision byte 0xC8 at 24, which keeps
        /// the viewers' default table addresses.
        /// </summary>
        public static byte[] Eboot(int length)
        {
            byte[] eboot = new byte[length];
            "ELF".Select(c => (byte)c).ToArray().CopyTo(eboot, 1);
            eboot[24] = 0xC8;
            return eboot;
        }

        /// <summary>
        /// Writes a file below the data folder, making its folders.
        /// </summary>
        public static string Write(string relativePath, byte[] bytes)
        {
            string path = Path.Combine(Data, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>
        /// Runs an action and answers each modal window it opens as a user would: a message box with
        /// its first button (OK or Yes), any other dialog by closing it. Returns the message texts,
        /// and the dialogs' titles each followed by its controls' texts, in order.
        /// </summary>
        public static List<string> Answer(Action action)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToArray())
                {
                    if (dialog.GetType().Name == "MessageBoxForm")
                    {
                        shown.Add(Field<string>(dialog, "msgbox_text"));
                        Field<Button[]>(dialog, "buttons")[0].PerformClick();
                    }
                    else
                    {
                        shown.Add(string.Join(Environment.NewLine, new[] { dialog.Text }.Concat(dialog.Controls.Cast<Control>().Select(control => control.Text))));
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>
        /// Opens a form the way the main window does and shows it, so that its grids bind.
        /// </summary>
        public static T Open<T>(Func<T> create) where T : Form
        {
            T form = null;
            Assert.Empty(Answer(() =>
            {
                form = create();
                form.Show();
                Application.DoEvents();
            }));
            return form;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls a form's own handler or step, as its control or the step before it does.
        /// </summary>
        public static object Call(object owner, string method, params object[] arguments)
        {
            try
            {
                return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, arguments);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Clicks a row of a viewer's list, which loads that record, and checks that no warning
        /// shows.
        /// </summary>
        public static void ClickRow(Form form, string handler, int row)
        {
            Assert.Empty(Answer(() => Call(form, handler, null, new DataGridViewCellEventArgs(0, row))));
        }

        public static void Click(Form form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
            Application.DoEvents();
        }
    }
}
