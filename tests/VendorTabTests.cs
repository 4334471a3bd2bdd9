/*
 * Checks the vendor tab: vendors read from the config's appSettings at startup, adding and
 * removing them through the form, and the button that shows each one in a message box. Vendors are
 * stored as key and value pairs, listed as "name -> address", and must survive a Restart.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static FileInfos.Tests.FormDriver;

namespace FileInfos.Tests
{
    public class VendorTabTests : ConfigRestoring
    {
        [Fact]
        public void Start_lists_the_vendors_of_the_config()
        {
            // Writes a vendor straight into the exe config, then calls Restart so that the form
            // built next reads the new setting.
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            configuration.AppSettings.Settings.Add("Jiangmin", "virus@jiangmin.example");
            configuration.Save(ConfigurationSaveMode.Modified);
            Restart();

            using (Form1 form = Open())
            {
                Assert.Equal(3, Get<TabControl>(form, "tabControl1").TabPages.Count);
                Assert.StartsWith("Pour soummettre un commentaire", Get<RichTextBox>(form, "RT_TEXT").Text);
                Assert.Contains("Jiangmin -> virus@jiangmin.example", Get<CheckedListBox>(form, "CLB").Items.Cast<string>());
            }
        }

        [Fact]
        public void Ajouter_AV_keeps_the_vendor_after_a_restart()
        {
            using (Form1 form = Open())
            {
                AddVendor(form, "VBA32", "samples@vba32.example");
                Assert.Contains("VBA32 -> samples@vba32.example", Get<CheckedListBox>(form, "CLB").Items.Cast<string>());
                Assert.Equal("", Get<TextBox>(form, "TXTBOX_NOM_AV").Text);
            }
            // The saved file must hold the pair as key and value attributes, and a restarted form
            // must list it again.
            Assert.Contains("key=\"VBA32\" value=\"samples@vba32.example\"", File.ReadAllText(ConfigFile));
            Restart();
            using (Form1 restarted = Open())
                Assert.Contains("VBA32 -> samples@vba32.example", Get<CheckedListBox>(restarted, "CLB").Items.Cast<string>());
        }

        [Fact]
        public void Supprimer_AV_removes_only_the_checked_vendors()
        {
            using (Form1 form = Open())
            {
                AddVendor(form, "Jiangmin", "virus@jiangmin.example");
                AddVendor(form, "VBA32", "samples@vba32.example");
                CheckedListBox list = Get<CheckedListBox>(form, "CLB");
                // The item is located by its displayed text, so the check lands on the first
                // vendor whatever its position.
                list.SetItemChecked(list.Items.IndexOf("Jiangmin -> virus@jiangmin.example"), true);
                Click(form, "BT_SUP_AV");

                // Removal must drop the checked vendor from both the list and the file, while the
                // unchecked one stays in each.
                Assert.Equal(new[] { "VBA32 -> samples@vba32.example" }, list.Items.Cast<string>());
                string config = File.ReadAllText(ConfigFile);
                Assert.DoesNotContain("Jiangmin", config);
                Assert.Contains("key=\"VBA32\"", config);

                // Checking the one remaining item at index 0 and removing again must leave an
                // empty list and no trace in the file.
                list.SetItemChecked(0, true);
                Click(form, "BT_SUP_AV");
                Assert.Empty(list.Items);
                Assert.DoesNotContain("VBA32", File.ReadAllText(ConfigFile));
            }
        }

        [Fact]
        public void Afficher_AV_shows_each_configured_vendor()
        {
            using (Form1 form = Open())
            {
                AddVendor(form, "Jiangmin", "virus@jiangmin.example");
                AddVendor(form, "VBA32", "samples@vba32.example");
            }
            Restart();
            using (Form1 form = Open())
            {
                // The boxes come back in the order the vendors were added, each as "name --
                // address" with an empty caption.
                Assert.Equal(new[] { ": Jiangmin -- virus@jiangmin.example", ": VBA32 -- samples@vba32.example" },
                    Boxes(() => Click(form, "button1")));
            }
        }
    }
}
