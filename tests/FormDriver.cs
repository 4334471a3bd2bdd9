using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileInfos.Tests
{
    // Drives Form1 as a user does: the window shown, its boxes filled, its buttons clicked.
    static class FormDriver
    {
        public static Form1 Open()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // Raises the button's Click event, so a handler runs only if the designer joins it.
        public static void Click(Form form, string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<Button>(form, name), new object[] { EventArgs.Empty });
        }

        // Runs the action, closing each message box it shows; returns them as "caption: text".
        public static List<string> Boxes(Action action)
        {
            List<string> boxes = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    boxes.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return boxes;
        }

        public static void AddVendor(Form form, string name, string address)
        {
            Get<TextBox>(form, "TXTBOX_NOM_AV").Text = name;
            Get<TextBox>(form, "TXTBOX_EMAIL_AV").Text = address;
            Click(form, "BT_ADD_AV");
        }

        // Reads the config file anew, as the program does when started again: Mono's
        // ConfigurationManager.RefreshSection does nothing, so a running program keeps its first read.
        public static void Restart()
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(system, null);
        }

        public static string Repo(string path)
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../..", path));
        }
    }

    // Puts the program's config file back as it was before each test.
    public abstract class ConfigRestoring : IDisposable
    {
        protected readonly string ConfigFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        readonly string text;

        protected ConfigRestoring()
        {
            text = File.ReadAllText(ConfigFile);
        }

        public void Dispose()
        {
            File.WriteAllText(ConfigFile, text);
            FormDriver.Restart();
        }
    }
}
