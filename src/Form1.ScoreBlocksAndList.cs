/*
 * Converts score records between their raw byte layout in a save file and the form's editing
 * controls. The two GetScoresListBytes overloads cut a loaded save into fixed-size records. One
 * decrypts a block found by file size and yields 474-byte records. The other reads one of four
 * fixed profile regions and yields 470-byte records. ScoreToBytes goes the other way: it writes a
 * Score's fields over a copy of its original record. populateListView fills listView_entries with
 * one row per score, and selecting a single row makes UpdateSelectedItemData copy that score into
 * the controls, with EnableButtons and DisableButtons gating editing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RB3SaveScoresViewer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds a record by copying the original bytes first and then overwriting only the known
        /// fields, so bytes with no Score field keep their source values. Examples are bytes 7–10
        /// and the six bytes after each percent pair. The branch follows input.isWii: source should
        /// be 474 bytes for other consoles, whose first 4 bytes are dropped, and 470 for Wii. A
        /// longer source makes Array.Copy throw. Multi-byte values are written by BitConverter in
        /// host byte order.
        /// </summary>
        public static byte[] ScoreToBytes(Score input, byte[] source, bool isWiiScore)
        {
            byte[] final = new byte[470];

            if (!input.isWii)
            {
                // Source byte 4 lands at body byte 0; the 4 skipped bytes are written again at the
                // end of the method.
                Array.Copy(source, 4, final, 0, source.Length - 4);
            }
            else
            {
                // Wii bodies have no leading 4-byte word, so the source is copied whole.
                Array.Copy(source, final, source.Length);
            }

            // SongID fills body bytes 0–3; for other consoles this slot is later overwritten by
            // SongIDXboxPS3 once the body is shifted.
            Array.Copy(BitConverter.GetBytes(input.SongID), 0, final, 0, 4);
            Array.Copy(BitConverter.GetBytes(input.UnknownSignBit), 0, final, 4, 2);
            final[6] = input.LighterRating;
            // Bytes 7–10 are not written, so they carry over unchanged from source.
            Array.Copy(BitConverter.GetBytes(input.PlayCount), 0, final, 11, 4);

            // Each trainer array supplies 4 bytes, and a shorter array makes Array.Copy throw.
            // Each difficulty takes 12 bytes, guitar then bass then keys, covering 15 through 62.
            Array.Copy(input.ProGuitarTrainerClearBitsEasy, 0, final, 15, 4);
            Array.Copy(input.ProBassTrainerClearBitsEasy, 0, final, 19, 4);
            Array.Copy(input.ProKeysTrainerClearBitsEasy, 0, final, 23, 4);

            Array.Copy(input.ProGuitarTrainerClearBitsMedium, 0, final, 27, 4);
            Array.Copy(input.ProBassTrainerClearBitsMedium, 0, final, 31, 4);
            Array.Copy(input.ProKeysTrainerClearBitsMedium, 0, final, 35, 4);

            Array.Copy(input.ProGuitarTrainerClearBitsHard, 0, final, 39, 4);
            Array.Copy(input.ProBassTrainerClearBitsHard, 0, final, 43, 4);
            Array.Copy(input.ProKeysTrainerClearBitsHard, 0, final, 47, 4);

            Array.Copy(input.ProGuitarTrainerClearBitsExpert, 0, final, 51, 4);
            Array.Copy(input.ProBassTrainerClearBitsExpert, 0, final, 55, 4);
            Array.Copy(input.ProKeysTrainerClearBitsExpert, 0, final, 59, 4);

            // Each instrument block is 37 bytes: top score at +0 (4 bytes), difficulty at +4, then
            // stars and percent pairs at +5, +13, +21 and +29. For drums at 63, medium stars sit
            // at 63+13=76 and expert percent at 63+30=93. The next block starts at 63+37=100.
            Array.Copy(BitConverter.GetBytes(input.DrumsTopScore), 0, final, 63, 4);
            final[67] = input.DrumsTopScoreDifficulty;
            final[68] = input.DrumsStarsEasy;
            final[69] = input.DrumsPercentEasy;
            final[76] = input.DrumsStarsMedium;
            final[77] = input.DrumsPercentMedium;
            final[84] = input.DrumsStarsHard;
            final[85] = input.DrumsPercentHard;
            final[92] = input.DrumsStarsExpert;
            final[93] = input.DrumsPercentExpert;

            // Bass follows drums at 100, and the same 37-byte pattern repeats for every later
            // block.
            Array.Copy(BitConverter.GetBytes(input.BassTopScore), 0, final, 100, 4);
            final[104] = input.BassTopScoreDifficulty;
            final[105] = input.BassStarsEasy;
            final[106] = input.BassPercentEasy;
            final[113] = input.BassStarsMedium;
            final[114] = input.BassPercentMedium;
            final[121] = input.BassStarsHard;
            final[122] = input.BassPercentHard;
            final[129] = input.BassStarsExpert;
            final[130] = input.BassPercentExpert;

            Array.Copy(BitConverter.GetBytes(input.GuitarTopScore), 0, final, 137, 4);
            final[141] = input.GuitarTopScoreDifficulty;
            final[142] = input.GuitarStarsEasy;
            final[143] = input.GuitarPercentEasy;
            final[150] = input.GuitarStarsMedium;
            final[151] = input.GuitarPercentMedium;
            final[158] = input.GuitarStarsHard;
            final[159] = input.GuitarPercentHard;
            final[166] = input.GuitarStarsExpert;
            final[167] = input.GuitarPercentExpert;

            Array.Copy(BitConverter.GetBytes(input.VocalsTopScore), 0, final, 174, 4);
            final[178] = input.VocalsTopScoreDifficulty;
            final[179] = input.VocalsStarsEasy;
            final[180] = input.VocalsPercentEasy;
            final[187] = input.VocalsStarsMedium;
            final[188] = input.VocalsPercentMedium;
            final[195] = input.VocalsStarsHard;
            final[196] = input.VocalsPercentHard;
            final[203] = input.VocalsStarsExpert;
            final[204] = input.VocalsPercentExpert;

            Array.Copy(BitConverter.GetBytes(input.HarmoniesTopScore), 0, final, 211, 4);
            final[215] = input.HarmoniesTopScoreDifficulty;
            final[216] = input.HarmoniesStarsEasy;
            final[217] = input.HarmoniesPercentEasy;
            final[224] = input.HarmoniesStarsMedium;
            final[225] = input.HarmoniesPercentMedium;
            final[232] = input.HarmoniesStarsHard;
            final[233] = input.HarmoniesPercentHard;
            final[240] = input.HarmoniesStarsExpert;
            final[241] = input.HarmoniesPercentExpert;

            Array.Copy(BitConverter.GetBytes(input.KeysTopScore), 0, final, 248, 4);
            final[252] = input.KeysTopScoreDifficulty;
            final[253] = input.KeysStarsEasy;
            final[254] = input.KeysPercentEasy;
            final[261] = input.KeysStarsMedium;
            final[262] = input.KeysPercentMedium;
            final[269] = input.KeysStarsHard;
            final[270] = input.KeysPercentHard;
            final[277] = input.KeysStarsExpert;
            final[278] = input.KeysPercentExpert;

            Array.Copy(BitConverter.GetBytes(input.ProDrumsTopScore), 0, final, 285, 4);
            final[289] = input.ProDrumsTopScoreDifficulty;
            final[290] = input.ProDrumsStarsEasy;
            final[291] = input.ProDrumsPercentEasy;
            final[298] = input.ProDrumsStarsMedium;
            final[299] = input.ProDrumsPercentMedium;
            final[306] = input.ProDrumsStarsHard;
            final[307] = input.ProDrumsPercentHard;
            final[314] = input.ProDrumsStarsExpert;
            final[315] = input.ProDrumsPercentExpert;

            Array.Copy(BitConverter.GetBytes(input.ProGuitarTopScore), 0, final, 322, 4);
            final[326] = input.ProGuitarTopScoreDifficulty;
            final[327] = input.ProGuitarStarsEasy;
            final[328] = input.ProGuitarPercentEasy;
            final[335] = input.ProGuitarStarsMedium;
            final[336] = input.ProGuitarPercentMedium;
            final[343] = input.ProGuitarStarsHard;
            final[344] = input.ProGuitarPercentHard;
            final[351] = input.ProGuitarStarsExpert;
            final[352] = input.ProGuitarPercentExpert;

            Array.Copy(BitConverter.GetBytes(input.ProBassTopScore), 0, final, 359, 4);
            final[363] = input.ProBassTopScoreDifficulty;
            final[364] = input.ProBassStarsEasy;
            final[365] = input.ProBassPercentEasy;
            final[372] = input.ProBassStarsMedium;
            final[373] = input.ProBassPercentMedium;
            final[380] = input.ProBassStarsHard;
            final[381] = input.ProBassPercentHard;
            final[388] = input.ProBassStarsExpert;
            final[389] = input.ProBassPercentExpert;

            Array.Copy(BitConverter.GetBytes(input.ProKeysTopScore), 0, final, 396, 4);
            final[400] = input.ProKeysTopScoreDifficulty;
            final[401] = input.ProKeysStarsEasy;
            final[402] = input.ProKeysPercentEasy;
            final[409] = input.ProKeysStarsMedium;
            final[410] = input.ProKeysPercentMedium;
            final[417] = input.ProKeysStarsHard;
            final[418] = input.ProKeysPercentHard;
            final[425] = input.ProKeysStarsExpert;
            final[426] = input.ProKeysPercentExpert;

            // Band is the last block; its last byte is 433+36=469, the final byte of the 470-byte
            // body.
            Array.Copy(BitConverter.GetBytes(input.BandTopScore), 0, final, 433, 4);
            final[437] = input.BandTopScoreDifficulty;
            final[438] = input.BandStarsEasy;
            final[439] = input.BandPercentEasy;
            final[446] = input.BandStarsMedium;
            final[447] = input.BandPercentMedium;
            final[454] = input.BandStarsHard;
            final[455] = input.BandPercentHard;
            final[462] = input.BandStarsExpert;
            final[463] = input.BandPercentExpert;

            if (!input.isWii)
            {
                // Grows the record to 474 bytes and shifts the whole body right by 4. Array.Copy
                // treats overlapping ranges as if copying through a temporary buffer, so the shift
                // does not smear bytes. After it, body byte n sits at n+4; PlayCount, for example,
                // moves to 15.
                Array.Resize<byte>(ref final, final.Length + 4);
                Array.Copy(final, 0, final, 4, final.Length - 4);
                // The new front holds SongID, and SongIDXboxPS3 overwrites the body's own SongID
                // slot at 4–7. GetScoresListBytes(byte[]) reads this layout back in 474-byte
                // steps.
                Array.Copy(BitConverter.GetBytes(input.SongID), 0, final, 0, 4);
                Array.Copy(BitConverter.GetBytes(input.SongIDXboxPS3), 0, final, 4, 4);
            }
            
            return final;
        }

        /// <summary>
        /// Finds the score block by exact file length: the two known sizes differ by 0x74, and so
        /// do their block starts. Any other length leaves start at 0, so the block is read from the
        /// beginning of the file. An input shorter than start plus 0x15B33C makes Array.Copy throw.
        /// </summary>
        public static List<byte[]> GetScoresListBytes(byte[] input)
        {
            int start = 0;
            if (input.Length == 0x43A929)
            {
                start = 0x2C7123;
            }
            else if (input.Length == 0x43A99D)
            {
                start = 0x2C7197;
            }
            
            byte[] scoreBytes = new byte[0x15B33C];
            Array.Copy(input, start, scoreBytes, 0, scoreBytes.Length);
            // The key is read from the still-encrypted bytes, before DTB_decrypt runs.
            if (!gameConsole.isWii)
            {
                // lastEncryptionKey is shared form state; only non-Wii loads update it, so a Wii
                // load leaves the value from any earlier load.
                lastEncryptionKey = BitConverter.ToUInt32(scoreBytes, 0);
            }

            byte[] decrypted = DTB_decrypt(scoreBytes);
            // 0x15B2B4 is 4 + 3000 × 474, the first byte after the leading word and 3000 records.
            // The bytes from there are kept in XboxPS3UnknownBytes, whose own length decides how
            // many are copied.
            Array.Copy(decrypted, 0x15B2B4, XboxPS3UnknownBytes, 0, XboxPS3UnknownBytes.Length);
            // Dropping the leading 4-byte word makes record 0 start at offset 0. When the
            // decrypted block keeps its 0x15B33C length, 1,422,136 bytes remain. The loop then
            // runs at most 3000 times, and the last 136 bytes never form a record.
            Array.Copy(decrypted, 4, decrypted, 0, decrypted.Length - 4);
            Array.Resize(ref decrypted, decrypted.Length - 4);
            List<byte[]> ScoresList = new List<byte[]>();

            // Records are 474 bytes, the size ScoreToBytes produces for non-Wii consoles. A zero
            // first word ends the list, so slots after the first empty one are never read. When
            // every slot is used, the loop stops at the last whole record.
            for (int i = 0; i < decrypted.Length / 474; i++)
            {
                if (BitConverter.ToUInt32(decrypted, i * 474) == 0)
                    break;

                // Each record gets its own array, so later changes to a returned record leave
                // decrypted untouched.
                byte[] curScore = new byte[474];
                Array.Copy(decrypted, i * 474, curScore, 0, 474);
                ScoresList.Add(curScore);
            }
            return ScoresList;
        }

        // There is a limit on returned songs of 1000 * 470.
        public static List<byte[]> GetScoresListBytes(byte[] input, int currentProfile)
        {
            // Reads Wii-style 470-byte records, the size ScoreToBytes builds when isWii is set,
            // with no decryption. Profile regions start 0x180000 apart: 0 at 0x540000, 1 at
            // 0x6C0000, 2 at 0x840000 and 3 at 0x9C0000.
            int profileStart = 0;
            if (currentProfile == 0)
            {
                profileStart = 0x540000;
            }
            else if (currentProfile == 1)
            {
                profileStart = 0x6C0000;
            }
            else if (currentProfile == 2)
            {
                profileStart = 0x840000;
            }
            else if (currentProfile == 3)
            {
                profileStart = 0x9C0000;
            }
            else
            {
                // Any other profile number, negative ones included, falls back to profile 0; the
                // reassignment changes only the local copy of the argument.
                currentProfile = 0;
                profileStart = 0x540000;
            }

            // 470000 is exactly 1000 records of 470 bytes, so every loop step reads a whole
            // record. The input must reach profileStart + 470000, for example 0x9C0000 + 470000 =
            // 10,693,616 bytes for profile 3, or Array.Copy throws.
            int scoreSize = 470000;

            byte[] scoreBytes = new byte[scoreSize];
            Array.Copy(input, profileStart, scoreBytes, 0, scoreSize);
            List<byte[]> ScoresList = new List<byte[]>();
            for (int i = 0; i < scoreBytes.Length; i += 470)
            {
                // As in the other overload, a record whose first 4 bytes are zero ends the list.
                if (BitConverter.ToUInt32(scoreBytes, i) == 0)
                    break;

                byte[] curScore = new byte[470];
                Array.Copy(scoreBytes, i, curScore, 0, 470);
                ScoresList.Add(curScore);
            }
            return ScoresList;
        }

        /// <summary>
        /// Turns on the seven editing controls only once a save is loaded. DisableButtons turns off
        /// the same seven with no check, so the two lists must be kept in step when a control is
        /// added.
        /// </summary>
        public void EnableButtons()
        {
            if (isLoaded)
            {
                button_Delete.Enabled = true;
                manageToolStripMenuItem.Enabled = true;
                button_Export.Enabled = true;
                numericUpDown_PlayCount.Enabled = true;
                comboBox_Ratings.Enabled = true;
                groupBox_Instruments.Enabled = true;
                groupBox_ProTrainer.Enabled = true;
            }
        }

        public void DisableButtons()
        {
            manageToolStripMenuItem.Enabled = false;
            button_Delete.Enabled = false;
            button_Export.Enabled = false;
            numericUpDown_PlayCount.Enabled = false;
            comboBox_Ratings.Enabled = false;
            groupBox_Instruments.Enabled = false;
            groupBox_ProTrainer.Enabled = false;
        }

        /// <summary>
        /// The Wii branch reads the name from the input argument for curProfile. Xbox and PS3 read
        /// the band name from saveFileBytes at fixed offsets 0x74 apart, the same gap as between
        /// the two file sizes in GetScoresListBytes. TrimEnd removes trailing white space.
        /// </summary>
        public void SetProfileNames(byte[] input)
        {
            // The three console checks are separate ifs, not an else chain; each one that matches
            // sets both labels in turn.
            if (gameConsole.isWii)
            {
                string Profile_Name = getProfileName(curProfile, input).TrimEnd() + "'s Scores (Profile " + (curProfile + 1).ToString() + ")";
                toolStrip_Profile.Text = Profile_Name;
                toolStripStatusLabel_console.Text = "Wii";
            }

            if (gameConsole.isXbox)
            {
                string Profile_Name = getXboxPS3BandName(saveFileBytes, 0x43A773).TrimEnd() + "'s Scores";
                toolStrip_Profile.Text = Profile_Name;
                toolStripStatusLabel_console.Text = "Xbox";
            }

            if (gameConsole.isPS3)
            {
                string Profile_Name;
                // A first 32-bit word greater than 0xA0 is treated as an encrypted save. The error
                // is shown, and both labels keep whatever they held before.
                if (BitConverter.ToUInt32(saveFileBytes, 0) > 0xA0)
                {
                    MessageBox.Show("PS3 save file is encrypted. Please decrypt your save and try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    Profile_Name = getXboxPS3BandName(saveFileBytes, 0x43A7E7).TrimEnd() + "'s Scores";
                    toolStrip_Profile.Text = Profile_Name;
                    toolStripStatusLabel_console.Text = "PS3";
                }
            }
        }

        /// <summary>
        /// Parses a song cache into pairs of short name and 8-digit song ID. Entries start at
        /// offset 8; each is a 4-byte name length, that many ASCII bytes, an optional 4-byte word
        /// equal to 1, and a 4-byte song ID. A file starting with the ASCII text "CON " gets a
        /// message and an empty list.
        /// </summary>
        public static List<string[]> getCacheShortNames(byte[] cacheFileBytes)
        {
            List<string[]> CacheShortNames = new List<string[]>();
            if (Encoding.ASCII.GetString(cacheFileBytes, 0, 4) == "CON ")
            {
                MessageBox.Show("Incorrect format for cache file. This is a CON file. \r\nPlease extract the cache file from the CON file and try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return CacheShortNames;
            }

            //hex 4 = number of songs
            int songQuantity = BitConverter.ToInt32(cacheFileBytes, 4);
            int currentPosition = 8;
            // A negative count never reaches zero by decrementing; the loop then ends only at the
            // bounds check on the length word or when a read runs past the end and throws.
            while (songQuantity != 0)
            {
                string[] SongNameID = new string[2]; // 0 = ShortName, 1 = songID

                if (currentPosition >= cacheFileBytes.Length) { return CacheShortNames; }
                int nameLength = BitConverter.ToInt32(cacheFileBytes, currentPosition);
                currentPosition += 4;

                //Some songs like "Undead (NSFW)" have two sets of song IDs, so we need to handle that case
                if (nameLength > 64)
                {
                    // A length over 64 is not treated as a name. The position steps back to the
                    // 4-byte word before it, which for any entry after the first is the previous
                    // entry's song ID, and reads that word as a count. It then skips that many
                    // 4-byte words, counting from where the length word began. With that word
                    // equal to 2, reading resumes 8 bytes after the start of the length word.
                    // songQuantity is not decremented, and the entry already added keeps its ID.
                    currentPosition -= 8;
                    nameLength = BitConverter.ToInt32(cacheFileBytes, currentPosition);
                    currentPosition += 4;
                    currentPosition += nameLength * 4;
                    continue;
                }
                string shortName = Encoding.ASCII.GetString(cacheFileBytes, currentPosition, nameLength);
                currentPosition += nameLength;

                // A 4-byte word equal to 1 right after the name is skipped; any other value is
                // read as the song ID.
                if (BitConverter.ToInt32(cacheFileBytes, currentPosition) == 1)
                    currentPosition += 4;

                // D8 pads to at least eight digits, so 1234 becomes "00001234"; longer IDs are
                // kept whole.
                string SongIDString = BitConverter.ToUInt32(cacheFileBytes, currentPosition).ToString("D8");
                currentPosition += 4;
                SongNameID[0] = shortName;
                SongNameID[1] = SongIDString;
                CacheShortNames.Add(SongNameID);
                songQuantity--;
            }
            return CacheShortNames;
        }

        private void ClearListViewItems(ListView li)
        {
            // Removes every item except the first; with zero or one items nothing changes.
            while (li.Items.Count > 1)
            {
                li.Items.RemoveAt(1);
            }

            return;
        }

        /// <summary>
        /// Builds one row per score: column 0 holds the list index, column 1 the ID text, and
        /// column 2 a song name when one is found. Rows map by position, so
        /// UpdateSelectedItemData's lookup into the ScoresList field is right only when that field
        /// holds the list passed here, in the same order.
        /// </summary>
        public void populateListView(List<Score> ScoresList)
        {
            this.Cursor = Cursors.WaitCursor; // Change the cursor to a busy cursor
            listView_entries.Items.Clear();
            listItems = new List<ListViewItem>();

            for (int index = 0; index < ScoresList.Count; index++)
            {
                // row[2] starts as null, so the == "" checks below fire only when a lookup
                // produced an empty string.
                string[] row = { index.ToString(), null, null };

                uint songID = ScoresList[index].SongID;
                string songIDString = getSongIDAsString(songID);

                if (!useDTAToMatchSongNamesToolStripMenuItem.Checked)
                    row[1] = songIDString;

                // IDs shown in hex (top byte 0x90 or 0x91) get no name lookup, so column 2 stays
                // empty for them.
                if (songIDString.StartsWith("0x"))
                {
                    row[1] = songIDString;
                }
                else
                {
                    row[1] = songIDString;
                    string shortname = "";
                    bool matchedShortName = false;
                    if(useDTAToMatchSongNamesToolStripMenuItem.Checked)
                    {
                        // Now for every new score entry, we will compare the SONG ID from the scores file to the one from dta
                        for (int i = 0; i < Parser.Songs.Count; i++)
                        {
                            // There is no break, so when several DTA entries share the ID, the
                            // last one supplies both the name and the short name.
                            if (songID == Parser.Songs[i].SongId)
                            {
                                row[2] = Parser.Songs[i].Name;
                                row[1] = songIDString;
                                shortname = Parser.Songs[i].ShortName;
                            }
                        }
                        // Reached only when an ID match gave an empty Name. The fallback then
                        // looks for another DTA entry with the same short name and a non-empty
                        // name.
                        if (row[2] == "")
                        {
                            // If we didn't find a song ID match above, loop through all DTA file entries and match the shortname to get the actual song name
                            for (int j = 0; j < Parser.Songs.Count; j++)
                            {
                                if (shortname == Parser.Songs[j].ShortName && Parser.Songs[j].Name != "")
                                {
                                    row[2] = Parser.Songs[j].Name;
                                    matchedShortName = true;
                                    break;
                                }
                            }
                        }
                    }

                    // matchedShortName is set only by the short-name fallback, so a plain ID match
                    // still goes through the cache lookups and can be replaced there.
                    if (!matchedShortName)
                    {
                        if (useSongCacheToMatchSongNamesToolStripMenuItem.Checked)
                        {
                            if (gameConsole.isWii)
                            {
                                if (row[1].StartsWith("0x")) row[2] = getCacheSongName(cacheBytes, songIDString);

                                // On Wii, a 10-digit decimal ID starting with 1 is looked up in
                                // the cache, and the result replaces any DTA name.
                                if (row[1].StartsWith("1") && row[1].Length == 10) row[2] = getCacheSongName(cacheBytes, songIDString);
                            }
                            else if (gameConsole.isXbox)
                            {
                                if (row[2] == null)
                                {
                                    // Runs only when no DTA name was set. For each such score it
                                    // parses cacheBytes again into the shared cacheShortNames
                                    // field, then matches the ID text; PS3 has no cache path here.
                                    cacheShortNames = getCacheShortNames(cacheBytes);
                                    row[2] = getCacheSongNameXbox(songIDString, cacheShortNames);
                                }
                            }
                        }

                        // Uses the short name from the DTA match when a lookup gave an empty
                        // string; without a DTA match, shortname is empty as well.
                        if (row[2] == "") row[2] = shortname;
                    }
                }

                ListViewItem item = new ListViewItem();
                item.Text = row[0];
                item.SubItems.Add(row[1]);
                item.SubItems.Add(row[2]);

                listItems.Add(item);
            }
            // All rows are added in one AddRange call after the loop, not one at a time.
            listView_entries.Items.AddRange(listItems.ToArray());
            this.Cursor = Cursors.Default; // Change the cursor back to default for when the selection begins
            // Selecting the first row raises the list's SelectedIndexChanged event.
            if (listView_entries.Items.Count > 0)
                listView_entries.Items[0].Selected = true;
        }

        private void listView_entries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With exactly one row selected, the controls are enabled and loaded. With several,
            // they are disabled. With none, nothing changes, so the controls keep their last
            // values.
            if (listView_entries.SelectedIndices.Count == 1)
            {
                EnableButtons();
                UpdateSelectedItemData();
                return;
            }
            else if (listView_entries.SelectedIndices.Count > 1)
            {
                DisableButtons();
                return;
            }
        }

        /// <summary>
        /// Copies every field of the first selected score into its control. Drop-down values go
        /// through SetDropDownListIndex, which reports and skips out-of-range values.
        /// NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the control's
        /// Minimum–Maximum range, which stops the rest of the update.
        /// </summary>
        private void UpdateSelectedItemData()
        {
            if (listView_entries.SelectedIndices.Count == 0)
                return;

            int selectedIndex = listView_entries.SelectedIndices[0];
            Score score = ScoresList[selectedIndex];

            textBox_SongID.Text = getSongIDAsString(score.SongID);
            SetDropDownListIndex(comboBox_Ratings, score.LighterRating, "Lighter Rating");
            numericUpDown_PlayCount.Value = score.PlayCount;

            // Pro Training Bits
            SetCheckedListBoxBits(pg_e_train_bits, BitConverter.ToUInt32(score.ProGuitarTrainerClearBitsEasy, 0));
            // Each trainer array, the guitar one above included, is read as a uint in host byte
            // order, the same order GetTrainerBitsAsBytes writes back.
            SetCheckedListBoxBits(pb_e_train_bits, BitConverter.ToUInt32(score.ProBassTrainerClearBitsEasy, 0));
            SetCheckedListBoxBits(pk_e_train_bits, BitConverter.ToUInt32(score.ProKeysTrainerClearBitsEasy, 0));

            SetCheckedListBoxBits(pg_m_train_bits, BitConverter.ToUInt32(score.ProGuitarTrainerClearBitsMedium, 0));
            SetCheckedListBoxBits(pb_m_train_bits, BitConverter.ToUInt32(score.ProBassTrainerClearBitsMedium, 0));
            SetCheckedListBoxBits(pk_m_train_bits, BitConverter.ToUInt32(score.ProKeysTrainerClearBitsMedium, 0));

            SetCheckedListBoxBits(pg_h_train_bits, BitConverter.ToUInt32(score.ProGuitarTrainerClearBitsHard, 0));
            SetCheckedListBoxBits(pb_h_train_bits, BitConverter.ToUInt32(score.ProBassTrainerClearBitsHard, 0));
            SetCheckedListBoxBits(pk_h_train_bits, BitConverter.ToUInt32(score.ProKeysTrainerClearBitsHard, 0));

            SetCheckedListBoxBits(pg_x_train_bits, BitConverter.ToUInt32(score.ProGuitarTrainerClearBitsExpert, 0));
            SetCheckedListBoxBits(pb_x_train_bits, BitConverter.ToUInt32(score.ProBassTrainerClearBitsExpert, 0));
            SetCheckedListBoxBits(pk_x_train_bits, BitConverter.ToUInt32(score.ProKeysTrainerClearBitsExpert, 0));

            // Drums Instrument
            d_top_score.Value = score.DrumsTopScore;
            // Each instrument sets its top score as a number and its difficulty as a drop-down
            // index. It then sets stars as a drop-down index and percent as a number for Easy,
            // Medium, Hard and Expert, in that order.
            SetDropDownListIndex(d_top_difficulty, score.DrumsTopScoreDifficulty, "Drums Top Difficulty");
            SetDropDownListIndex(d_e_stars, score.DrumsStarsEasy, "Drums Easy Stars");
            d_e_percent.Value = score.DrumsPercentEasy;
            SetDropDownListIndex(d_m_stars, score.DrumsStarsMedium, "Drums Medium Stars");
            d_m_percent.Value = score.DrumsPercentMedium;
            SetDropDownListIndex(d_h_stars, score.DrumsStarsHard, "Drums Hard Stars");
            d_h_percent.Value = score.DrumsPercentHard;
            SetDropDownListIndex(d_x_stars, score.DrumsStarsExpert, "Drums Expert Stars");
            d_x_percent.Value = score.DrumsPercentExpert;
            // Bass Instrument
            b_top_score.Value = score.BassTopScore;
            SetDropDownListIndex(b_top_difficulty, score.BassTopScoreDifficulty, "Bass Top Difficulty");
            SetDropDownListIndex(b_e_stars, score.BassStarsEasy, "Bass Easy Stars");
            b_e_percent.Value = score.BassPercentEasy;
            SetDropDownListIndex(b_m_stars, score.BassStarsMedium, "Bass Medium Stars");
            b_m_percent.Value = score.BassPercentMedium;
            SetDropDownListIndex(b_h_stars, score.BassStarsHard, "Bass Hard Stars");
            b_h_percent.Value = score.BassPercentHard;
            SetDropDownListIndex(b_x_stars, score.BassStarsExpert, "Bass Expert Stars");
            b_x_percent.Value = score.BassPercentExpert;

            // Guitar Instrument
            g_top_score.Value = score.GuitarTopScore;
            SetDropDownListIndex(g_top_difficulty, score.GuitarTopScoreDifficulty, "Guitar Top Difficulty");
            SetDropDownListIndex(g_e_stars, score.GuitarStarsEasy, "Guitar Easy Stars");
            g_e_percent.Value = score.GuitarPercentEasy;
            SetDropDownListIndex(g_m_stars, score.GuitarStarsMedium, "Guitar Medium Stars");
            g_m_percent.Value = score.GuitarPercentMedium;
            SetDropDownListIndex(g_h_stars, score.GuitarStarsHard, "Guitar Hard Stars");
            g_h_percent.Value = score.GuitarPercentHard;
            SetDropDownListIndex(g_x_stars, score.GuitarStarsExpert, "Guitar Expert Stars");
            g_x_percent.Value = score.GuitarPercentExpert;

            // Vocals Instrument
            v_top_score.Value = score.VocalsTopScore;
            SetDropDownListIndex(v_top_difficulty, score.VocalsTopScoreDifficulty, "Vocals Top Difficulty");
            SetDropDownListIndex(v_e_stars, score.VocalsStarsEasy, "Vocals Easy Stars");
            v_e_percent.Value = score.VocalsPercentEasy;
            SetDropDownListIndex(v_m_stars, score.VocalsStarsMedium, "Vocals Medium Stars");
            v_m_percent.Value = score.VocalsPercentMedium;
            SetDropDownListIndex(v_h_stars, score.VocalsStarsHard, "Vocals Hard Stars");
            v_h_percent.Value = score.VocalsPercentHard;
            SetDropDownListIndex(v_x_stars, score.VocalsStarsExpert, "Vocals Expert Stars");
            v_x_percent.Value = score.VocalsPercentExpert;


            // Harmonies Instrument
            h_top_score.Value = score.HarmoniesTopScore;
            SetDropDownListIndex(h_top_difficulty, score.HarmoniesTopScoreDifficulty, "Harmonies Top Difficulty");
            SetDropDownListIndex(h_e_stars, score.HarmoniesStarsEasy, "Harmonies Easy Stars");
            h_e_percent.Value = score.HarmoniesPercentEasy;
            SetDropDownListIndex(h_m_stars, score.HarmoniesStarsMedium, "Harmonies Medium Stars");
            h_m_percent.Value = score.HarmoniesPercentMedium;
            SetDropDownListIndex(h_h_stars, score.HarmoniesStarsHard, "Harmonies Hard Stars");
            h_h_percent.Value = score.HarmoniesPercentHard;
            SetDropDownListIndex(h_x_stars, score.HarmoniesStarsExpert, "Harmonies Expert Stars");
            h_x_percent.Value = score.HarmoniesPercentExpert;

            // Keys Instrument
            k_top_score.Value = score.KeysTopScore;
            SetDropDownListIndex(k_top_difficulty, score.KeysTopScoreDifficulty, "Keys Top Difficulty");
            SetDropDownListIndex(k_e_stars, score.KeysStarsEasy, "Keys Easy Stars");
            k_e_percent.Value = score.KeysPercentEasy;
            SetDropDownListIndex(k_m_stars, score.KeysStarsMedium, "Keys Medium Stars");
            k_m_percent.Value = score.KeysPercentMedium;
            SetDropDownListIndex(k_h_stars, score.KeysStarsHard, "Keys Hard Stars");
            k_h_percent.Value = score.KeysPercentHard;
            SetDropDownListIndex(k_x_stars, score.KeysStarsExpert, "Keys Expert Stars");
            k_x_percent.Value = score.KeysPercentExpert;

            // Pro Drums Instrument
            pd_top_score.Value = score.ProDrumsTopScore;
            SetDropDownListIndex(pd_top_difficulty, score.ProDrumsTopScoreDifficulty, "Pro Drums Top Difficulty");
            SetDropDownListIndex(pd_e_stars, score.ProDrumsStarsEasy, "Pro Drums Easy Stars");
            pd_e_percent.Value = score.ProDrumsPercentEasy;
            SetDropDownListIndex(pd_m_stars, score.ProDrumsStarsMedium, "Pro Drums Medium Stars");
            pd_m_percent.Value = score.ProDrumsPercentMedium;
            SetDropDownListIndex(pd_h_stars, score.ProDrumsStarsHard, "Pro Drums Hard Stars");
            pd_h_percent.Value = score.ProDrumsPercentHard;
            SetDropDownListIndex(pd_x_stars, score.ProDrumsStarsExpert, "Pro Drums Expert Stars");
            pd_x_percent.Value = score.ProDrumsPercentExpert;

            // Pro Guitar Instrument
            pg_top_score.Value = score.ProGuitarTopScore;
            SetDropDownListIndex(pg_top_difficulty, score.ProGuitarTopScoreDifficulty, "Pro Guitar Top Difficulty");
            SetDropDownListIndex(pg_e_stars, score.ProGuitarStarsEasy, "Pro Guitar Easy Stars");
            pg_e_percent.Value = score.ProGuitarPercentEasy;
            SetDropDownListIndex(pg_m_stars, score.ProGuitarStarsMedium, "Pro Guitar Medium Stars");
            pg_m_percent.Value = score.ProGuitarPercentMedium;
            SetDropDownListIndex(pg_h_stars, score.ProGuitarStarsHard, "Pro Guitar Hard Stars");
            pg_h_percent.Value = score.ProGuitarPercentHard;
            SetDropDownListIndex(pg_x_stars, score.ProGuitarStarsExpert, "Pro Guitar Expert Stars");
            pg_x_percent.Value = score.ProGuitarPercentExpert;

            // Pro Bass Instrument
            pb_top_score.Value = score.ProBassTopScore;
            SetDropDownListIndex(pb_top_difficulty, score.ProBassTopScoreDifficulty, "Pro Bass Top Difficulty");
            SetDropDownListIndex(pb_e_stars, score.ProBassStarsEasy, "Pro Bass Easy Stars");
            pb_e_percent.Value = score.ProBassPercentEasy;
            SetDropDownListIndex(pb_m_stars, score.ProBassStarsMedium, "Pro Bass Medium Stars");
            pb_m_percent.Value = score.ProBassPercentMedium;
            SetDropDownListIndex(pb_h_stars, score.ProBassStarsHard, "Pro Bass Hard Stars");
            pb_h_percent.Value = score.ProBassPercentHard;
            SetDropDownListIndex(pb_x_stars, score.ProBassStarsExpert, "Pro Bass Expert Stars");
            pb_x_percent.Value = score.ProBassPercentExpert;

            // Pro Keys Instrument
            pk_top_score.Value = score.ProKeysTopScore;
            SetDropDownListIndex(pk_top_difficulty, score.ProKeysTopScoreDifficulty, "Pro Keys Top Difficulty");
            SetDropDownListIndex(pk_e_stars, score.ProKeysStarsEasy, "Pr oKeys Easy Stars");
            pk_e_percent.Value = score.ProKeysPercentEasy;
            SetDropDownListIndex(pk_m_stars, score.ProKeysStarsMedium, "Pro Keys Medium Stars");
            pk_m_percent.Value = score.ProKeysPercentMedium;
            SetDropDownListIndex(pk_h_stars, score.ProKeysStarsHard, "Pro Keys Hard Stars");
            pk_h_percent.Value = score.ProKeysPercentHard;
            SetDropDownListIndex(pk_x_stars, score.ProKeysStarsExpert, "Pro Keys Expert Stars");
            pk_x_percent.Value = score.ProKeysPercentExpert;

            // Band
            band_top_score.Value = score.BandTopScore;
            // Drop-down indexes are the raw stored bytes, so each list's item order must match the
            // values the save uses.
            SetDropDownListIndex(band_top_difficulty, score.BandTopScoreDifficulty, "Band Top Difficulty");
            SetDropDownListIndex(band_e_stars, score.BandStarsEasy, "Band Easy Stars");
            band_e_percent.Value = score.BandPercentEasy;
            SetDropDownListIndex(band_m_stars, score.BandStarsMedium, "Band Medium Stars");
            band_m_percent.Value = score.BandPercentMedium;
            SetDropDownListIndex(band_h_stars, score.BandStarsHard, "Band Hard Stars");
            band_h_percent.Value = score.BandPercentHard;
            SetDropDownListIndex(band_x_stars, score.BandStarsExpert, "Band Expert Stars");
            band_x_percent.Value = score.BandPercentExpert;

        }

        // Wrapper for setting the selected index of almost every drop down box
        private void SetDropDownListIndex(ComboBox combobox, int index, string field)
        {
            // Only the upper bound is checked, because callers pass byte fields, which cannot be
            // negative. On a bad value the message names the field, and the previous selection
            // stays.
            if (index >= combobox.Items.Count)
            {
                MessageBox.Show("Invalid " + field + " value of " + index + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            combobox.SelectedIndex = index;
        }

        private void SetCheckedListBoxBits(CheckedListBox listbox, uint input)
        {
            for (int i = 0; i < listbox.Items.Count; i++)
            {
                // Item i is checked when bit i of input is set, so 5 (binary 101) checks items 0
                // and 2. C# masks an int shift count to five bits, so an item at index 32 or later
                // would reuse bit i mod 32.
                listbox.SetItemChecked(i, (input & (1 << i)) != 0);
            }
        }

        private static byte[] GetTrainerBitsAsBytes(CheckedListBox listbox)
        {
            uint finalbits = 0;
            for (int i = 0; i < listbox.Items.Count; i++)
            {
                // The inverse of SetCheckedListBoxBits: checking items 0 and 2 gives 5, which
                // BitConverter returns as 05 00 00 00 on a little-endian machine.
                finalbits |= (uint)((listbox.GetItemChecked(i) ? 1 : 0) << i);
            }
            return BitConverter.GetBytes(finalbits);
        }

        public static string getSongIDAsString(uint id)
        {
            // We check to see if the beginning of the scoreSongID is 0x90 or 0x91 which indicates it is a custom song
            string songIDAsString = string.Empty;

            // The top byte is id >> 24. For 0x91000005 that is 0x91, giving "0x91000005", while
            // 1234 gives "1234". populateListView relies on the 0x prefix to skip name lookups.
            if (id >> 24 == 0x90 || id >> 24 == 0x91)
                songIDAsString = "0x" + id.ToString("X8");
            else
                songIDAsString = id.ToString();
            return songIDAsString;
        }
    }
}
