/*
 * Writes English, Japanese and French message files of 25651 messages each, then checks that the
 * message viewer reads every language, shows message 7's offset and text in the grid, and loads
 * them into the text boxes on a click. It then checks the File menu's folder dialog and the single
 * warning for a folder without message files.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FF4CCEditor.Tests
{
    public class MessageViewerTests
    {
        private const int total = 25651;

        /// <summary>
        /// A message file: the messages' start offsets as little-endian 4-byte numbers, then the
        /// messages, each ended by a NUL.
        /// </summary>
        private static byte[] MessageFile(Encoding encoding, string prefix)
        {
            byte[][] messages = Enumerable.Range(0, total).Select(i => encoding.GetBytes(prefix + i + "\0")).ToArray();
            int offset = total * 4;
            // offset is advanced by each length and the same length taken back, giving each start;
            // the first is 25651 * 4 = 102604.
            byte[] offsets = messages.SelectMany(message => BitConverter.GetBytes((offset += message.Length) - message.Length)).ToArray();
            return offsets.Concat(messages.SelectMany(message => message)).ToArray();
        }

        [Fact]
        public void LoadsEachLanguageAndShowsTheChosenMessage()
        {
            Editor.Reset();
            Editor.Write("message/message_en.lzs", MessageFile(Encoding.UTF8, "Message "));
            // UTF-16: "メッセージ 7" and its NUL are 8 characters of 2 bytes, 16 bytes each, so message
            // 7 starts at 102604 + 7 * 16.
            Editor.Write("message/message_jp.lzs", MessageFile(Encoding.Unicode, "メッセージ "));
            // É and é take two UTF-8 bytes each, so "Été 0" to "Été 6" with their NUL take 8 bytes
            // each.
            Editor.Write("message/message_fr.lzs", MessageFile(Encoding.UTF8, "Été "));

            FormMessage form = Editor.Open(() => new FormMessage(Editor.Data));
            DataGridView grid = Editor.Field<DataGridView>(form, "dgvMessage");
            ComboBox language = Editor.Field<ComboBox>(form, "cbLanguage");
            foreach (var chosen in new[] { new { Index = 1, Name = "Japanese", Text = "メッセージ 7", Offset = 102604 + 7 * 16 }, new { Index = 2, Name = "French", Text = "Été 7", Offset = 102604 + 7 * 8 }, new { Index = 0, Name = "English", Text = "Message 7", Offset = 102604 + 7 * 10 } })
            {
                // Setting the index it already has raises no change, so it is set only when it
                // differs.
                if (language.SelectedIndex != chosen.Index)
                    Assert.Empty(Editor.Answer(() => language.SelectedIndex = chosen.Index));
                Assert.Equal(total, grid.Rows.Count);
                Assert.Equal(new object[] { (uint)chosen.Offset, 7, chosen.Text, chosen.Name }, new[] { "Index", "Counter", "Message", "Language" }.Select(column => grid.Rows[7].Cells[column].Value));
                Editor.ClickRow(form, "dgvMessage_CellContentClick", 7);
                Assert.Equal(chosen.Offset.ToString(), Editor.Field<TextBox>(form, "tbIndex").Text);
                Assert.Equal(chosen.Text, Editor.Field<TextBox>(form, "tbMessage").Text);
            }
            // File > Open Data Folder asks for the folder as the button beside the grid does.
            Assert.StartsWith("Browse For Folder", Editor.Answer(() => Editor.Field<ToolStripMenuItem>(form, "openDataFolderToolStripMenuItem").PerformClick()).Single());
            form.Close();

            // The program folder has no message/message_en.lzs, and the one message shown must
            // name that file.
            Assert.Contains("message_en.lzs", Editor.Answer(() => new FormMessage(Editor.Folder).Close()).Single());
        }
    }
}
