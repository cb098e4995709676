using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C3Tools;
using RB3SaveScoresViewer;
using Xunit;

/// <summary>One test for each job in the program's job list, driven through Form1.</summary>
public class JobTests
{
    static string Text(Form1 form, string item) => Ui.Get<ToolStripItem>(form, item).Text;

    [Fact]
    public void Start_ParsesTheSongListAndEnablesHelpBesideTheProgram()
    {
        // The expected string is the option's Checked state, then Help's Enabled state, then the
        // parsed song names, joined with "|". The song list must sit in the test's base directory,
        // which the child process starts from.
        Assert.Equal("True|True|Sample Opener;Sample Ballad (Acoustic);Sample Closer", BesideProgram.Run(AppDomain.CurrentDomain.BaseDirectory, nameof(StartFromItsFolder)));
    }

    /// <summary>Runs in a process started from the program's folder: Program.Main, as a user starts it.</summary>
    public static string StartFromItsFolder()
    {
        string seen = null;
        int ticks = 0;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
            // Ticks count only while the form is open and the song list is still empty, so the
            // wait gives up after 100 ticks of 100 ms (about 10 s) and then reads whatever is
            // there.
            if (form == null || (Ui.Get<DTAParser>(form, "Parser").Songs.Count == 0 && ++ticks < 100))
                return;
            timer.Stop();
            seen = Ui.Get<ToolStripMenuItem>(form, "useDTAToMatchSongNamesToolStripMenuItem").Checked + "|"
                + Ui.Get<ToolStripItem>(form, "viewHelpToolStripMenuItem").Enabled + "|"
                + string.Join(";", Ui.Get<DTAParser>(form, "Parser").Songs.Select(song => song.Name));
            // Closing the form ends Main's message loop, which lets the Invoke call below return.
            form.Close();
        };
        // The timer must start before Main, because Main blocks in its message loop and the
        // timer's ticks run inside that loop.
        timer.Start();
        typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
        return seen;
    }

    [Fact]
    public void OpenSave_ListsTheSongsOfAWiiXboxAndPS3Save()
    {
        string dir = Ui.TempDir();
        File.WriteAllBytes(Path.Combine(dir, "band3.dat"), Ui.WiiSave(("Alice", new[] { Ui.Block(1001, true), Ui.Block(1002, true) })));
        File.WriteAllBytes(Path.Combine(dir, "save.dat"), Ui.XboxPS3Save(false, "The Xbox Band", Ui.Block(2001, false)));
        File.WriteAllBytes(Path.Combine(dir, "ps3.dat"), Ui.XboxPS3Save(true, "The PS3 Band", Ui.Block(3001, false), Ui.Block(3002, false), Ui.Block(3003, false)));
        Ui.Sta(() =>
        {
            Form1 form = Ui.Start();
            Ui.Open(form, Path.Combine(dir, "band3.dat"));
            // Each row reads "id|name". The name stays empty because no song list is matched here.
            Assert.Equal(new[] { "1001|", "1002|" }, Ui.Rows(form));
            // Wii saves show the profile number after the name, while the Xbox and PS3 saves below
            // show only the band name.
            Assert.Equal("Alice's Scores (Profile 1)", Text(form, "toolStrip_Profile"));
            Assert.Equal("Wii", Text(form, "toolStripStatusLabel_console"));
            Assert.True(Ui.Get<Button>(form, "button_Export").Enabled);

            Ui.Open(form, Path.Combine(dir, "save.dat"));
            Assert.Equal(new[] { "2001|" }, Ui.Rows(form));
            Assert.Equal("The Xbox Band's Scores", Text(form, "toolStrip_Profile"));

            Ui.Open(form, Path.Combine(dir, "ps3.dat"));
            Assert.Equal(new[] { "3001|", "3002|", "3003|" }, Ui.Rows(form));
            Assert.Equal("PS3", Text(form, "toolStripStatusLabel_console"));
            form.Dispose();
        });
        Directory.Delete(dir, true);
    }

    [Fact]
    public void OpenCONPackage_LoadsItsSaveAndSavesBackIntoIt()
    {
        byte[] package = Ui.Package("save.dat", Ui.XboxPS3Save(false, "Band", Ui.Block(2001, false), Ui.Block(2002, false)));
        Ui.WithSave("package", package, (form, dir) =>
        {
            Assert.Equal(new[] { "2001|", "2002|" }, Ui.Rows(form));
            Assert.True(File.Exists(Path.Combine(dir, "save.dat")));
            Ui.Select(form, 0);
            Ui.Answering(() => Ui.Get<Button>(form, "button_Delete").PerformClick(), Ui.Press("Yes"));
            Ui.SaveAs(form, Ui.Type(Path.Combine(dir, "package")), Ui.Press("OK"), Ui.Press("OK"));

            // Saving into a package first keeps the previous file as "<name>_backup", byte for
            // byte.
            Assert.Equal(package, File.ReadAllBytes(Path.Combine(dir, "package_backup")));
            Ui.Open(form, Path.Combine(dir, "package"));
            // The row deleted before saving must not come back when the package is reopened.
            Assert.Equal(new[] { "2002|" }, Ui.Rows(form));

            // A package without a save.dat is refused, not read from the save.dat left beside it.
            File.WriteAllBytes(Path.Combine(dir, "other"), Ui.Package("other.txt", new byte[3]));
            Assert.Equal("Unexpected Save File", Ui.Open(form, Path.Combine(dir, "other"), Ui.Press("OK")).Last());
        });
    }

    [Fact]
    public void SwitchWiiProfile_CyclesThroughTheFourProfiles()
    {
        byte[] save = Ui.WiiSave(("Ann", new[] { Ui.Block(1, true) }), ("Bob", new[] { Ui.Block(2, true) }),
            ("Cy", new[] { Ui.Block(3, true) }), ("Di", new[] { Ui.Block(4, true), Ui.Block(5, true) }));
        Ui.WithSave("band3.dat", save, (form, dir) =>
        {
            List<string> seen = new List<string>();
            for (int i = 0; i < 4; i++)
            {
                // Each click moves to the next profile. Four clicks from profile 1 wrap back to
                // profile 1, so the last entry must be Ann again.
                Ui.Click(form, "toolStrip_Profile");
                seen.Add(Text(form, "toolStrip_Profile") + ":" + string.Join(",", Ui.Rows(form)));
            }
            Assert.Equal(new[] { "Bob's Scores (Profile 2):2|", "Cy's Scores (Profile 3):3|",
                "Di's Scores (Profile 4):4|,5|", "Ann's Scores (Profile 1):1|" }, seen);
        });
    }

    [Fact]
    public void ViewOneSong_FillsTheControlsWithItsValues()
    {
        byte[] block = Ui.Block(2002, false, s =>
        {
            s.PlayCount = 7; s.LighterRating = 3; s.DrumsTopScore = 123456; s.GuitarTopScoreDifficulty = 2;
            // Clear bits 5 is binary 101, so trainer items 0 and 2 must be checked (see the
            // assertion below).
            s.ProKeysStarsExpert = 6; s.BassPercentMedium = 88; s.ProGuitarTrainerClearBitsEasy = new byte[] { 5, 0, 0, 0 };
        });
        Ui.WithSave("save.dat", Ui.XboxPS3Save(false, "Band", Ui.Block(2001, false), block), (form, dir) =>
        {
            Ui.Select(form, 1);
            Assert.Equal("2002", Ui.Get<TextBox>(form, "textBox_SongID").Text);
            Assert.Equal(7, Ui.Get<NumericUpDown>(form, "numericUpDown_PlayCount").Value);
            Assert.Equal(3, Ui.Get<ComboBox>(form, "comboBox_Ratings").SelectedIndex);
            Assert.Equal(123456, Ui.Get<NumericUpDown>(form, "d_top_score").Value);
            // Difficulty 2 shows as "Hard", and ProKeys expert stars 6 shows as "Gold Stars".
            Assert.Equal("Hard", Ui.Get<ComboBox>(form, "g_top_difficulty").Text);
            Assert.Equal("Gold Stars", Ui.Get<ComboBox>(form, "pk_x_stars").Text);
            Assert.Equal(88, Ui.Get<NumericUpDown>(form, "b_m_percent").Value);
            Assert.Equal(new[] { 0, 2 }, Ui.Get<CheckedListBox>(form, "pg_e_train_bits").CheckedIndices.Cast<int>());
        });
    }

    [Fact]
    public void EditOneSong_KeepsTheValueForThatSongAndEnablesSaveAs()
    {
        Ui.WithSave("save.dat", Ui.XboxPS3Save(false, "Band", Ui.Block(2001, false), Ui.Block(2002, false)), (form, dir) =>
        {
            Ui.Select(form, 1);
            Ui.Edit<NumericUpDown>(form, "numericUpDown_PlayCount", c => c.Value = 42);
            Ui.Edit<ComboBox>(form, "d_e_stars", c => c.SelectedIndex = 6);
            // Only the selected song (index 1) takes the edit. The other song must keep 0.
            Assert.Equal(new[] { 0, 42 }, Ui.Scores(form).Select(s => s.PlayCount));
            Assert.Equal(new[] { 0, 6 }, Ui.Scores(form).Select(s => (int)s.DrumsStarsEasy));
            Ui.Click(form, "fileToolStripMenuItem");
            Assert.True(Ui.Get<ToolStripItem>(form, "saveAsToolStripMenuItem").Enabled);
        });
    }

    [Fact]
    public void SaveAs_WritesTheCurrentWiiProfileWithTheEdits()
    {
        byte[] save = Ui.WiiSave(("Ann", new[] { Ui.Block(1, true), Ui.Block(2, true) }), ("Bob", new[] { Ui.Block(3, true) }));
        Ui.WithSave("band3.dat", save, (form, dir) =>
        {
            Ui.Select(form, 1);
            Ui.Edit<NumericUpDown>(form, "v_top_score", c => c.Value = 98765);
            // Cancelling File > Open keeps the open save.
            Ui.Click(form, "openToolStripMenuItem", Ui.Press("Cancel"));
            string saved = Path.Combine(dir, "out.dat");
            // The first message is skipped, and "Save Complete" must be the only one after it.
            Assert.Equal(new[] { "Save Complete" }, Ui.SaveAs(form, Ui.Type(saved), Ui.Press("OK")).Skip(1));

            byte[] written = File.ReadAllBytes(saved);
            // Wii blocks are 470 bytes, so the second song of profile 1 starts at 0x540000 + 470
            // and must hold the edited score.
            Assert.Equal(Ui.Block(2, true, s => s.VocalsTopScore = 98765), written.Skip(0x540000 + 470).Take(470));
            // Every byte from 0x6C0000 on must come through the save unchanged.
            Assert.Equal(save.Skip(0x6C0000), written.Skip(0x6C0000));
            Ui.Open(form, saved);
            Assert.Equal(98765, Ui.Scores(form)[1].VocalsTopScore);
        });
    }

    [Fact]
    public void Delete_RemovesRowsFromTheListAndTheNextSave()
    {
        byte[] save = Ui.XboxPS3Save(false, "Band", Ui.Block(4001, false), Ui.Block(4002, false), Ui.Block(4003, false), Ui.Block(4004, false));
        Ui.WithSave("save.dat", save, (form, dir) =>
        {
            Ui.Select(form, 1);
            Ui.Answering(() => Ui.Get<Button>(form, "button_Delete").PerformClick(), Ui.Press("Yes"));
            Assert.Equal(new[] { "4001|", "4003|", "4004|" }, Ui.Rows(form));
            // After the first delete the rows are 4001, 4003, 4004. Deleting indices 0 and 2 with
            // the Delete key leaves only 4003.
            Ui.Select(form, 0, 2);
            Ui.Raise(Ui.Get<ListView>(form, "listView_entries"), "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(new[] { "4003|" }, Ui.Rows(form));

            Ui.SaveAs(form, Ui.Type(Path.Combine(dir, "out.dat")), Ui.Press("OK"));
            Ui.Open(form, Path.Combine(dir, "out.dat"));
            Assert.Equal(new[] { "4003|" }, Ui.Rows(form));
        });
    }

    [Fact]
    public void Export_WritesTheSongsRawBlock()
    {
        byte[] block = Ui.Block(1002, true, s => s.KeysTopScore = 5555);
        Ui.WithSave("band3.dat", Ui.WiiSave(("Ann", new[] { Ui.Block(1001, true), block })), (form, dir) =>
        {
            Ui.Select(form, 1);
            string file = Path.Combine(dir, "song.rb3score_wii");
            Assert.Equal("Export Complete", Ui.Answering(() => Ui.Get<Button>(form, "button_Export").PerformClick(), Ui.Type(file), Ui.Press("OK"))[1]);
            Assert.Equal(block, File.ReadAllBytes(file));
        });
    }

    [Fact]
    public void ExportAllRaw_WritesOneFilePerRowInTheChosenFolder()
    {
        byte[] save = Ui.XboxPS3Save(true, "Band", Ui.Block(3001, false), Ui.Block(3002, false, s => s.BandTopScore = 7));
        Ui.WithSave("ps3.dat", save, (form, dir) =>
        {
            string folder = Path.Combine(dir, "raw");
            Directory.CreateDirectory(folder);
            string before = Environment.CurrentDirectory;
            // The folder dialog is only answered with OK, so the current directory is what makes
            // "raw" the chosen folder. It is restored straight after.
            Environment.CurrentDirectory = folder;
            Ui.Click(form, "exportAllRawScoreDataToolStripMenuItem", Ui.Press("OK"), Ui.Press("OK"));
            Environment.CurrentDirectory = before;
            // One file per row, named "<song id>.rb3score_ps3" for a PS3 save.
            Assert.Equal(new[] { "3001.rb3score_ps3", "3002.rb3score_ps3" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(Ui.Blocks(form)[1], File.ReadAllBytes(Path.Combine(folder, "3002.rb3score_ps3")));
        });
    }

    [Fact]
    public void ExportCSV_WritesAHeaderAndOneRowPerSong()
    {
        byte[] block = Ui.Block(2001, false, s => { s.PlayCount = 1234; s.LighterRating = 2; s.DrumsStarsEasy = 3; s.DrumsPercentEasy = 95; });
        Ui.WithSave("save.dat", Ui.XboxPS3Save(false, "Band", block, Ui.Block(2002, false)), (form, dir) =>
        {
            string file = Path.Combine(dir, "scores.csv");
            Ui.Click(form, "exportAllScoresAsCSVToolStripMenuItem", Ui.Type(file), Ui.Press("OK"));
            byte[] bytes = File.ReadAllBytes(file);
            // The CSV must begin with a UTF-8 byte order mark.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, bytes.Take(3));
            string[] lines = File.ReadAllLines(file, Encoding.UTF8);
            // One header line and one line per song, so two songs give 3 lines.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("#,Song ID,Song Name,Lighter Rating,Play Count,Drums Easy,", lines[0]);
            // Row numbers have four digits. Lighter rating 2 shows as 2 thumbs out of 5. Play
            // count 1234 becomes "1,234" and is quoted because of its comma. Three stars and 95%
            // share one cell.
            Assert.StartsWith("0000,2001,,👍👍•••,\"1,234\",⭐⭐⭐••• 95%,", lines[1]);
            Assert.StartsWith("0001,2002,", lines[2]);
        });
    }

    [Fact]
    public void Import_AddsScoreFilesConvertedToTheOpenSave()
    {
        byte[] wiiBlock = Ui.Block(1005, true, s => s.HarmoniesTopScore = 4321);
        Ui.WithSave("save.dat", Ui.XboxPS3Save(false, "Band", Ui.Block(2001, false)), (form, dir) =>
        {
            string file = Path.Combine(dir, "song.rb3score_wii");
            File.WriteAllBytes(file, wiiBlock);
            Assert.Equal("Import Complete", Ui.Click(form, "importScoresToolStripMenuItem", Ui.Type(file), Ui.Press("OK"))[1]);
            Assert.Equal(new[] { "2001|", "1005|" }, Ui.Rows(form));
            // The imported Wii block is converted to this save's 474-byte block size.
            Assert.Equal(474, Ui.Blocks(form)[1].Length);
            Assert.Equal(4321, Ui.Scores(form)[1].HarmoniesTopScore);
        });
    }

    [Fact]
    public void DTAOption_ReadsAFreshSongListAndNamesTheRows()
    {
        string songList = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "allsongs.dta");
        // The option is off at start because no allsongs.dta was beside the program. After
        // switching it on, 1001 is named from the list and 9999, not in the list, stays blank.
        Assert.Equal("False|True|1001|Sample Opener,9999|", BesideProgram.Run(Ui.TempDir(), nameof(SwitchOnDTAAfterStart), songList));
    }

    /// <summary>
    /// Runs in a process started from a folder without allsongs.dta: the list is added after
    /// start, the option switched on, and a save opened.
    /// </summary>
    public static string SwitchOnDTAAfterStart(string songList)
    {
        string result = null;
        Ui.Sta(() =>
        {
            // The OK answers the message shown at start when the song list is missing.
            Form1 form = Ui.Start(Ui.Press("OK"));
            ToolStripMenuItem option = Ui.Get<ToolStripMenuItem>(form, "useDTAToMatchSongNamesToolStripMenuItem");
            result = option.Checked + "|";
            string here = Application.StartupPath;
            // The list goes into the program's startup folder, which is where it is read from when
            // the option is switched on.
            File.Copy(songList, Path.Combine(here, "allsongs.dta"));
            File.WriteAllBytes(Path.Combine(here, "save.dat"), Ui.XboxPS3Save(false, "Band", Ui.Block(1001, false), Ui.Block(9999, false)));
            Ui.Click(form, "useDTAToMatchSongNamesToolStripMenuItem");
            Ui.Open(form, Path.Combine(here, "save.dat"));
            result += option.Checked + "|" + string.Join(",", Ui.Rows(form));
            form.Dispose();
        });
        return result;
    }

    [Fact]
    public void SongCacheOption_NamesTheRowsFromTheCache()
    {
        Ui.WithSave("save.dat", Ui.XboxPS3Save(false, "Band", Ui.Block(12345678, false), Ui.Block(23456789, false)), (form, dir) =>
        {
            string cache = Path.Combine(dir, "songcache");
            File.WriteAllBytes(cache, RuleTests.Cache(("firstsong", 12345678u, false)));
            // Answers are Yes, then the cache path, then OK. Only the ID found in the cache gets a
            // name.
            Ui.Click(form, "useSongCacheToMatchSongNamesToolStripMenuItem", Ui.Press("Yes"), Ui.Type(cache), Ui.Press("OK"));
            Assert.Equal(new[] { "12345678|firstsong", "23456789|" }, Ui.Rows(form));
        });
    }

    [Fact]
    public void DragAndDrop_OpensASaveThenImportsScoreFiles()
    {
        string dir = Ui.TempDir();
        string save = Path.Combine(dir, "save.dat"), score = Path.Combine(dir, "song.rb3score_xbox");
        File.WriteAllBytes(save, Ui.XboxPS3Save(false, "Band", Ui.Block(2001, false)));
        File.WriteAllBytes(score, Ui.Block(2002, false));
        Ui.Sta(() =>
        {
            Form1 form = Ui.Start();
            Func<string, DragDropEffects> drop = path =>
            {
                DragEventArgs args = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                Ui.Raise(form, "OnDragEnter", args);
                if (args.Effect != DragDropEffects.None)
                    Ui.Answering(() => Ui.Raise(form, "OnDragDrop", args), Ui.Press("OK"));
                return args.Effect;
            };
            // A score file dropped before any save is open is refused at drag-enter.
            Assert.Equal(DragDropEffects.None, drop(score));
            Assert.Equal(DragDropEffects.All, drop(save));
            Assert.Equal(new[] { "2001|" }, Ui.Rows(form));
            Assert.Equal(DragDropEffects.All, drop(score));
            Assert.Equal(new[] { "2001|", "2002|" }, Ui.Rows(form));
            // An extensionless file that is no package is refused; save.dat beside it is not read.
            File.WriteAllBytes(Path.Combine(dir, "notapackage"), new byte[100]);
            // The drop is accepted at drag-enter but the file is refused when read, so the rows
            // stay as they were.
            Assert.Equal(DragDropEffects.All, drop(Path.Combine(dir, "notapackage")));
            Assert.Equal(new[] { "2001|", "2002|" }, Ui.Rows(form));
            form.Dispose();
        });
    }

    [Fact]
    public void AboutAndQuit_QuitAsksFirstWhenThereAreUnsavedChanges()
    {
        Ui.WithSave("save.dat", Ui.XboxPS3Save(false, "Band", Ui.Block(2001, false)), (form, dir) =>
        {
            Assert.Equal(new[] { "About" }, Ui.Click(form, "aboutToolStripMenuItem", Ui.Press("OK")));
            Ui.Select(form, 0);
            Ui.Edit<NumericUpDown>(form, "numericUpDown_PlayCount", c => c.Value = 3);
            // Answering No keeps the form open. Only Yes closes it.
            Assert.Equal(new[] { "Discard unsaved changes?" }, Ui.Click(form, "quitToolStripMenuItem", Ui.Press("No")));
            Assert.True(form.Visible);
            Ui.Click(form, "quitToolStripMenuItem", Ui.Press("Yes"));
            Assert.False(form.Visible);
        });
    }
}
