using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using SWCharGen;
using SWCharGenLauncher;
using SWCharGenLauncher.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SWCharGenLauncher.Tests
{
    /// <summary>
    /// Gives each test its own data location in a temporary folder, and puts back the saved
    /// values that the launcher changes (data location, skin, More Options).
    /// </summary>
    public abstract class LauncherTest : IDisposable
    {
        protected readonly string Temp = Path.Combine(Path.GetTempPath(), "SWLauncherTest" + Guid.NewGuid().ToString("N"));
        protected readonly string Data;
        private readonly object oldLocation, oldSkin;
        private readonly bool oldOption = Settings.Default.OptionCheck;
        private readonly List<Form> forms = new List<Form>();

        protected LauncherTest()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(MyGlobals.RegistryKey))
            {
                oldLocation = key.GetValue("DataLocation");
                oldSkin = key.GetValue("Skin");
            }
            Data = Dir("Data");
            MyGlobals.DataLocation = Data;
        }

        public void Dispose()
        {
            forms.ForEach(f => f.Dispose());
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(MyGlobals.RegistryKey))
            {
                Restore(key, "DataLocation", oldLocation);
                Restore(key, "Skin", oldSkin);
            }
            Settings.Default.OptionCheck = oldOption;
            Settings.Default.Save();
            Directory.Delete(Temp, true);
        }

        private static void Restore(RegistryKey key, string name, object value)
        {
            if (value == null) key.DeleteValue(name, false); else key.SetValue(name, value);
        }

        /// <summary>Makes a folder under the test's temporary folder.</summary>
        protected string Dir(params string[] parts)
        {
            return Directory.CreateDirectory(Path.Combine(new[] { Temp }.Concat(parts).ToArray())).FullName;
        }

        /// <summary>Writes a file, with its folders, under the test's temporary folder.</summary>
        protected string Write(params string[] parts)
        {
            string path = Path.Combine(new[] { Temp }.Concat(parts).ToArray());
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, path);
            return path;
        }

        /// <summary>A Form1 built as the program builds it, and shown.</summary>
        protected Form1 Launcher()
        {
            Form1 form = new Form1();
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>A private field of a form, such as one of its controls.</summary>
        internal static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Clicks a private button of the form while the dialogs get their answers.</summary>
        protected static void Click(Form form, string button, Dialogs dialogs)
        {
            Get<IButtonControl>(form, button).PerformClick();
            dialogs.Dispose();
            Assert.Empty(dialogs.Unanswered);
        }

        protected static string[] Files(string folder)
        {
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(f => f.Substring(folder.Length + 1)).OrderBy(f => f).ToArray();
        }
    }

    /// <summary>
    /// Answers the dialogs that come up, in turn: each answer waits for a form that it fits. The
    /// message boxes answered are kept in Messages as caption and text.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private readonly HashSet<Form> present = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        private readonly Timer timer = new Timer() { Interval = 50 };
        private readonly Stopwatch watch = Stopwatch.StartNew();
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Unanswered = new List<string>();

        public Dialogs()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            Unanswered.AddRange(answers.Select(a => "an answer was not used"));
        }

        private void Tick(object sender, EventArgs e)
        {
            List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Visible && !present.Contains(f)).ToList();
            if (open.Count == 0) return;
            Form top = open.Last();
            if (answers.Count > 0 && answers.Peek().Key(top))
            {
                Action<Form> act = answers.Dequeue().Value;
                // Acting after Tick returns lets the timer go on answering the dialogs it opens.
                top.BeginInvoke((Action)(() => act(top)));
            }
            else if (watch.Elapsed > TimeSpan.FromSeconds(20) || (answers.Count == 0 && top.GetType().Name == "MessageBoxForm"))
            {
                Unanswered.Add(top.Text + ": " + MessageText(top));
                top.DialogResult = DialogResult.Cancel;
                top.Close();
            }
        }

        private Dialogs Then(Func<Form, bool> fits, Action<Form> act)
        {
            answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(fits, act));
            return this;
        }

        private static string MessageText(Form form)
        {
            FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? "" : (string)field.GetValue(form);
        }

        private static object Owner(Form form)
        {
            FieldInfo field = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
            return field == null ? null : field.GetValue(form);
        }

        private static IEnumerable<Control> All(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>Answers a message box with the button of this text.</summary>
        public Dialogs Answer(string button)
        {
            return Then(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                Messages.Add(f.Text + ": " + MessageText(f));
                All(f).OfType<Button>().First(b => b.Text == button).PerformClick();
            });
        }

        /// <summary>Chooses this folder in a folder browser; null cancels it.</summary>
        public Dialogs Browse(string folder)
        {
            return Then(f => Owner(f) is FolderBrowserDialog, f =>
            {
                if (folder != null) ((FolderBrowserDialog)Owner(f)).SelectedPath = folder;
                f.DialogResult = folder == null ? DialogResult.Cancel : DialogResult.OK;
            });
        }

        /// <summary>Saves to this file in a save dialog; null cancels it.</summary>
        public Dialogs Save(string file)
        {
            return Then(f => Owner(f) is SaveFileDialog, f =>
            {
                SaveFileDialog dialog = (SaveFileDialog)Owner(f);
                if (file != null) All(f).OfType<ComboBox>().First(c => c.Text == dialog.FileName).Text = file;
                All(f).OfType<Button>().First(b => b.Text == (file == null ? "Cancel" : "Save")).PerformClick();
            });
        }

        /// <summary>Clicks a button of a dialog of type T.</summary>
        public Dialogs Press<T>(string button) where T : Form
        {
            return Then(f => f is T, f => LauncherTest.Get<IButtonControl>(f, button).PerformClick());
        }
    }
}
