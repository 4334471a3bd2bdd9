using System.Windows.Forms;
using Xunit;
using static FileInfos.Tests.FormDriver;

namespace FileInfos.Tests
{
    public class FileTabTests
    {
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
    }
}
