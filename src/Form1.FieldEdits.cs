using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Security.Cryptography;

namespace RB3SaveScoresViewer
{
	public partial class Form1 : Form
	{





		/// <summary>
		/// Turns a stars text and a percent text into one display string. "No Stars" becomes empty,
		/// so the result then starts with a space, e.g. ("No Stars", "87%") gives " 87%".
		/// </summary>
		public string StarsPercentCleaner(string stars, string percent)
		{

			if (stars == "No Stars") { stars = ""; } else { stars = stars.Replace('\uE082', '⭐'); }
			// The space is always inserted, even when stars or percent is empty.
			return stars + " " + percent;
		}

		/// <summary>
		/// Formats a rating as a fixed five-slot bar. For example, 2 gives "👍👍•••", 5 gives "👍👍👍👍👍"
		/// and 7 gives "👍👍👍👍👍x2". Zero or a negative input gives "•••••".
		/// </summary>
		public string LighterToThumbsUpEmoji(int input)
		{
			string output = "";

			// A one-char "$" stands in for each thumb so the Length checks below count slots. The
			// thumb emoji is a surrogate pair, so each one would count as two chars.
			for (int i = 0; i < input; i++)
			{
				output += "$";
			}

			// Ratings above five keep five marks and add the excess as a count, e.g. 7 becomes
			// "$$$$$" + "x" + 2.
			if (output.Length > 5)
			{
				int difference = output.Length - 5;

				output = output.Substring(0, 5);

				output = output + "x" + difference;
			}

			// Pads with dots only when under five. After the overflow branch the length is at
			// least seven, so no dots are added there.
			if (output.Length < 5)
			{
				for (; output.Length < 5; output += "•") { }
			}
			// Placeholders are swapped for the emoji only after all length work is done.
			output = output.Replace("$", "👍");
			return output;

		}
		/// <summary>
		/// Same scheme as LighterToThumbsUpEmoji but with six slots. For example, 3 gives "⭐⭐⭐•••",
		/// 6 gives six stars and 8 gives "⭐⭐⭐⭐⭐⭐x2".
		/// </summary>
		public string StarsToStarEmoji(int input)
		{
			string output = "";

			for (int i = 0; i < input; i++)
			{
				output += "$";
			}

			// Values above six are cut to six marks plus "x" and the excess, e.g. 9 becomes
			// "$$$$$$x3".
			if (output.Length > 6)
			{
				int difference = output.Length - 6;

				output = output.Substring(0, 6);

				output = output + "x" + difference;
			}

			// Pads with dots up to six slots. Zero or a negative input gives "••••••".
			if (output.Length < 6)
			{

				for (; output.Length < 6; output += "•") { }
			}
			// The swap happens last so that the Length checks above count "$" placeholders.
			output = output.Replace("$", "⭐");
			return output;

		}

		/// <summary>
		/// Maps a top-difficulty byte to its name: 0 Easy, 1 Medium, 2 Hard, 3 Expert. The
		/// *_top_difficulty_Leave handlers store the combo box SelectedIndex into the same kind of
		/// field.
		/// </summary>
		public string TopDifficultyLookup(int input)
		{
			string output = "";

			switch (input)
			{
				case 0: { output = "Easy"; break; }
				case 1: { output = "Medium"; break; }
				case 2: { output = "Hard"; break; }
				case 3: { output = "Expert"; break; }
				// Any value outside 0–3, including a stored 255, shows "INVALID" instead of
				// throwing.
				default: { output = "INVALID"; break; }
			}

			return output;
		}


		/// <summary>
		/// Shows the first four bytes as 32 marks, bit 0 first (leftmost). For example, bytes 05 00
		/// 00 00 give "✔•✔" followed by 29 "•". Any bytes after the fourth are ignored.
		/// </summary>
		public string GetTrainerBitsAsEmoji(byte[] input)
		{
			string output = "";
			// BitConverter throws if input is null or has fewer than four bytes. It reads in
			// machine byte order, which is little-endian on Windows desktop .NET Framework.
			uint val = BitConverter.ToUInt32(input, 0);

			// Always yields exactly 32 characters, one per bit, whatever the value.
			for (int i = 0; i < 32; i++)
			{
				// 1u keeps the shift unsigned, so bit 31 is tested like the others.
				if ((val & (1u << i)) != 0)
				{
					output = output + "✔";
				}
				else
				{
					output = output + "•";
				}
			}
			return output;
		}

