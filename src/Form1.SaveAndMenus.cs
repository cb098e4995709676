/*
 * Reads profile names, band names and fixed-size per-song score blocks out of the loaded save
 * bytes, and writes edited scores back into them. It also holds the byte cipher used on the Xbox
 * and PS3 scores section, the menu and button handlers for export, delete, save and name lookup,
 * and a CSV table builder. The handlers share form state: saveFileBytes holds the whole save, and
 * ScoresList and originalScoresBytesList stay index-aligned with each other and with the list view
 * rows. The madeChanges flag is set by deletion and cleared by a finished save, and gameConsole
 * picks the layout. Edits in ScoresList only reach disk through the Save As handler, which
 * re-serializes each block, pads to the console's slot count, encrypts on Xbox and PS3, and copies
 * the section into saveFileBytes before writing the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static RB3SaveScoresViewer.Properties.Settings;

namespace RB3SaveScoresViewer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the name of one profile from a fixed table where profile slots start 59 bytes
        /// apart, beginning at byte 124. For example, profile 1 starts at 183. At most 46 bytes are
        /// read, and reading stops at the first NUL byte. A name that fills all 46 bytes with no
        /// NUL is returned at full length.
        /// </summary>
        public static string getProfileName(int profileIndex, byte[] saveFile)
        {
            string profileName = string.Empty;
            for (int i = 0; i < 46; i++)
            {
                // Each byte is decoded on its own as ASCII, so a byte above 0x7F comes back as '?'
                // rather than ending the name.
                string curChar = Encoding.ASCII.GetString(saveFile, 124 + profileIndex * 59 + i, 1);
                if (curChar != "\0")
                    profileName += curChar;
                else
                    return profileName;
            }
            return profileName;
        }

        /// <summary>
        /// Works like getProfileName, but reads from a caller-given start offset instead of a
        /// profile slot. It returns at most 46 characters and stops at the first NUL byte.
        /// </summary>
        public static string getXboxPS3BandName(byte[] saveFile, uint start)
        {
            string bandName = "";
            for (int i = 0; i < 46; i++)
            {
                string curChar = Encoding.ASCII.GetString(saveFile, (int)start + i, 1);
                if (curChar != "\0")
                    bandName += curChar;
                else
                    return bandName;
            }
            return bandName;
        }

        /// <summary>
        /// Only acts on Wii saves. It steps through profiles 0, 1, 2, 3 and wraps back to 0, then
        /// rebuilds everything shown from the new profile's score blocks.
        /// </summary>
        private void toolStrip_Profile_Click(object sender, EventArgs e)
        {
            if (gameConsole.isWii)
            {
                // The check for 4 keeps curProfile inside the four profile slots that
                // GetProfileScoresOffset lays out.
                curProfile++;
                if (curProfile == 4)
                    curProfile = 0;
                SetProfileNames(saveFileBytes);
                // The raw blocks must be loaded before GetScoresList parses them. Both lists are
                // replaced outright, so the in-memory rows of the previous profile are gone after
                // the switch and madeChanges is left as it was.
                originalScoresBytesList = GetScoresListBytes(saveFileBytes, curProfile);
                ScoresList = GetScoresList(originalScoresBytesList);
                populateListView(ScoresList);
            }
        }

        /// <summary>
        /// Copies bits 0 to 7 of inputBits onto eight checkboxes in order, with bit 0 going to
        /// field1 and bit 7 going to field8. Each box ends up checked exactly when its bit is set.
        /// inputBits needs at least eight bits, or BitArray.Get throws.
        /// </summary>
        public void setTrainerBits(BitArray inputBits, CheckBox field1, CheckBox field2, CheckBox field3, CheckBox field4, CheckBox field5, CheckBox field6, CheckBox field7, CheckBox field8)
        {
            if (inputBits.Get(0) == true)
                field1.Checked = true;
            else
                field1.Checked = false;
            if (inputBits.Get(1) == true)
                field2.Checked = true;
            else
                field2.Checked = false;
            if (inputBits.Get(2) == true)
                field3.Checked = true;
            else
                field3.Checked = false;
            if (inputBits.Get(3) == true)
                field4.Checked = true;
            else
                field4.Checked = false;
            if (inputBits.Get(4) == true)
                field5.Checked = true;
            else
                field5.Checked = false;
            if (inputBits.Get(5) == true)
                field6.Checked = true;
            else
                field6.Checked = false;
            if (inputBits.Get(6) == true)
                field7.Checked = true;
            else
                field7.Checked = false;
            if (inputBits.Get(7) == true)
                field8.Checked = true;
            else
                field8.Checked = false;
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the raw score block of the selected row to its own file. It relies on exactly one
        /// selected row, because SelectedIndices[0] throws when nothing is selected.
        /// </summary>
        private void button_Export_Click(object sender, EventArgs e)
        {
            int curIndex = this.listView_entries.SelectedIndices[0];
            // Column 2 of the row holds the song name and column 1 holds the song ID. The same
            // index picks the raw block, which only works because rows and originalScoresBytesList
            // share indices.
            string _songname = this.listView_entries.Items[curIndex].SubItems[2].Text;
            string _songid = this.listView_entries.Items[curIndex].SubItems[1].Text;
            _songname = sanitizeFileNameString(_songname); //removes chars that wouldn't be allowed in a file name
            string messageBoxSuccess = "";
            // The block is written as stored in originalScoresBytesList. Edits made in ScoresList
            // are only serialized into these bytes by the Save As handler.
            byte[] exportBytes = this.originalScoresBytesList[curIndex];
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.DefaultExt = ".rb3score";
            fileDlg.AddExtension = true;
            fileDlg.Filter = "Rock Band 3 Score File (*.rb3score)|*.rb3score|All Files (*)|*.*";
            fileDlg.Title = "Export Song Score Data";
            fileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // When no name could be resolved the name column is empty, so the song ID is used
            // instead, both for the suggested file name and for the success message.
            if (_songname != "")
            {
                fileDlg.FileName = _songname;
                messageBoxSuccess = "Score data for song " + _songname + " (song ID " + _songid + ") successfully exported.";
            }
            else
            {
                fileDlg.FileName = _songid;
                messageBoxSuccess = "Score data for song " + _songid + " successfully exported.";
            }
            // A console suffix is appended to the extension and swapped into the filter. An
            // exported block is then tagged with the layout it came from, since Wii blocks are 470
            // bytes and Xbox/PS3 blocks are 474.
            if (gameConsole.isWii)
            {
                fileDlg.DefaultExt += "_wii";
                fileDlg.Filter = fileDlg.Filter.Replace("rb3score", fileDlg.DefaultExt);
            }
            else if (gameConsole.isXbox)
            {
                fileDlg.DefaultExt += "_xbox";
                fileDlg.Filter = fileDlg.Filter.Replace("rb3score", fileDlg.DefaultExt);
            }
            else if (gameConsole.isPS3)
            {
                fileDlg.DefaultExt += "_ps3";
                fileDlg.Filter = fileDlg.Filter.Replace("rb3score", fileDlg.DefaultExt);
            }

            // Any result other than Cancel counts as a confirmed target. File.WriteAllBytes
            // replaces an existing file with the same name.
            if (fileDlg.ShowDialog() != DialogResult.Cancel)
            {
                File.WriteAllBytes(fileDlg.FileName, exportBytes);
                MessageBox.Show(messageBoxSuccess, "Export Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Example: profile 2 gives 2 × 0x180000 + 0x540000 = 0x840000. Each profile area is
        /// 0x180000 (1,572,864) bytes, which is larger than the 999 × 470 = 469,530 bytes of score
        /// blocks it holds.
        /// </summary>
        public static int GetProfileScoresOffset(int profileIndex)
        {
            //locations: profile scores blocks (470 bytes per song, 999 songs) starting at 0x540000, 0x6C0000, 0x840000, 0x9C0000
            int profileOffset = profileIndex * 0x180000;
            profileOffset += 0x540000;
            return profileOffset;
        }

        /// <summary>
        /// Copies one 470-byte Wii score block out of the save. Example: profile 1, song index 3
        /// starts at 0x6C0000 + 3 × 470 = 0x6C0000 + 1410. An index past the end of the save makes
        /// the indexer throw.
        /// </summary>
        public static byte[] GetSongScoresData(int profileIndex, int currentIndex, byte[] saveFile)
        {
            byte[] buffer = new byte[470]; //470 total bytes per song score-block
            int startloc = GetProfileScoresOffset(profileIndex);
            startloc += currentIndex * 470; //470 total bytes per song score-block
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = saveFile[startloc + i];
            }
            return buffer;
        }

        /// <summary>
        /// Copies one 474-byte block from an already decrypted scores buffer, where block n starts
        /// at n × 474. No profile offset is applied, so the buffer is expected to begin with block
        /// 0.
        /// </summary>
        public static byte[] GetSongScoresDataXbox(int currentIndex, byte[] decryptedScores)
        {
            byte[] buffer = new byte[474]; //474 total bytes per song score-block
            int startloc = currentIndex * 474; //474 total bytes per song score-block
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = decryptedScores[startloc + i];
            }
            return buffer;
        }

        /// <summary>
        /// Finds a song's name in a raw song cache by scanning for its ID. The ID string is read as
        /// hex when it starts with "0x" and as decimal otherwise. A string in neither form makes
        /// UInt32.Parse throw.
        /// </summary>
        public static String getCacheSongName(byte[] cache, String songID)
        {
            String songName = string.Empty;
            uint songIDUint = 0;
            uint songIDfromNameBytes = 0;

            if (songID.StartsWith("0x"))
            {
                songIDUint = UInt32.Parse(songID.Substring(2), System.Globalization.NumberStyles.HexNumber);
            }   
            else
            {
                songIDUint = UInt32.Parse(songID);
            }
                
            
            // Every byte offset is tried as the start of a 4-byte ID. The last 0x4000 bytes are
            // never used as a start, which keeps the later length and name reads inside the array.
            // A cache shorter than 0x4000 bytes is not scanned, and the result stays empty.
            for(int loopCount = 0; loopCount < cache.Length - 0x4000; loopCount++)
            {
                // BitConverter uses machine byte order, which on a little-endian machine means the
                // ID is matched as stored low byte first. A fifth byte of zero is also required,
                // which filters out some chance matches of the four ID bytes.
                UInt32 songIDTest = BitConverter.ToUInt32(cache, loopCount);
                if (songIDUint == songIDTest &&
                    cache[loopCount + 4] == 0x00)
                {
                    //we found matching song ID bytes
                    int gameOriginLength = cache[loopCount + 0x05];
                    // The short-name length byte sits after a 9-byte header, the origin string and
                    // 8 more bytes, and the text follows 4 bytes later. Example: with an origin
                    // length of 3, the length byte is at match + 20 and the name starts at match +
                    // 24.
                    int shortNameLength = cache[loopCount + 9 + gameOriginLength + 8];
                    if (gameOriginLength != 0)
                    {
                        // A zero origin length is reported in a message box and the match is
                        // skipped. The scan keeps going, so the box can appear once for each such
                        // match.
                        songName = Encoding.ASCII.GetString(cache, loopCount + 9 + gameOriginLength + 8 + 4, shortNameLength);
                        //if the short name is a number matching the song ID, 
                        //the real song name is read from the long name further on
                        if (UInt32.TryParse(songName, System.Globalization.NumberStyles.Number, null, out songIDfromNameBytes) && 
                            (songIDfromNameBytes == songIDUint))
                        {
                            // The long-name length byte comes after the short name, 12 bytes, and
                            // a second span as long as the short name. The long name text starts 4
                            // bytes after that length byte.
                            int longNameLength = cache[loopCount + 9 + gameOriginLength + 8 + 4 + shortNameLength + 12 + shortNameLength];
                            songName = Encoding.ASCII.GetString(cache, loopCount + 9 + gameOriginLength + 8 + 4 + shortNameLength + 12 + shortNameLength + 4, longNameLength);
                            // Example: a long-name length of 87 keeps 30 characters, taken from
                            // index 27. A length below 27 would make Substring throw.
                            songName = songName.Substring(27, (longNameLength - 27) / 2); //skips lots of non-alpha 0x30-range bytes
                        }
                    }
                    else
                        MessageBox.Show("Game Origin or Short Name Length cannot be 0.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The loop does not stop at a match, so when several offsets match, the name from the
            // last one is returned.
            return songName;
        }

        /// <summary>
        /// Looks up a song ID in a list of string pairs, where element 1 of each pair is the ID and
        /// element 0 is the name. The comparison is exact string equality. The last matching entry
        /// wins, and an empty string is returned when nothing matches.
        /// </summary>
        public static String getCacheSongNameXbox(String songID, List<String[]> songList)
        {
            String songName = "";
            for (int i = 0; i < songList.Count; i++)
            {
                if (songID == songList[i][1])
                    songName = songList[i][0];
            }
            return songName;
        }

        /// <summary>
        /// Advances the cipher key by one step. It splits data by 127773 into a quotient and a
        /// remainder and computes remainder × 16807 − quotient × 2836 in 32-bit arithmetic.
        /// Example: 1 gives 16807. For 127773 the quotient is 1 and the remainder is 0, so the
        /// subtraction wraps below zero and the adjustment turns it into 2147480811.
        /// </summary>
        public static uint dtb_xor(uint data)
        {
            uint v1 = data / 127773;
            uint v2 = data - v1 * 127773;
            uint v3 = v2 * 16807 - v1 * 2836;
            // The result is tested as a signed int. For zero or negative values, subtracting
            // 2147483649 in unsigned wraparound is the same as adding 0x7FFFFFFF.
            if ((int)v3 <= 0)
                v3 = (v3 - 2147483648u - 1u);
            return v3;
        }

        /// <summary>
        /// Same transform as the keyed overload, but always starts from a fixed built-in key.
        /// </summary>
        public static byte[] DTB_encrypt(byte[] input)
        {
            // Array.Resize builds a new, longer array for this method's copy only, so the caller's
            // array is left alone. The four extra zero bytes let ToUInt32 read four bytes at every
            // position up to the last input byte.
            Array.Resize(ref input, input.Length + 4);
            //hardcoded fixed length key
            uint key = 0x33434333;
            int arrayLength = input.Length;
            byte[] ret = new byte[arrayLength];
            // Output layout: the starting key as 4 bytes, then each input byte XORed with the low
            // byte of the next key step. The output is therefore 4 bytes longer than the input.
            Array.Copy(BitConverter.GetBytes(key), 0, ret, 0, 4);
            for (int i = 4; i < arrayLength; i++)
            {
                key = dtb_xor(key);
                // Only the low byte of the 4 bytes read survives the mask. On a little-endian
                // machine that is input byte i − 4 itself.
                ret[i] = Convert.ToByte((BitConverter.ToUInt32(input, i - 4) & 0xFF) ^ (key & 0xFF));
            }
            return ret;
        }

        /// <summary>
        /// Encrypts with a caller-chosen starting key. Save As passes lastEncryptionKey here so the
        /// rewritten section starts from that key.
        /// </summary>
        public static byte[] DTB_encrypt(byte[] input, uint key)
        {
            Array.Resize(ref input, input.Length + 4);
            int arrayLength = input.Length;
            byte[] ret = new byte[arrayLength];
            Array.Copy(BitConverter.GetBytes(key), 0, ret, 0, 4);
            for (int i = 4; i < arrayLength; i++)
            {
                key = dtb_xor(key);
                ret[i] = Convert.ToByte((BitConverter.ToUInt32(input, i - 4) & 0xFF) ^ (key & 0xFF));
            }
            return ret;
        }

        /// <summary>
        /// Reverses DTB_encrypt. It reads the starting key from the first 4 bytes, then XORs each
        /// following byte with the low byte of each successive key step. The output is 4 bytes
        /// shorter than the input, and input shorter than 4 bytes makes the key read throw.
        /// </summary>
        public static byte[] DTB_decrypt(byte[] input)
        {
            uint key = BitConverter.ToUInt32(input, 0);
            int arrayLength = input.Length - 4;
            byte[] ret = new byte[arrayLength];
            for (int i = 0; i < arrayLength; i++)
            {
                key = dtb_xor(key);
                ret[i] = Convert.ToByte((input[i + 4] & 0xFF) ^ (key & 0xFF));
            }
            return ret;
        }

        /// <summary>
        /// After confirmation, removes the selected row from ScoresList and originalScoresBytesList
        /// at the same index, which keeps the two lists aligned. Nothing is written to disk here.
        /// The change is only marked so that closing prompts and Save As becomes available.
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to delete this song's score data?\r\nThis cannot be undone.", "Delete Song Score Data", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                int curIndex = this.listView_entries.SelectedIndices[0];
                ScoresList.RemoveAt(curIndex);
                originalScoresBytesList.RemoveAt(curIndex);
                madeChanges = true;
                populateListView(ScoresList);
            }
        }

        /// <summary>
        /// The confirmation is only shown when there are unsaved changes. Answering No cancels the
        /// close, and Yes lets it go ahead.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((madeChanges) && (MessageBox.Show("Are you sure you want to close the program? You will lose any unsaved changes you've made.", "Discard unsaved changes?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No))
                e.Cancel = true;
        }

        /// <summary>
        /// Writes the edited scores back into the in-memory save and saves it, either as a plain
        /// file or into a CON package when conFilePath is set. The default file name depends on the
        /// console.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog fileDlg = new SaveFileDialog();
            fileDlg.DefaultExt = ".dat";
            fileDlg.AddExtension = true;
            fileDlg.Filter = "Rock Band 3 Save File (*.dat)|*.dat|All Files|*.*";
            fileDlg.Title = "Export Game Save Data";
            if (gameConsole.isWii)
                fileDlg.FileName = "band3.dat";
            if (gameConsole.isXbox)
            {
                fileDlg.FileName = "save.dat";
                // With a CON loaded, the dialog targets the CON itself. It suggests the CON's own
                // name and folder and selects the "All Files" filter with no added extension, so
                // the container's name is kept as is.
                if (conFilePath != "")
                {
                    fileDlg.FileName = Path.GetFileName(conFilePath);
                    fileDlg.DefaultExt = "";
                    fileDlg.AddExtension = false;
                    fileDlg.FilterIndex = 2;
                    fileDlg.Title = "Write save.dat to CON";
                    fileDlg.InitialDirectory = Path.GetDirectoryName(conFilePath);
                }
            }
            if (gameConsole.isPS3)
                fileDlg.FileName = "SAVE.DAT";

            // The loop runs before padding, so only real rows are re-serialized into their stored
            // blocks. Each entry's own isWii flag picks the block layout.
            if (fileDlg.ShowDialog() != DialogResult.Cancel)
            {
                //do the save, set madeChanges = 0 after
                for (int i = 0; i < ScoresList.Count; i++)
                        originalScoresBytesList[i] = ScoreToBytes(ScoresList[i], originalScoresBytesList[i], ScoresList[i].isWii);

                int maxSongsAllowed = 999;
                int scoreBlockLength = 470;
                // Xbox and PS3 use 2999 slots of 474 bytes, which is 1,421,526 bytes before the
                // header is added.
                if (!gameConsole.isWii)
                {
                    maxSongsAllowed = 2999;
                    scoreBlockLength = 474;
                }
                // The list is padded with zero-filled blocks up to the console's fixed slot count.
                // This makes the written section always the same size no matter how many songs
                // were deleted: on the Wii, 999 × 470 = 469,530 bytes.
                // The padding is removed again once the bytes are built, so rows and blocks keep
                // sharing indices.
                int missingBlocks = maxSongsAllowed - originalScoresBytesList.Count;
                for (int i = 0; i < missingBlocks; i++)
                {
                    byte[] newBlock = new byte[scoreBlockLength];
                    originalScoresBytesList.Add(newBlock);
                }

                // RemoveRange strips the zero blocks again right after flattening.
                // originalScoresBytesList then ends at ScoresList.Count, so rows and blocks keep
                // sharing indices.
                byte[] writebackBytes = originalScoresBytesList.SelectMany(a => a).ToArray();
                originalScoresBytesList.RemoveRange(ScoresList.Count, originalScoresBytesList.Count - ScoresList.Count);
                if (!gameConsole.isWii)
                {
                    // Resizing to 1,422,140 adds zero bytes after the 1,421,526 bytes of blocks.
                    // The overlapping copy then shifts everything 4 bytes right; Array.Copy
                    // handles overlapping ranges within one array. The blocks then occupy bytes 4
                    // to 1,421,529.
                    Array.Resize(ref writebackBytes, 1422140); //sets the buffer to the full scores section length
                    Array.Copy(writebackBytes, 0, writebackBytes, 4, 1422136); //moves bytes to the right by 4 for the new song count to be inserted at the start
                    // The count is taken from ScoresList, so deleted songs lower this number.
                    Array.Copy(BitConverter.GetBytes(ScoresList.Count), 0, writebackBytes, 0, 4); //inserts song count to beginning 4 bytes
                    // XboxPS3UnknownBytes goes at 1,422,004, which is 474 bytes past the end of
                    // the last slot.
                    Array.Copy(XboxPS3UnknownBytes, 0, writebackBytes, 1422004, XboxPS3UnknownBytes.Length);
                    writebackBytes = DTB_encrypt(writebackBytes, lastEncryptionKey); //order matters in encryption, do these after the previous copy/resize calls.
                    // Encryption adds a 4-byte key prefix, giving 1,422,144 bytes. Trimming back
                    // to 1,422,140 keeps the written section at a fixed length and drops the final
                    // four bytes of the ciphertext.
                    Array.Resize(ref writebackBytes, 1422140);
                }

                // The section is copied into saveFileBytes in place. On the Wii it goes at the
                // current profile's offset, and on Xbox and PS3 at a fixed offset for each
                // console. The in-memory save is changed even if a later file write fails.
                if (gameConsole.isWii)
                {
                    int writebackOffset = GetProfileScoresOffset(curProfile);
                    Array.Copy(writebackBytes, 0, saveFileBytes, writebackOffset, writebackBytes.Length);
                }
                else if (gameConsole.isXbox)
                {
                    Array.Copy(writebackBytes, 0, saveFileBytes, 2912547, writebackBytes.Length);
                }
                else if (gameConsole.isPS3)
                {
                    Array.Copy(writebackBytes, 0, saveFileBytes, 2912663, writebackBytes.Length);
                }
                    

                // Without a CON, the whole save is written to the chosen path. With one, it is
                // written as save.dat in the CON's folder, and that file is then handed to the CON
                // steps below.
                if (conFilePath == "")
                    File.WriteAllBytes(fileDlg.FileName, saveFileBytes);
                else
                    File.WriteAllBytes(Path.GetDirectoryName(conFilePath) + "\\save.dat", saveFileBytes);
                if (conFilePath != "")
                {
                    //backup the con first
                    backupFile(conFilePath);
                    SaveDatToCON(Path.GetDirectoryName(conFilePath) + "\\save.dat", fileDlg.FileName);
                    SignCON(fileDlg.FileName);
                }
                MessageBox.Show("Game save file successfully saved.", "Save Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // madeChanges is only cleared once every step has returned, so an exception
                // partway through leaves the changes marked as unsaved.
                madeChanges = false;

            }
        }

        /// <summary>
        /// Copies a file beside itself under a backup name and never overwrites an existing file.
        /// Example: "band.con" first becomes "band.con_backup.con". If that exists,
        /// "band.con_backup_1.con" is tried, then _2 and so on, up to the first free number.
        /// </summary>
        public void backupFile(string pathToFile)
        {
            string originalDir = Path.GetDirectoryName(pathToFile);
            string backupFile = Path.GetFileName(pathToFile) + "_backup" + Path.GetExtension(pathToFile);
            int backupCount = 1;
            // The loop body returns in both branches, so it runs at most once. In effect it is a
            // check that the source exists, and a missing source means no copy is made.
            while (File.Exists(pathToFile))
            {
                if (File.Exists(originalDir + "\\" + backupFile))
                {
                    backupFile = Path.GetFileName(pathToFile) + "_backup_" + backupCount + Path.GetExtension(pathToFile);
                    // Each pass sets the name from the current count and then increments, so the
                    // loop exits with the first numbered name that does not exist yet.
                    while (File.Exists(originalDir + "\\" + backupFile))
                    {
                        backupFile = Path.GetFileName(pathToFile) + "_backup_" + backupCount + Path.GetExtension(pathToFile);
                        backupCount++;
                    }
                    File.Copy(pathToFile, originalDir + "\\" + backupFile);
                    return;
                }
                else
                {
                    File.Copy(pathToFile, originalDir + "\\" + backupFile);
                    return;
                }
            }
        }

        /// <summary>
        /// The Save As item is enabled or disabled whenever the File menu is clicked, so it is only
        /// usable while there are unsaved changes.
        /// </summary>
        private void fileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!madeChanges)
                saveAsToolStripMenuItem.Enabled = false;
            else
                saveAsToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Builds the About text from the window title plus fixed credit lines.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this.Text + "\r\nBy SampleDev\r\nDTA Parsing code from C3CONTools.\r\nCompact and complete all songs DTA by SampleContributor.", "About");
        }

        /// <summary>
        /// Acts only when the item reads as checked. It then loads allsongs.dta from the program's
        /// folder and passes the bytes to Parser.ReadDTA. If the file is missing, the item is
        /// unchecked again. Unchecking does not clear DTAbytes.
        /// </summary>
        private void useDTAToMatchSongNamesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (useDTAToMatchSongNamesToolStripMenuItem.Checked)
            {
                if (File.Exists(Application.StartupPath + "\\allsongs.dta"))
                {
                    DTAbytes = File.ReadAllBytes(Application.StartupPath + "\\allsongs.dta");
                    Parser.ReadDTA(DTAbytes);
                }
                else
                {
                    MessageBox.Show("Couldn't find file: allsongs.dta\r\nThis should have been included with this program. Song matching option will be disabled.");
                    useDTAToMatchSongNamesToolStripMenuItem.Checked = false;
                }
            }
        }

        /// <summary>
        /// Acts only when the item reads as checked. The item is unchecked again if the user
        /// declines the warning, cancels the file dialog, or picks a CON that has no song cache in
        /// it.
        /// </summary>
        private void useSongCacheToMatchSongNamesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (useSongCacheToMatchSongNamesToolStripMenuItem.Checked)
            {
                if (MessageBox.Show("When using this view setting, you must use a song cache file that was modified at the same time as your save file. \r\n\r\nThis means you can't use a cache file that you backed up earlier after a new cache was rebuilt when your game saved. \r\n\r\nDoing so will likely produce incorrect results when trying to match some song IDs from your save and cache.\r\n\r\nProceed?", "Using A Cache File", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    OpenFileDialog fileDlg = new OpenFileDialog();
                    fileDlg.DefaultExt = ".vff";
                    fileDlg.AddExtension = true;
                    // Only the Wii and Xbox cases set a filter.
                    if (gameConsole.isWii)
                        fileDlg.Filter = "Rock Band 3 Song Cache File (*.vff)|*.vff|All Files|*.*";
                    if (gameConsole.isXbox)
                        fileDlg.Filter = "Rock Band 3 Song Cache File |*.*|All Files|*.*";
                    fileDlg.Title = "Import Song Cache File";
                    fileDlg.InitialDirectory = Directory.GetCurrentDirectory();
                    if (fileDlg.ShowDialog() == DialogResult.OK)
                    {
                        cacheBytes = File.ReadAllBytes(fileDlg.FileName);
                        // A CON container is recognised by its first four bytes being "CON ". The
                        // song cache is then extracted beside it and read from there; a package
                        // without one turns the option off again.
                        if (Encoding.UTF8.GetString(cacheBytes, 0, 4) == "CON ")
                        {
                            if (!LoadCONFile(fileDlg.FileName, "songcache"))
                            {
                                MessageBox.Show("Couldn't find a song cache in that CON file.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                useSongCacheToMatchSongNamesToolStripMenuItem.Checked = false;
                                return;
                            }
                            cacheBytes = File.ReadAllBytes(Path.GetDirectoryName(fileDlg.FileName) + "\\songcache");
                        }
                        // The list view is rebuilt so that row names are resolved again against
                        // the newly loaded cache.
                        populateListView(ScoresList);
                        MessageBox.Show("Song Cache successfully loaded.", "Song Cache Loaded", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                        useSongCacheToMatchSongNamesToolStripMenuItem.Checked = false;
                }
                else
                    useSongCacheToMatchSongNamesToolStripMenuItem.Checked = false;
            }
        }

        
        private void button_ExportAll_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds CSV lines for all scores: a header line first, then one line per entry in
        /// ScoresList order. Each line has 83 columns: 5 song columns, then 6 for each of the 11
        /// instrument and band groups, then 12 trainer columns. The row array must keep the same
        /// order as tableHeaders.
        /// </summary>
        public List<string> exportTable()  // v3.0
        {
            List<string> export = new List<string>();
            string[] tableHeaders = { "#", "Song ID", "Song Name", "Lighter Rating", "Play Count",
                "Drums Easy", "Drums Medium", "Drums Hard", "Drums Expert", "Drums Top Score", "Drums Top Difficulty",
                "Pro Drums Easy", "Pro Drums Medium", "Pro Drums Hard", "Pro Drums Expert", "Pro Drums Top Score", "Pro Drums Top Difficulty",
                "Bass Easy", "Bass Medium", "Bass Hard", "Bass Expert", "Bass Top Score", "Bass Top Difficulty",
                "Pro Bass Easy", "Pro Bass Medium", "Pro Bass Hard", "Pro Bass Expert", "Pro Bass Top Score", "Pro Bass Top Difficulty",
                "Guitar Easy", "Guitar Medium", "Guitar Hard", "Guitar Expert", "Guitar Top Score", "Guitar Top Difficulty",
                "Pro Guitar Easy", "Pro Guitar Medium", "Pro Guitar Hard", "Pro Guitar Expert", "Pro Guitar Top Score", "Pro Guitar Top Difficulty",
                "Vocals Easy", "Vocals Medium", "Vocals Hard", "Vocals Expert", "Vocals Top Score", "Vocals Top Difficulty",
                "Harmonies Easy", "Harmonies Medium", "Harmonies Hard", "Harmonies Expert", "Harmonies Top Score", "Harmonies Top Difficulty",
                "Keys Easy", "Keys Medium", "Keys Hard", "Keys Expert", "Keys Top Score", "Keys Top Difficulty",
                "Pro Keys Easy", "Pro Keys Medium", "Pro Keys Hard", "Pro Keys Expert", "Pro Keys Top Score", "Pro Keys Top Difficulty",
                "Band Easy", "Band Medium", "Band Hard", "Band Expert", "Band Top Score", "Band Top Difficulty",
                "Pro Guitar Trainer Easy Progress", "Pro Guitar Trainer Medium Progress", "Pro Guitar Trainer Hard Progress", "Pro Guitar Trainer Expert Progress",
                "Pro Bass Trainer Easy Progress", "Pro Bass Trainer Medium Progress", "Pro Bass Trainer Hard Progress", "Pro Bass Trainer Expert Progress",
                "Pro Keys Trainer Easy Progress", "Pro Keys Trainer Medium Progress", "Pro Keys Trainer Hard Progress", "Pro Keys Trainer Expert Progress" };
            export.Add(CsvLineGenerator(tableHeaders));
            for (int i = 0; i < ScoresList.Count; i++)
            {
                Score thisRowScore = ScoresList[i];
                // The row number is zero-padded to four digits, so 7 becomes "0007".
                string index = i.ToString("D4");
                string songID = thisRowScore.SongID.ToString();
                // The name comes from column 2 of list view row i, so row i of the view must
                // correspond to ScoresList[i].
                string songName = this.listView_entries.Items[i].SubItems[2].Text;
                string lighterRating = LighterToThumbsUpEmoji(ScoresList[i].LighterRating);
                // The "N0" format uses the current culture's group separator. In en-US, 12345
                // becomes "12,345", which contains a comma and is therefore quoted by
                // CsvLineGenerator.
                string playCount = thisRowScore.PlayCount.ToString("N0");
                
                // Each difficulty cell holds the star rendering, a space and the percentage with a
                // % sign.
                string drumsEasy = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.DrumsStarsEasy), thisRowScore.DrumsPercentEasy);
                string drumsMedium = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.DrumsStarsMedium), thisRowScore.DrumsPercentMedium);
                string drumsHard = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.DrumsStarsHard), thisRowScore.DrumsPercentHard);
                string drumsExpert = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.DrumsStarsExpert), thisRowScore.DrumsPercentExpert);
                string drumsScore = thisRowScore.DrumsTopScore.ToString("N0");
                string drumsDiff = TopDifficultyLookup(thisRowScore.DrumsTopScoreDifficulty);
                string proDrumsEasy = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProDrumsStarsEasy), thisRowScore.ProDrumsPercentEasy);
                string proDrumsMedium = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProDrumsStarsMedium), thisRowScore.ProDrumsPercentMedium);
                string proDrumsHard = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProDrumsStarsHard), thisRowScore.ProDrumsPercentHard);
                string proDrumsExpert = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProDrumsStarsExpert), thisRowScore.ProDrumsPercentExpert);
                string proDrumsScore = thisRowScore.ProDrumsTopScore.ToString("N0");
                string proDrumsDiff = TopDifficultyLookup(thisRowScore.ProDrumsTopScoreDifficulty);
                                           
                string bassEasy = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.BassStarsEasy), thisRowScore.BassPercentEasy);
                string bassMedium = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.BassStarsMedium), thisRowScore.BassPercentMedium);
                string bassHard = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.BassStarsHard), thisRowScore.BassPercentHard);
                string bassExpert = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.BassStarsExpert), thisRowScore.BassPercentExpert);
                string bassScore = thisRowScore.BassTopScore.ToString("N0");
                string bassDiff = TopDifficultyLookup(thisRowScore.BassTopScoreDifficulty);
                string proBassEasy = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProBassStarsEasy), thisRowScore.ProBassPercentEasy);
                string proBassMedium = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProBassStarsMedium), thisRowScore.ProBassPercentMedium);
                string proBassHard = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProBassStarsHard), thisRowScore.ProBassPercentHard);
                string proBassExpert = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProBassStarsExpert), thisRowScore.ProBassPercentExpert);
                string proBassScore = thisRowScore.ProBassTopScore.ToString("N0");
                string proBassDiff = TopDifficultyLookup(thisRowScore.ProBassTopScoreDifficulty);
                                           
                string guitarEasy = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.GuitarStarsEasy), thisRowScore.GuitarPercentEasy);
                string guitarMedium = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.GuitarStarsMedium), thisRowScore.GuitarPercentMedium);
                string guitarHard = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.GuitarStarsHard), thisRowScore.GuitarPercentHard);
                string guitarExpert = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.GuitarStarsExpert), thisRowScore.GuitarPercentExpert);
                string guitarScore = thisRowScore.GuitarTopScore.ToString("N0");
                string guitarDiff = TopDifficultyLookup(thisRowScore.GuitarTopScoreDifficulty);
                string proGuitarEasy = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProGuitarStarsEasy), thisRowScore.ProGuitarPercentEasy);
                string proGuitarMedium = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProGuitarStarsMedium), thisRowScore.ProGuitarPercentMedium);
                string proGuitarHard = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProGuitarStarsHard), thisRowScore.ProGuitarPercentHard);
                string proGuitarExpert = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProGuitarStarsExpert), thisRowScore.ProGuitarPercentExpert);
                string proGuitarScore = thisRowScore.ProGuitarTopScore.ToString("N0");
                string proGuitarDiff = TopDifficultyLookup(thisRowScore.ProGuitarTopScoreDifficulty);
                                           
                string vocalsEasy = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.VocalsStarsEasy), thisRowScore.VocalsPercentEasy);
                string vocalsMedium = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.VocalsStarsMedium), thisRowScore.VocalsPercentMedium);
                string vocalsHard = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.VocalsStarsHard), thisRowScore.VocalsPercentHard);
                string vocalsExpert = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.VocalsStarsExpert), thisRowScore.VocalsPercentExpert);
                string vocalsScore = thisRowScore.VocalsTopScore.ToString("N0");
                string vocalsDiff = TopDifficultyLookup(thisRowScore.VocalsTopScoreDifficulty);
                string harmoniesEasy = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.HarmoniesStarsEasy), thisRowScore.HarmoniesPercentEasy);
                string harmoniesMedium = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.HarmoniesStarsMedium), thisRowScore.HarmoniesPercentMedium);
                string harmoniesHard = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.HarmoniesStarsHard), thisRowScore.HarmoniesPercentHard);
                string harmoniesExpert = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.HarmoniesStarsExpert), thisRowScore.HarmoniesPercentExpert);
                string harmoniesScore = thisRowScore.HarmoniesTopScore.ToString("N0");
                string harmoniesDiff = TopDifficultyLookup(thisRowScore.HarmoniesTopScoreDifficulty);
                                           
                string keysEasy = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.KeysStarsEasy), thisRowScore.KeysPercentEasy);
                string keysMedium = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.KeysStarsMedium), thisRowScore.KeysPercentMedium);
                string keysHard = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.KeysStarsHard), thisRowScore.KeysPercentHard);
                string keysExpert = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.KeysStarsExpert), thisRowScore.KeysPercentExpert);
                string keysScore = thisRowScore.KeysTopScore.ToString("N0");
                string keysDiff = TopDifficultyLookup(thisRowScore.KeysTopScoreDifficulty);
                string proKeysEasy = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProKeysStarsEasy), thisRowScore.ProKeysPercentEasy);
                string proKeysMedium = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProKeysStarsMedium), thisRowScore.ProKeysPercentMedium);
                string proKeysHard = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProKeysStarsHard), thisRowScore.ProKeysPercentHard);
                string proKeysExpert = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.ProKeysStarsExpert), thisRowScore.ProKeysPercentExpert);
                string proKeysScore = thisRowScore.ProKeysTopScore.ToString("N0");
                string proKeysDiff = TopDifficultyLookup(thisRowScore.ProKeysTopScoreDifficulty);     
                
                string bandEasy = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.BandStarsEasy), thisRowScore.BandPercentEasy);
                string bandMedium = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.BandStarsMedium), thisRowScore.BandPercentMedium);
                string bandHard = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.BandStarsHard), thisRowScore.BandPercentHard);
                string bandExpert = string.Format("{0} {1}%", StarsToStarEmoji(thisRowScore.BandStarsExpert), thisRowScore.BandPercentExpert);
                string bandScore = thisRowScore.BandTopScore.ToString("N0");
                string bandDiff = TopDifficultyLookup(thisRowScore.BandTopScoreDifficulty);
                              
                // Each trainer column converts that difficulty's clear bits to one text cell.
                string proGuitarTrainerClearEasy = GetTrainerBitsAsEmoji(thisRowScore.ProGuitarTrainerClearBitsEasy);
                string proGuitarTrainerClearMedium = GetTrainerBitsAsEmoji(thisRowScore.ProGuitarTrainerClearBitsMedium);
                string proGuitarTrainerClearHard = GetTrainerBitsAsEmoji(thisRowScore.ProGuitarTrainerClearBitsHard);
                string proGuitarTrainerClearExpert = GetTrainerBitsAsEmoji(thisRowScore.ProGuitarTrainerClearBitsExpert);
                string proBassTrainerClearEasy = GetTrainerBitsAsEmoji(thisRowScore.ProBassTrainerClearBitsEasy);
                string proBassTrainerClearMedium = GetTrainerBitsAsEmoji(thisRowScore.ProBassTrainerClearBitsMedium);
                string proBassTrainerClearHard = GetTrainerBitsAsEmoji(thisRowScore.ProBassTrainerClearBitsHard);
                string proBassTrainerClearExpert = GetTrainerBitsAsEmoji(thisRowScore.ProBassTrainerClearBitsExpert);
                string proKeysTrainerClearEasy = GetTrainerBitsAsEmoji(thisRowScore.ProKeysTrainerClearBitsEasy);
                string proKeysTrainerClearMedium = GetTrainerBitsAsEmoji(thisRowScore.ProKeysTrainerClearBitsMedium);
                string proKeysTrainerClearHard = GetTrainerBitsAsEmoji(thisRowScore.ProKeysTrainerClearBitsHard);
                string proKeysTrainerClearExpert = GetTrainerBitsAsEmoji(thisRowScore.ProKeysTrainerClearBitsExpert);

                string[] row = { index, songID, songName, lighterRating, playCount,
                drumsEasy, drumsMedium, drumsHard, drumsExpert, drumsScore, drumsDiff,
                proDrumsEasy, proDrumsMedium, proDrumsHard, proDrumsExpert, proDrumsScore, proDrumsDiff,
                bassEasy, bassMedium, bassHard, bassExpert, bassScore, bassDiff,
                proBassEasy, proBassMedium, proBassHard, proBassExpert, proBassScore, proBassDiff,
                guitarEasy, guitarMedium, guitarHard, guitarExpert, guitarScore, guitarDiff,
                proGuitarEasy, proGuitarMedium, proGuitarHard, proGuitarExpert, proGuitarScore, proGuitarDiff,
                vocalsEasy, vocalsMedium, vocalsHard, vocalsExpert, vocalsScore, vocalsDiff,
                harmoniesEasy, harmoniesMedium, harmoniesHard, harmoniesExpert, harmoniesScore, harmoniesDiff,
                keysEasy, keysMedium, keysHard, keysExpert, keysScore, keysDiff,
                proKeysEasy, proKeysMedium, proKeysHard, proKeysExpert, proKeysScore, proKeysDiff,
                bandEasy, bandMedium, bandHard, bandExpert, bandScore, bandDiff,
                proGuitarTrainerClearEasy, proGuitarTrainerClearMedium, proGuitarTrainerClearHard, proGuitarTrainerClearExpert,
                proBassTrainerClearEasy, proBassTrainerClearMedium, proBassTrainerClearHard, proBassTrainerClearExpert,
                proKeysTrainerClearEasy, proKeysTrainerClearMedium, proKeysTrainerClearHard, proKeysTrainerClearExpert };

                export.Add(CsvLineGenerator(row));
            }
            return export;
        }
        /// <summary>
        /// Joins fields into one CSV line. A field containing a comma is wrapped in double quotes,
        /// and a comma follows every field, including the last. Example: {"a", "1,2"} gives
        /// a,"1,2", with a trailing comma. Quoted fields are written back into the caller's array.
        /// </summary>
        public string CsvLineGenerator(string[] fields)
        {
            string lstrow = "";
            for (int i = 0; i < fields.Length; i++)
            {
                if (fields[i].Contains(","))
                    fields[i] = "\"" + fields[i] + "\"";
                lstrow += fields[i];
                lstrow += ",";
            }
            return lstrow;
        }
    }
}
