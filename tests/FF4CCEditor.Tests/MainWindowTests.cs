/*
 * Covers the main window and what all viewers share: the data folder read from config.ini reaching
 * the viewers, the About / Licenses dialog of every window, and the warning and set lists each
 * viewer shows when EBOOT.BIN is absent. Each test starts from Editor.Reset, so no EBOOT.BIN
 * exists unless a test writes one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FF4CCEditor.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartHandsTheFolderInConfigIniToTheViewers()
        {
            Editor.Reset();
            // An empty config.ini must still let the main window open and close without any
            // dialog.
            File.WriteAllText("config.ini", "");
            Editor.Open(() => new FormMain()).Close();
            File.WriteAllText("config.ini", Editor.Data);
            FormMain main = Editor.Open(() => new FormMain());
            Assert.Equal(8, main.Controls.OfType<Button>().Count());
            Assert.NotNull(main.Controls.OfType<PictureBox>().Single().Image);

            // The data folder holds no files; the first text must contain its path, and the viewer
            // itself, opened modally, is the second, its title ending in " - Message Viewer".
            string[] shown = Editor.Answer(() => Editor.Click(main, "btMessageForm_Click")).ToArray();
            Assert.Contains(Editor.Data, shown[0]);
            Assert.Contains(" - Message Viewer" + Environment.NewLine, shown[1]);
            main.Close();
        }

        [Fact]
        public void AboutOpensFromTheMainWindowAndEveryViewer()
        {
            Editor.Reset();
            // An EBOOT.BIN exists, only 32 bytes long; Answer dismisses whatever dialogs the
            // constructors show.
            File.WriteAllBytes("EBOOT.BIN", Editor.Eboot(32));
            Form[] forms = null;
            Editor.Answer(() => forms = new Form[] { new FormMain(), new FormMapEditor(""), new FormMonsterEditor(""), new FormItemEditor(""), new FormMessage(""), new FormCharacter("") });
            foreach (Form form in forms)
            {
                // Answer returns the dialog's title followed by its controls' texts, so each
                // library name must appear among them.
                string about = Editor.Answer(() => Editor.Click(form, "aboutLicensesToolStripMenuItem_Click")).Single();
                Assert.StartsWith("About / Licenses", about);
                foreach (string name in new[] { "FF4CCEditor", "Cyotek.Windows.Forms.ImageBox", "Rainbow.ImgLib" })
                    Assert.Contains(name, about);
                form.Dispose();
            }
        }

        [Fact]
        public void ViewersWithoutEbootWarnAndLeaveOutTheEbootSet()
        {
            Editor.Reset();
            FormMonsterEditor monsters = null;
            FormItemEditor items = null;
            FormCharacter characters = null;
            // All three constructors run inside one Answer, so each warning they show is
            // collected.
            string[] shown = Editor.Answer(() =>
            {
                monsters = new FormMonsterEditor("");
                items = new FormItemEditor("");
                characters = new FormCharacter("");
            }).ToArray();
            Assert.Equal(3, shown.Length);
            Assert.All(shown, text => Assert.StartsWith("The decrypted EBOOT.BIN file must be placed on the main folder.", text));
            // Without the EBOOT set, monsters and items keep 2 sets and characters 13.
            Assert.Equal(new[] { 2, 2, 13 }, new[] { Editor.Field<ComboBox>(monsters, "cbMonsterSet"), Editor.Field<ComboBox>(items, "cbItemSet"), Editor.Field<ComboBox>(characters, "cbGameSelect") }.Select(sets => sets.Items.Count));
            // The EBOOT set is the only one whose name does not start with "The ".
            Assert.All(Editor.Field<ComboBox>(characters, "cbGameSelect").Items.Cast<string>(), name => Assert.StartsWith("The ", name));
            monsters.Dispose();
            items.Dispose();
            characters.Dispose();
        }
    }
}