		/// <summary>
		/// NumericUpDown raises ValueChanged whenever Value changes, including when code sets it,
		/// not only on user edits.
		/// </summary>
		private void numericUpDown_PlayCount_ValueChanged(object sender, EventArgs e)
		{
			madeChanges = true;
		}


		/// <summary>
		/// Returns 0x1D6 (470) for Wii and 0x1DA (474) for Xbox and PS3. It returns 0 when no
		/// console flag is set.
		/// </summary>
		static int getConsoleScoreLength()
		{

			int r = 0;

			// The checks run in sequence with no else. If several flags were set, the last
			// matching one (PS3) would decide the result.
			if (gameConsole.isWii == true)
				r = 0x1D6;

			if (gameConsole.isXbox == true)
				r = 0x1DA;


			if (gameConsole.isPS3 == true)
				r = 0x1DA;

			return r;
		}


		/// <summary>
		/// Edits are written back to ScoresList only when focus leaves the control. A value changed
		/// without leaving the control is not copied into the entry.
		/// </summary>
		private void numericUpDown_PlayCount_Leave(object sender, EventArgs e)
		{
			// The flag is set before the selection check. Leaving the control marks changes even
			// when nothing is selected or the value is the same.
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;


			// Only the first selected item is used. Its ListView index is used directly as the
			// ScoresList index, so both lists must keep the same order.
			int SlotIndex = listView_entries.SelectedIndices[0];
			// The decimal-to-int cast drops any fraction and throws OverflowException outside the
			// int range.
			ScoresList[SlotIndex].PlayCount = (int)numericUpDown_PlayCount.Value;
		}

		private void comboBox_Ratings_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			// Convert.ToByte throws OverflowException when no rating is chosen (SelectedIndex -1).
			// The star and difficulty handlers use a plain cast instead.
			ScoresList[SlotIndex].LighterRating = Convert.ToByte(comboBox_Ratings.SelectedIndex);
		}

