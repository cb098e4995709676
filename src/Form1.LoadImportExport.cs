/*
 * Edits, deletes, imports and exports the Rock Band 3 score records held in two parallel lists:
 * raw bytes in originalScoresBytesList and decoded entries in ScoresList, kept at the same index
 * as the rows of listView_entries. Each Leave handler copies one edited control's value into the
 * entry of the first selected row and marks the save as changed. Loading a save (directly, as an
 * Xbox CON package, or by drag and drop) picks the console from the file length, rebuilds both
 * lists and refreshes the list view. Score files can then be imported, being resized to the loaded
 * console's record length. Export writes either a CSV table or one raw file per record.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;

using C3Tools.x360;
using UDDNSQuery;

namespace RB3SaveScoresViewer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every Leave handler below follows this pattern: madeChanges is set first, so leaving a
        /// control counts as a change even with no row selected. Only the first selected row is
        /// edited. A NumericUpDown's decimal Value is cast to byte, so a fraction is truncated and
        /// a value outside 0–255 throws OverflowException.
        /// </summary>
        private void k_x_percent_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].KeysPercentExpert = (byte)this.k_x_percent.Value;
		}

		/// <summary>
		/// The combo box's SelectedIndex is stored, not its text, so the order of the items in the
		/// list must match the numbers the record uses for each difficulty.
		/// </summary>
		private void k_top_difficulty_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].KeysTopScoreDifficulty = (byte)this.k_top_difficulty.SelectedIndex;
		}

		/// <summary>
		/// Star counts are also stored as the combo position, so item 0 is written as 0 and item 3
		/// as 3.
		/// </summary>
		private void pk_e_stars_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProKeysStarsEasy = (byte)this.pk_e_stars.SelectedIndex;
		}

		private void pk_m_stars_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProKeysStarsMedium = (byte)this.pk_m_stars.SelectedIndex;
		}

		private void pk_h_stars_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProKeysStarsHard = (byte)this.pk_h_stars.SelectedIndex;
		}

		private void pk_x_stars_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProKeysStarsExpert = (byte)this.pk_x_stars.SelectedIndex;
		}

		private void pk_e_percent_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProKeysPercentEasy = (byte)this.pk_e_percent.Value;
		}

		private void pk_m_percent_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProKeysPercentMedium = (byte)this.pk_m_percent.Value;
		}

		private void pk_h_percent_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProKeysPercentHard = (byte)this.pk_h_percent.Value;
		}

		private void pk_x_percent_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProKeysPercentExpert = (byte)this.pk_x_percent.Value;
		}

		private void pk_top_difficulty_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProKeysTopScoreDifficulty = (byte)this.pk_top_difficulty.SelectedIndex;
		}

		/// <summary>
		/// The band handlers write the band-wide fields of the entry, using the same index-as-value
		/// rule as the instrument handlers above.
		/// </summary>
		private void band_e_stars_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].BandStarsEasy = (byte)this.band_e_stars.SelectedIndex;
		}

		private void band_e_percent_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].BandPercentEasy = (byte)this.band_e_percent.Value;
		}

		private void band_m_stars_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].BandStarsMedium = (byte)this.band_m_stars.SelectedIndex;
		}

		private void band_m_percent_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].BandPercentMedium = (byte)this.band_m_percent.Value;
		}

		private void band_h_stars_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].BandStarsHard = (byte)this.band_h_stars.SelectedIndex;
		}

		private void band_h_percent_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].BandPercentHard = (byte)this.band_h_percent.Value;
		}

		private void band_x_stars_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].BandStarsExpert = (byte)this.band_x_stars.SelectedIndex;
		}

		private void band_x_percent_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].BandPercentExpert = (byte)this.band_x_percent.Value;
		}

		private void band_top_difficulty_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].BandTopScoreDifficulty = (byte)this.band_top_difficulty.SelectedIndex;
		}

		/// <summary>
		/// Trainer clear bits come from GetTrainerBitsAsBytes on the control rather than from a
		/// single Value or SelectedIndex.
		/// </summary>
		private void pg_e_train_bits_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProGuitarTrainerClearBitsEasy = GetTrainerBitsAsBytes(this.pg_e_train_bits);
		}

		private void pg_m_train_bits_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProGuitarTrainerClearBitsMedium = GetTrainerBitsAsBytes(this.pg_m_train_bits);
		}

		private void pg_h_train_bits_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProGuitarTrainerClearBitsHard = GetTrainerBitsAsBytes(this.pg_h_train_bits);
		}

		private void pg_x_train_bits_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProGuitarTrainerClearBitsExpert = GetTrainerBitsAsBytes(this.pg_x_train_bits);
		}

		/// <summary>
		/// The pro bass and pro keys trainer handlers follow the same pattern for their own fields.
		/// </summary>
		private void pb_e_train_bits_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProBassTrainerClearBitsEasy = GetTrainerBitsAsBytes(this.pb_e_train_bits);
		}

		private void pb_m_train_bits_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProBassTrainerClearBitsMedium = GetTrainerBitsAsBytes(this.pb_m_train_bits);
		}

		private void pb_h_train_bits_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProBassTrainerClearBitsHard = GetTrainerBitsAsBytes(this.pb_h_train_bits);
		}

		private void pb_x_train_bits_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProBassTrainerClearBitsExpert = GetTrainerBitsAsBytes(this.pb_x_train_bits);
		}

		private void pk_e_train_bits_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProKeysTrainerClearBitsEasy = GetTrainerBitsAsBytes(this.pk_e_train_bits);
		}

		private void pk_m_train_bits_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProKeysTrainerClearBitsMedium = GetTrainerBitsAsBytes(this.pk_m_train_bits);
		}

		private void pk_h_train_bits_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProKeysTrainerClearBitsHard = GetTrainerBitsAsBytes(this.pk_h_train_bits);
		}

		private void pk_x_train_bits_Leave(object sender, EventArgs e)
		{
			this.madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
			{
				return;
			}
			int index = this.listView_entries.SelectedIndices[0];
			this.ScoresList[index].ProKeysTrainerClearBitsExpert = GetTrainerBitsAsBytes(this.pk_x_train_bits);
		}

        //Deleting
        private void listView_entries_KeyDown(object sender, KeyEventArgs e)
		{
			// Only the Delete key is acted on; other keys pass through untouched.
			if (e.KeyCode == Keys.Delete)
			{
				ListView.SelectedIndexCollection selectedIndices = this.listView_entries.SelectedIndices;
				int count = selectedIndices.Count;
				// Removal runs from the last selected index back to the first so that removing an
				// entry never shifts an index still waiting to be removed. The list view itself
				// isn't changed until populateListView, so the selection collection stays stable
				// through the loop.
				for (int i = count; i > 0; i--)
				{
					this.ScoresList.RemoveAt(selectedIndices[i - 1]);
					// Both lists lose the same index, keeping raw bytes and decoded entries
					// aligned.
					this.originalScoresBytesList.RemoveAt(selectedIndices[i - 1]);
				}
				this.madeChanges = true;
				this.populateListView(this.ScoresList);
			}
		}

		private void exportAllScoresAsCSVToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The table is built before the dialog opens, so it reflects the entries as they are
			// at click time even if the dialog is cancelled.
			List<string> lines = this.exportTable();
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.DefaultExt = ".csv";
			saveFileDialog.AddExtension = true;
			saveFileDialog.Filter = "CSV Table File (*.csv)|*.csv|All Files (*.*)|*.*";
			saveFileDialog.Title = "Save Scores as Table";
			saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory();
			// The suggested file name is the current profile label shown in the tool strip.
			saveFileDialog.FileName = this.toolStrip_Profile.Text;
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// File.Create replaces any existing file, and Encoding.UTF8 makes the writer emit
				// a byte-order mark before the first line.
				using (StreamWriter streamWriter = new StreamWriter(File.Create(saveFileDialog.FileName), System.Text.Encoding.UTF8))
				{
					foreach (string line in lines)
					{
						streamWriter.WriteLine(line);
					}
				}
				MessageBox.Show("All scores successfully exported.", "Export Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void exportAllRawScoreDataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FolderBrowser2 folderBrowser = new FolderBrowser2();
			folderBrowser.DirectoryPath = Directory.GetCurrentDirectory();
			if (folderBrowser.ShowDialog() == DialogResult.OK)
			{
				// The suffix names the console the raw bytes belong to; with no console flag set
				// the extension stays plain ".rb3score".
				string extension = ".rb3score";
				if (gameConsole.isWii)
				{
					extension += "_wii";
				}
				else if (gameConsole.isXbox)
				{
					extension += "_xbox";
				}
				else if (gameConsole.isPS3)
				{
					extension += "_ps3";
				}
				// Row i of the list view is assumed to describe originalScoresBytesList[i], which
				// holds because both are rebuilt or edited together.
				for (int i = 0; i < this.originalScoresBytesList.Count; i++)
				{
					string baseName = this.listView_entries.Items[i].SubItems[1].Text;
					string suffix = this.listView_entries.Items[i].SubItems[2].Text;
					if (suffix != "")
					{
						suffix = "_" + suffix;
					}
					// The underscore is added before sanitizing, so an empty second column gives
					// no separator: row "Song" with column "Live" becomes
					// "Song_Live.rb3score_xbox", and with no column just "Song.rb3score_xbox".
					suffix = sanitizeFileNameString(suffix);
					// File.WriteAllBytes overwrites, so two rows that produce the same name leave
					// only the later record's bytes on disk.
					File.WriteAllBytes(folderBrowser.DirectoryPath + "\\" + baseName + suffix + extension, this.originalScoresBytesList[i]);
				}
				MessageBox.Show("Finished exporting all scores.", "Export Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Maps characters Windows forbids in file names to substitutes, so "AC/DC: Live?" becomes
		/// "AC+DC- Live ", and a double quote becomes a single one.
		/// </summary>
		public static string sanitizeFileNameString(string input)
		{
			// None of the substitute characters is itself in the replaced set, so the chain gives
			// the same result whatever order the calls run in.
			return input.Replace('\\', '+').Replace('/', '+').Replace(':', '-').Replace('*', ' ').Replace('?', ' ').Replace('<', '_').Replace('>', '_').Replace('|', '+').Replace('"', '\'');
		}

		private void importScoresToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.DefaultExt = ".rb3score";
			openFileDialog.AddExtension = true;
			openFileDialog.Filter = "Rock Band 3 Xbox Score File (*.rb3score_xbox)|*.rb3score_xbox|Rock Band 3 PS3 Score File (*.rb3score_ps3)|*.rb3score_ps3|Rock Band 3 Wii Score File (*.rb3score_wii)|*.rb3score_wii|All Files (*)|*.*";
			openFileDialog.Title = "Import Song Score Data";
			openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			openFileDialog.Multiselect = true;
			// FilterIndex is 1-based and follows the filter string's order: 1 Xbox, 2 PS3, 3 Wii.
			// DefaultExt becomes, for example, ".rb3score_wii" to match the loaded console.
			if (gameConsole.isWii)
			{
				openFileDialog.DefaultExt += "_wii";
				openFileDialog.FilterIndex = 3;
			}
			else if (gameConsole.isXbox)
			{
				openFileDialog.DefaultExt += "_xbox";
				openFileDialog.FilterIndex = 1;
			}
			else if (gameConsole.isPS3)
			{
				openFileDialog.DefaultExt += "_ps3";
				openFileDialog.FilterIndex = 2;
			}
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Every selected file is passed on; resizing to the loaded console happens inside
				// LoadScoreFileData.
				this.LoadScoreFileData(openFileDialog.FileNames);
			}
		}
		// Drag event
		private static void DragEventCheckExtension(DragEventArgs e, string[] extensions)
		{
			// Only the first dropped path is inspected; the rest of a multi-file drop is accepted
			// or refused with it.
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			if (files == null)
			{
				return;
			}
			bool extensionMatches = false;
			bool noExtension = false;
			for (int i = 0; i < extensions.Length; i++)
			{
				// The dropped extension is lower-cased before comparing, so the entries in
				// extensions must be lower case for ".DAT" to match ".dat".
				if (Path.GetExtension(files[0]).ToLowerInvariant() != extensions[i])
				{
					extensionMatches = false;
				}
				else
				{
					extensionMatches = true;
					break;
				}
			}
			// An empty extension is also accepted, since CON packages carry no extension.
			if (Path.GetExtension(files[0]) == "")
			{
				noExtension = true;
			}
			// A match or an extensionless path shows the drop cursor; anything else shows the
			// no-drop cursor. A drop that isn't a file list leaves Effect as it was.
			if (!extensionMatches && !noExtension)
			{
				if (e.Data.GetDataPresent(DataFormats.FileDrop))
				{
					e.Effect = DragDropEffects.None;
				}
			}
			else if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.All;
			}
		}

		private void Form1_DragEnter(object sender, DragEventArgs e)
		{
			// Before a save is loaded only save files may be dropped; score files need loaded
			// lists to be appended to.
			string[] extensions = new string[]
			{
				".dat"
			};
			if (this.isLoaded)
			{
				extensions = new string[]
				{
					".dat",
					".rb3score_xbox",
					".rb3score_ps3",
					".rb3score_wii"
				};
			}
			Form1.DragEventCheckExtension(e, extensions);
		}

		private void Form1_DragDrop(object sender, DragEventArgs e)
		{
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			// Extensions are matched in lower case, so "SAVE.DAT" is taken as well.
			string lowerCasePath = files[0].ToLowerInvariant();
			if (lowerCasePath.EndsWith(".dat"))
			{
				// Clearing conFilePath marks the loaded data as coming from a plain save file, not
				// from a package.
				this.conFilePath = "";
				this.LoadSaveFileData(files[0]);
				return;
			}
			// An extensionless path is taken as a CON package. Folders, and files whose save.dat
			// can't be extracted, are refused; otherwise the save.dat extracted beside it is loaded.
			if (Path.GetExtension(files[0]) == "")
			{
				if (Directory.Exists(files[0]) || !this.LoadCONFile(files[0], "save.dat"))
				{
					MessageBox.Show("That is not a valid drop here.", "Error: Not a valid CON file", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				this.conFilePath = files[0];
				this.LoadSaveFileData(Path.GetDirectoryName(this.conFilePath) + "\\save.dat");
				return;
			}
			else if (this.isLoaded && (lowerCasePath.EndsWith(".rb3score_xbox") | lowerCasePath.EndsWith(".rb3score_ps3") | lowerCasePath.EndsWith(".rb3score_wii")))
			{
				this.LoadScoreFileData(files);
			}
		}

		// Xbox360 CON File Stuff
		private bool LoadCONFile(string pathToFile, string fileToLoad)
		{
			// The package's file is extracted into the package's own folder under the same name,
			// replacing any file already there.
			STFSPackage package = new STFSPackage(pathToFile);
			string filename = Path.GetDirectoryName(pathToFile) + "\\" + fileToLoad;
			// Every exit path calls CloseIO, so the package file is released whether extraction
			// succeeds or not.
			if (!package.ParseSuccess)
			{
				package.CloseIO();
				return false;
			}
			FileEntry file = package.GetFile(fileToLoad);
			if (file == null)
			{
				package.CloseIO();
				return false;
			}
			if (!file.ExtractToFile(filename))
			{
				package.CloseIO();
				return false;
			}
			package.CloseIO();
			return true;
		}

		/// <summary>
		/// Writes the .dat file at pathToDatFile into the package's save.dat entry. Signing is a
		/// separate step in SignCON.
		/// </summary>
		private bool SaveDatToCON(string pathToDatFile, string pathToCONFile)
		{
			STFSPackage package = new STFSPackage(pathToCONFile);
			if (!package.ParseSuccess)
			{
				package.CloseIO();
				return false;
			}
			FileEntry fileEntry = package.GetFile("save.dat");
			if (fileEntry == null)
			{
				package.CloseIO();
				return false;
			}
			if (!fileEntry.Inject(pathToDatFile))
			{
				package.CloseIO();
				return false;
			}
			package.CloseIO();
			return true;
		}

		/// <summary>
		/// Signing reads its key data from KV.bin beside the executable. The package is flushed
		/// before its header is updated, and a missing file, invalid parameters or any exception
		/// from these calls all give false after the package is closed.
		/// </summary>
		public bool SignCON(string pathToFile)
		{
			STFSPackage package = new STFSPackage(pathToFile);
			if (!package.ParseSuccess)
			{
				package.CloseIO();
				return false;
			}
			try
			{
				RSAParams rsaParams = new RSAParams(Application.StartupPath + "\\KV.bin");
				if (rsaParams.Valid)
				{
					package.FlushPackage(rsaParams);
					package.UpdateHeader(rsaParams);
					package.CloseIO();
					return true;
				}
				package.CloseIO();
				return false;
			}
			catch
			{
				package.CloseIO();
				return false;
			}
		}

		private void LoadSaveFileData(string pathToFile)
		{
			// The save's exact byte length decides the console: one length for Wii, and two
			// lengths differing by 116 bytes for Xbox 360 and PS3.
			this.saveFileBytes = File.ReadAllBytes(pathToFile);
			if (this.saveFileBytes.LongLength == 12582912L)
			{
				gameConsole.isWii = true;
				gameConsole.isXbox = false;
				gameConsole.isPS3 = false;
				// Only a Wii load resets curProfile to 0; other consoles keep the profile selected
				// before.
				this.curProfile = 0;
				this.useSongCacheToMatchSongNamesToolStripMenuItem.Enabled = true;
			}
			else if (this.saveFileBytes.LongLength == 4434217L)
			{
				gameConsole.isXbox = true;
				gameConsole.isWii = false;
				gameConsole.isPS3 = false;
				this.useSongCacheToMatchSongNamesToolStripMenuItem.Enabled = true;
			}
			else if (this.saveFileBytes.LongLength == 4434333L)
			{
				gameConsole.isPS3 = true;
				gameConsole.isWii = false;
				gameConsole.isXbox = false;
				// The song cache menu item is disabled for PS3 saves and enabled for Wii and Xbox.
				this.useSongCacheToMatchSongNamesToolStripMenuItem.Enabled = false;
			}
			else
			{
				// A length one byte short of the PS3 length is refused with a version message
				// instead of the general one.
				if (this.saveFileBytes.LongLength == 4434332L)
				{
					MessageBox.Show("Incorrect length for PS3 save. Only Title Update 5 saves are supported.", "Unsupported Game Version", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				// Anything else is accepted only if its first four bytes read "CON " and the
				// package's save.dat can be extracted beside it. That file is loaded by recursion,
				// which must then match one of the lengths above.
				if (System.Text.Encoding.UTF8.GetString(this.saveFileBytes, 0, 4) == "CON " && this.LoadCONFile(pathToFile, "save.dat"))
				{
					// conFilePath is set before the recursive call so the package path is known
					// while the extracted save loads. The inner call picks the console from the
					// extracted file's length; the flags are then forced to Xbox afterwards.
					this.conFilePath = pathToFile;
					this.LoadSaveFileData(Path.GetDirectoryName(this.conFilePath) + "\\save.dat");
					gameConsole.isXbox = true;
					gameConsole.isWii = false;
					gameConsole.isPS3 = false;
					this.useSongCacheToMatchSongNamesToolStripMenuItem.Enabled = true;
					return;
				}
				MessageBox.Show("File was unrecognized. Only Wii 'band3.dat', Xbox 360 'save.dat', Xbox 360 CON files, and decrypted PS3 'SAVE.DAT' files are supported.", "Unexpected Save File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// Wii saves hold several profiles, so the record list is read for curProfile only.
			if (gameConsole.isWii)
			{
				this.originalScoresBytesList = GetScoresListBytes(this.saveFileBytes, this.curProfile);
			}
			else
			{
				this.originalScoresBytesList = GetScoresListBytes(this.saveFileBytes);
			}
			this.ScoresList = GetScoresList(this.originalScoresBytesList);
			this.populateListView(this.ScoresList);
			this.SetProfileNames(this.saveFileBytes);
			// Loading replaces both lists outright, so any unsaved edits to the previous save are
			// discarded and the change flag starts clear.
			this.madeChanges = false;
			this.isLoaded = true;
			this.EnableButtons();
		}

		private void LoadScoreFileData(string[] pathToFiles)
		{
			for (int i = 0; i < pathToFiles.Length; i++)
			{
				string pathToFile = pathToFiles[i];
				// Each file's records are appended to the end of both lists, after the loaded
				// save's entries.
				byte[] scoreBytes = File.ReadAllBytes(pathToFile);
				bool isWiiScore = false;
				// Record length decides the console: 470 bytes is a Wii record and 474 an Xbox or
				// PS3 one. Any other length is read as Xbox/PS3 and is not resized.
				if (scoreBytes.Length == 470)
				{
					isWiiScore = true;
				}
				else if (scoreBytes.Length == 474)
				{
					isWiiScore = false;
				}
				if (isWiiScore)
				{
					if (gameConsole.isXbox || gameConsole.isPS3)
					{
						// A Wii record loaded into an Xbox or PS3 save grows to 474 bytes: its
						// first four bytes are written twice. A record starting A B C D … becomes
						// A B C D A B C D ….
						byte[] padded = new byte[474];
						Array.Copy(scoreBytes, 0, padded, 4, 470);
						Array.Copy(scoreBytes, 0, padded, 0, 4);
						scoreBytes = padded;
						isWiiScore = false;
					}
				}
				else if (!isWiiScore && gameConsole.isWii)
				{
					// With a Wii save loaded, every record not exactly 470 bytes long has its
					// first four bytes dropped and the next 470 kept, so a 474-byte file becomes
					// bytes 4–473. A file shorter than 474 bytes makes Array.Copy throw.
					byte[] trimmed = new byte[470];
					Array.Copy(scoreBytes, 4, trimmed, 0, 470);
					scoreBytes = trimmed;
					isWiiScore = true;
				}
				this.originalScoresBytesList.Add(scoreBytes);
				// isWiiScore now describes the bytes after resizing, telling BytesToScore which
				// layout to decode.
				this.ScoresList.Add(BytesToScore(scoreBytes, isWiiScore));
			}
			this.populateListView(this.ScoresList);
			// Imports mark the save as changed, unlike a fresh load; the message counts files, not
			// records.
			this.madeChanges = true;
			MessageBox.Show("Finished importing " + pathToFiles.Length.ToString("N0") + " score(s).", "Import Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void viewHelpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Process.Start opens readme.txt from the program's folder with whatever program the
			// system associates with .txt files.
			Process.Start(Application.StartupPath + "\\readme.txt");
		}
	}
}
