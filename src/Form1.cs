/*
 * Loads a Rock Band save file and turns each per-song score record into a Score object for
 * display. On construction the form reads allsongs.dta from the program folder and parses it on a
 * background task, so song IDs can later be matched to names; if the file is absent, the matching
 * menu option is unchecked instead. Choosing a save clears the current file state and passes the
 * path to LoadSaveFileData. GetScoresList picks one record layout from the first record's length,
 * and BytesToScore reads every field at a fixed offset. Before reading, BytesToScore removes the
 * extra four-byte ID that non-Wii records carry, so both layouts share the same offsets.
 */
using C3Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using static C3Tools.DTAParser;

namespace RB3SaveScoresViewer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Raw bytes of the open save; set back to null when a new file is chosen in the open
        /// dialog.
        /// </summary>
        byte[] saveFileBytes = null;
        List<byte[]> originalScoresBytesList = null;
        List<Score> ScoresList = null;
        int curProfile = 0;
        /// <summary>
        /// Reset to an empty string together with saveFileBytes each time a new save is chosen.
        /// </summary>
        string conFilePath = "";
        bool madeChanges = false;
        byte[] globalBytes = new byte[] { };
        byte[] globalDecryptedScores = new byte[] { };
        byte[] cacheBytes = null;
        List<string[]> cacheShortNames = null;
        List<ListViewItem> listItems = new List<ListViewItem>();
        DTAParser Parser = new DTAParser();
        /// <summary>
        /// Stays null until allsongs.dta has been read, which is why ParseDTAFileBytes reads and
        /// parses the file at most once.
        /// </summary>
        byte[] DTAbytes = null;
        bool isLoaded = false;
        /// <summary>
        /// Static, so one value is shared by every Form1 instance in the process; it starts at
        /// zero.
        /// </summary>
        static uint lastEncryptionKey = 0;
        /// <summary>
        /// A static 0x84-byte buffer shared by all instances; it starts out all zeros.
        /// </summary>
        static byte[] XboxPS3UnknownBytes = new byte[0x84];

        /// <summary>
        /// Process-wide static flags, all false until something assigns them; one setting applies
        /// to every form.
        /// </summary>
        public static class gameConsole
        {
            public static bool isWii;
            public static bool isXbox;
            public static bool isPS3;
        }

        public Form1()
        {
            InitializeComponent();

            // Set after InitializeComponent, so the designer's font is replaced by the system
            // dialog font.
            this.Font = SystemFonts.DialogFont;

            // ParseDTAFileBytes is async void and is not awaited, so the constructor returns and
            // the form can appear while the DTA parse is still running.
            ParseDTAFileBytes();

            // The help menu item is turned on only when readme.txt sits beside the executable.
            if (File.Exists(Application.StartupPath + "\\readme.txt"))
            {
                viewHelpToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on the UI thread up to the await, so only ReadDTA moves to the thread pool. The
        /// continuation resumes on the WinForms synchronization context, which means the cursor
        /// reset after the await runs back on the UI thread.
        /// </summary>
        private async void ParseDTAFileBytes()
        {
            if (File.Exists(Application.StartupPath + "\\allsongs.dta"))
            {
                this.Cursor = Cursors.WaitCursor;
                // Guards against parsing twice; on a repeat call the cursor only flips to wait and
                // straight back.
                if (DTAbytes == null)
                {
                    DTAbytes = File.ReadAllBytes(Application.StartupPath + "\\allsongs.dta");
                    // Parser fills its own state from the bytes; the cursor stays on wait until
                    // this task completes.
                    await Task.Run(() => Parser.ReadDTA(DTAbytes));
                }
                this.Cursor = this.DefaultCursor;
            }
            else
            {
                // Without the file the form still opens; the user is told, and name matching is
                // switched off by unchecking its menu item.
                MessageBox.Show("Couldn't find file: allsongs.dta\r\nThis should have been included with this program. Song matching option will be disabled.");
                useDTAToMatchSongNamesToolStripMenuItem.Checked = false;
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openBox = new OpenFileDialog();
            // Starts in the process's current working directory, which is not necessarily the
            // program folder used for allsongs.dta.
            openBox.InitialDirectory = Directory.GetCurrentDirectory();
            openBox.Title = "Open a Rock Band Save File...";
            openBox.Filter = "Rock Band save files (*.dat)|*.dat|All files (*.*)|*.*";
            if (openBox.ShowDialog() == DialogResult.OK)
            {
                // Cleared only once a file is chosen, so cancelling keeps the open save and its
                // edits.
                saveFileBytes = null;
                conFilePath = "";
                LoadSaveFileData(openBox.FileName);
            }
        }

        /// <summary>
        /// Keeps bytes 0–3 and drops bytes 4–7, so the result is four bytes shorter than the input.
        /// For example, [A0 A1 A2 A3 B0 B1 B2 B3 C0 …] becomes [A0 A1 A2 A3 C0 …]. Take and Skip do
        /// not throw on short input: an input of eight bytes or fewer comes back as just its first
        /// four bytes, or fewer.
        /// </summary>
        private static byte[] RemoveDupeID0x04(byte[] input)
        {
            byte[] part1 = input.Take(4).ToArray();
            byte[] part2 = input.Skip(8).ToArray(); // SKIP THE FIRST FOUR BYTES AFTER THE SONG ID.
            return part1.Concat(part2).ToArray();
        }

        /// <summary>
        /// Plain data holder for one song record, with public fields and no behavior. It is filled
        /// only by BytesToScore.
        /// </summary>
        public class Score
        {
            /// <summary>
            /// Read from bytes 0–3 of the record, using BitConverter's machine byte order.
            /// </summary>
            public uint SongID;
            /// <summary>
            /// Set only for non-Wii records, from bytes 4–7 before they are removed; it stays 0 on
            /// Wii scores.
            /// </summary>
            public uint SongIDXboxPS3;
            /// <summary>
            /// Follows the layout chosen in GetScoresList, not anything stored inside the record
            /// itself.
            /// </summary>
            public bool isWii;

            /// <summary>
            /// A 16-bit value read from bytes 4–5 of the normalized record, where the Wii and
            /// non-Wii layouts line up.
            /// </summary>
            public short UnknownSignBit;
            public byte LighterRating; // 0,1,2,3,4,5

            /// <summary>
            /// Read from bytes 11–14, so bytes 7–10 of the normalized record are never read.
            /// </summary>
            public int PlayCount; // HOW MANY TIMES THE PLAYER HAS COMPLETED THE SONG CHART

            // PRO TRAINER CLEAR BITS.
            public byte[] ProGuitarTrainerClearBitsEasy; // 4 bytes.
            /// <summary>
            /// Each trainer array is a fresh four-byte copy. The twelve arrays cover bytes 15–62 in
            /// order: guitar, bass, keys for each difficulty.
            /// </summary>
            public byte[] ProBassTrainerClearBitsEasy; // 4 bytes.
            public byte[] ProKeysTrainerClearBitsEasy; // 4 bytes.

            public byte[] ProGuitarTrainerClearBitsMedium; // 4 bytes.
            public byte[] ProBassTrainerClearBitsMedium; // 4 bytes.
            public byte[] ProKeysTrainerClearBitsMedium; // 4 bytes.

            public byte[] ProGuitarTrainerClearBitsHard; // 4 bytes.
            public byte[] ProBassTrainerClearBitsHard; // 4 bytes.
            public byte[] ProKeysTrainerClearBitsHard; // 4 bytes.

            public byte[] ProGuitarTrainerClearBitsExpert; // 4 bytes.
            public byte[] ProBassTrainerClearBitsExpert; // 4 bytes.
            public byte[] ProKeysTrainerClearBitsExpert; // 4 bytes.

            // DRUMS
            public int DrumsTopScore;
            /// <summary>
            /// Each instrument block spans 37 bytes from its base offset. The top score takes bytes
            /// base to base+3, the difficulty byte sits at base+4, and each difficulty k from 0
            /// (easy) to 3 (expert) stores stars at base+5+8k and percent at base+6+8k.
            /// </summary>
            public byte DrumsTopScoreDifficulty;
            public byte DrumsStarsEasy; // 0,1,2,3,4,5
            public byte DrumsPercentEasy; // 42 - 100
            public byte DrumsStarsMedium; // 0,1,2,3,4,5
            public byte DrumsPercentMedium; // 42 - 100
            public byte DrumsStarsHard; // 0,1,2,3,4,5
            public byte DrumsPercentHard; // 42 - 100
            public byte DrumsStarsExpert; // 0,1,2,3,4,5
            public byte DrumsPercentExpert; // 42 - 100

            // BASS
            public int BassTopScore;
            public byte BassTopScoreDifficulty;
            public byte BassStarsEasy; // 0,1,2,3,4,5
            public byte BassPercentEasy; // 42 - 100
            public byte BassStarsMedium; // 0,1,2,3,4,5
            public byte BassPercentMedium; // 42 - 100
            public byte BassStarsHard; // 0,1,2,3,4,5
            public byte BassPercentHard; // 42 - 100
            public byte BassStarsExpert; // 0,1,2,3,4,5
            public byte BassPercentExpert; // 42 - 100

            // GUITAR
            public int GuitarTopScore;
            public byte GuitarTopScoreDifficulty;
            public byte GuitarStarsEasy; // 0,1,2,3,4,5
            public byte GuitarPercentEasy; // 42 - 100
            public byte GuitarStarsMedium; // 0,1,2,3,4,5
            public byte GuitarPercentMedium; // 42 - 100
            public byte GuitarStarsHard; // 0,1,2,3,4,5
            public byte GuitarPercentHard; // 42 - 100
            public byte GuitarStarsExpert; // 0,1,2,3,4,5
            public byte GuitarPercentExpert; // 42 - 100

            // VOCALS
            public int VocalsTopScore;
            public byte VocalsTopScoreDifficulty;
            public byte VocalsStarsEasy; // 0,1,2,3,4,5
            public byte VocalsPercentEasy; // 42 - 100
            public byte VocalsStarsMedium; // 0,1,2,3,4,5
            public byte VocalsPercentMedium; // 42 - 100
            public byte VocalsStarsHard; // 0,1,2,3,4,5
            public byte VocalsPercentHard; // 42 - 100
            public byte VocalsStarsExpert; // 0,1,2,3,4,5
            public byte VocalsPercentExpert; // 42 - 100

            // HARMONY
            public int HarmoniesTopScore;
            public byte HarmoniesTopScoreDifficulty;
            public byte HarmoniesStarsEasy; // 0,1,2,3,4,5
            public byte HarmoniesPercentEasy; // 42 - 100
            public byte HarmoniesStarsMedium; // 0,1,2,3,4,5
            public byte HarmoniesPercentMedium; // 42 - 100
            public byte HarmoniesStarsHard; // 0,1,2,3,4,5
            public byte HarmoniesPercentHard; // 42 - 100
            public byte HarmoniesStarsExpert; // 0,1,2,3,4,5
            public byte HarmoniesPercentExpert; // 42 - 100

            // KEYS
            public int KeysTopScore;
            public byte KeysTopScoreDifficulty;
            public byte KeysStarsEasy; // 0,1,2,3,4,5
            public byte KeysPercentEasy; // 42 - 100
            public byte KeysStarsMedium; // 0,1,2,3,4,5
            public byte KeysPercentMedium; // 42 - 100
            public byte KeysStarsHard; // 0,1,2,3,4,5
            public byte KeysPercentHard; // 42 - 100
            public byte KeysStarsExpert; // 0,1,2,3,4,5
            public byte KeysPercentExpert; // 42 - 100

            // PRO DRUMS
            public int ProDrumsTopScore;
            public byte ProDrumsTopScoreDifficulty;
            public byte ProDrumsStarsEasy; // 0,1,2,3,4,5
            public byte ProDrumsPercentEasy; // 42 - 100
            public byte ProDrumsStarsMedium; // 0,1,2,3,4,5
            public byte ProDrumsPercentMedium; // 42 - 100
            public byte ProDrumsStarsHard; // 0,1,2,3,4,5
            public byte ProDrumsPercentHard; // 42 - 100
            public byte ProDrumsStarsExpert; // 0,1,2,3,4,5
            public byte ProDrumsPercentExpert; // 42 - 100

            // PRO GUITAR
            public int ProGuitarTopScore;
            public byte ProGuitarTopScoreDifficulty;
            public byte ProGuitarStarsEasy; // 0,1,2,3,4,5
            public byte ProGuitarPercentEasy; // 42 - 100
            public byte ProGuitarStarsMedium; // 0,1,2,3,4,5
            public byte ProGuitarPercentMedium; // 42 - 100
            public byte ProGuitarStarsHard; // 0,1,2,3,4,5
            public byte ProGuitarPercentHard; // 42 - 100
            public byte ProGuitarStarsExpert; // 0,1,2,3,4,5
            public byte ProGuitarPercentExpert; // 42 - 100

            // PRO BASS
            public int ProBassTopScore;
            public byte ProBassTopScoreDifficulty;
            public byte ProBassStarsEasy; // 0,1,2,3,4,5
            public byte ProBassPercentEasy; // 42 - 100
            public byte ProBassStarsMedium; // 0,1,2,3,4,5
            public byte ProBassPercentMedium; // 42 - 100
            public byte ProBassStarsHard; // 0,1,2,3,4,5
            public byte ProBassPercentHard; // 42 - 100
            public byte ProBassStarsExpert; // 0,1,2,3,4,5
            public byte ProBassPercentExpert; // 42 - 100

            // PRO KEYS
            public int ProKeysTopScore;
            public byte ProKeysTopScoreDifficulty;
            public byte ProKeysStarsEasy; // 0,1,2,3,4,5
            public byte ProKeysPercentEasy; // 42 - 100
            public byte ProKeysStarsMedium; // 0,1,2,3,4,5
            public byte ProKeysPercentMedium; // 42 - 100
            public byte ProKeysStarsHard; // 0,1,2,3,4,5
            public byte ProKeysPercentHard; // 42 - 100
            public byte ProKeysStarsExpert; // 0,1,2,3,4,5
            public byte ProKeysPercentExpert; // 42 - 100

            // BAND
            public int BandTopScore;
            public byte BandTopScoreDifficulty;
            public byte BandStarsEasy; // 0,1,2,3,4,5
            public byte BandPercentEasy; // 42 - 100
            public byte BandStarsMedium; // 0,1,2,3,4,5
            public byte BandPercentMedium; // 42 - 100
            public byte BandStarsHard; // 0,1,2,3,4,5
            public byte BandPercentHard; // 42 - 100
            public byte BandStarsExpert; // 0,1,2,3,4,5
            public byte BandPercentExpert; // 42 - 100
        }

        /// <summary>
        /// Returns one Score per input record, in the same order as the input.
        /// </summary>
        public static List<Score> GetScoresList(List<byte[]> inputList)
        {
            List<Score> output = new List<Score>();
            // An empty input returns an empty list before inputList[0] is touched.
            if (inputList.Count == 0) { return output; }
            bool isWiiScore = false;
            // Only the first record's length decides the layout, and every record is then decoded
            // with it. Any length other than 470 is treated as the non-Wii layout.
            if (inputList[0].Length == 470) { isWiiScore = true; }
            for (int i = 0; i < inputList.Count; i++)
            {
                Score s = BytesToScore(inputList[i], isWiiScore);
                output.Add(s);
            }
            return output;
        }

        /// <summary>
        /// Reads each field straight from its offset with no validation of ranges. A normalized
        /// record shorter than 464 bytes makes BitConverter or an indexer throw, because the last
        /// byte read is at offset 463.
        /// </summary>
        public static Score BytesToScore(byte[] input, bool isWiiScore)
        {
            // input is a full unprocessed score byte array

            Score s = new Score();
            s.SongID = BitConverter.ToUInt32(input, 0);
            if (!isWiiScore)
            {
                s.isWii = false;
                // Must be read before RemoveDupeID0x04 runs, because that call drops exactly these
                // bytes.
                s.SongIDXboxPS3 = BitConverter.ToUInt32(input, 4);
                // Replaces only the local reference with a new array, so the caller's byte array
                // is left as it was. From here on, every offset refers to the normalized layout.
                input = RemoveDupeID0x04(input);
            }
            else
            {
                s.isWii = true;
            }


            // The offsets from this point assume the record has been normalized, whether it came
            // from the Wii or the other layout.
            s.UnknownSignBit = BitConverter.ToInt16(input, 4);
            s.LighterRating = input[6];
            s.PlayCount = BitConverter.ToInt32(input, 11);

            // Converting to a uint and back on the same machine gives a new array holding bytes
            // 15–18 in their stored order.
            s.ProGuitarTrainerClearBitsEasy = BitConverter.GetBytes(BitConverter.ToUInt32(input, 15));
            s.ProBassTrainerClearBitsEasy = BitConverter.GetBytes(BitConverter.ToUInt32(input, 19));
            s.ProKeysTrainerClearBitsEasy = BitConverter.GetBytes(BitConverter.ToUInt32(input, 23));

            s.ProGuitarTrainerClearBitsMedium = BitConverter.GetBytes(BitConverter.ToUInt32(input, 27));
            s.ProBassTrainerClearBitsMedium = BitConverter.GetBytes(BitConverter.ToUInt32(input, 31));
            s.ProKeysTrainerClearBitsMedium = BitConverter.GetBytes(BitConverter.ToUInt32(input, 35));

            s.ProGuitarTrainerClearBitsHard = BitConverter.GetBytes(BitConverter.ToUInt32(input, 39));
            s.ProBassTrainerClearBitsHard = BitConverter.GetBytes(BitConverter.ToUInt32(input, 43));
            s.ProKeysTrainerClearBitsHard = BitConverter.GetBytes(BitConverter.ToUInt32(input, 47));

            // The expert group ends at byte 62, so the drums block starts at 63.
            s.ProGuitarTrainerClearBitsExpert = BitConverter.GetBytes(BitConverter.ToUInt32(input, 51));
            s.ProBassTrainerClearBitsExpert = BitConverter.GetBytes(BitConverter.ToUInt32(input, 55));
            s.ProKeysTrainerClearBitsExpert = BitConverter.GetBytes(BitConverter.ToUInt32(input, 59));

            // DRUMS
            s.DrumsTopScore = BitConverter.ToInt32(input, 63);
            // Drums block at base 63: easy pair at 68/69, medium at 76/77, hard at 84/85, expert
            // at 92/93. The six bytes between pairs are skipped, and the next block starts at 63 +
            // 37 = 100.
            s.DrumsTopScoreDifficulty = input[67];
            s.DrumsStarsEasy = input[68];
            s.DrumsPercentEasy = input[69];
            s.DrumsStarsMedium = input[76];
            s.DrumsPercentMedium = input[77];
            s.DrumsStarsHard = input[84];
            s.DrumsPercentHard = input[85];
            s.DrumsStarsExpert = input[92];
            s.DrumsPercentExpert = input[93];

            // BASS
            s.BassTopScore = BitConverter.ToInt32(input, 100);
            // Bass block at base 100: score at 100–103, difficulty at 104, then pairs at 105, 113,
            // 121 and 129.
            s.BassTopScoreDifficulty = input[104];
            s.BassStarsEasy = input[105];
            s.BassPercentEasy = input[106];
            s.BassStarsMedium = input[113];
            s.BassPercentMedium = input[114];
            s.BassStarsHard = input[121];
            s.BassPercentHard = input[122];
            s.BassStarsExpert = input[129];
            s.BassPercentExpert = input[130];

            // GUITAR
            s.GuitarTopScore = BitConverter.ToInt32(input, 137);
            // Guitar block at base 137, which is 100 + 37; its pairs begin at 142.
            s.GuitarTopScoreDifficulty = input[141];
            s.GuitarStarsEasy = input[142];
            s.GuitarPercentEasy = input[143];
            s.GuitarStarsMedium = input[150];
            s.GuitarPercentMedium = input[151];
            s.GuitarStarsHard = input[158];
            s.GuitarPercentHard = input[159];
            s.GuitarStarsExpert = input[166];
            s.GuitarPercentExpert = input[167];

            // VOCALS
            s.VocalsTopScore = BitConverter.ToInt32(input, 174);
            // Vocals block at base 174; the expert pair sits at 174 + 29 = 203 and 204.
            s.VocalsTopScoreDifficulty = input[178];
            s.VocalsStarsEasy = input[179];
            s.VocalsPercentEasy = input[180];
            s.VocalsStarsMedium = input[187];
            s.VocalsPercentMedium = input[188];
            s.VocalsStarsHard = input[195];
            s.VocalsPercentHard = input[196];
            s.VocalsStarsExpert = input[203];
            s.VocalsPercentExpert = input[204];

            // HARMONY
            s.HarmoniesTopScore = BitConverter.ToInt32(input, 211);
            // Harmonies block at base 211, using the same 37-byte pattern.
            s.HarmoniesTopScoreDifficulty = input[215];
            s.HarmoniesStarsEasy = input[216];
            s.HarmoniesPercentEasy = input[217];
            s.HarmoniesStarsMedium = input[224];
            s.HarmoniesPercentMedium = input[225];
            s.HarmoniesStarsHard = input[232];
            s.HarmoniesPercentHard = input[233];
            s.HarmoniesStarsExpert = input[240];
            s.HarmoniesPercentExpert = input[241];

            // KEYS
            s.KeysTopScore = BitConverter.ToInt32(input, 248);
            // Keys block at base 248; the pairs are at 253, 261, 269 and 277.
            s.KeysTopScoreDifficulty = input[252];
            s.KeysStarsEasy = input[253];
            s.KeysPercentEasy = input[254];
            s.KeysStarsMedium = input[261];
            s.KeysPercentMedium = input[262];
            s.KeysStarsHard = input[269];
            s.KeysPercentHard = input[270];
            s.KeysStarsExpert = input[277];
            s.KeysPercentExpert = input[278];

            // PRO DRUMS
            s.ProDrumsTopScore = BitConverter.ToInt32(input, 285);
            // Pro drums block at base 285, which is 248 + 37.
            s.ProDrumsTopScoreDifficulty = input[289];
            s.ProDrumsStarsEasy = input[290];
            s.ProDrumsPercentEasy = input[291];
            s.ProDrumsStarsMedium = input[298];
            s.ProDrumsPercentMedium = input[299];
            s.ProDrumsStarsHard = input[306];
            s.ProDrumsPercentHard = input[307];
            s.ProDrumsStarsExpert = input[314];
            s.ProDrumsPercentExpert = input[315];

            // PRO GUITAR
            s.ProGuitarTopScore = BitConverter.ToInt32(input, 322);
            // Pro guitar block at base 322.
            s.ProGuitarTopScoreDifficulty = input[326];
            s.ProGuitarStarsEasy = input[327];
            s.ProGuitarPercentEasy = input[328];
            s.ProGuitarStarsMedium = input[335];
            s.ProGuitarPercentMedium = input[336];
            s.ProGuitarStarsHard = input[343];
            s.ProGuitarPercentHard = input[344];
            s.ProGuitarStarsExpert = input[351];
            s.ProGuitarPercentExpert = input[352];

            // PRO BASS
            s.ProBassTopScore = BitConverter.ToInt32(input, 359);
            // Pro bass block at base 359.
            s.ProBassTopScoreDifficulty = input[363];
            s.ProBassStarsEasy = input[364];
            s.ProBassPercentEasy = input[365];
            s.ProBassStarsMedium = input[372];
            s.ProBassPercentMedium = input[373];
            s.ProBassStarsHard = input[380];
            s.ProBassPercentHard = input[381];
            s.ProBassStarsExpert = input[388];
            s.ProBassPercentExpert = input[389];

            // PRO KEYS
            s.ProKeysTopScore = BitConverter.ToInt32(input, 396);
            // Pro keys block at base 396; the expert percent is at 426.
            s.ProKeysTopScoreDifficulty = input[400];
            s.ProKeysStarsEasy = input[401];
            s.ProKeysPercentEasy = input[402];
            s.ProKeysStarsMedium = input[409];
            s.ProKeysPercentMedium = input[410];
            s.ProKeysStarsHard = input[417];
            s.ProKeysPercentHard = input[418];
            s.ProKeysStarsExpert = input[425];
            s.ProKeysPercentExpert = input[426];

            // BAND
            s.BandTopScore = BitConverter.ToInt32(input, 433);
            // Band block at base 433, the last of the eleven blocks. Its expert percent at 463 is
            // the highest offset read, so in a 470-byte normalized record the final six bytes are
            // never read.
            s.BandTopScoreDifficulty = input[437];
            s.BandStarsEasy = input[438];
            s.BandPercentEasy = input[439];
            s.BandStarsMedium = input[446];
            s.BandPercentMedium = input[447];
            s.BandStarsHard = input[454];
            s.BandPercentHard = input[455];
            s.BandStarsExpert = input[462];
            s.BandPercentExpert = input[463];

            // The Score holds only values decoded here; changing a field later does not write
            // anything back into the source bytes.
            return s;
        }
    }
}
