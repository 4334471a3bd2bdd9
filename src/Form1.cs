/*
 * Runs a file-triage window. For each listed path it fetches a VirusTotal report by SHA-1, filters
 * the report fragments into a detection count, and appends size, attributes, dates, MD5 and
 * ThreatExpert lookups to the results box. Vendor names and mail addresses are stored in the
 * executable's appSettings. They fill the checklist on load, can be added or removed on the third
 * tab, and choose who receives a renamed temp copy of the file through SendMailToAv. A second tab
 * posts a comment with tags on a hash to VirusTotal. Each config write is followed by
 * ConfigurationManager.RefreshSection, so later AppSettings reads see the saved file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.Net;
using System.Collections.Specialized;
using System.Configuration;
using System.Net.Mail;

namespace FileInfos
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Key sent with every report request in getFileReport. BT_SUBMIT_Click also uses it when
        /// the API key box is left empty.
        /// </summary>
        public string apiKey = "YOUR_VIRUSTOTAL_API_KEY";

        public Form1()
        {
            // Creates the controls and wires their handlers, so it must run before any control is
            // touched.
            InitializeComponent();
            
        }

        #region Methodes
        /// <summary>
        /// Mails one file as an attachment to one address through smtp.gmail.com on port 587 with
        /// TLS. It returns true once Send returns and false on any exception, such as a malformed
        /// address or an unreadable attachment path. Callers learn only success or failure, never
        /// the cause.
        /// </summary>
        public bool SendMailToAv(string adr_mail, string sujet, string message, string PJ)
        {
            MailMessage oMsg = new MailMessage();
            SmtpClient oSmtp = new SmtpClient("smtp.gmail.com", 587);
            try
            {
                oMsg.From = new MailAddress("uploader@mail.example");

                // A null or empty subject gets the default subject, and the body below follows the
                // same rule.
                if (string.IsNullOrEmpty(sujet))
                    oMsg.Subject = "Upload d'un malware"; else
                    oMsg.Subject = sujet;

                // To.Add throws on an empty or malformed address, and the catch turns that into a
                // false result.
                oMsg.To.Add(adr_mail);

                if (string.IsNullOrEmpty(message))
                    oMsg.Body = "Bonjour," + Environment.NewLine + "Je vous soumets un possible malware (que votre antivirus n'a pas détecter) pour analyse et, dans un cas positif, l'intégrer à votre base virale." + Environment.NewLine + "Cordialement"; else
                    oMsg.Body = message;

                // The Attachment opens the file at PJ, and the finally block below releases it.
                oMsg.Attachments.Add(new System.Net.Mail.Attachment(PJ));

                oSmtp.EnableSsl = true;
                oSmtp.Credentials = new System.Net.NetworkCredential("uploader@mail.example", "YOUR_SMTP_PASSWORD");
                oSmtp.Send(oMsg);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                // Closes the attached file, so that the next analysis can replace the copy.
                oSmtp.Dispose();
                oMsg.Dispose();
            }
        }

        /// <summary>
        /// Walks the items from last to first, so removing index i never shifts an index that is
        /// still to be checked. It returns how many were removed. Example: with items 0..3 and 1
        /// and 3 checked, it removes 3, then 1, and returns 2.
        /// </summary>
        public int RemoveCheckedItems(CheckedListBox chk)
        {
            int RemovedItems = 0;

            for (int i = chk.Items.Count - 1; i >= 0; i--)
            {
                if (chk.CheckedIndices.Contains(i))
                {
                    chk.Items.RemoveAt(i);
                    RemovedItems++;
                }
            }
            return RemovedItems;
        }

        /// <summary>
        /// Posts hash, comment, tags and key to the VirusTotal comment endpoint. The outcome is
        /// shown only in a message box, and any exception shows its message instead of propagating.
        /// </summary>
        public void SubmitComment(string SHA1, string comment, string tags, string ApiKey)
        {
            try
            {
                Uri url = new Uri("https://www.virustotal.com/api/make_comment.json");
                WebClient client = new WebClient();
                // Process-wide setting: POST bodies are sent at once instead of waiting for a
                // 100-Continue reply from the server.
                System.Net.ServicePointManager.Expect100Continue = false;
                System.Collections.Specialized.NameValueCollection postData = new System.Collections.Specialized.NameValueCollection();
                postData.Add("file", SHA1);
                postData.Add("comment", comment);
                postData.Add("tags", tags);
                postData.Add("key", ApiKey);

                // The same pairs are also set as the query string, so they travel both in the URL
                // and in the form body.
                client.QueryString = postData;
                byte[] responseArray = client.UploadValues(url, "POST", postData);
                string result = System.Text.Encoding.UTF8.GetString(responseArray, 0, responseArray.Length);

                // The reply counts as success only when it contains no '0' character at all, in
                // any field.
                if (!result.Contains('0'))
                {
                    MessageBox.Show("Commentaire ajouté");
                }
                else
                {
                    MessageBox.Show("Commentaire non ajouté");
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }

        }

        // Récupère le rapport de VirusTotal
        public string[] getFileReport(string filePath)
        {
            // Stays null when hashing or the request fails, after the error is shown. Otherwise it
            // holds the raw JSON reply split on every comma, so each element is one fragment.
            // Commas inside values split as well.
            string[] result = null;

            try
            {
                string hash_str = string.Empty;

                SHA1CryptoServiceProvider sha1Obj = new SHA1CryptoServiceProvider();
                byte[] hash;
                string hexByte = string.Empty;

                // FileShare.Read lets other readers keep the file open while it is hashed, and the
                // read buffer is 8192 bytes.
                FileStream fs1 = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read, 8192);
                sha1Obj.ComputeHash(fs1);
                fs1.Close();

                hash = sha1Obj.Hash;

                // Builds lowercase hex, two characters per byte. Byte 10 gives "a", which is
                // padded to "0a", and byte 171 gives "ab". The 20 SHA-1 bytes make 40 characters.
                for (int i = 0; i < hash.Length; i++)
                {
                    hexByte = Convert.ToString(hash[i], 16);
                    if (hexByte.Length == 1)
                        hexByte = "0" + hexByte;

                    hash_str += hexByte;
                }
                //get report as Json
                System.Net.ServicePointManager.Expect100Continue = false;                     //Facultatif
                WebClient client = new WebClient();
                NameValueCollection postData1 = new NameValueCollection() { { "key", apiKey }, { "resource", hash_str } };
                client.QueryString = postData1;
                // The hex hash is sent as the resource, and the key comes from the apiKey field,
                // not from the box on the comment tab.
                byte[] responseArray = client.UploadValues("https://www.virustotal.com/api/get_file_report.json", "POST", postData1);
                string result1 = System.Text.Encoding.UTF8.GetString(responseArray, 0, responseArray.Length);



                result = result1.Split(',');


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            return result;
        }

        //Recupere le Hash MD5 du fichier
        public static string MD5(string file)
        {
            // Returns uppercase hex, two characters per byte. Byte 10 gives "A", which is below 16
            // and so becomes "0A", and byte 171 gives "AB". The 16 bytes make 32 characters. A
            // missing path throws FileNotFoundException.
            if (File.Exists(file))
            {
                FileStream read = null;
                try
                {
                    read = File.Open(file, FileMode.Open, FileAccess.Read);
                    var hash = new System.Security.Cryptography.MD5CryptoServiceProvider();
                    byte[] crypto = hash.ComputeHash(read);
                    string data = "";

                    foreach (var byt in crypto)
                    {
                        if (byt >= 16) data += byt.ToString("X");
                        else data = data + "0" + byt.ToString("X");
                    }
                    return data;
                }
                catch
                {
                    // Rethrows with the original stack trace, and the finally block still closes
                    // the stream first.
                    throw;
                }
                finally
                {
                    if (read != null) read.Close();
                }
            }
            else
            {
                throw new FileNotFoundException("Fichier non trouvé.", file);
            }
        }

        //Recupere le code source d'une page web
        private string GetPageContent(string url)
        {
            // Returns the whole response body decoded as ISO-8859-1, or null on any failure. This
            // includes HTTP error statuses, for which GetResponse throws WebException. Callers
            // treat null as "unknown".
            HttpWebResponse response = null;
            StreamReader sr = null;
            string content = null;
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                response = (HttpWebResponse)req.GetResponse();
                sr = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("iso-8859-1"));
                content = sr.ReadToEnd();
            }
            catch
            {
                content = null;
            }
            finally
            {
                if (response != null) response.Close();
                if (sr != null) sr.Close();
            }

            return content;
        }


        #endregion

        #region Ouvrir un nouveau fichier a analyser

        /// <summary>
        /// Appends the chosen path as a new line to TXT_FILES, so repeated browsing builds the list
        /// that the analysis reads line by line. Cancelling leaves the list unchanged.
        /// </summary>
        private void BT_PARCOURIR_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.Title = "Veuillez choisir un fichier à analyser";
            theDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            theDialog.Filter = "All files (*.*)|*.*|All files (*.*)|*.*";

            if (theDialog.ShowDialog() == DialogResult.OK)
            {
                TXT_FILES.Text = TXT_FILES.Text + theDialog.FileName + Environment.NewLine;
            }
        }
        #endregion

        #region Copier le resultat
        /// <summary>
        /// Selecting everything first makes Copy put the whole results box on the clipboard, not
        /// just the current selection.
        /// </summary>
        private void BT_COPIER_Click_1(object sender, EventArgs e)
        {
            TXTBOX.SelectAll();
            TXTBOX.Copy();
        }

        #endregion

        #region Analyse le(s) fichier(s)
        /// <summary>
        /// Analyses each line of TXT_FILES. Lines that are not existing files, such as the empty
        /// line left after the last browsed path, are skipped without any message.
        /// </summary>
        private void BT_ANALYSER_Click(object sender, EventArgs e)
        {
            // Removes the results of the previous run before new ones are appended.
            TXTBOX.Clear();

            foreach (string line in TXT_FILES.Lines)
            {
                // Checked inside the loop: with more than ten lines the warning shows once, the
                // form closes and the loop stops on the first line. TXT_FILES is cleared after
                // each analysed file, so later iterations see zero lines. The foreach still runs
                // over the array it took at the start.
                if (TXT_FILES.Lines.Length > 10)
                {
                    MessageBox.Show("Attention vous avez entré plus de dix fichiers à analyser !");
                    this.Close();
                    break;
                }
                else if (File.Exists(line))
                {
                    TXTBOX.AppendText("[¤¤¤ " + line + " ¤¤¤]" + Environment.NewLine + Environment.NewLine);
                    TXTBOX.AppendText("--- VirusTotal ---" + Environment.NewLine + Environment.NewLine);

                    // The report may be null. The ?? below turns that into a loop over zero
                    // fragments, so the count stays 0.
                    string[] result = getFileReport(line);
                    int DETECTION_COUNT = 0;
                    // Empties a.txt in the temp folder before counting, so fragments of an earlier
                    // file don't reach this file's Heuristic and vendor checks.
                    File.WriteAllText(Environment.GetEnvironmentVariable("TEMP") + @"\a.txt", "");
                    foreach (string r in result ?? new string[0])
                    {


                        // A fragment is counted only if it names none of these engines.
                        if (!r.Contains("Avast") &&
                            !r.Contains("Panda") &&
                            !r.Contains("AVG") &&
                            !r.Contains("Fortinet") &&
                            !r.Contains("Ikarus") &&
                            !r.Contains("PCTools") &&
                            !r.Contains("Rising") &&
                            !r.Contains("AhnLab-V3") &&
                            !r.Contains("GData") &&
                            !r.Contains("Prevx") &&
                            !r.Contains("ViRobot") &&
                            !r.Contains("Microsoft") &&
                            !r.Contains("Antiy-AVL") &&
                            !r.Contains("eTrust") &&
                            !r.Contains("Emsisoft") &&
                            !r.Contains("AntiVir") &&
                            !r.Contains("VIPRE") &&
                            !r.Contains("DrWeb") &&
                            !r.Contains("F-") &&
                            !r.Contains("Comodo") &&
                            !r.Contains("Sophos") &&
                            !r.Contains("SUPERAntiSpyware") &&
                            !r.Contains("BitDefender") &&
                            !r.Contains("Kaspersky") &&
                            !r.Contains("ClamAV") &&
                            !r.Contains("eSafe") &&
                            !r.Contains("Avast") &&
                            !r.Contains("TrendMicro") &&
                            !r.Contains("Norman") &&
                            !r.Contains("Symantec") &&
                            !r.Contains("NOD32") &&
                            !r.Contains("VirusBuster") &&
                            !r.Contains("TheHacker") &&
                            !r.Contains("CAT-QuickHeal") &&
                            !r.Contains("McAfee") &&
                            !r.Contains("K7AntiVirus"))
                        {
                            // A surviving fragment is still dropped if it holds an empty string
                            // value or the words "report" or "result". Every kept fragment counts
                            // as one detection.
                            if (!r.Contains("\": \"\"") && !r.Contains("report") && !r.Contains("result"))
                            {
                                TXTBOX.AppendText(r + Environment.NewLine);
                                DETECTION_COUNT++;

                                // Appends every counted fragment of this file, so that the later
                                // Heuristic and vendor-name checks look at all of them.
                                File.AppendAllText(Environment.GetEnvironmentVariable("TEMP") + @"\a.txt", r);
                            }
                        }
                    }
                    // The denominator is the literal 36, whatever the report holds.
                    TXTBOX.AppendText("Détection : " + DETECTION_COUNT + "/36" + Environment.NewLine);


                    // Reads the counted fragments of this file, or an empty text when none was
                    // counted: the file is emptied before the count.
                    string detectResults = File.ReadAllText(Environment.GetEnvironmentVariable("TEMP") + @"\a.txt");



                    // The copy goes to the temp folder, which needs no administrator rights. It
                    // overwrites, and File.Move throws if the target already exists, so the ".vir"
                    // copy of an earlier analysis is deleted first. The mailed attachment is this
                    // ".vir" copy.
                    string copie = Environment.GetEnvironmentVariable("TEMP") + @"\" + Path.GetFileName(line);
                    // Overwrite is true, so a temp copy left by an earlier run with the same file
                    // name is replaced.
                    System.IO.File.Copy(line, copie, true);
                    File.Delete(copie + ".vir");
                    File.Move(copie, copie + ".vir");

                    // Mail goes out only when "Oui" is selected, no counted fragment holds
                    // "Heuristic", and at least three fragments were counted.
                    if (RB_OUI.Checked == true && !detectResults.Contains("Heuristic") && DETECTION_COUNT > 2)
                    {
                        // Enumerating AppSettings yields the keys (vendor names). The value looked
                        // up with a key is that vendor's mail address. Vendors whose name appears
                        // in a counted fragment are skipped.
                        foreach (string setting in ConfigurationManager.AppSettings)
                        {
                            // Contains is a substring test, so a vendor name appearing anywhere in
                            // the counted fragments, even inside a longer word, skips that vendor.
                            // Each send blocks the window until the SMTP exchange ends.
                            if (!detectResults.Contains(setting))
                            {
                                TXTBOX.AppendText(Environment.NewLine + "Envoi à : " + setting + " patientez ..." + Environment.NewLine);

                                // The empty subject and message make SendMailToAv use its default
                                // French texts.
                                if (SendMailToAv(ConfigurationManager.AppSettings[setting], "", "", copie + ".vir") == true)
                                {
                                    TXTBOX.AppendText("Envoi réussi, merci de la participation");
                                }
                                else
                                {
                                    TXTBOX.AppendText("Echec de l'envoi");
                                }
                            }
                        }
                    }

                    TXTBOX.AppendText(Environment.NewLine + Environment.NewLine + "--- Infos supplémentaires ---" + Environment.NewLine + Environment.NewLine);

                    //Obtient les infos des fichiers passé en parametre
                    FileInfo fileInf = new FileInfo(line);
                    // Length is the file size in bytes.
                    TXTBOX.AppendText("Poids : " + fileInf.Length.ToString() + " octets " + Environment.NewLine);

                    // Tests each flag alone and shows the first that is set: a file with both
                    // Archive and Hidden set is shown as Archive.
                    if ((File.GetAttributes(line) & FileAttributes.Archive) == FileAttributes.Archive)
                    {
                        TXTBOX.AppendText("Attribut : Archive" + Environment.NewLine);
                    }
                    else
                        if ((File.GetAttributes(line) & FileAttributes.Hidden) == FileAttributes.Hidden)
                        {
                            TXTBOX.AppendText("Attribut : Caché" + Environment.NewLine);
                        }
                        else
                            if ((File.GetAttributes(line) & FileAttributes.System) == FileAttributes.System)
                            {
                                TXTBOX.AppendText("Attribut : System" + Environment.NewLine);
                            }
                            else
                            {
                                TXTBOX.AppendText("Attribut : Normal" + Environment.NewLine);
                            }

                    // Creation and last-access times are shown in local time, in the current
                    // culture's format.
                    DateTime cCreation = File.GetCreationTime(line);
                    TXTBOX.AppendText("Creation : " + cCreation + Environment.NewLine);

                    DateTime CDernierAcces = File.GetLastAccessTime(line);
                    TXTBOX.AppendText("DA : " + CDernierAcces + Environment.NewLine);

                    // The same MD5 string is shown here and reused as the ThreatExpert hash query
                    // below.
                    string md5 = MD5(line);
                    TXTBOX.AppendText("MD5 : " + md5 + Environment.NewLine);


                    TXTBOX.AppendText(Environment.NewLine + "--- ThreatExpert ---" + Environment.NewLine + Environment.NewLine);
                    // Two requests are made per file. The file name goes into the query string
                    // without escaping.
                    string queryPageContent = GetPageContent("http://www.threatexpert.com/reports.aspx?find=" + Path.GetFileName(line) + "&x=0&y=0");
                    string queryPageContentMD5 = GetPageContent("http://www.threatexpert.com/report.aspx?md5=" + md5);

                    // A failed request (null) and the "no reports" phrase both count as unknown.
                    // Otherwise the search URL is printed.
                    if (queryPageContent == null || queryPageContent.IndexOf("There were no ThreatExpert reports") != -1)
                    {
                        TXTBOX.AppendText("Fichier inconnu chez ThreatExpert" + Environment.NewLine);
                    }
                    else
                        TXTBOX.AppendText("http://www.threatexpert.com/reports.aspx?find=" + Path.GetFileName(line) + "&x=0&y=0");

                    // The hash page counts as known only when it contains "Submission Summary:". A
                    // null reply also counts as unknown.
                    if (queryPageContentMD5 == null || queryPageContentMD5.IndexOf("Submission Summary:") == -1)
                    {
                        TXTBOX.AppendText(Environment.NewLine + "Hash MD5 inconnu chez ThreatExpert");
                    }
                    else
                        TXTBOX.AppendText(Environment.NewLine + "http://www.threatexpert.com/report.aspx?md5=" + md5);


                    TXTBOX.AppendText(Environment.NewLine + Environment.NewLine);

                    TXT_FILES.Clear();
                }
            }
        }
        #endregion
        #region Chargement programme et tooltips
        /// <summary>
        /// Sets tooltips and help text and fills the checklist from appSettings. Each entry is
        /// "name -&gt; address", added unchecked. BT_SUP_AV_Click relies on that " -&gt; "
        /// separator to recover the setting key.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //tooltip pour expliquer comment rentrer les tags
            ToolTip ToolTip1 = new ToolTip();
            ToolTip1.SetToolTip(TXT_TAGS, "Ex : GoodWare | Malwarespamattachmentorlink | p2pdownload | impropagating | networkworm | drivebydownload." + Environment.NewLine + "Tags standard : malicious | benign | malwaredownload | phishingsite | browserexploit | spamlink.");

            ToolTip ToolTip2 = new ToolTip();
            ToolTip2.SetToolTip(TXTBOX_APIKEY, "Si vous ne renseignez pas votre ApiKey se sera un commentaire posté par mon compte soit SamDemo");

            ToolTip ToolTip3 = new ToolTip();
            ToolTip3.SetToolTip(label8, "cela peut durer un certain temps en fonction du poids du fichier et du nombre d'antivirus contactés");
            //info entoure le fonctionnement de la soumission de commentaire
            RT_TEXT.AppendText("Pour soummettre un commentaire il vous faut une \"ApiKey\" qui est disponible gratuitement.");
            RT_TEXT.AppendText("Cela vous permet de poster des commentaires à votre nom, si ce champ n'est pas rempli se sera avec mon Compte que le commentaire sera posté." + Environment.NewLine + Environment.NewLine);
            RT_TEXT.AppendText("Concernant les tags vous pourrez avoir des exemples des tags utilisé en passant votre curseur sur la \"textbox\" (là ou vous écrivez). Veuillez indiquer le hash du fichier pour que votre commentaire puisse être posté" + Environment.NewLine);
            RT_TEXT.AppendText("Le HASH d'un fichier (MD5) scanner avec FileInfos est disponible dans les résultats");

            foreach (string setting in ConfigurationManager.AppSettings)
            {
                String appSetting = ConfigurationManager.AppSettings[setting];
                // Enumerating AppSettings yields the keys, and indexing by key gives the address.
                CLB.Items.Add(setting + " -> " + appSetting, false);       
             }
        }
        #endregion

        #region submit Comment Virustotal
        /// <summary>
        /// Requires a non-empty hash and uses the typed key, or apiKey when the box is empty.
        /// Nothing checks that the text is really a hash.
        /// </summary>
        private void BT_SUBMIT_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(TXTBOX_HASH.Text) == false)
            {
                if (string.IsNullOrEmpty(TXTBOX_APIKEY.Text) == false)
                {
                    SubmitComment(TXTBOX_HASH.Text, TXTBOX_COM.Text, TXT_TAGS.Text, TXTBOX_APIKEY.Text);
                }
                else
                {
                    SubmitComment(TXTBOX_HASH.Text, TXTBOX_COM.Text, TXT_TAGS.Text, apiKey);
                }
            }
            else { MessageBox.Show("Veuillez entrer un HASH valide (MD5/SHA1/SHA256)", "Erreur hash", MessageBoxButtons.OK, MessageBoxIcon.Error); }

            // The comment, hash and key boxes are cleared whatever the outcome, even after the
            // missing-hash error. The tags box keeps its text.
            TXTBOX_COM.Clear();
            TXTBOX_HASH.Clear();
            TXTBOX_APIKEY.Clear();
        }

        #endregion

        #region AV UploadFichier
        /// <summary>
        /// Removes each checked vendor from the executable's config using the text before the first
        /// " -&gt; ". For "Foo -&gt; x" the key "Foo" is removed. The config is edited while
        /// CheckedItems is still filled, which is why RemoveCheckedItems runs only afterwards.
        /// </summary>
        private void BT_SUP_AV_Click(object sender, EventArgs e)
        {
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            for (int i = 0; i < CLB.CheckedItems.Count; ++i)
            {
                // Items added by this form are strings, and anything else is left in the config.
                if (CLB.CheckedItems[i] is string)
                {
                    configuration.AppSettings.Settings.Remove(CLB.CheckedItems[i].ToString().Split(new string[] { " -> " }, StringSplitOptions.None)[0]);
                  }
            }

            RemoveCheckedItems(this.CLB);
            // Full mode writes the whole section: Mono's Modified mode leaves the file as it was
            // once the last setting is removed. RefreshSection makes the next AppSettings read
            // reload from disk instead of the cached copy.
            configuration.Save(ConfigurationSaveMode.Full);
            ConfigurationManager.RefreshSection("appSettings");
        }

        private void BT_ADD_AV_Click(object sender, EventArgs e)
        {
            // Opens the executable's own config file, the same file
            // ConfigurationManager.AppSettings reads after RefreshSection.
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The setting is written before the emptiness check below, so blank fields still reach
            // the config file. Only the list entry depends on both boxes being filled.
            configuration.AppSettings.Settings.Add(TXTBOX_NOM_AV.Text, TXTBOX_EMAIL_AV.Text);
            configuration.Save(ConfigurationSaveMode.Modified);
            // Without the refresh, the vendor loop in BT_ANALYSER_Click would keep reading the
            // cached section and miss the new vendor.
            ConfigurationManager.RefreshSection("appSettings");

            if ((string.IsNullOrEmpty(TXTBOX_NOM_AV.Text) == false) && (string.IsNullOrEmpty(TXTBOX_EMAIL_AV.Text) == false))
            {
                CLB.Items.Add(TXTBOX_NOM_AV.Text + " -> " + TXTBOX_EMAIL_AV.Text);
            }
            
            TXTBOX_EMAIL_AV.Clear();
            TXTBOX_NOM_AV.Clear();            
        }

        /// <summary>
        /// Shows one message box per vendor, with name and address, from the current AppSettings,
        /// so a removal or addition can be checked.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            foreach (string setting in ConfigurationManager.AppSettings)
            {
                MessageBox.Show(setting + " -- " + ConfigurationManager.AppSettings[setting]);
            }

        }
    }
    #endregion
}