		private void d_top_score_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			// Same write-back rule as the play count: the value is stored only on Leave, with a
			// truncating int cast.
			ScoresList[SlotIndex].DrumsTopScore = (int)d_top_score.Value;

		}

		private void pd_top_score_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProDrumsTopScore = (int)pd_top_score.Value;
		}

		private void b_top_score_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].BassTopScore = (int)b_top_score.Value;
		}

		private void pb_top_score_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProBassTopScore = (int)pb_top_score.Value;
		}

		private void g_top_score_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].GuitarTopScore = (int)g_top_score.Value;
		}

		private void pg_top_score_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProGuitarTopScore = (int)pg_top_score.Value;
		}

		private void v_top_score_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].VocalsTopScore = (int)v_top_score.Value;
		}

		private void h_top_score_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].HarmoniesTopScore = (int)h_top_score.Value;
		}

		private void k_top_score_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].KeysTopScore = (int)k_top_score.Value;
		}

		private void pk_top_score_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProKeysTopScore = (int)pk_top_score.Value;
		}

		private void band_top_score_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].BandTopScore = (int)band_top_score.Value;
		}

		private void d_e_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			// An explicit decimal-to-byte conversion throws OverflowException for values outside
			// 0–255, so the control's range must stay inside that.
			ScoresList[SlotIndex].DrumsPercentEasy = (byte)d_e_percent.Value;
		}

		private void d_m_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].DrumsPercentMedium = (byte)d_m_percent.Value;
		}

		private void d_h_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].DrumsPercentHard = (byte)d_h_percent.Value;
		}

		private void d_x_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].DrumsPercentExpert = (byte)d_x_percent.Value;
		}


		private void d_e_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			// The stored byte is the combo position, so item order in the combo box defines the
			// saved star value. With no selection, SelectedIndex -1 wraps to 255 under the
			// unchecked cast.
			ScoresList[SlotIndex].DrumsStarsEasy = (byte)d_e_stars.SelectedIndex;
		}

		private void d_m_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].DrumsStarsMedium = (byte)d_m_stars.SelectedIndex;
		}

		private void d_h_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].DrumsStarsHard = (byte)d_h_stars.SelectedIndex;
		}

		private void d_x_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].DrumsStarsExpert = (byte)d_x_stars.SelectedIndex;
		}

		private void d_top_difficulty_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			// The stored index follows the same 0–3 scale that TopDifficultyLookup names. With no
			// selection, -1 is stored as 255, which that lookup shows as "INVALID".
			ScoresList[SlotIndex].DrumsTopScoreDifficulty = (byte)d_top_difficulty.SelectedIndex;
		}






		private void pd_e_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProDrumsStarsEasy = (byte)pd_e_stars.SelectedIndex;
		}

		private void pd_m_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProDrumsStarsMedium = (byte)pd_m_stars.SelectedIndex;
		}

		private void pd_h_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProDrumsStarsHard = (byte)pd_h_stars.SelectedIndex;
		}

		private void pd_x_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProDrumsStarsExpert = (byte)pd_x_stars.SelectedIndex;
		}


		private void pd_e_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProDrumsPercentEasy = (byte)pd_e_percent.Value;
		}

		private void pd_m_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProDrumsPercentMedium = (byte)pd_m_percent.Value;
		}

		private void pd_h_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProDrumsPercentHard = (byte)pd_h_percent.Value;
		}

		private void pd_x_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProDrumsPercentExpert = (byte)pd_x_percent.Value;
		}

		private void pd_top_difficulty_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProDrumsTopScoreDifficulty = (byte)pd_top_difficulty.SelectedIndex;
		}






		private void b_e_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].BassStarsEasy = (byte)b_e_stars.SelectedIndex;
		}
		private void b_e_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].BassPercentEasy = (byte)b_e_percent.Value;
		}

		private void b_m_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].BassStarsMedium = (byte)b_m_stars.SelectedIndex;
		}

		private void b_m_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].BassPercentMedium = (byte)b_m_percent.Value;
		}

		private void b_h_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].BassStarsHard = (byte)b_h_stars.SelectedIndex;
		}

		private void b_h_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].BassPercentHard = (byte)b_h_percent.Value;
		}

		private void b_x_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].BassStarsExpert = (byte)b_x_stars.SelectedIndex;
		}

		private void b_x_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].BassPercentExpert = (byte)b_x_percent.Value;
		}

		private void b_top_difficulty_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].BassTopScoreDifficulty = (byte)b_top_difficulty.SelectedIndex;
		}

		private void pb_e_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProBassStarsEasy = (byte)pb_e_stars.SelectedIndex;
		}
		private void pb_e_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProBassPercentEasy = (byte)pb_e_percent.Value;
		}

		private void pb_m_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProBassStarsMedium = (byte)pb_m_stars.SelectedIndex;
		}

		private void pb_m_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProBassPercentMedium = (byte)pb_m_percent.Value;
		}

		private void pb_h_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProBassStarsHard = (byte)pb_h_stars.SelectedIndex;
		}

		private void pb_h_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProBassPercentHard = (byte)pb_h_percent.Value;
		}

		private void pb_x_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProBassStarsExpert = (byte)pb_x_stars.SelectedIndex;
		}

		private void pb_x_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProBassPercentExpert = (byte)pb_x_percent.Value;
		}
		private void pb_top_difficulty_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProBassTopScoreDifficulty = (byte)pb_top_difficulty.SelectedIndex;
		}

		private void g_e_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].GuitarStarsEasy = (byte)g_e_stars.SelectedIndex;
		}

		private void g_m_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].GuitarStarsMedium = (byte)g_m_stars.SelectedIndex;
		}

		private void g_h_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].GuitarStarsHard = (byte)g_h_stars.SelectedIndex;
		}

		private void g_x_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].GuitarStarsExpert = (byte)g_x_stars.SelectedIndex;
		}

		private void g_e_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].GuitarPercentEasy = (byte)g_e_percent.Value;
		}

		private void g_m_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].GuitarPercentMedium = (byte)g_m_percent.Value;
		}

		private void g_h_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].GuitarPercentHard = (byte)g_h_percent.Value;
		}

		private void g_x_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].GuitarPercentExpert = (byte)g_x_percent.Value;
		}

		private void g_top_difficulty_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].GuitarTopScoreDifficulty = (byte)g_top_difficulty.SelectedIndex;
		}

		private void pg_e_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProGuitarStarsEasy = (byte)pg_e_stars.SelectedIndex;
		}

		private void pg_m_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProGuitarStarsMedium = (byte)pg_m_stars.SelectedIndex;
		}

		private void pg_h_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProGuitarStarsHard = (byte)pg_h_stars.SelectedIndex;
		}

		private void pg_x_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProGuitarStarsExpert = (byte)pg_x_stars.SelectedIndex;
		}

		private void pg_e_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProGuitarPercentEasy = (byte)pg_e_percent.Value;
		}

		private void pg_m_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProGuitarPercentMedium = (byte)pg_m_percent.Value;
		}

		private void pg_h_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProGuitarPercentHard = (byte)pg_h_percent.Value;
		}

		private void pg_x_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProGuitarPercentExpert = (byte)pg_x_percent.Value;
		}
		private void pg_top_difficulty_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].ProGuitarTopScoreDifficulty = (byte)pg_top_difficulty.SelectedIndex;
		}

		private void v_e_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].VocalsStarsEasy = (byte)v_e_stars.SelectedIndex;
		}

		private void v_m_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].VocalsStarsMedium = (byte)v_m_stars.SelectedIndex;
		}

		private void v_h_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].VocalsStarsHard = (byte)v_h_stars.SelectedIndex;
		}

		private void v_x_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].VocalsStarsExpert = (byte)v_x_stars.SelectedIndex;
		}

		private void v_e_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].VocalsPercentEasy = (byte)v_e_percent.Value;
		}

		private void v_m_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].VocalsPercentMedium = (byte)v_m_percent.Value;
		}

		private void v_h_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].VocalsPercentHard = (byte)v_h_percent.Value;
		}

		private void v_x_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].VocalsPercentExpert = (byte)v_x_percent.Value;
		}

		private void v_top_difficulty_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].VocalsTopScoreDifficulty = (byte)v_top_difficulty.SelectedIndex;
		}

		private void h_e_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].HarmoniesStarsEasy = (byte)h_e_stars.SelectedIndex;
		}

		private void h_m_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].HarmoniesStarsMedium = (byte)h_m_stars.SelectedIndex;
		}

		private void h_h_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].HarmoniesStarsHard = (byte)h_h_stars.SelectedIndex;
		}

		private void h_x_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].HarmoniesStarsExpert = (byte)h_x_stars.SelectedIndex;
		}

		private void h_e_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].HarmoniesPercentEasy = (byte)h_e_percent.Value;
		}

		private void h_m_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].HarmoniesPercentMedium = (byte)h_m_percent.Value;
		}

		private void h_h_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].HarmoniesPercentHard = (byte)h_h_percent.Value;
		}

		private void h_x_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].HarmoniesPercentExpert = (byte)h_x_percent.Value;
		}
		private void h_top_difficulty_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].HarmoniesTopScoreDifficulty = (byte)h_top_difficulty.SelectedIndex;
		}

		private void k_e_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].KeysStarsEasy = (byte)k_e_stars.SelectedIndex;
		}

		private void k_m_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].KeysStarsMedium = (byte)k_m_stars.SelectedIndex;
		}

		private void k_h_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].KeysStarsHard = (byte)k_h_stars.SelectedIndex;
		}

		private void k_x_stars_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].KeysStarsExpert = (byte)k_x_stars.SelectedIndex;
		}

		private void k_e_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].KeysPercentEasy = (byte)k_e_percent.Value;
		}

		private void k_m_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].KeysPercentMedium = (byte)k_m_percent.Value;
		}

		private void k_h_percent_Leave(object sender, EventArgs e)
		{
			madeChanges = true;
			if (listView_entries.SelectedIndices.Count == 0)
				return;

			int SlotIndex = listView_entries.SelectedIndices[0];
			ScoresList[SlotIndex].KeysPercentHard = (byte)k_h_percent.Value;
		}


	}
}
