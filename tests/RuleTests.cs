using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using RB3SaveScoresViewer;
using Xunit;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class RuleTests
{
    /// <summary>An Xbox song cache: a count, then per song its short name and ID.</summary>
    public static byte[] Cache(params (string name, uint id, bool marker)[] songs)
    {
        // A leading zero int comes first, then the song count at offset 4.
        List<byte> bytes = new List<byte>(BitConverter.GetBytes(0));
        bytes.AddRange(BitConverter.GetBytes(songs.Length));
        foreach (var song in songs)
        {
            bytes.AddRange(BitConverter.GetBytes(song.name.Length));
            bytes.AddRange(Encoding.ASCII.GetBytes(song.name));
            // An extra int of 1 between name and ID, which the reader must step over.
            if (song.marker)
                bytes.AddRange(BitConverter.GetBytes(1));
            bytes.AddRange(BitConverter.GetBytes(song.id));
        }
        return bytes.ToArray();
    }

    static uint[] IDs(IEnumerable<byte[]> blocks) => blocks.Select(b => BitConverter.ToUInt32(b, 0)).ToArray();

    // ---- the scores cipher and the score block ---------------------------------------------

    [Fact]
    public void Cipher_PutsTheKeyInFrontAndDecryptsBack()
    {
        byte[] plain = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray();
        foreach (byte[] sealedBytes in new[] { Form1.DTB_encrypt(plain, 0xCAFE), Form1.DTB_encrypt(plain) })
        {
            // The sealed form is the 4-byte key followed by the same number of bytes as the input.
            Assert.Equal(1004, sealedBytes.Length);
            Assert.NotEqual(plain, sealedBytes.Skip(4));
            Assert.Equal(plain, Form1.DTB_decrypt(sealedBytes));
        }
        // The key is stored little-endian as the first four bytes.
        Assert.Equal(BitConverter.GetBytes(0xCAFEu), Form1.DTB_encrypt(plain, 0xCAFE).Take(4));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ScoreBlock_RoundTripsEveryField(bool wii)
    {
        // A Wii block is 470 bytes and an Xbox/PS3 block 474. The pattern mod 251 gives nearby
        // offsets different bytes.
        byte[] source = Enumerable.Range(0, wii ? 470 : 474).Select(i => (byte)(i % 251)).ToArray();
        Form1.Score score = Form1.BytesToScore(source, wii);
        int n = 0;
        // isWii is set by the reader, not taken from the bytes, and a Wii block has no
        // SongIDXboxPS3, so neither gets a written value.
        foreach (FieldInfo field in typeof(Form1.Score).GetFields().Where(f => f.Name != "isWii" && !(wii && f.Name == "SongIDXboxPS3")))
        {
            n++;
            // Each field gets a value unique to it, so a field read from another field's offset
            // fails. Shorts are negative to test sign, uints exceed 16 bits, ints exceed 20 bits,
            // and arrays hold n at both ends to catch reversed byte order.
            object value = field.FieldType == typeof(byte) ? (object)(byte)n
                : field.FieldType == typeof(short) ? (object)(short)-n
                : field.FieldType == typeof(uint) ? (object)(uint)(0x10000 + n)
                : field.FieldType == typeof(int) ? (object)(1000000 + n)
                : new byte[] { (byte)n, 0, 0, (byte)n };
            field.SetValue(score, value);
        }
        byte[] block = Form1.ScoreToBytes(score, source, wii);
        Assert.Equal(source.Length, block.Length);
        Form1.Score back = Form1.BytesToScore(block, wii);
        foreach (FieldInfo field in typeof(Form1.Score).GetFields())
            Assert.Equal(field.GetValue(score), field.GetValue(back));
        // Bytes that no field covers keep the source's values.
        Assert.Equal(source[wii ? 7 : 11], block[wii ? 7 : 11]);
    }

    // ---- reading and writing the save -----------------------------------------------------

    [Fact]
    public void ScoresList_StopsAtTheFirstEmptySlot_ForBothSaveSizesAndEachWiiProfile()
    {
        // The console flag is static and an earlier test may leave it set, so clear it before the
        // Xbox/PS3 reads.
        Form1.gameConsole.isWii = false;
        foreach (bool ps3 in new[] { false, true })
        {
            // The all-zero third block is an empty slot, so block 4 after it is never listed.
            byte[] save = Ui.XboxPS3Save(ps3, "Band", Ui.Block(1, false), Ui.Block(2, false), new byte[474], Ui.Block(4, false));
            Assert.Equal(new uint[] { 1, 2 }, IDs(Form1.GetScoresListBytes(save)));
        }
        byte[] wiiSave = Ui.WiiSave(("A", new[] { Ui.Block(1, true) }), ("B", new[] { Ui.Block(2, true), Ui.Block(3, true) }),
            ("C", new[] { Ui.Block(4, true), new byte[470], Ui.Block(6, true) }), ("D", new byte[0][]));
        // Profile index 7, past the four profiles, lists the same as profile 0. The empty profile
        // gives an empty list.
        Assert.Equal(new[] { "1", "2,3", "4", "", "1" },
            new[] { 0, 1, 2, 3, 7 }.Select(p => string.Join(",", IDs(Form1.GetScoresListBytes(wiiSave, p)))));
    }

    [Fact]
    public void SaveAs_PS3_RewritesOnlyTheScoresSection_WithTheKeyAndTailKeptFromLoad()
    {
        const int start = 0x2C7197, length = 0x15B33C;
        byte[] save = Ui.XboxPS3Save(true, "Band", Ui.Block(3001, false), Ui.Block(3002, false));
        // Sentinel bytes just outside the section catch a write that runs past either end.
        save[start - 1] = 0xAB;
        save[start + length] = 0xCD;
        Ui.WithSave("ps3.dat", save, (form, dir) =>
        {
            Ui.Select(form, 0);
            Ui.Answering(() => Ui.Get<Button>(form, "button_Delete").PerformClick(), Ui.Press("Yes"));
            Ui.SaveAs(form, Ui.Type(Path.Combine(dir, "out.dat")), Ui.Press("OK"));

            byte[] written = File.ReadAllBytes(Path.Combine(dir, "out.dat"));
            Assert.Equal(save.Length, written.Length);
            Assert.Equal(save.Take(start), written.Take(start));
            Assert.Equal(save.Skip(start + length), written.Skip(start + length));
            // The first 4 bytes of the section are its key, which must be the one read at load,
            // not a new one.
            Assert.Equal(BitConverter.GetBytes(0x1234567), written.Skip(start).Take(4));
            byte[] section = Form1.DTB_decrypt(written.Skip(start).Take(length).ToArray());
            // After deleting the first row, the count drops to 1 and 3002 moves to the first slot.
            Assert.Equal(1, BitConverter.ToInt32(section, 0));
            Assert.Equal(3002u, BitConverter.ToUInt32(section, 4));
            // From here on the section keeps the filler it was loaded with: 4 count bytes + 3000
            // slots × 474 bytes = 1,422,004.
            Assert.All(section.Skip(1422004), b => Assert.Equal(0x5A, b));
        });
    }

    [Fact]
    public void SaveAs_LeavesOneBlockPerRow_SoALaterImportExportsItsOwnBlock()
    {
        // A distinct top score tells the imported block apart from any other row's.
        byte[] imported = Ui.Block(1005, true, s => s.HarmoniesTopScore = 4321);
        Ui.WithSave("band3.dat", Ui.WiiSave(("Ann", new[] { Ui.Block(1001, true) })), (form, dir) =>
        {
            Ui.Select(form, 0);
            // An edit marks the row changed, so the save rewrites its block. The export below must
            // then yield the imported block, not row 0's.
            Ui.Edit<NumericUpDown>(form, "numericUpDown_PlayCount", c => c.Value = 3);
            Ui.SaveAs(form, Ui.Type(Path.Combine(dir, "out.dat")), Ui.Press("OK"));
            string score = Path.Combine(dir, "song.rb3score_wii");
            File.WriteAllBytes(score, imported);
            Ui.Click(form, "importScoresToolStripMenuItem", Ui.Type(score), Ui.Press("OK"));
            Ui.Select(form, 1);
            string file = Path.Combine(dir, "back.rb3score_wii");
            Ui.Answering(() => Ui.Get<Button>(form, "button_Export").PerformClick(), Ui.Type(file), Ui.Press("OK"));
            Assert.Equal(imported, File.ReadAllBytes(file));
        });
    }

    [Fact]
    public void SaveAs_APlainSaveOpenedAfterAPackage_GoesToTheChosenPathAndLeavesThePackage()
    {
        byte[] package = Ui.Package("save.dat", Ui.XboxPS3Save(false, "Band", Ui.Block(2001, false)));
        Ui.WithSave("package", package, (form, dir) =>
        {
            File.WriteAllBytes(Path.Combine(dir, "ps3.dat"), Ui.XboxPS3Save(true, "Band", Ui.Block(3001, false), Ui.Block(3002, false)));
            Ui.Open(form, Path.Combine(dir, "ps3.dat"));
            Ui.Select(form, 0);
            Ui.Answering(() => Ui.Get<Button>(form, "button_Delete").PerformClick(), Ui.Press("Yes"));
            Ui.SaveAs(form, Ui.Type(Path.Combine(dir, "out.dat")), Ui.Press("OK"));

            // The plain save opened last is the target, so the package stays byte for byte as
            // written and gains no backup.
            Assert.Equal(package, File.ReadAllBytes(Path.Combine(dir, "package")));
            Assert.False(File.Exists(Path.Combine(dir, "package_backup")));
            Ui.Open(form, Path.Combine(dir, "out.dat"));
            Assert.Equal(new[] { "3002|" }, Ui.Rows(form));
        });
    }

    [Fact]
    public void SaveAs_ProKeysEdits_LandInTheProKeysFieldsAndNowhereElse()
    {
        Ui.WithSave("save.dat", Ui.XboxPS3Save(false, "Band", Ui.Block(2001, false)), (form, dir) =>
        {
            Ui.Select(form, 0);
            Ui.Edit<NumericUpDown>(form, "pk_top_score", c => c.Value = 654321);
            Ui.Edit<ComboBox>(form, "pk_top_difficulty", c => c.SelectedIndex = 3);
            string[] diffs = { "e", "m", "h", "x" };
            for (int i = 0; i < 4; i++)
            {
                // Stars index 3+i is stored as 3..6. Checking item i sets bit i of the first
                // trainer byte (1, 2, 4, 8).
                Ui.Edit<ComboBox>(form, "pk_" + diffs[i] + "_stars", c => c.SelectedIndex = 3 + i);
                Ui.Edit<NumericUpDown>(form, "pk_" + diffs[i] + "_percent", c => c.Value = 60 + i);
                Ui.Edit<CheckedListBox>(form, "pk_" + diffs[i] + "_train_bits", c => c.SetItemChecked(i, true));
            }
            Ui.SaveAs(form, Ui.Type(Path.Combine(dir, "out.dat")), Ui.Press("OK"));
            Ui.Open(form, Path.Combine(dir, "out.dat"));

            // The whole block is compared, so an edit landing in any other field fails.
            byte[] expected = Ui.Block(2001, false, s =>
            {
                s.ProKeysTopScore = 654321; s.ProKeysTopScoreDifficulty = 3;
                s.ProKeysStarsEasy = 3; s.ProKeysStarsMedium = 4; s.ProKeysStarsHard = 5; s.ProKeysStarsExpert = 6;
                s.ProKeysPercentEasy = 60; s.ProKeysPercentMedium = 61; s.ProKeysPercentHard = 62; s.ProKeysPercentExpert = 63;
                s.ProKeysTrainerClearBitsEasy = new byte[] { 1, 0, 0, 0 }; s.ProKeysTrainerClearBitsMedium = new byte[] { 2, 0, 0, 0 };
                s.ProKeysTrainerClearBitsHard = new byte[] { 4, 0, 0, 0 }; s.ProKeysTrainerClearBitsExpert = new byte[] { 8, 0, 0, 0 };
            });
            Assert.Equal(expected, Ui.Blocks(form)[0]);
        });
    }

    [Fact]
    public void Import_TrimsAnXboxBlockToTheWiisSize()
    {
        byte[] xboxBlock = Ui.Block(2005, false, s => s.GuitarTopScore = 777);
        Ui.WithSave("band3.dat", Ui.WiiSave(("Ann", new[] { Ui.Block(1001, true) })), (form, dir) =>
        {
            string file = Path.Combine(dir, "song.rb3score_xbox");
            File.WriteAllBytes(file, xboxBlock);
            Ui.Click(form, "importScoresToolStripMenuItem", Ui.Type(file), Ui.Press("OK"));
            // The Xbox block loses its first 4 bytes on import, leaving exactly the 470 a Wii
            // block holds. Index 1 because the save already has one row.
            Assert.Equal(xboxBlock.Skip(4), Ui.Blocks(form)[1]);
            Assert.True(Ui.Scores(form)[1].isWii);
        });
    }

    [Fact]
    public void OpenSave_RefusesUnknownFilesShortPS3SavesAndEncryptedPS3Saves()
    {
        string dir = Ui.TempDir();
        File.WriteAllBytes(Path.Combine(dir, "other.dat"), new byte[100]);
        // One byte short of the PS3 size is refused as another game version.
        File.WriteAllBytes(Path.Combine(dir, "short.dat"), new byte[Ui.PS3Length - 1]);
        byte[] encrypted = Ui.XboxPS3Save(true, "Band", Ui.Block(3001, false));
        // Changing the first byte makes the save read as encrypted. It must be refused without
        // switching the console label to PS3.
        encrypted[0] = 0xA1;
        File.WriteAllBytes(Path.Combine(dir, "encrypted.dat"), encrypted);
        Ui.Sta(() =>
        {
            Form1 form = Ui.Start();
            Assert.Equal("Unexpected Save File", Ui.Open(form, Path.Combine(dir, "other.dat"), Ui.Press("OK"))[1]);
            Assert.Equal("Unsupported Game Version", Ui.Open(form, Path.Combine(dir, "short.dat"), Ui.Press("OK"))[1]);
            Assert.False(Ui.Get<Button>(form, "button_Export").Enabled);
            Assert.Equal("Error", Ui.Open(form, Path.Combine(dir, "encrypted.dat"), Ui.Press("OK"))[1]);
            Assert.NotEqual("PS3", Ui.Get<ToolStripItem>(form, "toolStripStatusLabel_console").Text);
            form.Dispose();
        });
    }

    [Fact]
    public void Start_WithoutTheSongList_SaysSoAndUnchecksMatching_AndHelpStaysOffWithoutReadme()
    {
        Ui.Sta(() =>
        {
            Form1 form = null;
            Assert.Equal(new[] { "" }, Ui.Answering(() => form = new Form1(), Ui.Press("OK")));
            Assert.False(Ui.Get<ToolStripMenuItem>(form, "useDTAToMatchSongNamesToolStripMenuItem").Checked);
            Assert.False(Ui.Get<ToolStripItem>(form, "viewHelpToolStripMenuItem").Enabled);
            form.Dispose();
        });
    }

    [Fact]
    public void ViewSong_WithAnOutOfRangeStoredValue_ShowsItsErrorMessage()
    {
        // 9 is past the largest star index, so showing the row raises an error and the box falls
        // back to index 0.
        Ui.WithSave("save.dat", Ui.XboxPS3Save(false, "Band", Ui.Block(2001, false), Ui.Block(2002, false, s => s.DrumsStarsEasy = 9)), (form, dir) =>
        {
            Assert.Equal(new[] { "Error" }, Ui.Answering(() => Ui.Select(form, 1), Ui.Press("OK")));
            Assert.Equal(0, Ui.Get<ComboBox>(form, "d_e_stars").SelectedIndex);
        });
    }

    // ---- song caches ---------------------------------------------------------------------

    static string[] Names(byte[] cache) => Form1.getCacheShortNames(cache).Select(p => p[0] + ":" + p[1]).ToArray();

    /// <summary>
    /// Overwrites the song count at offset 4, so it can disagree with the entries that follow.
    /// </summary>
    static byte[] Counted(int count, byte[] cache)
    {
        BitConverter.GetBytes(count).CopyTo(cache, 4);
        return cache;
    }

    [Fact]
    public void CacheShortNames_FollowTheCountMarkerAndLongLengthRules()
    {
        // The count is 1 while two entries follow, so only the first is read. ID 11 shows as
        // "00000011": decimal, padded to 8 digits.
        Assert.Equal(new[] { "one:00000011" }, Names(Counted(1, Cache(("one", 11, false), ("two", 22, false)))));
        // A count above the entries present stops at the end of the data.
        Assert.Equal(new[] { "one:00000011" }, Names(Counted(3, Cache(("one", 11, false)))));
        // The extra int of 1 between name and ID is skipped.
        Assert.Equal(new[] { "mark:00000033" }, Names(Cache(("mark", 33, true))));
        // A length over 64 is skipped by the count in the 4 bytes before it (here the song count, 1).
        byte[] overLong = Cache(("abcd", 44, false)).Take(8).Concat(BitConverter.GetBytes(100)).Concat(Cache(("abcd", 44, false)).Skip(8)).ToArray();
        Assert.Equal(new[] { "abcd:00000044" }, Names(overLong));
    }

    [Fact]
    public void CacheShortNames_RefuseACONFile()
    {
        Ui.Sta(() =>
        {
            List<string[]> names = null;
            Assert.Equal(new[] { "Error" }, Ui.Answering(() => names = Form1.getCacheShortNames(Ui.Package("songcache", Cache(("one", 11, false)))), Ui.Press("OK")));
            Assert.Empty(names);
        });
    }

    /// <summary>A Wii cache holding one entry at offset 100, as getCacheSongName reads it.</summary>
    static byte[] WiiCache(uint id, string shortName, string longName)
    {
        byte[] cache = new byte[0x5000];
        // The short name's length byte sits 20 bytes after the ID, and its text 4 bytes after
        // that.
        int p = 100, name = p + 9 + 3 + 8;
        BitConverter.GetBytes(id).CopyTo(cache, p);
        cache[p + 5] = 3;
        cache[name] = (byte)shortName.Length;
        Encoding.ASCII.GetBytes(shortName).CopyTo(cache, name + 4);
        // The long name follows the short name, 12 bytes, then the short name's length again. For
        // "decsong" (7) at 120: 120 + 4 + 7 + 12 + 7 = 150.
        int longAt = name + 4 + shortName.Length + 12 + shortName.Length;
        cache[longAt] = (byte)longName.Length;
        Encoding.ASCII.GetBytes(longName).CopyTo(cache, longAt + 4);
        return cache;
    }

    [Fact]
    public void CacheSongName_FindsHexAndDecimalIDs_AndTheLongNameBehindANumericShortName()
    {
        Assert.Equal("hexsong", Form1.getCacheSongName(WiiCache(0x90000001, "hexsong", ""), "0x90000001"));
        Assert.Equal("decsong", Form1.getCacheSongName(WiiCache(1234567890, "decsong", ""), "1234567890"));
        string longName = new string('0', 27) + "Long Title" + new string('-', 10);
        Assert.Equal("Long Title", Form1.getCacheSongName(WiiCache(1234567890, "1234567890", longName), "1234567890"));
        Assert.Equal("", Form1.getCacheSongName(WiiCache(1234567890, "decsong", ""), "1234567891"));
    }

    [Fact]
    public void SongCacheInsideACONPackage_NamesTheRowsAtOnce_AndTheOptionIsOffWhenNoCacheIsRead()
    {
        Ui.WithSave("save.dat", Ui.XboxPS3Save(false, "Band", Ui.Block(12345678, false)), (form, dir) =>
        {
            ToolStripMenuItem option = Ui.Get<ToolStripMenuItem>(form, "useSongCacheToMatchSongNamesToolStripMenuItem");
            // Cancelling the file choice leaves the option off.
            Ui.Click(form, "useSongCacheToMatchSongNamesToolStripMenuItem", Ui.Press("Yes"), Ui.Press("Cancel"));
            Assert.False(option.Checked);

            string package = Path.Combine(dir, "cachepackage");
            File.WriteAllBytes(package, Ui.Package("songcache", Cache(("cached", 12345678u, false))));
            List<string> captions = Ui.Click(form, "useSongCacheToMatchSongNamesToolStripMenuItem", Ui.Press("Yes"), Ui.Type(package), Ui.Press("OK"));
            Assert.Equal("Song Cache Loaded", captions.Last());
            Assert.Equal(new[] { "12345678|cached" }, Ui.Rows(form));

            // A package without a song cache turns the option off, instead of reading the one
            // extracted beside it before.
            string savePackage = Path.Combine(dir, "savepackage");
            File.WriteAllBytes(savePackage, Ui.Package("save.dat", new byte[3]));
            // The option is still on from the last load, so this click turns it off before it is
            // chosen again.
            Ui.Click(form, "useSongCacheToMatchSongNamesToolStripMenuItem");
            captions = Ui.Click(form, "useSongCacheToMatchSongNamesToolStripMenuItem", Ui.Press("Yes"), Ui.Type(savePackage), Ui.Press("OK"));
            Assert.Equal("Error", captions.Last());
            Assert.False(option.Checked);
        });
    }

    // ---- files and text ------------------------------------------------------------------

    [Fact]
    public void Backup_NamesCopiesAfterTheFileAndCountsUp()
    {
        string dir = Ui.TempDir();
        string file = Path.Combine(dir, "save.con");
        File.WriteAllText(file, "package");
        Ui.Sta(() =>
        {
            Form1 form = Ui.Start();
            for (int i = 0; i < 3; i++)
                form.backupFile(file);
            // A missing file makes no copy.
            form.backupFile(Path.Combine(dir, "missing.con"));
            form.Dispose();
        });
        Assert.Equal(new[] { "save.con", "save.con_backup.con", "save.con_backup_1.con", "save.con_backup_2.con" },
            Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
    }

    [Fact]
    public void SanitizeFileName_ReplacesCharactersWindowsForbids()
    {
        // / and | become +, : becomes -, \ becomes +, < and > become _, * becomes a space, and "
        // becomes '.
        Assert.Equal("AC+DC- Live+x_y_ +'", Form1.sanitizeFileNameString("AC/DC: Live\\x<y>*|\""));
    }

    [Fact]
    public void CSV_QuotesFieldsWithCommasAndGivesEveryRowTheHeadersColumns()
    {
        Ui.WithSave("save.dat", Ui.XboxPS3Save(false, "Band", Ui.Block(2001, false)), (form, dir) =>
        {
            // Every field is followed by a comma, the last included.
            Assert.Equal("a,\"b,c\",", form.CsvLineGenerator(new[] { "a", "b,c" }));
            List<string> table = form.exportTable();
            // Header and data row have the same 83 commas, so columns line up.
            Assert.Equal(83, table[0].Split(',').Length - 1);
            Assert.Equal(83, table[1].Split(',').Length - 1);
        });
    }

    [Fact]
    public void Formatting_AtTheEdgesOfRatingsStarsDifficultiesAndTrainerBits()
    {
        Ui.Sta(() =>
        {
            Form1 form = Ui.Start();
            // Past the maximum (5 ratings, 6 stars) the full row is shown with "x2".
            Assert.Equal(new[] { "•••••", "👍👍👍👍👍", "👍👍👍👍👍x2" }, new[] { 0, 5, 7 }.Select(form.LighterToThumbsUpEmoji));
            Assert.Equal(new[] { "••••••", "⭐⭐⭐⭐⭐⭐", "⭐⭐⭐⭐⭐⭐x2" }, new[] { 0, 6, 8 }.Select(form.StarsToStarEmoji));
            Assert.Equal(new[] { "Easy", "Expert", "INVALID", "INVALID" }, new[] { 0, 3, 4, 255 }.Select(form.TopDifficultyLookup));
            // Bits are read from the least significant bit of the first byte: 5 sets positions 1
            // and 3 of 32.
            Assert.Equal("✔•✔" + new string('•', 29), form.GetTrainerBitsAsEmoji(new byte[] { 5, 0, 0, 0 }));
            Assert.Equal(new string('•', 31) + "✔", form.GetTrainerBitsAsEmoji(new byte[] { 0, 0, 0, 0x80 }));
            form.Dispose();
        });
    }
}
