/*
 * Checks that the comment tab's submit button appends a JSON line carrying the form's own apiKey
 * to the comments log and clears its boxes, and that with an empty hash it shows an error box and
 * posts nothing.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static FileInfos.Tests.FormDriver;

namespace FileInfos.Tests
{
    // Needs the stand-ins of stubs/start.
    public class CommentTabTests
    {
        [Fact]
        public void Soumettre_posts_with_the_built_in_key_and_refuses_an_empty_hash()
        {
            string comments = Repo("stubs/comments.jsonl");
            using (Form1 form = Open())
            {
                Get<TextBox>(form, "TXTBOX_HASH").Text = "c3986242246b341f8f426fa91926beb1f5d00d28";
                Get<TextBox>(form, "TXTBOX_COM").Text = "Cheval de Troie";
                Get<TextBox>(form, "TXT_TAGS").Text = "malicious";
                Assert.Equal(new[] { ": Commentaire ajouté" }, Boxes(() => Click(form, "BT_SUBMIT")));
                // The log's last line must match exactly, key included, so the field order and
                // spacing of the posted JSON matter.
                Assert.Equal("{\"file\": \"c3986242246b341f8f426fa91926beb1f5d00d28\", \"comment\": \"Cheval de Troie\", \"tags\": \"malicious\", \"key\": \"" + form.apiKey + "\"}",
                    File.ReadAllLines(comments).Last());
                // Joining the three texts checks in one assertion that each box, the API key box
                // too, was emptied.
                Assert.Equal("", Get<TextBox>(form, "TXTBOX_HASH").Text + Get<TextBox>(form, "TXTBOX_COM").Text + Get<TextBox>(form, "TXTBOX_APIKEY").Text);

                // Counting lines before the second click lets the test prove that the refused
                // submission appended nothing, while the comment box is still cleared.
                int posted = File.ReadAllLines(comments).Length;
                Get<TextBox>(form, "TXTBOX_COM").Text = "Sans hash";
                Assert.Equal(new[] { "Erreur hash: Veuillez entrer un HASH valide (MD5/SHA1/SHA256)" }, Boxes(() => Click(form, "BT_SUBMIT")));
                Assert.Equal(posted, File.ReadAllLines(comments).Length);
                Assert.Equal("", Get<TextBox>(form, "TXTBOX_COM").Text);
            }
        }
    }
}
