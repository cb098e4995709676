using System.IO;
using System.Linq;
using System.Windows.Forms;
using RB3SaveScoresViewer;
using Xunit;

public class JobTests
{
    [Fact]
    public void OpenSave_ListsTheSongsOfAWiiXboxAndPS3Save()
    {
        string dir = Ui.TempDir();
        File.WriteAllBytes(Path.Combine(dir, "band3.dat"), Ui.WiiSave(("Alice", new[] { Ui.Block(1001, true), Ui.Block(1002, true) })));
        File.WriteAllBytes(Path.Combine(dir, "save.dat"), Ui.XboxPS3Save(false, "The Xbox Band", Ui.Block(2001, false)));
        File.WriteAllBytes(Path.Combine(dir, "ps3.dat"), Ui.XboxPS3Save(true, "The PS3 Band", Ui.Block(3001, false), Ui.Block(3002, false), Ui.Block(3003, false)));
        Ui.Sta(() =>
        {
            Form1 form = Ui.Start(Ui.Press("OK"));
            Ui.Open(form, Path.Combine(dir, "band3.dat"));
            Assert.Equal(new[] { "1001|", "1002|" }, Ui.Rows(form));
            Assert.Equal("Alice's Scores (Profile 1)", Ui.Get<ToolStripItem>(form, "toolStrip_Profile").Text);
            Assert.Equal("Wii", Ui.Get<ToolStripItem>(form, "toolStripStatusLabel_console").Text);
            Assert.True(Ui.Get<Button>(form, "button_Export").Enabled);

            Ui.Open(form, Path.Combine(dir, "save.dat"));
            Assert.Equal(new[] { "2001|" }, Ui.Rows(form));
            Assert.Equal("The Xbox Band's Scores", Ui.Get<ToolStripItem>(form, "toolStrip_Profile").Text);

            Ui.Open(form, Path.Combine(dir, "ps3.dat"));
            Assert.Equal(new[] { "3001|", "3002|", "3003|" }, Ui.Rows(form));
            Assert.Equal("PS3", Ui.Get<ToolStripItem>(form, "toolStripStatusLabel_console").Text);
            form.Close();
        });
    }
}
