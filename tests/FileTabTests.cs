/*
 * Exercises Form1's file tab through FormDriver: analysing a list of paths, mailing a sample to
 * configured vendors, running without network access, the ten-file limit and copying the report.
 * Report text is checked as fragments that must appear in order, and ConfigRestoring resets the
 * config that the mail test writes vendors into.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;
using static FileInfos.Tests.FormDriver;

namespace FileInfos.Tests
{
    // Analyser needs the stand-ins of stubs/start.
    public class FileTabTests : ConfigRestoring
    {
        static readonly string Trojan = Repo("stubs/samples/trojan.exe");
        static readonly string Heuristic = Repo("stubs/samples/heur.exe");

        [Fact]
        public void Analyser_reports_an_unknown_and_a_known_file_and_a_second_analysis()
        {
            // A temp file holding a fresh GUID has content unlikely to be known anywhere, so it
            // should take the unknown-file path.
            string unknown = Path.GetTempFileName();
            File.WriteAllText(unknown, Guid.NewGuid().ToString());
            File.Delete(Environment.GetEnvironmentVariable("TEMP") + @"\a.txt");
            using (Form1 form = Open())
            {
                // Two paths, one per line, with the unknown file first, so its section must come
                // before the known file's in the report.
                Get<TextBox>(form, "TXT_FILES").Text = unknown + Environment.NewLine + Trojan;
                Click(form, "BT_ANALYSER");
                string md5 = Form1.MD5(Trojan);
                AssertInOrder(Get<TextBox>(form, "TXTBOX").Text,
                    "[¤¤¤ " + unknown + " ¤¤¤]", "Détection : 0/36", "MD5 : " + Form1.MD5(unknown),
                    "Fichier inconnu chez ThreatExpert", "Hash MD5 inconnu chez ThreatExpert",
                    "[¤¤¤ " + Trojan + " ¤¤¤]", "\"Jiangmin\": \"Trojan/Agent.bxq\"", "\"VBA32\": \"Trojan.Win32.Agent\"",
                    "\"nProtect\": \"Trojan/W32.Agent.36\"}]", "Détection : 3/36", "Poids : 36 octets", "Attribut : ",
                    "Creation : ", "DA : ", "MD5 : " + md5, "http://www.threatexpert.com/reports.aspx?find=trojan.exe&x=0&y=0",
                    "http://www.threatexpert.com/report.aspx?md5=" + md5);
                // A vendor name absent from the expected verdicts must not show up anywhere in the
                // report.
                Assert.DoesNotContain("Kaspersky", Get<TextBox>(form, "TXTBOX").Text);

                Get<TextBox>(form, "TXT_FILES").Text = Trojan;
                Click(form, "BT_ANALYSER");
                AssertInOrder(Get<TextBox>(form, "TXTBOX").Text, "Détection : 3/36", "MD5 : " + md5);
            }
            File.Delete(unknown);
        }

        [Fact]
        public void Envoyer_aux_Antivirus_mails_the_vir_copy_to_vendors_not_named_in_a_counted_verdict()
        {
            using (Form1 form = Open())
            {
                AddVendor(form, "Jiangmin", "virus@jiangmin.example");
                AddVendor(form, "Zillya", "samples@zillya.example");
            }
            // Vendors added through the tab are saved to the config, and Restart makes the next
            // form read them as a fresh start would.
            Restart();
            string[] before = Mails();
            using (Form1 form = Open())
            {
                Get<RadioButton>(form, "RB_OUI").Checked = true;
                Get<TextBox>(form, "TXT_FILES").Text = Trojan + Environment.NewLine + Heuristic;
                Click(form, "BT_ANALYSER");
                string result = Get<TextBox>(form, "TXTBOX").Text;
                // Only the vendor not named among the verdicts is mailed, and splitting on "Envoi
                // à" leaves one piece past the first, so exactly one send happened across both
                // files.
                AssertInOrder(result, "Détection : 3/36", "Envoi à : Zillya patientez ...", "Envoi réussi, merci de la participation", "[¤¤¤ " + Heuristic);
                Assert.Single(result.Split(new[] { "Envoi à" }, StringSplitOptions.None).Skip(1));
            }
            // The mail is the one file the send added to the mail folder, and its body carries the
            // sample as base64 under a .vir name.
            string mail = File.ReadAllText(Mails().Except(before).Single());
            Assert.Contains("To: samples@zillya.example", mail);
            Assert.Contains("trojan.exe.vir", mail);
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(Trojan)), mail);
        }

        [Fact]
        public void Analyser_without_the_network_shows_the_error_and_the_file_infos()
        {
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // Sending every default web request through a proxy on the loopback discard port makes
            // the lookups fail, and finally puts the proxy back for later tests.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            try
            {
                using (Form1 form = Open())
                {
                    Get<TextBox>(form, "TXT_FILES").Text = Trojan;
                    // The failed request should raise one message box, after which the local file
                    // details are still written.
                    Assert.Single(Boxes(() => Click(form, "BT_ANALYSER")));
                    AssertInOrder(Get<TextBox>(form, "TXTBOX").Text, "Détection : 0/36", "MD5 : " + Form1.MD5(Trojan),
                        "Fichier inconnu chez ThreatExpert", "Hash MD5 inconnu chez ThreatExpert");
                }
            }
            finally { WebRequest.DefaultWebProxy = proxy; }
        }

        [Fact]
        public void More_than_ten_files_warn_once_and_close_the_window()
        {
            // There is no using block because the form is expected to dispose itself, which the
            // last assertion checks.
            Form1 form = Open();
            Get<TextBox>(form, "TXT_FILES").Lines = Enumerable.Repeat(Trojan, 11).ToArray();
            Assert.Equal(new[] { ": Attention vous avez entré plus de dix fichiers à analyser !" }, Boxes(() => Click(form, "BT_ANALYSER")));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Copier_le_rapport_puts_the_whole_result_on_the_clipboard()
        {
            using (Form1 form = Open())
            {
                Get<TextBox>(form, "TXTBOX").Text = "Détection : 3/36\r\nMD5 : E51DF6DF506C152C2A4DC6F979352733";
                Click(form, "BT_COPIER");
                Assert.Equal("Détection : 3/36\r\nMD5 : E51DF6DF506C152C2A4DC6F979352733", Clipboard.GetText());
            }
        }

        static string[] Mails()
        {
            return Directory.Exists(Repo("stubs/mail")) ? Directory.GetFiles(Repo("stubs/mail")) : new string[0];
        }

        static void AssertInOrder(string text, params string[] parts)
        {
            // Each search starts at the previous match's index, so the parts must occur in the
            // given order, and a part may overlap the previous match because the start is not
            // moved past it.
            int at = 0;
            foreach (string part in parts)
            {
                at = text.IndexOf(part, at, StringComparison.Ordinal);
                Assert.True(at >= 0, "\"" + part + "\" missing, or out of order, in:\n" + text);
            }
        }
    }
}
