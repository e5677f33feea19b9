using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

// The stand-ins are pointed at each test's own files through process-wide variables.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MOSS_Search_Admin.Tests
{
    /// <summary>
    /// One test's own copies of the seed farm and Notes files, and a person at the screen who
    /// answers every modal dialog with its first button (OK or Yes) and notes what it said.
    /// </summary>
    internal sealed class Session : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "msa-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Dialogs = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public Session()
        {
            Directory.CreateDirectory(Folder);
            foreach (string seed in new[] { "farm.xml", "notes.xml" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, seed), Path.Combine(Folder, seed));
            Environment.SetEnvironmentVariable("SHAREPOINT_FARM_FILE", FarmFile);
            Environment.SetEnvironmentVariable("NOTES_DATA_FILE", Path.Combine(Folder, "notes.xml"));
            timer.Tick += AnswerDialog;
            timer.Start();
        }

        public string FarmFile
        {
            get { return Path.Combine(Folder, "farm.xml"); }
        }

        /// <summary>
        /// The site of the farm file as it is now on disk.
        /// </summary>
        public XElement Site
        {
            get { return XDocument.Load(FarmFile).Root.Element("Site"); }
        }

        public XElement Source(string name)
        {
            return Site.Elements("ContentSource").SingleOrDefault(e => (string)e.Attribute("Name") == name);
        }

        /// <summary>
        /// Changes the farm file before any window reads it.
        /// </summary>
        public void EditFarm(Action<XElement> edit)
        {
            XDocument farm = XDocument.Load(FarmFile);
            edit(farm.Root.Element("Site"));
            farm.Save(FarmFile);
        }

        /// <summary>
        /// The main window as Program.Main opens it.
        /// </summary>
        public frmMain Main()
        {
            frmMain main = new frmMain();
            main.Show();
            return main;
        }

        /// <summary>
        /// The main window after its Get button has loaded the site in its address box.
        /// </summary>
        public frmMain Loaded()
        {
            frmMain main = Main();
            Click(main, "btnGetCS");
            return main;
        }

        public static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        public static T Control<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Click(Form form, string button)
        {
            Control<Button>(form, button).PerformClick();
        }

        public static string[] Items(Form form, string listBox)
        {
            return Control<ListBox>(form, listBox).Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        public static void Select(Form form, string listBox, params string[] items)
        {
            ListBox list = Control<ListBox>(form, listBox);
            list.ClearSelected();
            foreach (string item in items)
                list.SetSelected(list.Items.IndexOf(item), true);
        }

        public static void Call(Form form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// Mono's message box keeps its text and buttons in private fields; any other dialog is
        /// answered with its AcceptButton.
        /// </summary>
        private void AnswerDialog(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    Dialogs.Add(dialog.Text + ": " + text.GetValue(dialog));
                    ((Button[])dialog.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog))[0].PerformClick();
                }
                else
                {
                    Dialogs.Add(dialog.Text + ": " + string.Join("\n", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                    ((Button)dialog.AcceptButton).PerformClick();
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
