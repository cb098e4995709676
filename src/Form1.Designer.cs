using C3Tools.x360;
using System.Timers;
using System.Windows.Forms;

namespace RB3SaveScoresViewer
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, never from the
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.manageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importScoresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportAllScoresAsCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportAllRawScoreDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.useDTAToMatchSongNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.useSongCacheToMatchSongNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStrip_Profile = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel_console = new System.Windows.Forms.ToolStripStatusLabel();
			this.listView_entries = new System.Windows.Forms.ListView();
			this.columnHeader_Index = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_SongID = new System.Windows.Forms.ColumnHeader();
			this.columnHeader_SongName = new System.Windows.Forms.ColumnHeader();
			this.label_SongID = new System.Windows.Forms.Label();
			this.textBox_SongID = new System.Windows.Forms.TextBox();
			this.label_PlayCount = new System.Windows.Forms.Label();
			this.numericUpDown_PlayCount = new System.Windows.Forms.NumericUpDown();
			this.label_Ratings = new System.Windows.Forms.Label();
			this.comboBox_Ratings = new System.Windows.Forms.ComboBox();
			this.button_Delete = new System.Windows.Forms.Button();
			this.button_Export = new System.Windows.Forms.Button();
			this.label_TopScore = new System.Windows.Forms.Label();
			this.label_TopDifficulty = new System.Windows.Forms.Label();
			this.label_Easy = new System.Windows.Forms.Label();
			this.label_Medium = new System.Windows.Forms.Label();
			this.label_Hard = new System.Windows.Forms.Label();
			this.label_Expert = new System.Windows.Forms.Label();
			this.label_Drums = new System.Windows.Forms.Label();
			this.d_top_score = new System.Windows.Forms.NumericUpDown();
			this.d_top_difficulty = new System.Windows.Forms.ComboBox();
			this.d_e_stars = new System.Windows.Forms.ComboBox();
			this.d_e_percent = new System.Windows.Forms.NumericUpDown();
			this.d_m_stars = new System.Windows.Forms.ComboBox();
			this.d_m_percent = new System.Windows.Forms.NumericUpDown();
			this.d_h_stars = new System.Windows.Forms.ComboBox();
			this.d_h_percent = new System.Windows.Forms.NumericUpDown();
			this.d_x_stars = new System.Windows.Forms.ComboBox();
			this.d_x_percent = new System.Windows.Forms.NumericUpDown();
			this.label_ProDrums = new System.Windows.Forms.Label();
			this.pd_top_score = new System.Windows.Forms.NumericUpDown();
			this.pd_top_difficulty = new System.Windows.Forms.ComboBox();
			this.pd_e_stars = new System.Windows.Forms.ComboBox();
			this.pd_e_percent = new System.Windows.Forms.NumericUpDown();
			this.pd_m_stars = new System.Windows.Forms.ComboBox();
			this.pd_m_percent = new System.Windows.Forms.NumericUpDown();
			this.pd_h_stars = new System.Windows.Forms.ComboBox();
			this.pd_h_percent = new System.Windows.Forms.NumericUpDown();
			this.pd_x_stars = new System.Windows.Forms.ComboBox();
			this.pd_x_percent = new System.Windows.Forms.NumericUpDown();
			this.label_Bass = new System.Windows.Forms.Label();
			this.b_top_score = new System.Windows.Forms.NumericUpDown();
			this.b_top_difficulty = new System.Windows.Forms.ComboBox();
			this.b_e_stars = new System.Windows.Forms.ComboBox();
			this.b_e_percent = new System.Windows.Forms.NumericUpDown();
			this.b_m_stars = new System.Windows.Forms.ComboBox();
			this.b_m_percent = new System.Windows.Forms.NumericUpDown();
			this.b_h_stars = new System.Windows.Forms.ComboBox();
			this.b_h_percent = new System.Windows.Forms.NumericUpDown();
			this.b_x_stars = new System.Windows.Forms.ComboBox();
			this.b_x_percent = new System.Windows.Forms.NumericUpDown();
			this.label_ProBass = new System.Windows.Forms.Label();
			this.pb_top_score = new System.Windows.Forms.NumericUpDown();
			this.pb_top_difficulty = new System.Windows.Forms.ComboBox();
			this.pb_e_stars = new System.Windows.Forms.ComboBox();
			this.pb_e_percent = new System.Windows.Forms.NumericUpDown();
			this.pb_m_stars = new System.Windows.Forms.ComboBox();
			this.pb_m_percent = new System.Windows.Forms.NumericUpDown();
			this.pb_h_stars = new System.Windows.Forms.ComboBox();
			this.pb_h_percent = new System.Windows.Forms.NumericUpDown();
			this.pb_x_stars = new System.Windows.Forms.ComboBox();
			this.pb_x_percent = new System.Windows.Forms.NumericUpDown();
			this.label_Guitar = new System.Windows.Forms.Label();
			this.g_top_score = new System.Windows.Forms.NumericUpDown();
			this.g_top_difficulty = new System.Windows.Forms.ComboBox();
			this.g_e_stars = new System.Windows.Forms.ComboBox();
			this.g_e_percent = new System.Windows.Forms.NumericUpDown();
			this.g_m_stars = new System.Windows.Forms.ComboBox();
			this.g_m_percent = new System.Windows.Forms.NumericUpDown();
			this.g_h_stars = new System.Windows.Forms.ComboBox();
			this.g_h_percent = new System.Windows.Forms.NumericUpDown();
			this.g_x_stars = new System.Windows.Forms.ComboBox();
			this.g_x_percent = new System.Windows.Forms.NumericUpDown();
			this.label_ProGuitar = new System.Windows.Forms.Label();
			this.pg_top_score = new System.Windows.Forms.NumericUpDown();
			this.pg_top_difficulty = new System.Windows.Forms.ComboBox();
			this.pg_e_stars = new System.Windows.Forms.ComboBox();
			this.pg_e_percent = new System.Windows.Forms.NumericUpDown();
			this.pg_m_stars = new System.Windows.Forms.ComboBox();
			this.pg_m_percent = new System.Windows.Forms.NumericUpDown();
			this.pg_h_stars = new System.Windows.Forms.ComboBox();
			this.pg_h_percent = new System.Windows.Forms.NumericUpDown();
			this.pg_x_stars = new System.Windows.Forms.ComboBox();
			this.pg_x_percent = new System.Windows.Forms.NumericUpDown();
			this.label_Vocals = new System.Windows.Forms.Label();
			this.v_top_score = new System.Windows.Forms.NumericUpDown();
			this.v_top_difficulty = new System.Windows.Forms.ComboBox();
			this.v_e_stars = new System.Windows.Forms.ComboBox();
			this.v_e_percent = new System.Windows.Forms.NumericUpDown();
			this.v_m_stars = new System.Windows.Forms.ComboBox();
			this.v_m_percent = new System.Windows.Forms.NumericUpDown();
			this.v_h_stars = new System.Windows.Forms.ComboBox();
			this.v_h_percent = new System.Windows.Forms.NumericUpDown();
			this.v_x_stars = new System.Windows.Forms.ComboBox();
			this.v_x_percent = new System.Windows.Forms.NumericUpDown();
			this.label_Harmonies = new System.Windows.Forms.Label();
			this.h_top_score = new System.Windows.Forms.NumericUpDown();
			this.h_top_difficulty = new System.Windows.Forms.ComboBox();
			this.h_e_stars = new System.Windows.Forms.ComboBox();
			this.h_e_percent = new System.Windows.Forms.NumericUpDown();
			this.h_m_stars = new System.Windows.Forms.ComboBox();
			this.h_m_percent = new System.Windows.Forms.NumericUpDown();
			this.h_h_stars = new System.Windows.Forms.ComboBox();
			this.h_h_percent = new System.Windows.Forms.NumericUpDown();
			this.h_x_stars = new System.Windows.Forms.ComboBox();
			this.h_x_percent = new System.Windows.Forms.NumericUpDown();
			this.label_Keys = new System.Windows.Forms.Label();
			this.k_top_score = new System.Windows.Forms.NumericUpDown();
			this.k_top_difficulty = new System.Windows.Forms.ComboBox();
			this.k_e_stars = new System.Windows.Forms.ComboBox();
			this.k_e_percent = new System.Windows.Forms.NumericUpDown();
			this.k_m_stars = new System.Windows.Forms.ComboBox();
			this.k_m_percent = new System.Windows.Forms.NumericUpDown();
			this.k_h_stars = new System.Windows.Forms.ComboBox();
			this.k_h_percent = new System.Windows.Forms.NumericUpDown();
			this.k_x_stars = new System.Windows.Forms.ComboBox();
			this.k_x_percent = new System.Windows.Forms.NumericUpDown();
			this.label_ProKeys = new System.Windows.Forms.Label();
			this.pk_top_score = new System.Windows.Forms.NumericUpDown();
			this.pk_top_difficulty = new System.Windows.Forms.ComboBox();
			this.pk_e_stars = new System.Windows.Forms.ComboBox();
			this.pk_e_percent = new System.Windows.Forms.NumericUpDown();
			this.pk_m_stars = new System.Windows.Forms.ComboBox();
			this.pk_m_percent = new System.Windows.Forms.NumericUpDown();
			this.pk_h_stars = new System.Windows.Forms.ComboBox();
			this.pk_h_percent = new System.Windows.Forms.NumericUpDown();
			this.pk_x_stars = new System.Windows.Forms.ComboBox();
			this.pk_x_percent = new System.Windows.Forms.NumericUpDown();
			this.label_Band = new System.Windows.Forms.Label();
			this.band_top_score = new System.Windows.Forms.NumericUpDown();
			this.band_top_difficulty = new System.Windows.Forms.ComboBox();
			this.band_e_stars = new System.Windows.Forms.ComboBox();
			this.band_e_percent = new System.Windows.Forms.NumericUpDown();
			this.band_m_stars = new System.Windows.Forms.ComboBox();
			this.band_m_percent = new System.Windows.Forms.NumericUpDown();
			this.band_h_stars = new System.Windows.Forms.ComboBox();
			this.band_h_percent = new System.Windows.Forms.NumericUpDown();
			this.band_x_stars = new System.Windows.Forms.ComboBox();
			this.band_x_percent = new System.Windows.Forms.NumericUpDown();
			this.groupBox_Instruments = new System.Windows.Forms.GroupBox();
			this.label_TrainerProGuitar = new System.Windows.Forms.Label();
			this.label_TrainerProGuitarEasy = new System.Windows.Forms.Label();
			this.pg_e_train_bits = new System.Windows.Forms.CheckedListBox();
			this.label_TrainerProGuitarMedium = new System.Windows.Forms.Label();
			this.pg_m_train_bits = new System.Windows.Forms.CheckedListBox();
			this.label_TrainerProGuitarHard = new System.Windows.Forms.Label();
			this.pg_h_train_bits = new System.Windows.Forms.CheckedListBox();
			this.label_TrainerProGuitarExpert = new System.Windows.Forms.Label();
			this.pg_x_train_bits = new System.Windows.Forms.CheckedListBox();
			this.label_TrainerProBass = new System.Windows.Forms.Label();
			this.label_TrainerProBassEasy = new System.Windows.Forms.Label();
			this.pb_e_train_bits = new System.Windows.Forms.CheckedListBox();
			this.label_TrainerProBassMedium = new System.Windows.Forms.Label();
			this.pb_m_train_bits = new System.Windows.Forms.CheckedListBox();
			this.label_TrainerProBassHard = new System.Windows.Forms.Label();
			this.pb_h_train_bits = new System.Windows.Forms.CheckedListBox();
			this.label_TrainerProBassExpert = new System.Windows.Forms.Label();
			this.pb_x_train_bits = new System.Windows.Forms.CheckedListBox();
			this.label_TrainerProKeys = new System.Windows.Forms.Label();
			this.label_TrainerProKeysEasy = new System.Windows.Forms.Label();
			this.pk_e_train_bits = new System.Windows.Forms.CheckedListBox();
			this.label_TrainerProKeysMedium = new System.Windows.Forms.Label();
			this.pk_m_train_bits = new System.Windows.Forms.CheckedListBox();
			this.label_TrainerProKeysHard = new System.Windows.Forms.Label();
			this.pk_h_train_bits = new System.Windows.Forms.CheckedListBox();
			this.label_TrainerProKeysExpert = new System.Windows.Forms.Label();
			this.pk_x_train_bits = new System.Windows.Forms.CheckedListBox();
			this.groupBox_ProTrainer = new System.Windows.Forms.GroupBox();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.groupBox_Instruments.SuspendLayout();
			this.groupBox_ProTrainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PlayCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.d_top_score)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.d_e_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.d_m_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.d_h_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.d_x_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pd_top_score)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pd_e_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pd_m_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pd_h_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pd_x_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.b_top_score)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.b_e_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.b_m_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.b_h_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.b_x_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_top_score)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_e_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_m_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_h_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_x_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.g_top_score)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.g_e_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.g_m_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.g_h_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.g_x_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pg_top_score)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pg_e_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pg_m_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pg_h_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pg_x_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.v_top_score)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.v_e_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.v_m_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.v_h_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.v_x_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.h_top_score)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.h_e_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.h_m_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.h_h_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.h_x_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.k_top_score)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.k_e_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.k_m_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.k_h_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.k_x_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pk_top_score)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pk_e_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pk_m_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pk_h_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pk_x_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.band_top_score)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.band_e_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.band_m_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.band_h_percent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.band_x_percent)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.manageToolStripMenuItem,
			this.viewToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1142, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openToolStripMenuItem,
			this.saveAsToolStripMenuItem,
			this.quitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Text = "&File";
			this.fileToolStripMenuItem.Click += new System.EventHandler(this.fileToolStripMenuItem_Click);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Text = "&Open...";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.Enabled = false;
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.Text = "Save &As...";
			this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
			// 
			// quitToolStripMenuItem
			// 
			this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
			this.quitToolStripMenuItem.Text = "&Quit";
			this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
			// 
			// manageToolStripMenuItem
			// 
			this.manageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.importScoresToolStripMenuItem,
			this.exportAllScoresAsCSVToolStripMenuItem,
			this.exportAllRawScoreDataToolStripMenuItem});
			this.manageToolStripMenuItem.Enabled = false;
			this.manageToolStripMenuItem.Name = "manageToolStripMenuItem";
			this.manageToolStripMenuItem.Text = "&Manage";
			// 
			// importScoresToolStripMenuItem
			// 
			this.importScoresToolStripMenuItem.Name = "importScoresToolStripMenuItem";
			this.importScoresToolStripMenuItem.Text = "Import Scores...";
			this.importScoresToolStripMenuItem.Click += new System.EventHandler(this.importScoresToolStripMenuItem_Click);
			// 
			// exportAllScoresAsCSVToolStripMenuItem
			// 
			this.exportAllScoresAsCSVToolStripMenuItem.Name = "exportAllScoresAsCSVToolStripMenuItem";
			this.exportAllScoresAsCSVToolStripMenuItem.Text = "Export All Scores As CSV...";
			this.exportAllScoresAsCSVToolStripMenuItem.Click += new System.EventHandler(this.exportAllScoresAsCSVToolStripMenuItem_Click);
			// 
			// exportAllRawScoreDataToolStripMenuItem
			// 
			this.exportAllRawScoreDataToolStripMenuItem.Name = "exportAllRawScoreDataToolStripMenuItem";
			this.exportAllRawScoreDataToolStripMenuItem.Text = "Export All Raw Score Data...";
			this.exportAllRawScoreDataToolStripMenuItem.Click += new System.EventHandler(this.exportAllRawScoreDataToolStripMenuItem_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.useDTAToMatchSongNamesToolStripMenuItem,
			this.useSongCacheToMatchSongNamesToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Text = "&View";
			// 
			// useDTAToMatchSongNamesToolStripMenuItem
			// 
			this.useDTAToMatchSongNamesToolStripMenuItem.CheckOnClick = true;
			this.useDTAToMatchSongNamesToolStripMenuItem.Checked = true;
			this.useDTAToMatchSongNamesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.useDTAToMatchSongNamesToolStripMenuItem.Name = "useDTAToMatchSongNamesToolStripMenuItem";
			this.useDTAToMatchSongNamesToolStripMenuItem.Text = "Use DTA to match song names";
			this.useDTAToMatchSongNamesToolStripMenuItem.Click += new System.EventHandler(this.useDTAToMatchSongNamesToolStripMenuItem_Click);
			// 
			// useSongCacheToMatchSongNamesToolStripMenuItem
			// 
			this.useSongCacheToMatchSongNamesToolStripMenuItem.CheckOnClick = true;
			this.useSongCacheToMatchSongNamesToolStripMenuItem.Enabled = false;
			this.useSongCacheToMatchSongNamesToolStripMenuItem.Name = "useSongCacheToMatchSongNamesToolStripMenuItem";
			this.useSongCacheToMatchSongNamesToolStripMenuItem.Text = "Use song cache to match song names";
			this.useSongCacheToMatchSongNamesToolStripMenuItem.Click += new System.EventHandler(this.useSongCacheToMatchSongNamesToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.viewHelpToolStripMenuItem,
			this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// viewHelpToolStripMenuItem
			// 
			this.viewHelpToolStripMenuItem.Enabled = false;
			this.viewHelpToolStripMenuItem.Name = "viewHelpToolStripMenuItem";
			this.viewHelpToolStripMenuItem.Text = "View Help";
			this.viewHelpToolStripMenuItem.Click += new System.EventHandler(this.viewHelpToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStrip_Profile,
			this.toolStripStatusLabel_console});
			this.statusStrip1.Location = new System.Drawing.Point(0, 607);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(1142, 22);
			this.statusStrip1.TabIndex = 1;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStrip_Profile
			// 
			this.toolStrip_Profile.IsLink = true;
			this.toolStrip_Profile.Name = "toolStrip_Profile";
			this.toolStrip_Profile.Text = "No save file loaded";
			this.toolStrip_Profile.Click += new System.EventHandler(this.toolStrip_Profile_Click);
			// 
			// toolStripStatusLabel_console
			// 
			this.toolStripStatusLabel_console.Name = "toolStripStatusLabel_console";
			this.toolStripStatusLabel_console.Text = "";
			// 
			// listView_entries
			// 
			this.listView_entries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader_Index,
			this.columnHeader_SongID,
			this.columnHeader_SongName});
			this.listView_entries.FullRowSelect = true;
			this.listView_entries.HideSelection = false;
			this.listView_entries.Location = new System.Drawing.Point(12, 32);
			this.listView_entries.Name = "listView_entries";
			this.listView_entries.Size = new System.Drawing.Size(306, 570);
			this.listView_entries.TabIndex = 2;
			this.listView_entries.UseCompatibleStateImageBehavior = false;
			this.listView_entries.View = System.Windows.Forms.View.Details;
			this.listView_entries.SelectedIndexChanged += new System.EventHandler(this.listView_entries_SelectedIndexChanged);
			this.listView_entries.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listView_entries_KeyDown);
			// 
			// columnHeader_Index
			// 
			this.columnHeader_Index.Text = "#";
			this.columnHeader_Index.Width = 45;
			// 
			// columnHeader_SongID
			// 
			this.columnHeader_SongID.Text = "Song ID";
			this.columnHeader_SongID.Width = 95;
			// 
			// columnHeader_SongName
			// 
			this.columnHeader_SongName.Text = "Song Name";
			this.columnHeader_SongName.Width = 160;
			// 
			// label_SongID
			// 
			this.label_SongID.Location = new System.Drawing.Point(330, 36);
			this.label_SongID.Name = "label_SongID";
			this.label_SongID.Size = new System.Drawing.Size(50, 15);
			this.label_SongID.TabIndex = 3;
			this.label_SongID.Text = "Song ID:";
			// 
			// textBox_SongID
			// 
			this.textBox_SongID.ReadOnly = true;
			this.textBox_SongID.Location = new System.Drawing.Point(382, 32);
			this.textBox_SongID.Name = "textBox_SongID";
			this.textBox_SongID.Size = new System.Drawing.Size(100, 20);
			this.textBox_SongID.TabIndex = 4;
			// 
			// label_PlayCount
			// 
			this.label_PlayCount.Location = new System.Drawing.Point(495, 36);
			this.label_PlayCount.Name = "label_PlayCount";
			this.label_PlayCount.Size = new System.Drawing.Size(65, 15);
			this.label_PlayCount.TabIndex = 5;
			this.label_PlayCount.Text = "Play Count:";
			// 
			// numericUpDown_PlayCount
			// 
			this.numericUpDown_PlayCount.Enabled = false;
			this.numericUpDown_PlayCount.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.numericUpDown_PlayCount.Location = new System.Drawing.Point(562, 32);
			this.numericUpDown_PlayCount.Name = "numericUpDown_PlayCount";
			this.numericUpDown_PlayCount.Size = new System.Drawing.Size(90, 20);
			this.numericUpDown_PlayCount.TabIndex = 6;
			this.numericUpDown_PlayCount.Leave += new System.EventHandler(this.numericUpDown_PlayCount_Leave);
			this.numericUpDown_PlayCount.ValueChanged += new System.EventHandler(this.numericUpDown_PlayCount_ValueChanged);
			// 
			// label_Ratings
			// 
			this.label_Ratings.Location = new System.Drawing.Point(665, 36);
			this.label_Ratings.Name = "label_Ratings";
			this.label_Ratings.Size = new System.Drawing.Size(80, 15);
			this.label_Ratings.TabIndex = 7;
			this.label_Ratings.Text = "Lighter Rating:";
			// 
			// comboBox_Ratings
			// 
			this.comboBox_Ratings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Ratings.Enabled = false;
			this.comboBox_Ratings.FormattingEnabled = true;
			this.comboBox_Ratings.Location = new System.Drawing.Point(747, 32);
			this.comboBox_Ratings.Name = "comboBox_Ratings";
			this.comboBox_Ratings.Size = new System.Drawing.Size(50, 21);
			this.comboBox_Ratings.TabIndex = 8;
			this.comboBox_Ratings.Leave += new System.EventHandler(this.comboBox_Ratings_Leave);
			this.comboBox_Ratings.Items.AddRange(new object[] {
			"0",
			"1",
			"2",
			"3",
			"4",
			"5"});
			// 
			// button_Delete
			// 
			this.button_Delete.Enabled = false;
			this.button_Delete.Location = new System.Drawing.Point(925, 30);
			this.button_Delete.Name = "button_Delete";
			this.button_Delete.Size = new System.Drawing.Size(100, 24);
			this.button_Delete.TabIndex = 9;
			this.button_Delete.Text = "Delete Score";
			this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
			// 
			// button_Export
			// 
			this.button_Export.Enabled = false;
			this.button_Export.Location = new System.Drawing.Point(1030, 30);
			this.button_Export.Name = "button_Export";
			this.button_Export.Size = new System.Drawing.Size(100, 24);
			this.button_Export.TabIndex = 10;
			this.button_Export.Text = "Export Score";
			this.button_Export.Click += new System.EventHandler(this.button_Export_Click);
			// 
			// label_TopScore
			// 
			this.label_TopScore.Location = new System.Drawing.Point(88, 20);
			this.label_TopScore.Name = "label_TopScore";
			this.label_TopScore.Size = new System.Drawing.Size(60, 15);
			this.label_TopScore.TabIndex = 0;
			this.label_TopScore.Text = "Top Score";
			// 
			// label_TopDifficulty
			// 
			this.label_TopDifficulty.Location = new System.Drawing.Point(178, 20);
			this.label_TopDifficulty.Name = "label_TopDifficulty";
			this.label_TopDifficulty.Size = new System.Drawing.Size(75, 15);
			this.label_TopDifficulty.TabIndex = 1;
			this.label_TopDifficulty.Text = "Top Difficulty";
			// 
			// label_Easy
			// 
			this.label_Easy.Location = new System.Drawing.Point(258, 20);
			this.label_Easy.Name = "label_Easy";
			this.label_Easy.Size = new System.Drawing.Size(128, 15);
			this.label_Easy.TabIndex = 2;
			this.label_Easy.Text = "Easy (stars, percent)";
			// 
			// label_Medium
			// 
			this.label_Medium.Location = new System.Drawing.Point(392, 20);
			this.label_Medium.Name = "label_Medium";
			this.label_Medium.Size = new System.Drawing.Size(128, 15);
			this.label_Medium.TabIndex = 3;
			this.label_Medium.Text = "Medium (stars, percent)";
			// 
			// label_Hard
			// 
			this.label_Hard.Location = new System.Drawing.Point(526, 20);
			this.label_Hard.Name = "label_Hard";
			this.label_Hard.Size = new System.Drawing.Size(128, 15);
			this.label_Hard.TabIndex = 4;
			this.label_Hard.Text = "Hard (stars, percent)";
			// 
			// label_Expert
			// 
			this.label_Expert.Location = new System.Drawing.Point(660, 20);
			this.label_Expert.Name = "label_Expert";
			this.label_Expert.Size = new System.Drawing.Size(128, 15);
			this.label_Expert.TabIndex = 5;
			this.label_Expert.Text = "Expert (stars, percent)";
			// 
			// label_Drums
			// 
			this.label_Drums.Location = new System.Drawing.Point(8, 43);
			this.label_Drums.Name = "label_Drums";
			this.label_Drums.Size = new System.Drawing.Size(75, 15);
			this.label_Drums.TabIndex = 6;
			this.label_Drums.Text = "Drums";
			// 
			// d_top_score
			// 
			this.d_top_score.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.d_top_score.Location = new System.Drawing.Point(88, 40);
			this.d_top_score.Name = "d_top_score";
			this.d_top_score.Size = new System.Drawing.Size(82, 20);
			this.d_top_score.TabIndex = 7;
			this.d_top_score.Leave += new System.EventHandler(this.d_top_score_Leave);
			// 
			// d_top_difficulty
			// 
			this.d_top_difficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.d_top_difficulty.FormattingEnabled = true;
			this.d_top_difficulty.Location = new System.Drawing.Point(178, 40);
			this.d_top_difficulty.Name = "d_top_difficulty";
			this.d_top_difficulty.Size = new System.Drawing.Size(72, 21);
			this.d_top_difficulty.TabIndex = 8;
			this.d_top_difficulty.Leave += new System.EventHandler(this.d_top_difficulty_Leave);
			this.d_top_difficulty.Items.AddRange(new object[] {
			"Easy",
			"Medium",
			"Hard",
			"Expert"});
			// 
			// d_e_stars
			// 
			this.d_e_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.d_e_stars.FormattingEnabled = true;
			this.d_e_stars.Location = new System.Drawing.Point(258, 40);
			this.d_e_stars.Name = "d_e_stars";
			this.d_e_stars.Size = new System.Drawing.Size(80, 21);
			this.d_e_stars.TabIndex = 9;
			this.d_e_stars.Leave += new System.EventHandler(this.d_e_stars_Leave);
			this.d_e_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// d_e_percent
			// 
			this.d_e_percent.Location = new System.Drawing.Point(342, 40);
			this.d_e_percent.Name = "d_e_percent";
			this.d_e_percent.Size = new System.Drawing.Size(44, 20);
			this.d_e_percent.TabIndex = 10;
			this.d_e_percent.Leave += new System.EventHandler(this.d_e_percent_Leave);
			// 
			// d_m_stars
			// 
			this.d_m_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.d_m_stars.FormattingEnabled = true;
			this.d_m_stars.Location = new System.Drawing.Point(392, 40);
			this.d_m_stars.Name = "d_m_stars";
			this.d_m_stars.Size = new System.Drawing.Size(80, 21);
			this.d_m_stars.TabIndex = 11;
			this.d_m_stars.Leave += new System.EventHandler(this.d_m_stars_Leave);
			this.d_m_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// d_m_percent
			// 
			this.d_m_percent.Location = new System.Drawing.Point(476, 40);
			this.d_m_percent.Name = "d_m_percent";
			this.d_m_percent.Size = new System.Drawing.Size(44, 20);
			this.d_m_percent.TabIndex = 12;
			this.d_m_percent.Leave += new System.EventHandler(this.d_m_percent_Leave);
			// 
			// d_h_stars
			// 
			this.d_h_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.d_h_stars.FormattingEnabled = true;
			this.d_h_stars.Location = new System.Drawing.Point(526, 40);
			this.d_h_stars.Name = "d_h_stars";
			this.d_h_stars.Size = new System.Drawing.Size(80, 21);
			this.d_h_stars.TabIndex = 13;
			this.d_h_stars.Leave += new System.EventHandler(this.d_h_stars_Leave);
			this.d_h_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// d_h_percent
			// 
			this.d_h_percent.Location = new System.Drawing.Point(610, 40);
			this.d_h_percent.Name = "d_h_percent";
			this.d_h_percent.Size = new System.Drawing.Size(44, 20);
			this.d_h_percent.TabIndex = 14;
			this.d_h_percent.Leave += new System.EventHandler(this.d_h_percent_Leave);
			// 
			// d_x_stars
			// 
			this.d_x_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.d_x_stars.FormattingEnabled = true;
			this.d_x_stars.Location = new System.Drawing.Point(660, 40);
			this.d_x_stars.Name = "d_x_stars";
			this.d_x_stars.Size = new System.Drawing.Size(80, 21);
			this.d_x_stars.TabIndex = 15;
			this.d_x_stars.Leave += new System.EventHandler(this.d_x_stars_Leave);
			this.d_x_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// d_x_percent
			// 
			this.d_x_percent.Location = new System.Drawing.Point(744, 40);
			this.d_x_percent.Name = "d_x_percent";
			this.d_x_percent.Size = new System.Drawing.Size(44, 20);
			this.d_x_percent.TabIndex = 16;
			this.d_x_percent.Leave += new System.EventHandler(this.d_x_percent_Leave);
			// 
			// label_ProDrums
			// 
			this.label_ProDrums.Location = new System.Drawing.Point(8, 69);
			this.label_ProDrums.Name = "label_ProDrums";
			this.label_ProDrums.Size = new System.Drawing.Size(75, 15);
			this.label_ProDrums.TabIndex = 17;
			this.label_ProDrums.Text = "Pro Drums";
			// 
			// pd_top_score
			// 
			this.pd_top_score.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.pd_top_score.Location = new System.Drawing.Point(88, 66);
			this.pd_top_score.Name = "pd_top_score";
			this.pd_top_score.Size = new System.Drawing.Size(82, 20);
			this.pd_top_score.TabIndex = 18;
			this.pd_top_score.Leave += new System.EventHandler(this.pd_top_score_Leave);
			// 
			// pd_top_difficulty
			// 
			this.pd_top_difficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pd_top_difficulty.FormattingEnabled = true;
			this.pd_top_difficulty.Location = new System.Drawing.Point(178, 66);
			this.pd_top_difficulty.Name = "pd_top_difficulty";
			this.pd_top_difficulty.Size = new System.Drawing.Size(72, 21);
			this.pd_top_difficulty.TabIndex = 19;
			this.pd_top_difficulty.Leave += new System.EventHandler(this.pd_top_difficulty_Leave);
			this.pd_top_difficulty.Items.AddRange(new object[] {
			"Easy",
			"Medium",
			"Hard",
			"Expert"});
			// 
			// pd_e_stars
			// 
			this.pd_e_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pd_e_stars.FormattingEnabled = true;
			this.pd_e_stars.Location = new System.Drawing.Point(258, 66);
			this.pd_e_stars.Name = "pd_e_stars";
			this.pd_e_stars.Size = new System.Drawing.Size(80, 21);
			this.pd_e_stars.TabIndex = 20;
			this.pd_e_stars.Leave += new System.EventHandler(this.pd_e_stars_Leave);
			this.pd_e_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pd_e_percent
			// 
			this.pd_e_percent.Location = new System.Drawing.Point(342, 66);
			this.pd_e_percent.Name = "pd_e_percent";
			this.pd_e_percent.Size = new System.Drawing.Size(44, 20);
			this.pd_e_percent.TabIndex = 21;
			this.pd_e_percent.Leave += new System.EventHandler(this.pd_e_percent_Leave);
			// 
			// pd_m_stars
			// 
			this.pd_m_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pd_m_stars.FormattingEnabled = true;
			this.pd_m_stars.Location = new System.Drawing.Point(392, 66);
			this.pd_m_stars.Name = "pd_m_stars";
			this.pd_m_stars.Size = new System.Drawing.Size(80, 21);
			this.pd_m_stars.TabIndex = 22;
			this.pd_m_stars.Leave += new System.EventHandler(this.pd_m_stars_Leave);
			this.pd_m_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pd_m_percent
			// 
			this.pd_m_percent.Location = new System.Drawing.Point(476, 66);
			this.pd_m_percent.Name = "pd_m_percent";
			this.pd_m_percent.Size = new System.Drawing.Size(44, 20);
			this.pd_m_percent.TabIndex = 23;
			this.pd_m_percent.Leave += new System.EventHandler(this.pd_m_percent_Leave);
			// 
			// pd_h_stars
			// 
			this.pd_h_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pd_h_stars.FormattingEnabled = true;
			this.pd_h_stars.Location = new System.Drawing.Point(526, 66);
			this.pd_h_stars.Name = "pd_h_stars";
			this.pd_h_stars.Size = new System.Drawing.Size(80, 21);
			this.pd_h_stars.TabIndex = 24;
			this.pd_h_stars.Leave += new System.EventHandler(this.pd_h_stars_Leave);
			this.pd_h_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pd_h_percent
			// 
			this.pd_h_percent.Location = new System.Drawing.Point(610, 66);
			this.pd_h_percent.Name = "pd_h_percent";
			this.pd_h_percent.Size = new System.Drawing.Size(44, 20);
			this.pd_h_percent.TabIndex = 25;
			this.pd_h_percent.Leave += new System.EventHandler(this.pd_h_percent_Leave);
			// 
			// pd_x_stars
			// 
			this.pd_x_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pd_x_stars.FormattingEnabled = true;
			this.pd_x_stars.Location = new System.Drawing.Point(660, 66);
			this.pd_x_stars.Name = "pd_x_stars";
			this.pd_x_stars.Size = new System.Drawing.Size(80, 21);
			this.pd_x_stars.TabIndex = 26;
			this.pd_x_stars.Leave += new System.EventHandler(this.pd_x_stars_Leave);
			this.pd_x_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pd_x_percent
			// 
			this.pd_x_percent.Location = new System.Drawing.Point(744, 66);
			this.pd_x_percent.Name = "pd_x_percent";
			this.pd_x_percent.Size = new System.Drawing.Size(44, 20);
			this.pd_x_percent.TabIndex = 27;
			this.pd_x_percent.Leave += new System.EventHandler(this.pd_x_percent_Leave);
			// 
			// label_Bass
			// 
			this.label_Bass.Location = new System.Drawing.Point(8, 95);
			this.label_Bass.Name = "label_Bass";
			this.label_Bass.Size = new System.Drawing.Size(75, 15);
			this.label_Bass.TabIndex = 28;
			this.label_Bass.Text = "Bass";
			// 
			// b_top_score
			// 
			this.b_top_score.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.b_top_score.Location = new System.Drawing.Point(88, 92);
			this.b_top_score.Name = "b_top_score";
			this.b_top_score.Size = new System.Drawing.Size(82, 20);
			this.b_top_score.TabIndex = 29;
			this.b_top_score.Leave += new System.EventHandler(this.b_top_score_Leave);
			// 
			// b_top_difficulty
			// 
			this.b_top_difficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.b_top_difficulty.FormattingEnabled = true;
			this.b_top_difficulty.Location = new System.Drawing.Point(178, 92);
			this.b_top_difficulty.Name = "b_top_difficulty";
			this.b_top_difficulty.Size = new System.Drawing.Size(72, 21);
			this.b_top_difficulty.TabIndex = 30;
			this.b_top_difficulty.Leave += new System.EventHandler(this.b_top_difficulty_Leave);
			this.b_top_difficulty.Items.AddRange(new object[] {
			"Easy",
			"Medium",
			"Hard",
			"Expert"});
			// 
			// b_e_stars
			// 
			this.b_e_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.b_e_stars.FormattingEnabled = true;
			this.b_e_stars.Location = new System.Drawing.Point(258, 92);
			this.b_e_stars.Name = "b_e_stars";
			this.b_e_stars.Size = new System.Drawing.Size(80, 21);
			this.b_e_stars.TabIndex = 31;
			this.b_e_stars.Leave += new System.EventHandler(this.b_e_stars_Leave);
			this.b_e_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// b_e_percent
			// 
			this.b_e_percent.Location = new System.Drawing.Point(342, 92);
			this.b_e_percent.Name = "b_e_percent";
			this.b_e_percent.Size = new System.Drawing.Size(44, 20);
			this.b_e_percent.TabIndex = 32;
			this.b_e_percent.Leave += new System.EventHandler(this.b_e_percent_Leave);
			// 
			// b_m_stars
			// 
			this.b_m_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.b_m_stars.FormattingEnabled = true;
			this.b_m_stars.Location = new System.Drawing.Point(392, 92);
			this.b_m_stars.Name = "b_m_stars";
			this.b_m_stars.Size = new System.Drawing.Size(80, 21);
			this.b_m_stars.TabIndex = 33;
			this.b_m_stars.Leave += new System.EventHandler(this.b_m_stars_Leave);
			this.b_m_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// b_m_percent
			// 
			this.b_m_percent.Location = new System.Drawing.Point(476, 92);
			this.b_m_percent.Name = "b_m_percent";
			this.b_m_percent.Size = new System.Drawing.Size(44, 20);
			this.b_m_percent.TabIndex = 34;
			this.b_m_percent.Leave += new System.EventHandler(this.b_m_percent_Leave);
			// 
			// b_h_stars
			// 
			this.b_h_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.b_h_stars.FormattingEnabled = true;
			this.b_h_stars.Location = new System.Drawing.Point(526, 92);
			this.b_h_stars.Name = "b_h_stars";
			this.b_h_stars.Size = new System.Drawing.Size(80, 21);
			this.b_h_stars.TabIndex = 35;
			this.b_h_stars.Leave += new System.EventHandler(this.b_h_stars_Leave);
			this.b_h_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// b_h_percent
			// 
			this.b_h_percent.Location = new System.Drawing.Point(610, 92);
			this.b_h_percent.Name = "b_h_percent";
			this.b_h_percent.Size = new System.Drawing.Size(44, 20);
			this.b_h_percent.TabIndex = 36;
			this.b_h_percent.Leave += new System.EventHandler(this.b_h_percent_Leave);
			// 
			// b_x_stars
			// 
			this.b_x_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.b_x_stars.FormattingEnabled = true;
			this.b_x_stars.Location = new System.Drawing.Point(660, 92);
			this.b_x_stars.Name = "b_x_stars";
			this.b_x_stars.Size = new System.Drawing.Size(80, 21);
			this.b_x_stars.TabIndex = 37;
			this.b_x_stars.Leave += new System.EventHandler(this.b_x_stars_Leave);
			this.b_x_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// b_x_percent
			// 
			this.b_x_percent.Location = new System.Drawing.Point(744, 92);
			this.b_x_percent.Name = "b_x_percent";
			this.b_x_percent.Size = new System.Drawing.Size(44, 20);
			this.b_x_percent.TabIndex = 38;
			this.b_x_percent.Leave += new System.EventHandler(this.b_x_percent_Leave);
			// 
			// label_ProBass
			// 
			this.label_ProBass.Location = new System.Drawing.Point(8, 121);
			this.label_ProBass.Name = "label_ProBass";
			this.label_ProBass.Size = new System.Drawing.Size(75, 15);
			this.label_ProBass.TabIndex = 39;
			this.label_ProBass.Text = "Pro Bass";
			// 
			// pb_top_score
			// 
			this.pb_top_score.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.pb_top_score.Location = new System.Drawing.Point(88, 118);
			this.pb_top_score.Name = "pb_top_score";
			this.pb_top_score.Size = new System.Drawing.Size(82, 20);
			this.pb_top_score.TabIndex = 40;
			this.pb_top_score.Leave += new System.EventHandler(this.pb_top_score_Leave);
			// 
			// pb_top_difficulty
			// 
			this.pb_top_difficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pb_top_difficulty.FormattingEnabled = true;
			this.pb_top_difficulty.Location = new System.Drawing.Point(178, 118);
			this.pb_top_difficulty.Name = "pb_top_difficulty";
			this.pb_top_difficulty.Size = new System.Drawing.Size(72, 21);
			this.pb_top_difficulty.TabIndex = 41;
			this.pb_top_difficulty.Leave += new System.EventHandler(this.pb_top_difficulty_Leave);
			this.pb_top_difficulty.Items.AddRange(new object[] {
			"Easy",
			"Medium",
			"Hard",
			"Expert"});
			// 
			// pb_e_stars
			// 
			this.pb_e_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pb_e_stars.FormattingEnabled = true;
			this.pb_e_stars.Location = new System.Drawing.Point(258, 118);
			this.pb_e_stars.Name = "pb_e_stars";
			this.pb_e_stars.Size = new System.Drawing.Size(80, 21);
			this.pb_e_stars.TabIndex = 42;
			this.pb_e_stars.Leave += new System.EventHandler(this.pb_e_stars_Leave);
			this.pb_e_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pb_e_percent
			// 
			this.pb_e_percent.Location = new System.Drawing.Point(342, 118);
			this.pb_e_percent.Name = "pb_e_percent";
			this.pb_e_percent.Size = new System.Drawing.Size(44, 20);
			this.pb_e_percent.TabIndex = 43;
			this.pb_e_percent.Leave += new System.EventHandler(this.pb_e_percent_Leave);
			// 
			// pb_m_stars
			// 
			this.pb_m_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pb_m_stars.FormattingEnabled = true;
			this.pb_m_stars.Location = new System.Drawing.Point(392, 118);
			this.pb_m_stars.Name = "pb_m_stars";
			this.pb_m_stars.Size = new System.Drawing.Size(80, 21);
			this.pb_m_stars.TabIndex = 44;
			this.pb_m_stars.Leave += new System.EventHandler(this.pb_m_stars_Leave);
			this.pb_m_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pb_m_percent
			// 
			this.pb_m_percent.Location = new System.Drawing.Point(476, 118);
			this.pb_m_percent.Name = "pb_m_percent";
			this.pb_m_percent.Size = new System.Drawing.Size(44, 20);
			this.pb_m_percent.TabIndex = 45;
			this.pb_m_percent.Leave += new System.EventHandler(this.pb_m_percent_Leave);
			// 
			// pb_h_stars
			// 
			this.pb_h_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pb_h_stars.FormattingEnabled = true;
			this.pb_h_stars.Location = new System.Drawing.Point(526, 118);
			this.pb_h_stars.Name = "pb_h_stars";
			this.pb_h_stars.Size = new System.Drawing.Size(80, 21);
			this.pb_h_stars.TabIndex = 46;
			this.pb_h_stars.Leave += new System.EventHandler(this.pb_h_stars_Leave);
			this.pb_h_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pb_h_percent
			// 
			this.pb_h_percent.Location = new System.Drawing.Point(610, 118);
			this.pb_h_percent.Name = "pb_h_percent";
			this.pb_h_percent.Size = new System.Drawing.Size(44, 20);
			this.pb_h_percent.TabIndex = 47;
			this.pb_h_percent.Leave += new System.EventHandler(this.pb_h_percent_Leave);
			// 
			// pb_x_stars
			// 
			this.pb_x_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pb_x_stars.FormattingEnabled = true;
			this.pb_x_stars.Location = new System.Drawing.Point(660, 118);
			this.pb_x_stars.Name = "pb_x_stars";
			this.pb_x_stars.Size = new System.Drawing.Size(80, 21);
			this.pb_x_stars.TabIndex = 48;
			this.pb_x_stars.Leave += new System.EventHandler(this.pb_x_stars_Leave);
			this.pb_x_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pb_x_percent
			// 
			this.pb_x_percent.Location = new System.Drawing.Point(744, 118);
			this.pb_x_percent.Name = "pb_x_percent";
			this.pb_x_percent.Size = new System.Drawing.Size(44, 20);
			this.pb_x_percent.TabIndex = 49;
			this.pb_x_percent.Leave += new System.EventHandler(this.pb_x_percent_Leave);
			// 
			// label_Guitar
			// 
			this.label_Guitar.Location = new System.Drawing.Point(8, 147);
			this.label_Guitar.Name = "label_Guitar";
			this.label_Guitar.Size = new System.Drawing.Size(75, 15);
			this.label_Guitar.TabIndex = 50;
			this.label_Guitar.Text = "Guitar";
			// 
			// g_top_score
			// 
			this.g_top_score.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.g_top_score.Location = new System.Drawing.Point(88, 144);
			this.g_top_score.Name = "g_top_score";
			this.g_top_score.Size = new System.Drawing.Size(82, 20);
			this.g_top_score.TabIndex = 51;
			this.g_top_score.Leave += new System.EventHandler(this.g_top_score_Leave);
			// 
			// g_top_difficulty
			// 
			this.g_top_difficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.g_top_difficulty.FormattingEnabled = true;
			this.g_top_difficulty.Location = new System.Drawing.Point(178, 144);
			this.g_top_difficulty.Name = "g_top_difficulty";
			this.g_top_difficulty.Size = new System.Drawing.Size(72, 21);
			this.g_top_difficulty.TabIndex = 52;
			this.g_top_difficulty.Leave += new System.EventHandler(this.g_top_difficulty_Leave);
			this.g_top_difficulty.Items.AddRange(new object[] {
			"Easy",
			"Medium",
			"Hard",
			"Expert"});
			// 
			// g_e_stars
			// 
			this.g_e_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.g_e_stars.FormattingEnabled = true;
			this.g_e_stars.Location = new System.Drawing.Point(258, 144);
			this.g_e_stars.Name = "g_e_stars";
			this.g_e_stars.Size = new System.Drawing.Size(80, 21);
			this.g_e_stars.TabIndex = 53;
			this.g_e_stars.Leave += new System.EventHandler(this.g_e_stars_Leave);
			this.g_e_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// g_e_percent
			// 
			this.g_e_percent.Location = new System.Drawing.Point(342, 144);
			this.g_e_percent.Name = "g_e_percent";
			this.g_e_percent.Size = new System.Drawing.Size(44, 20);
			this.g_e_percent.TabIndex = 54;
			this.g_e_percent.Leave += new System.EventHandler(this.g_e_percent_Leave);
			// 
			// g_m_stars
			// 
			this.g_m_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.g_m_stars.FormattingEnabled = true;
			this.g_m_stars.Location = new System.Drawing.Point(392, 144);
			this.g_m_stars.Name = "g_m_stars";
			this.g_m_stars.Size = new System.Drawing.Size(80, 21);
			this.g_m_stars.TabIndex = 55;
			this.g_m_stars.Leave += new System.EventHandler(this.g_m_stars_Leave);
			this.g_m_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// g_m_percent
			// 
			this.g_m_percent.Location = new System.Drawing.Point(476, 144);
			this.g_m_percent.Name = "g_m_percent";
			this.g_m_percent.Size = new System.Drawing.Size(44, 20);
			this.g_m_percent.TabIndex = 56;
			this.g_m_percent.Leave += new System.EventHandler(this.g_m_percent_Leave);
			// 
			// g_h_stars
			// 
			this.g_h_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.g_h_stars.FormattingEnabled = true;
			this.g_h_stars.Location = new System.Drawing.Point(526, 144);
			this.g_h_stars.Name = "g_h_stars";
			this.g_h_stars.Size = new System.Drawing.Size(80, 21);
			this.g_h_stars.TabIndex = 57;
			this.g_h_stars.Leave += new System.EventHandler(this.g_h_stars_Leave);
			this.g_h_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// g_h_percent
			// 
			this.g_h_percent.Location = new System.Drawing.Point(610, 144);
			this.g_h_percent.Name = "g_h_percent";
			this.g_h_percent.Size = new System.Drawing.Size(44, 20);
			this.g_h_percent.TabIndex = 58;
			this.g_h_percent.Leave += new System.EventHandler(this.g_h_percent_Leave);
			// 
			// g_x_stars
			// 
			this.g_x_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.g_x_stars.FormattingEnabled = true;
			this.g_x_stars.Location = new System.Drawing.Point(660, 144);
			this.g_x_stars.Name = "g_x_stars";
			this.g_x_stars.Size = new System.Drawing.Size(80, 21);
			this.g_x_stars.TabIndex = 59;
			this.g_x_stars.Leave += new System.EventHandler(this.g_x_stars_Leave);
			this.g_x_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// g_x_percent
			// 
			this.g_x_percent.Location = new System.Drawing.Point(744, 144);
			this.g_x_percent.Name = "g_x_percent";
			this.g_x_percent.Size = new System.Drawing.Size(44, 20);
			this.g_x_percent.TabIndex = 60;
			this.g_x_percent.Leave += new System.EventHandler(this.g_x_percent_Leave);
			// 
			// label_ProGuitar
			// 
			this.label_ProGuitar.Location = new System.Drawing.Point(8, 173);
			this.label_ProGuitar.Name = "label_ProGuitar";
			this.label_ProGuitar.Size = new System.Drawing.Size(75, 15);
			this.label_ProGuitar.TabIndex = 61;
			this.label_ProGuitar.Text = "Pro Guitar";
			// 
			// pg_top_score
			// 
			this.pg_top_score.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.pg_top_score.Location = new System.Drawing.Point(88, 170);
			this.pg_top_score.Name = "pg_top_score";
			this.pg_top_score.Size = new System.Drawing.Size(82, 20);
			this.pg_top_score.TabIndex = 62;
			this.pg_top_score.Leave += new System.EventHandler(this.pg_top_score_Leave);
			// 
			// pg_top_difficulty
			// 
			this.pg_top_difficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pg_top_difficulty.FormattingEnabled = true;
			this.pg_top_difficulty.Location = new System.Drawing.Point(178, 170);
			this.pg_top_difficulty.Name = "pg_top_difficulty";
			this.pg_top_difficulty.Size = new System.Drawing.Size(72, 21);
			this.pg_top_difficulty.TabIndex = 63;
			this.pg_top_difficulty.Leave += new System.EventHandler(this.pg_top_difficulty_Leave);
			this.pg_top_difficulty.Items.AddRange(new object[] {
			"Easy",
			"Medium",
			"Hard",
			"Expert"});
			// 
			// pg_e_stars
			// 
			this.pg_e_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pg_e_stars.FormattingEnabled = true;
			this.pg_e_stars.Location = new System.Drawing.Point(258, 170);
			this.pg_e_stars.Name = "pg_e_stars";
			this.pg_e_stars.Size = new System.Drawing.Size(80, 21);
			this.pg_e_stars.TabIndex = 64;
			this.pg_e_stars.Leave += new System.EventHandler(this.pg_e_stars_Leave);
			this.pg_e_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pg_e_percent
			// 
			this.pg_e_percent.Location = new System.Drawing.Point(342, 170);
			this.pg_e_percent.Name = "pg_e_percent";
			this.pg_e_percent.Size = new System.Drawing.Size(44, 20);
			this.pg_e_percent.TabIndex = 65;
			this.pg_e_percent.Leave += new System.EventHandler(this.pg_e_percent_Leave);
			// 
			// pg_m_stars
			// 
			this.pg_m_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pg_m_stars.FormattingEnabled = true;
			this.pg_m_stars.Location = new System.Drawing.Point(392, 170);
			this.pg_m_stars.Name = "pg_m_stars";
			this.pg_m_stars.Size = new System.Drawing.Size(80, 21);
			this.pg_m_stars.TabIndex = 66;
			this.pg_m_stars.Leave += new System.EventHandler(this.pg_m_stars_Leave);
			this.pg_m_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pg_m_percent
			// 
			this.pg_m_percent.Location = new System.Drawing.Point(476, 170);
			this.pg_m_percent.Name = "pg_m_percent";
			this.pg_m_percent.Size = new System.Drawing.Size(44, 20);
			this.pg_m_percent.TabIndex = 67;
			this.pg_m_percent.Leave += new System.EventHandler(this.pg_m_percent_Leave);
			// 
			// pg_h_stars
			// 
			this.pg_h_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pg_h_stars.FormattingEnabled = true;
			this.pg_h_stars.Location = new System.Drawing.Point(526, 170);
			this.pg_h_stars.Name = "pg_h_stars";
			this.pg_h_stars.Size = new System.Drawing.Size(80, 21);
			this.pg_h_stars.TabIndex = 68;
			this.pg_h_stars.Leave += new System.EventHandler(this.pg_h_stars_Leave);
			this.pg_h_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pg_h_percent
			// 
			this.pg_h_percent.Location = new System.Drawing.Point(610, 170);
			this.pg_h_percent.Name = "pg_h_percent";
			this.pg_h_percent.Size = new System.Drawing.Size(44, 20);
			this.pg_h_percent.TabIndex = 69;
			this.pg_h_percent.Leave += new System.EventHandler(this.pg_h_percent_Leave);
			// 
			// pg_x_stars
			// 
			this.pg_x_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pg_x_stars.FormattingEnabled = true;
			this.pg_x_stars.Location = new System.Drawing.Point(660, 170);
			this.pg_x_stars.Name = "pg_x_stars";
			this.pg_x_stars.Size = new System.Drawing.Size(80, 21);
			this.pg_x_stars.TabIndex = 70;
			this.pg_x_stars.Leave += new System.EventHandler(this.pg_x_stars_Leave);
			this.pg_x_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pg_x_percent
			// 
			this.pg_x_percent.Location = new System.Drawing.Point(744, 170);
			this.pg_x_percent.Name = "pg_x_percent";
			this.pg_x_percent.Size = new System.Drawing.Size(44, 20);
			this.pg_x_percent.TabIndex = 71;
			this.pg_x_percent.Leave += new System.EventHandler(this.pg_x_percent_Leave);
			// 
			// label_Vocals
			// 
			this.label_Vocals.Location = new System.Drawing.Point(8, 199);
			this.label_Vocals.Name = "label_Vocals";
			this.label_Vocals.Size = new System.Drawing.Size(75, 15);
			this.label_Vocals.TabIndex = 72;
			this.label_Vocals.Text = "Vocals";
			// 
			// v_top_score
			// 
			this.v_top_score.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.v_top_score.Location = new System.Drawing.Point(88, 196);
			this.v_top_score.Name = "v_top_score";
			this.v_top_score.Size = new System.Drawing.Size(82, 20);
			this.v_top_score.TabIndex = 73;
			this.v_top_score.Leave += new System.EventHandler(this.v_top_score_Leave);
			// 
			// v_top_difficulty
			// 
			this.v_top_difficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.v_top_difficulty.FormattingEnabled = true;
			this.v_top_difficulty.Location = new System.Drawing.Point(178, 196);
			this.v_top_difficulty.Name = "v_top_difficulty";
			this.v_top_difficulty.Size = new System.Drawing.Size(72, 21);
			this.v_top_difficulty.TabIndex = 74;
			this.v_top_difficulty.Leave += new System.EventHandler(this.v_top_difficulty_Leave);
			this.v_top_difficulty.Items.AddRange(new object[] {
			"Easy",
			"Medium",
			"Hard",
			"Expert"});
			// 
			// v_e_stars
			// 
			this.v_e_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.v_e_stars.FormattingEnabled = true;
			this.v_e_stars.Location = new System.Drawing.Point(258, 196);
			this.v_e_stars.Name = "v_e_stars";
			this.v_e_stars.Size = new System.Drawing.Size(80, 21);
			this.v_e_stars.TabIndex = 75;
			this.v_e_stars.Leave += new System.EventHandler(this.v_e_stars_Leave);
			this.v_e_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// v_e_percent
			// 
			this.v_e_percent.Location = new System.Drawing.Point(342, 196);
			this.v_e_percent.Name = "v_e_percent";
			this.v_e_percent.Size = new System.Drawing.Size(44, 20);
			this.v_e_percent.TabIndex = 76;
			this.v_e_percent.Leave += new System.EventHandler(this.v_e_percent_Leave);
			// 
			// v_m_stars
			// 
			this.v_m_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.v_m_stars.FormattingEnabled = true;
			this.v_m_stars.Location = new System.Drawing.Point(392, 196);
			this.v_m_stars.Name = "v_m_stars";
			this.v_m_stars.Size = new System.Drawing.Size(80, 21);
			this.v_m_stars.TabIndex = 77;
			this.v_m_stars.Leave += new System.EventHandler(this.v_m_stars_Leave);
			this.v_m_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// v_m_percent
			// 
			this.v_m_percent.Location = new System.Drawing.Point(476, 196);
			this.v_m_percent.Name = "v_m_percent";
			this.v_m_percent.Size = new System.Drawing.Size(44, 20);
			this.v_m_percent.TabIndex = 78;
			this.v_m_percent.Leave += new System.EventHandler(this.v_m_percent_Leave);
			// 
			// v_h_stars
			// 
			this.v_h_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.v_h_stars.FormattingEnabled = true;
			this.v_h_stars.Location = new System.Drawing.Point(526, 196);
			this.v_h_stars.Name = "v_h_stars";
			this.v_h_stars.Size = new System.Drawing.Size(80, 21);
			this.v_h_stars.TabIndex = 79;
			this.v_h_stars.Leave += new System.EventHandler(this.v_h_stars_Leave);
			this.v_h_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// v_h_percent
			// 
			this.v_h_percent.Location = new System.Drawing.Point(610, 196);
			this.v_h_percent.Name = "v_h_percent";
			this.v_h_percent.Size = new System.Drawing.Size(44, 20);
			this.v_h_percent.TabIndex = 80;
			this.v_h_percent.Leave += new System.EventHandler(this.v_h_percent_Leave);
			// 
			// v_x_stars
			// 
			this.v_x_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.v_x_stars.FormattingEnabled = true;
			this.v_x_stars.Location = new System.Drawing.Point(660, 196);
			this.v_x_stars.Name = "v_x_stars";
			this.v_x_stars.Size = new System.Drawing.Size(80, 21);
			this.v_x_stars.TabIndex = 81;
			this.v_x_stars.Leave += new System.EventHandler(this.v_x_stars_Leave);
			this.v_x_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// v_x_percent
			// 
			this.v_x_percent.Location = new System.Drawing.Point(744, 196);
			this.v_x_percent.Name = "v_x_percent";
			this.v_x_percent.Size = new System.Drawing.Size(44, 20);
			this.v_x_percent.TabIndex = 82;
			this.v_x_percent.Leave += new System.EventHandler(this.v_x_percent_Leave);
			// 
			// label_Harmonies
			// 
			this.label_Harmonies.Location = new System.Drawing.Point(8, 225);
			this.label_Harmonies.Name = "label_Harmonies";
			this.label_Harmonies.Size = new System.Drawing.Size(75, 15);
			this.label_Harmonies.TabIndex = 83;
			this.label_Harmonies.Text = "Harmonies";
			// 
			// h_top_score
			// 
			this.h_top_score.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.h_top_score.Location = new System.Drawing.Point(88, 222);
			this.h_top_score.Name = "h_top_score";
			this.h_top_score.Size = new System.Drawing.Size(82, 20);
			this.h_top_score.TabIndex = 84;
			this.h_top_score.Leave += new System.EventHandler(this.h_top_score_Leave);
			// 
			// h_top_difficulty
			// 
			this.h_top_difficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.h_top_difficulty.FormattingEnabled = true;
			this.h_top_difficulty.Location = new System.Drawing.Point(178, 222);
			this.h_top_difficulty.Name = "h_top_difficulty";
			this.h_top_difficulty.Size = new System.Drawing.Size(72, 21);
			this.h_top_difficulty.TabIndex = 85;
			this.h_top_difficulty.Leave += new System.EventHandler(this.h_top_difficulty_Leave);
			this.h_top_difficulty.Items.AddRange(new object[] {
			"Easy",
			"Medium",
			"Hard",
			"Expert"});
			// 
			// h_e_stars
			// 
			this.h_e_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.h_e_stars.FormattingEnabled = true;
			this.h_e_stars.Location = new System.Drawing.Point(258, 222);
			this.h_e_stars.Name = "h_e_stars";
			this.h_e_stars.Size = new System.Drawing.Size(80, 21);
			this.h_e_stars.TabIndex = 86;
			this.h_e_stars.Leave += new System.EventHandler(this.h_e_stars_Leave);
			this.h_e_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// h_e_percent
			// 
			this.h_e_percent.Location = new System.Drawing.Point(342, 222);
			this.h_e_percent.Name = "h_e_percent";
			this.h_e_percent.Size = new System.Drawing.Size(44, 20);
			this.h_e_percent.TabIndex = 87;
			this.h_e_percent.Leave += new System.EventHandler(this.h_e_percent_Leave);
			// 
			// h_m_stars
			// 
			this.h_m_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.h_m_stars.FormattingEnabled = true;
			this.h_m_stars.Location = new System.Drawing.Point(392, 222);
			this.h_m_stars.Name = "h_m_stars";
			this.h_m_stars.Size = new System.Drawing.Size(80, 21);
			this.h_m_stars.TabIndex = 88;
			this.h_m_stars.Leave += new System.EventHandler(this.h_m_stars_Leave);
			this.h_m_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// h_m_percent
			// 
			this.h_m_percent.Location = new System.Drawing.Point(476, 222);
			this.h_m_percent.Name = "h_m_percent";
			this.h_m_percent.Size = new System.Drawing.Size(44, 20);
			this.h_m_percent.TabIndex = 89;
			this.h_m_percent.Leave += new System.EventHandler(this.h_m_percent_Leave);
			// 
			// h_h_stars
			// 
			this.h_h_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.h_h_stars.FormattingEnabled = true;
			this.h_h_stars.Location = new System.Drawing.Point(526, 222);
			this.h_h_stars.Name = "h_h_stars";
			this.h_h_stars.Size = new System.Drawing.Size(80, 21);
			this.h_h_stars.TabIndex = 90;
			this.h_h_stars.Leave += new System.EventHandler(this.h_h_stars_Leave);
			this.h_h_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// h_h_percent
			// 
			this.h_h_percent.Location = new System.Drawing.Point(610, 222);
			this.h_h_percent.Name = "h_h_percent";
			this.h_h_percent.Size = new System.Drawing.Size(44, 20);
			this.h_h_percent.TabIndex = 91;
			this.h_h_percent.Leave += new System.EventHandler(this.h_h_percent_Leave);
			// 
			// h_x_stars
			// 
			this.h_x_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.h_x_stars.FormattingEnabled = true;
			this.h_x_stars.Location = new System.Drawing.Point(660, 222);
			this.h_x_stars.Name = "h_x_stars";
			this.h_x_stars.Size = new System.Drawing.Size(80, 21);
			this.h_x_stars.TabIndex = 92;
			this.h_x_stars.Leave += new System.EventHandler(this.h_x_stars_Leave);
			this.h_x_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// h_x_percent
			// 
			this.h_x_percent.Location = new System.Drawing.Point(744, 222);
			this.h_x_percent.Name = "h_x_percent";
			this.h_x_percent.Size = new System.Drawing.Size(44, 20);
			this.h_x_percent.TabIndex = 93;
			this.h_x_percent.Leave += new System.EventHandler(this.h_x_percent_Leave);
			// 
			// label_Keys
			// 
			this.label_Keys.Location = new System.Drawing.Point(8, 251);
			this.label_Keys.Name = "label_Keys";
			this.label_Keys.Size = new System.Drawing.Size(75, 15);
			this.label_Keys.TabIndex = 94;
			this.label_Keys.Text = "Keys";
			// 
			// k_top_score
			// 
			this.k_top_score.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.k_top_score.Location = new System.Drawing.Point(88, 248);
			this.k_top_score.Name = "k_top_score";
			this.k_top_score.Size = new System.Drawing.Size(82, 20);
			this.k_top_score.TabIndex = 95;
			this.k_top_score.Leave += new System.EventHandler(this.k_top_score_Leave);
			// 
			// k_top_difficulty
			// 
			this.k_top_difficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.k_top_difficulty.FormattingEnabled = true;
			this.k_top_difficulty.Location = new System.Drawing.Point(178, 248);
			this.k_top_difficulty.Name = "k_top_difficulty";
			this.k_top_difficulty.Size = new System.Drawing.Size(72, 21);
			this.k_top_difficulty.TabIndex = 96;
			this.k_top_difficulty.Leave += new System.EventHandler(this.k_top_difficulty_Leave);
			this.k_top_difficulty.Items.AddRange(new object[] {
			"Easy",
			"Medium",
			"Hard",
			"Expert"});
			// 
			// k_e_stars
			// 
			this.k_e_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.k_e_stars.FormattingEnabled = true;
			this.k_e_stars.Location = new System.Drawing.Point(258, 248);
			this.k_e_stars.Name = "k_e_stars";
			this.k_e_stars.Size = new System.Drawing.Size(80, 21);
			this.k_e_stars.TabIndex = 97;
			this.k_e_stars.Leave += new System.EventHandler(this.k_e_stars_Leave);
			this.k_e_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// k_e_percent
			// 
			this.k_e_percent.Location = new System.Drawing.Point(342, 248);
			this.k_e_percent.Name = "k_e_percent";
			this.k_e_percent.Size = new System.Drawing.Size(44, 20);
			this.k_e_percent.TabIndex = 98;
			this.k_e_percent.Leave += new System.EventHandler(this.k_e_percent_Leave);
			// 
			// k_m_stars
			// 
			this.k_m_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.k_m_stars.FormattingEnabled = true;
			this.k_m_stars.Location = new System.Drawing.Point(392, 248);
			this.k_m_stars.Name = "k_m_stars";
			this.k_m_stars.Size = new System.Drawing.Size(80, 21);
			this.k_m_stars.TabIndex = 99;
			this.k_m_stars.Leave += new System.EventHandler(this.k_m_stars_Leave);
			this.k_m_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// k_m_percent
			// 
			this.k_m_percent.Location = new System.Drawing.Point(476, 248);
			this.k_m_percent.Name = "k_m_percent";
			this.k_m_percent.Size = new System.Drawing.Size(44, 20);
			this.k_m_percent.TabIndex = 100;
			this.k_m_percent.Leave += new System.EventHandler(this.k_m_percent_Leave);
			// 
			// k_h_stars
			// 
			this.k_h_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.k_h_stars.FormattingEnabled = true;
			this.k_h_stars.Location = new System.Drawing.Point(526, 248);
			this.k_h_stars.Name = "k_h_stars";
			this.k_h_stars.Size = new System.Drawing.Size(80, 21);
			this.k_h_stars.TabIndex = 101;
			this.k_h_stars.Leave += new System.EventHandler(this.k_h_stars_Leave);
			this.k_h_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// k_h_percent
			// 
			this.k_h_percent.Location = new System.Drawing.Point(610, 248);
			this.k_h_percent.Name = "k_h_percent";
			this.k_h_percent.Size = new System.Drawing.Size(44, 20);
			this.k_h_percent.TabIndex = 102;
			this.k_h_percent.Leave += new System.EventHandler(this.k_h_percent_Leave);
			// 
			// k_x_stars
			// 
			this.k_x_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.k_x_stars.FormattingEnabled = true;
			this.k_x_stars.Location = new System.Drawing.Point(660, 248);
			this.k_x_stars.Name = "k_x_stars";
			this.k_x_stars.Size = new System.Drawing.Size(80, 21);
			this.k_x_stars.TabIndex = 103;
			this.k_x_stars.Leave += new System.EventHandler(this.k_x_stars_Leave);
			this.k_x_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// k_x_percent
			// 
			this.k_x_percent.Location = new System.Drawing.Point(744, 248);
			this.k_x_percent.Name = "k_x_percent";
			this.k_x_percent.Size = new System.Drawing.Size(44, 20);
			this.k_x_percent.TabIndex = 104;
			this.k_x_percent.Leave += new System.EventHandler(this.k_x_percent_Leave);
			// 
			// label_ProKeys
			// 
			this.label_ProKeys.Location = new System.Drawing.Point(8, 277);
			this.label_ProKeys.Name = "label_ProKeys";
			this.label_ProKeys.Size = new System.Drawing.Size(75, 15);
			this.label_ProKeys.TabIndex = 105;
			this.label_ProKeys.Text = "Pro Keys";
			// 
			// pk_top_score
			// 
			this.pk_top_score.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.pk_top_score.Location = new System.Drawing.Point(88, 274);
			this.pk_top_score.Name = "pk_top_score";
			this.pk_top_score.Size = new System.Drawing.Size(82, 20);
			this.pk_top_score.TabIndex = 106;
			this.pk_top_score.Leave += new System.EventHandler(this.pk_top_score_Leave);
			// 
			// pk_top_difficulty
			// 
			this.pk_top_difficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pk_top_difficulty.FormattingEnabled = true;
			this.pk_top_difficulty.Location = new System.Drawing.Point(178, 274);
			this.pk_top_difficulty.Name = "pk_top_difficulty";
			this.pk_top_difficulty.Size = new System.Drawing.Size(72, 21);
			this.pk_top_difficulty.TabIndex = 107;
			this.pk_top_difficulty.Leave += new System.EventHandler(this.pk_top_difficulty_Leave);
			this.pk_top_difficulty.Items.AddRange(new object[] {
			"Easy",
			"Medium",
			"Hard",
			"Expert"});
			// 
			// pk_e_stars
			// 
			this.pk_e_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pk_e_stars.FormattingEnabled = true;
			this.pk_e_stars.Location = new System.Drawing.Point(258, 274);
			this.pk_e_stars.Name = "pk_e_stars";
			this.pk_e_stars.Size = new System.Drawing.Size(80, 21);
			this.pk_e_stars.TabIndex = 108;
			this.pk_e_stars.Leave += new System.EventHandler(this.pk_e_stars_Leave);
			this.pk_e_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pk_e_percent
			// 
			this.pk_e_percent.Location = new System.Drawing.Point(342, 274);
			this.pk_e_percent.Name = "pk_e_percent";
			this.pk_e_percent.Size = new System.Drawing.Size(44, 20);
			this.pk_e_percent.TabIndex = 109;
			this.pk_e_percent.Leave += new System.EventHandler(this.pk_e_percent_Leave);
			// 
			// pk_m_stars
			// 
			this.pk_m_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pk_m_stars.FormattingEnabled = true;
			this.pk_m_stars.Location = new System.Drawing.Point(392, 274);
			this.pk_m_stars.Name = "pk_m_stars";
			this.pk_m_stars.Size = new System.Drawing.Size(80, 21);
			this.pk_m_stars.TabIndex = 110;
			this.pk_m_stars.Leave += new System.EventHandler(this.pk_m_stars_Leave);
			this.pk_m_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pk_m_percent
			// 
			this.pk_m_percent.Location = new System.Drawing.Point(476, 274);
			this.pk_m_percent.Name = "pk_m_percent";
			this.pk_m_percent.Size = new System.Drawing.Size(44, 20);
			this.pk_m_percent.TabIndex = 111;
			this.pk_m_percent.Leave += new System.EventHandler(this.pk_m_percent_Leave);
			// 
			// pk_h_stars
			// 
			this.pk_h_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pk_h_stars.FormattingEnabled = true;
			this.pk_h_stars.Location = new System.Drawing.Point(526, 274);
			this.pk_h_stars.Name = "pk_h_stars";
			this.pk_h_stars.Size = new System.Drawing.Size(80, 21);
			this.pk_h_stars.TabIndex = 112;
			this.pk_h_stars.Leave += new System.EventHandler(this.pk_h_stars_Leave);
			this.pk_h_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pk_h_percent
			// 
			this.pk_h_percent.Location = new System.Drawing.Point(610, 274);
			this.pk_h_percent.Name = "pk_h_percent";
			this.pk_h_percent.Size = new System.Drawing.Size(44, 20);
			this.pk_h_percent.TabIndex = 113;
			this.pk_h_percent.Leave += new System.EventHandler(this.pk_h_percent_Leave);
			// 
			// pk_x_stars
			// 
			this.pk_x_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pk_x_stars.FormattingEnabled = true;
			this.pk_x_stars.Location = new System.Drawing.Point(660, 274);
			this.pk_x_stars.Name = "pk_x_stars";
			this.pk_x_stars.Size = new System.Drawing.Size(80, 21);
			this.pk_x_stars.TabIndex = 114;
			this.pk_x_stars.Leave += new System.EventHandler(this.pk_x_stars_Leave);
			this.pk_x_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// pk_x_percent
			// 
			this.pk_x_percent.Location = new System.Drawing.Point(744, 274);
			this.pk_x_percent.Name = "pk_x_percent";
			this.pk_x_percent.Size = new System.Drawing.Size(44, 20);
			this.pk_x_percent.TabIndex = 115;
			this.pk_x_percent.Leave += new System.EventHandler(this.pk_x_percent_Leave);
			// 
			// label_Band
			// 
			this.label_Band.Location = new System.Drawing.Point(8, 303);
			this.label_Band.Name = "label_Band";
			this.label_Band.Size = new System.Drawing.Size(75, 15);
			this.label_Band.TabIndex = 116;
			this.label_Band.Text = "Band";
			// 
			// band_top_score
			// 
			this.band_top_score.Maximum = new decimal(new int[] {
			2147483647,
			0,
			0,
			0});
			this.band_top_score.Location = new System.Drawing.Point(88, 300);
			this.band_top_score.Name = "band_top_score";
			this.band_top_score.Size = new System.Drawing.Size(82, 20);
			this.band_top_score.TabIndex = 117;
			this.band_top_score.Leave += new System.EventHandler(this.band_top_score_Leave);
			// 
			// band_top_difficulty
			// 
			this.band_top_difficulty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.band_top_difficulty.FormattingEnabled = true;
			this.band_top_difficulty.Location = new System.Drawing.Point(178, 300);
			this.band_top_difficulty.Name = "band_top_difficulty";
			this.band_top_difficulty.Size = new System.Drawing.Size(72, 21);
			this.band_top_difficulty.TabIndex = 118;
			this.band_top_difficulty.Leave += new System.EventHandler(this.band_top_difficulty_Leave);
			this.band_top_difficulty.Items.AddRange(new object[] {
			"Easy",
			"Medium",
			"Hard",
			"Expert"});
			// 
			// band_e_stars
			// 
			this.band_e_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.band_e_stars.FormattingEnabled = true;
			this.band_e_stars.Location = new System.Drawing.Point(258, 300);
			this.band_e_stars.Name = "band_e_stars";
			this.band_e_stars.Size = new System.Drawing.Size(80, 21);
			this.band_e_stars.TabIndex = 119;
			this.band_e_stars.Leave += new System.EventHandler(this.band_e_stars_Leave);
			this.band_e_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// band_e_percent
			// 
			this.band_e_percent.Location = new System.Drawing.Point(342, 300);
			this.band_e_percent.Name = "band_e_percent";
			this.band_e_percent.Size = new System.Drawing.Size(44, 20);
			this.band_e_percent.TabIndex = 120;
			this.band_e_percent.Leave += new System.EventHandler(this.band_e_percent_Leave);
			// 
			// band_m_stars
			// 
			this.band_m_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.band_m_stars.FormattingEnabled = true;
			this.band_m_stars.Location = new System.Drawing.Point(392, 300);
			this.band_m_stars.Name = "band_m_stars";
			this.band_m_stars.Size = new System.Drawing.Size(80, 21);
			this.band_m_stars.TabIndex = 121;
			this.band_m_stars.Leave += new System.EventHandler(this.band_m_stars_Leave);
			this.band_m_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// band_m_percent
			// 
			this.band_m_percent.Location = new System.Drawing.Point(476, 300);
			this.band_m_percent.Name = "band_m_percent";
			this.band_m_percent.Size = new System.Drawing.Size(44, 20);
			this.band_m_percent.TabIndex = 122;
			this.band_m_percent.Leave += new System.EventHandler(this.band_m_percent_Leave);
			// 
			// band_h_stars
			// 
			this.band_h_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.band_h_stars.FormattingEnabled = true;
			this.band_h_stars.Location = new System.Drawing.Point(526, 300);
			this.band_h_stars.Name = "band_h_stars";
			this.band_h_stars.Size = new System.Drawing.Size(80, 21);
			this.band_h_stars.TabIndex = 123;
			this.band_h_stars.Leave += new System.EventHandler(this.band_h_stars_Leave);
			this.band_h_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// band_h_percent
			// 
			this.band_h_percent.Location = new System.Drawing.Point(610, 300);
			this.band_h_percent.Name = "band_h_percent";
			this.band_h_percent.Size = new System.Drawing.Size(44, 20);
			this.band_h_percent.TabIndex = 124;
			this.band_h_percent.Leave += new System.EventHandler(this.band_h_percent_Leave);
			// 
			// band_x_stars
			// 
			this.band_x_stars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.band_x_stars.FormattingEnabled = true;
			this.band_x_stars.Location = new System.Drawing.Point(660, 300);
			this.band_x_stars.Name = "band_x_stars";
			this.band_x_stars.Size = new System.Drawing.Size(80, 21);
			this.band_x_stars.TabIndex = 125;
			this.band_x_stars.Leave += new System.EventHandler(this.band_x_stars_Leave);
			this.band_x_stars.Items.AddRange(new object[] {
			"No Stars",
			"1 Star",
			"2 Stars",
			"3 Stars",
			"4 Stars",
			"5 Stars",
			"Gold Stars"});
			// 
			// band_x_percent
			// 
			this.band_x_percent.Location = new System.Drawing.Point(744, 300);
			this.band_x_percent.Name = "band_x_percent";
			this.band_x_percent.Size = new System.Drawing.Size(44, 20);
			this.band_x_percent.TabIndex = 126;
			this.band_x_percent.Leave += new System.EventHandler(this.band_x_percent_Leave);
			// 
			// groupBox_Instruments
			// 
			this.groupBox_Instruments.Controls.Add(this.label_TopScore);
			this.groupBox_Instruments.Controls.Add(this.label_TopDifficulty);
			this.groupBox_Instruments.Controls.Add(this.label_Easy);
			this.groupBox_Instruments.Controls.Add(this.label_Medium);
			this.groupBox_Instruments.Controls.Add(this.label_Hard);
			this.groupBox_Instruments.Controls.Add(this.label_Expert);
			this.groupBox_Instruments.Controls.Add(this.label_Drums);
			this.groupBox_Instruments.Controls.Add(this.d_top_score);
			this.groupBox_Instruments.Controls.Add(this.d_top_difficulty);
			this.groupBox_Instruments.Controls.Add(this.d_e_stars);
			this.groupBox_Instruments.Controls.Add(this.d_e_percent);
			this.groupBox_Instruments.Controls.Add(this.d_m_stars);
			this.groupBox_Instruments.Controls.Add(this.d_m_percent);
			this.groupBox_Instruments.Controls.Add(this.d_h_stars);
			this.groupBox_Instruments.Controls.Add(this.d_h_percent);
			this.groupBox_Instruments.Controls.Add(this.d_x_stars);
			this.groupBox_Instruments.Controls.Add(this.d_x_percent);
			this.groupBox_Instruments.Controls.Add(this.label_ProDrums);
			this.groupBox_Instruments.Controls.Add(this.pd_top_score);
			this.groupBox_Instruments.Controls.Add(this.pd_top_difficulty);
			this.groupBox_Instruments.Controls.Add(this.pd_e_stars);
			this.groupBox_Instruments.Controls.Add(this.pd_e_percent);
			this.groupBox_Instruments.Controls.Add(this.pd_m_stars);
			this.groupBox_Instruments.Controls.Add(this.pd_m_percent);
			this.groupBox_Instruments.Controls.Add(this.pd_h_stars);
			this.groupBox_Instruments.Controls.Add(this.pd_h_percent);
			this.groupBox_Instruments.Controls.Add(this.pd_x_stars);
			this.groupBox_Instruments.Controls.Add(this.pd_x_percent);
			this.groupBox_Instruments.Controls.Add(this.label_Bass);
			this.groupBox_Instruments.Controls.Add(this.b_top_score);
			this.groupBox_Instruments.Controls.Add(this.b_top_difficulty);
			this.groupBox_Instruments.Controls.Add(this.b_e_stars);
			this.groupBox_Instruments.Controls.Add(this.b_e_percent);
			this.groupBox_Instruments.Controls.Add(this.b_m_stars);
			this.groupBox_Instruments.Controls.Add(this.b_m_percent);
			this.groupBox_Instruments.Controls.Add(this.b_h_stars);
			this.groupBox_Instruments.Controls.Add(this.b_h_percent);
			this.groupBox_Instruments.Controls.Add(this.b_x_stars);
			this.groupBox_Instruments.Controls.Add(this.b_x_percent);
			this.groupBox_Instruments.Controls.Add(this.label_ProBass);
			this.groupBox_Instruments.Controls.Add(this.pb_top_score);
			this.groupBox_Instruments.Controls.Add(this.pb_top_difficulty);
			this.groupBox_Instruments.Controls.Add(this.pb_e_stars);
			this.groupBox_Instruments.Controls.Add(this.pb_e_percent);
			this.groupBox_Instruments.Controls.Add(this.pb_m_stars);
			this.groupBox_Instruments.Controls.Add(this.pb_m_percent);
			this.groupBox_Instruments.Controls.Add(this.pb_h_stars);
			this.groupBox_Instruments.Controls.Add(this.pb_h_percent);
			this.groupBox_Instruments.Controls.Add(this.pb_x_stars);
			this.groupBox_Instruments.Controls.Add(this.pb_x_percent);
			this.groupBox_Instruments.Controls.Add(this.label_Guitar);
			this.groupBox_Instruments.Controls.Add(this.g_top_score);
			this.groupBox_Instruments.Controls.Add(this.g_top_difficulty);
			this.groupBox_Instruments.Controls.Add(this.g_e_stars);
			this.groupBox_Instruments.Controls.Add(this.g_e_percent);
			this.groupBox_Instruments.Controls.Add(this.g_m_stars);
			this.groupBox_Instruments.Controls.Add(this.g_m_percent);
			this.groupBox_Instruments.Controls.Add(this.g_h_stars);
			this.groupBox_Instruments.Controls.Add(this.g_h_percent);
			this.groupBox_Instruments.Controls.Add(this.g_x_stars);
			this.groupBox_Instruments.Controls.Add(this.g_x_percent);
			this.groupBox_Instruments.Controls.Add(this.label_ProGuitar);
			this.groupBox_Instruments.Controls.Add(this.pg_top_score);
			this.groupBox_Instruments.Controls.Add(this.pg_top_difficulty);
			this.groupBox_Instruments.Controls.Add(this.pg_e_stars);
			this.groupBox_Instruments.Controls.Add(this.pg_e_percent);
			this.groupBox_Instruments.Controls.Add(this.pg_m_stars);
			this.groupBox_Instruments.Controls.Add(this.pg_m_percent);
			this.groupBox_Instruments.Controls.Add(this.pg_h_stars);
			this.groupBox_Instruments.Controls.Add(this.pg_h_percent);
			this.groupBox_Instruments.Controls.Add(this.pg_x_stars);
			this.groupBox_Instruments.Controls.Add(this.pg_x_percent);
			this.groupBox_Instruments.Controls.Add(this.label_Vocals);
			this.groupBox_Instruments.Controls.Add(this.v_top_score);
			this.groupBox_Instruments.Controls.Add(this.v_top_difficulty);
			this.groupBox_Instruments.Controls.Add(this.v_e_stars);
			this.groupBox_Instruments.Controls.Add(this.v_e_percent);
			this.groupBox_Instruments.Controls.Add(this.v_m_stars);
			this.groupBox_Instruments.Controls.Add(this.v_m_percent);
			this.groupBox_Instruments.Controls.Add(this.v_h_stars);
			this.groupBox_Instruments.Controls.Add(this.v_h_percent);
			this.groupBox_Instruments.Controls.Add(this.v_x_stars);
			this.groupBox_Instruments.Controls.Add(this.v_x_percent);
			this.groupBox_Instruments.Controls.Add(this.label_Harmonies);
			this.groupBox_Instruments.Controls.Add(this.h_top_score);
			this.groupBox_Instruments.Controls.Add(this.h_top_difficulty);
			this.groupBox_Instruments.Controls.Add(this.h_e_stars);
			this.groupBox_Instruments.Controls.Add(this.h_e_percent);
			this.groupBox_Instruments.Controls.Add(this.h_m_stars);
			this.groupBox_Instruments.Controls.Add(this.h_m_percent);
			this.groupBox_Instruments.Controls.Add(this.h_h_stars);
			this.groupBox_Instruments.Controls.Add(this.h_h_percent);
			this.groupBox_Instruments.Controls.Add(this.h_x_stars);
			this.groupBox_Instruments.Controls.Add(this.h_x_percent);
			this.groupBox_Instruments.Controls.Add(this.label_Keys);
			this.groupBox_Instruments.Controls.Add(this.k_top_score);
			this.groupBox_Instruments.Controls.Add(this.k_top_difficulty);
			this.groupBox_Instruments.Controls.Add(this.k_e_stars);
			this.groupBox_Instruments.Controls.Add(this.k_e_percent);
			this.groupBox_Instruments.Controls.Add(this.k_m_stars);
			this.groupBox_Instruments.Controls.Add(this.k_m_percent);
			this.groupBox_Instruments.Controls.Add(this.k_h_stars);
			this.groupBox_Instruments.Controls.Add(this.k_h_percent);
			this.groupBox_Instruments.Controls.Add(this.k_x_stars);
			this.groupBox_Instruments.Controls.Add(this.k_x_percent);
			this.groupBox_Instruments.Controls.Add(this.label_ProKeys);
			this.groupBox_Instruments.Controls.Add(this.pk_top_score);
			this.groupBox_Instruments.Controls.Add(this.pk_top_difficulty);
			this.groupBox_Instruments.Controls.Add(this.pk_e_stars);
			this.groupBox_Instruments.Controls.Add(this.pk_e_percent);
			this.groupBox_Instruments.Controls.Add(this.pk_m_stars);
			this.groupBox_Instruments.Controls.Add(this.pk_m_percent);
			this.groupBox_Instruments.Controls.Add(this.pk_h_stars);
			this.groupBox_Instruments.Controls.Add(this.pk_h_percent);
			this.groupBox_Instruments.Controls.Add(this.pk_x_stars);
			this.groupBox_Instruments.Controls.Add(this.pk_x_percent);
			this.groupBox_Instruments.Controls.Add(this.label_Band);
			this.groupBox_Instruments.Controls.Add(this.band_top_score);
			this.groupBox_Instruments.Controls.Add(this.band_top_difficulty);
			this.groupBox_Instruments.Controls.Add(this.band_e_stars);
			this.groupBox_Instruments.Controls.Add(this.band_e_percent);
			this.groupBox_Instruments.Controls.Add(this.band_m_stars);
			this.groupBox_Instruments.Controls.Add(this.band_m_percent);
			this.groupBox_Instruments.Controls.Add(this.band_h_stars);
			this.groupBox_Instruments.Controls.Add(this.band_h_percent);
			this.groupBox_Instruments.Controls.Add(this.band_x_stars);
			this.groupBox_Instruments.Controls.Add(this.band_x_percent);
			this.groupBox_Instruments.Enabled = false;
			this.groupBox_Instruments.Location = new System.Drawing.Point(330, 62);
			this.groupBox_Instruments.Name = "groupBox_Instruments";
			this.groupBox_Instruments.Size = new System.Drawing.Size(800, 332);
			this.groupBox_Instruments.TabIndex = 11;
			this.groupBox_Instruments.TabStop = false;
			this.groupBox_Instruments.Text = "Instruments";
			// 
			// label_TrainerProGuitar
			// 
			this.label_TrainerProGuitar.Location = new System.Drawing.Point(10, 20);
			this.label_TrainerProGuitar.Name = "label_TrainerProGuitar";
			this.label_TrainerProGuitar.Size = new System.Drawing.Size(250, 15);
			this.label_TrainerProGuitar.TabIndex = 0;
			this.label_TrainerProGuitar.Text = "Pro Guitar Trainer";
			// 
			// label_TrainerProGuitarEasy
			// 
			this.label_TrainerProGuitarEasy.Location = new System.Drawing.Point(10, 38);
			this.label_TrainerProGuitarEasy.Name = "label_TrainerProGuitarEasy";
			this.label_TrainerProGuitarEasy.Size = new System.Drawing.Size(60, 15);
			this.label_TrainerProGuitarEasy.TabIndex = 1;
			this.label_TrainerProGuitarEasy.Text = "Easy";
			// 
			// pg_e_train_bits
			// 
			this.pg_e_train_bits.CheckOnClick = true;
			this.pg_e_train_bits.FormattingEnabled = true;
			this.pg_e_train_bits.Location = new System.Drawing.Point(10, 56);
			this.pg_e_train_bits.Name = "pg_e_train_bits";
			this.pg_e_train_bits.Size = new System.Drawing.Size(60, 140);
			this.pg_e_train_bits.TabIndex = 2;
			this.pg_e_train_bits.Leave += new System.EventHandler(this.pg_e_train_bits_Leave);
			this.pg_e_train_bits.Items.AddRange(new object[] {
			"Lesson 1",
			"Lesson 2",
			"Lesson 3",
			"Lesson 4",
			"Lesson 5",
			"Lesson 6",
			"Lesson 7",
			"Lesson 8"});
			// 
			// label_TrainerProGuitarMedium
			// 
			this.label_TrainerProGuitarMedium.Location = new System.Drawing.Point(74, 38);
			this.label_TrainerProGuitarMedium.Name = "label_TrainerProGuitarMedium";
			this.label_TrainerProGuitarMedium.Size = new System.Drawing.Size(60, 15);
			this.label_TrainerProGuitarMedium.TabIndex = 3;
			this.label_TrainerProGuitarMedium.Text = "Medium";
			// 
			// pg_m_train_bits
			// 
			this.pg_m_train_bits.CheckOnClick = true;
			this.pg_m_train_bits.FormattingEnabled = true;
			this.pg_m_train_bits.Location = new System.Drawing.Point(74, 56);
			this.pg_m_train_bits.Name = "pg_m_train_bits";
			this.pg_m_train_bits.Size = new System.Drawing.Size(60, 140);
			this.pg_m_train_bits.TabIndex = 4;
			this.pg_m_train_bits.Leave += new System.EventHandler(this.pg_m_train_bits_Leave);
			this.pg_m_train_bits.Items.AddRange(new object[] {
			"Lesson 1",
			"Lesson 2",
			"Lesson 3",
			"Lesson 4",
			"Lesson 5",
			"Lesson 6",
			"Lesson 7",
			"Lesson 8"});
			// 
			// label_TrainerProGuitarHard
			// 
			this.label_TrainerProGuitarHard.Location = new System.Drawing.Point(138, 38);
			this.label_TrainerProGuitarHard.Name = "label_TrainerProGuitarHard";
			this.label_TrainerProGuitarHard.Size = new System.Drawing.Size(60, 15);
			this.label_TrainerProGuitarHard.TabIndex = 5;
			this.label_TrainerProGuitarHard.Text = "Hard";
			// 
			// pg_h_train_bits
			// 
			this.pg_h_train_bits.CheckOnClick = true;
			this.pg_h_train_bits.FormattingEnabled = true;
			this.pg_h_train_bits.Location = new System.Drawing.Point(138, 56);
			this.pg_h_train_bits.Name = "pg_h_train_bits";
			this.pg_h_train_bits.Size = new System.Drawing.Size(60, 140);
			this.pg_h_train_bits.TabIndex = 6;
			this.pg_h_train_bits.Leave += new System.EventHandler(this.pg_h_train_bits_Leave);
			this.pg_h_train_bits.Items.AddRange(new object[] {
			"Lesson 1",
			"Lesson 2",
			"Lesson 3",
			"Lesson 4",
			"Lesson 5",
			"Lesson 6",
			"Lesson 7",
			"Lesson 8"});
			// 
			// label_TrainerProGuitarExpert
			// 
			this.label_TrainerProGuitarExpert.Location = new System.Drawing.Point(202, 38);
			this.label_TrainerProGuitarExpert.Name = "label_TrainerProGuitarExpert";
			this.label_TrainerProGuitarExpert.Size = new System.Drawing.Size(60, 15);
			this.label_TrainerProGuitarExpert.TabIndex = 7;
			this.label_TrainerProGuitarExpert.Text = "Expert";
			// 
			// pg_x_train_bits
			// 
			this.pg_x_train_bits.CheckOnClick = true;
			this.pg_x_train_bits.FormattingEnabled = true;
			this.pg_x_train_bits.Location = new System.Drawing.Point(202, 56);
			this.pg_x_train_bits.Name = "pg_x_train_bits";
			this.pg_x_train_bits.Size = new System.Drawing.Size(60, 140);
			this.pg_x_train_bits.TabIndex = 8;
			this.pg_x_train_bits.Leave += new System.EventHandler(this.pg_x_train_bits_Leave);
			this.pg_x_train_bits.Items.AddRange(new object[] {
			"Lesson 1",
			"Lesson 2",
			"Lesson 3",
			"Lesson 4",
			"Lesson 5",
			"Lesson 6",
			"Lesson 7",
			"Lesson 8"});
			// 
			// label_TrainerProBass
			// 
			this.label_TrainerProBass.Location = new System.Drawing.Point(272, 20);
			this.label_TrainerProBass.Name = "label_TrainerProBass";
			this.label_TrainerProBass.Size = new System.Drawing.Size(250, 15);
			this.label_TrainerProBass.TabIndex = 9;
			this.label_TrainerProBass.Text = "Pro Bass Trainer";
			// 
			// label_TrainerProBassEasy
			// 
			this.label_TrainerProBassEasy.Location = new System.Drawing.Point(272, 38);
			this.label_TrainerProBassEasy.Name = "label_TrainerProBassEasy";
			this.label_TrainerProBassEasy.Size = new System.Drawing.Size(60, 15);
			this.label_TrainerProBassEasy.TabIndex = 10;
			this.label_TrainerProBassEasy.Text = "Easy";
			// 
			// pb_e_train_bits
			// 
			this.pb_e_train_bits.CheckOnClick = true;
			this.pb_e_train_bits.FormattingEnabled = true;
			this.pb_e_train_bits.Location = new System.Drawing.Point(272, 56);
			this.pb_e_train_bits.Name = "pb_e_train_bits";
			this.pb_e_train_bits.Size = new System.Drawing.Size(60, 140);
			this.pb_e_train_bits.TabIndex = 11;
			this.pb_e_train_bits.Leave += new System.EventHandler(this.pb_e_train_bits_Leave);
			this.pb_e_train_bits.Items.AddRange(new object[] {
			"Lesson 1",
			"Lesson 2",
			"Lesson 3",
			"Lesson 4",
			"Lesson 5",
			"Lesson 6",
			"Lesson 7",
			"Lesson 8"});
			// 
			// label_TrainerProBassMedium
			// 
			this.label_TrainerProBassMedium.Location = new System.Drawing.Point(336, 38);
			this.label_TrainerProBassMedium.Name = "label_TrainerProBassMedium";
			this.label_TrainerProBassMedium.Size = new System.Drawing.Size(60, 15);
			this.label_TrainerProBassMedium.TabIndex = 12;
			this.label_TrainerProBassMedium.Text = "Medium";
			// 
			// pb_m_train_bits
			// 
			this.pb_m_train_bits.CheckOnClick = true;
			this.pb_m_train_bits.FormattingEnabled = true;
			this.pb_m_train_bits.Location = new System.Drawing.Point(336, 56);
			this.pb_m_train_bits.Name = "pb_m_train_bits";
			this.pb_m_train_bits.Size = new System.Drawing.Size(60, 140);
			this.pb_m_train_bits.TabIndex = 13;
			this.pb_m_train_bits.Leave += new System.EventHandler(this.pb_m_train_bits_Leave);
			this.pb_m_train_bits.Items.AddRange(new object[] {
			"Lesson 1",
			"Lesson 2",
			"Lesson 3",
			"Lesson 4",
			"Lesson 5",
			"Lesson 6",
			"Lesson 7",
			"Lesson 8"});
			// 
			// label_TrainerProBassHard
			// 
			this.label_TrainerProBassHard.Location = new System.Drawing.Point(400, 38);
			this.label_TrainerProBassHard.Name = "label_TrainerProBassHard";
			this.label_TrainerProBassHard.Size = new System.Drawing.Size(60, 15);
			this.label_TrainerProBassHard.TabIndex = 14;
			this.label_TrainerProBassHard.Text = "Hard";
			// 
			// pb_h_train_bits
			// 
			this.pb_h_train_bits.CheckOnClick = true;
			this.pb_h_train_bits.FormattingEnabled = true;
			this.pb_h_train_bits.Location = new System.Drawing.Point(400, 56);
			this.pb_h_train_bits.Name = "pb_h_train_bits";
			this.pb_h_train_bits.Size = new System.Drawing.Size(60, 140);
			this.pb_h_train_bits.TabIndex = 15;
			this.pb_h_train_bits.Leave += new System.EventHandler(this.pb_h_train_bits_Leave);
			this.pb_h_train_bits.Items.AddRange(new object[] {
			"Lesson 1",
			"Lesson 2",
			"Lesson 3",
			"Lesson 4",
			"Lesson 5",
			"Lesson 6",
			"Lesson 7",
			"Lesson 8"});
			// 
			// label_TrainerProBassExpert
			// 
			this.label_TrainerProBassExpert.Location = new System.Drawing.Point(464, 38);
			this.label_TrainerProBassExpert.Name = "label_TrainerProBassExpert";
			this.label_TrainerProBassExpert.Size = new System.Drawing.Size(60, 15);
			this.label_TrainerProBassExpert.TabIndex = 16;
			this.label_TrainerProBassExpert.Text = "Expert";
			// 
			// pb_x_train_bits
			// 
			this.pb_x_train_bits.CheckOnClick = true;
			this.pb_x_train_bits.FormattingEnabled = true;
			this.pb_x_train_bits.Location = new System.Drawing.Point(464, 56);
			this.pb_x_train_bits.Name = "pb_x_train_bits";
			this.pb_x_train_bits.Size = new System.Drawing.Size(60, 140);
			this.pb_x_train_bits.TabIndex = 17;
			this.pb_x_train_bits.Leave += new System.EventHandler(this.pb_x_train_bits_Leave);
			this.pb_x_train_bits.Items.AddRange(new object[] {
			"Lesson 1",
			"Lesson 2",
			"Lesson 3",
			"Lesson 4",
			"Lesson 5",
			"Lesson 6",
			"Lesson 7",
			"Lesson 8"});
			// 
			// label_TrainerProKeys
			// 
			this.label_TrainerProKeys.Location = new System.Drawing.Point(534, 20);
			this.label_TrainerProKeys.Name = "label_TrainerProKeys";
			this.label_TrainerProKeys.Size = new System.Drawing.Size(250, 15);
			this.label_TrainerProKeys.TabIndex = 18;
			this.label_TrainerProKeys.Text = "Pro Keys Trainer";
			// 
			// label_TrainerProKeysEasy
			// 
			this.label_TrainerProKeysEasy.Location = new System.Drawing.Point(534, 38);
			this.label_TrainerProKeysEasy.Name = "label_TrainerProKeysEasy";
			this.label_TrainerProKeysEasy.Size = new System.Drawing.Size(60, 15);
			this.label_TrainerProKeysEasy.TabIndex = 19;
			this.label_TrainerProKeysEasy.Text = "Easy";
			// 
			// pk_e_train_bits
			// 
			this.pk_e_train_bits.CheckOnClick = true;
			this.pk_e_train_bits.FormattingEnabled = true;
			this.pk_e_train_bits.Location = new System.Drawing.Point(534, 56);
			this.pk_e_train_bits.Name = "pk_e_train_bits";
			this.pk_e_train_bits.Size = new System.Drawing.Size(60, 140);
			this.pk_e_train_bits.TabIndex = 20;
			this.pk_e_train_bits.Leave += new System.EventHandler(this.pk_e_train_bits_Leave);
			this.pk_e_train_bits.Items.AddRange(new object[] {
			"Lesson 1",
			"Lesson 2",
			"Lesson 3",
			"Lesson 4",
			"Lesson 5",
			"Lesson 6",
			"Lesson 7",
			"Lesson 8"});
			// 
			// label_TrainerProKeysMedium
			// 
			this.label_TrainerProKeysMedium.Location = new System.Drawing.Point(598, 38);
			this.label_TrainerProKeysMedium.Name = "label_TrainerProKeysMedium";
			this.label_TrainerProKeysMedium.Size = new System.Drawing.Size(60, 15);
			this.label_TrainerProKeysMedium.TabIndex = 21;
			this.label_TrainerProKeysMedium.Text = "Medium";
			// 
			// pk_m_train_bits
			// 
			this.pk_m_train_bits.CheckOnClick = true;
			this.pk_m_train_bits.FormattingEnabled = true;
			this.pk_m_train_bits.Location = new System.Drawing.Point(598, 56);
			this.pk_m_train_bits.Name = "pk_m_train_bits";
			this.pk_m_train_bits.Size = new System.Drawing.Size(60, 140);
			this.pk_m_train_bits.TabIndex = 22;
			this.pk_m_train_bits.Leave += new System.EventHandler(this.pk_m_train_bits_Leave);
			this.pk_m_train_bits.Items.AddRange(new object[] {
			"Lesson 1",
			"Lesson 2",
			"Lesson 3",
			"Lesson 4",
			"Lesson 5",
			"Lesson 6",
			"Lesson 7",
			"Lesson 8"});
			// 
			// label_TrainerProKeysHard
			// 
			this.label_TrainerProKeysHard.Location = new System.Drawing.Point(662, 38);
			this.label_TrainerProKeysHard.Name = "label_TrainerProKeysHard";
			this.label_TrainerProKeysHard.Size = new System.Drawing.Size(60, 15);
			this.label_TrainerProKeysHard.TabIndex = 23;
			this.label_TrainerProKeysHard.Text = "Hard";
			// 
			// pk_h_train_bits
			// 
			this.pk_h_train_bits.CheckOnClick = true;
			this.pk_h_train_bits.FormattingEnabled = true;
			this.pk_h_train_bits.Location = new System.Drawing.Point(662, 56);
			this.pk_h_train_bits.Name = "pk_h_train_bits";
			this.pk_h_train_bits.Size = new System.Drawing.Size(60, 140);
			this.pk_h_train_bits.TabIndex = 24;
			this.pk_h_train_bits.Leave += new System.EventHandler(this.pk_h_train_bits_Leave);
			this.pk_h_train_bits.Items.AddRange(new object[] {
			"Lesson 1",
			"Lesson 2",
			"Lesson 3",
			"Lesson 4",
			"Lesson 5",
			"Lesson 6",
			"Lesson 7",
			"Lesson 8"});
			// 
			// label_TrainerProKeysExpert
			// 
			this.label_TrainerProKeysExpert.Location = new System.Drawing.Point(726, 38);
			this.label_TrainerProKeysExpert.Name = "label_TrainerProKeysExpert";
			this.label_TrainerProKeysExpert.Size = new System.Drawing.Size(60, 15);
			this.label_TrainerProKeysExpert.TabIndex = 25;
			this.label_TrainerProKeysExpert.Text = "Expert";
			// 
			// pk_x_train_bits
			// 
			this.pk_x_train_bits.CheckOnClick = true;
			this.pk_x_train_bits.FormattingEnabled = true;
			this.pk_x_train_bits.Location = new System.Drawing.Point(726, 56);
			this.pk_x_train_bits.Name = "pk_x_train_bits";
			this.pk_x_train_bits.Size = new System.Drawing.Size(60, 140);
			this.pk_x_train_bits.TabIndex = 26;
			this.pk_x_train_bits.Leave += new System.EventHandler(this.pk_x_train_bits_Leave);
			this.pk_x_train_bits.Items.AddRange(new object[] {
			"Lesson 1",
			"Lesson 2",
			"Lesson 3",
			"Lesson 4",
			"Lesson 5",
			"Lesson 6",
			"Lesson 7",
			"Lesson 8"});
			// 
			// groupBox_ProTrainer
			// 
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProGuitar);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProGuitarEasy);
			this.groupBox_ProTrainer.Controls.Add(this.pg_e_train_bits);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProGuitarMedium);
			this.groupBox_ProTrainer.Controls.Add(this.pg_m_train_bits);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProGuitarHard);
			this.groupBox_ProTrainer.Controls.Add(this.pg_h_train_bits);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProGuitarExpert);
			this.groupBox_ProTrainer.Controls.Add(this.pg_x_train_bits);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProBass);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProBassEasy);
			this.groupBox_ProTrainer.Controls.Add(this.pb_e_train_bits);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProBassMedium);
			this.groupBox_ProTrainer.Controls.Add(this.pb_m_train_bits);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProBassHard);
			this.groupBox_ProTrainer.Controls.Add(this.pb_h_train_bits);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProBassExpert);
			this.groupBox_ProTrainer.Controls.Add(this.pb_x_train_bits);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProKeys);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProKeysEasy);
			this.groupBox_ProTrainer.Controls.Add(this.pk_e_train_bits);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProKeysMedium);
			this.groupBox_ProTrainer.Controls.Add(this.pk_m_train_bits);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProKeysHard);
			this.groupBox_ProTrainer.Controls.Add(this.pk_h_train_bits);
			this.groupBox_ProTrainer.Controls.Add(this.label_TrainerProKeysExpert);
			this.groupBox_ProTrainer.Controls.Add(this.pk_x_train_bits);
			this.groupBox_ProTrainer.Enabled = false;
			this.groupBox_ProTrainer.Location = new System.Drawing.Point(330, 398);
			this.groupBox_ProTrainer.Name = "groupBox_ProTrainer";
			this.groupBox_ProTrainer.Size = new System.Drawing.Size(800, 204);
			this.groupBox_ProTrainer.TabIndex = 12;
			this.groupBox_ProTrainer.TabStop = false;
			this.groupBox_ProTrainer.Text = "Pro Trainer";
			// 
			// Form1
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1142, 629);
			this.Controls.Add(this.groupBox_ProTrainer);
			this.Controls.Add(this.groupBox_Instruments);
			this.Controls.Add(this.button_Export);
			this.Controls.Add(this.button_Delete);
			this.Controls.Add(this.comboBox_Ratings);
			this.Controls.Add(this.label_Ratings);
			this.Controls.Add(this.numericUpDown_PlayCount);
			this.Controls.Add(this.label_PlayCount);
			this.Controls.Add(this.textBox_SongID);
			this.Controls.Add(this.label_SongID);
			this.Controls.Add(this.listView_entries);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "Save Scores Editor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.groupBox_Instruments.ResumeLayout(false);
			this.groupBox_Instruments.PerformLayout();
			this.groupBox_ProTrainer.ResumeLayout(false);
			this.groupBox_ProTrainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PlayCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.d_top_score)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.d_e_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.d_m_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.d_h_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.d_x_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pd_top_score)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pd_e_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pd_m_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pd_h_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pd_x_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.b_top_score)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.b_e_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.b_m_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.b_h_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.b_x_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_top_score)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_e_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_m_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_h_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_x_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.g_top_score)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.g_e_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.g_m_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.g_h_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.g_x_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pg_top_score)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pg_e_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pg_m_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pg_h_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pg_x_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.v_top_score)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.v_e_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.v_m_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.v_h_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.v_x_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.h_top_score)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.h_e_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.h_m_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.h_h_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.h_x_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.k_top_score)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.k_e_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.k_m_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.k_h_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.k_x_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pk_top_score)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pk_e_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pk_m_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pk_h_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pk_x_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.band_top_score)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.band_e_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.band_m_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.band_h_percent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.band_x_percent)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem manageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem importScoresToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportAllScoresAsCSVToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportAllRawScoreDataToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem useDTAToMatchSongNamesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem useSongCacheToMatchSongNamesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem viewHelpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStrip_Profile;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_console;
		private System.Windows.Forms.ListView listView_entries;
		private System.Windows.Forms.ColumnHeader columnHeader_Index;
		private System.Windows.Forms.ColumnHeader columnHeader_SongID;
		private System.Windows.Forms.ColumnHeader columnHeader_SongName;
		private System.Windows.Forms.Label label_SongID;
		private System.Windows.Forms.TextBox textBox_SongID;
		private System.Windows.Forms.Label label_PlayCount;
		private System.Windows.Forms.NumericUpDown numericUpDown_PlayCount;
		private System.Windows.Forms.Label label_Ratings;
		private System.Windows.Forms.ComboBox comboBox_Ratings;
		private System.Windows.Forms.Button button_Delete;
		private System.Windows.Forms.Button button_Export;
		private System.Windows.Forms.Label label_TopScore;
		private System.Windows.Forms.Label label_TopDifficulty;
		private System.Windows.Forms.Label label_Easy;
		private System.Windows.Forms.Label label_Medium;
		private System.Windows.Forms.Label label_Hard;
		private System.Windows.Forms.Label label_Expert;
		private System.Windows.Forms.Label label_Drums;
		private System.Windows.Forms.NumericUpDown d_top_score;
		private System.Windows.Forms.ComboBox d_top_difficulty;
		private System.Windows.Forms.ComboBox d_e_stars;
		private System.Windows.Forms.NumericUpDown d_e_percent;
		private System.Windows.Forms.ComboBox d_m_stars;
		private System.Windows.Forms.NumericUpDown d_m_percent;
		private System.Windows.Forms.ComboBox d_h_stars;
		private System.Windows.Forms.NumericUpDown d_h_percent;
		private System.Windows.Forms.ComboBox d_x_stars;
		private System.Windows.Forms.NumericUpDown d_x_percent;
		private System.Windows.Forms.Label label_ProDrums;
		private System.Windows.Forms.NumericUpDown pd_top_score;
		private System.Windows.Forms.ComboBox pd_top_difficulty;
		private System.Windows.Forms.ComboBox pd_e_stars;
		private System.Windows.Forms.NumericUpDown pd_e_percent;
		private System.Windows.Forms.ComboBox pd_m_stars;
		private System.Windows.Forms.NumericUpDown pd_m_percent;
		private System.Windows.Forms.ComboBox pd_h_stars;
		private System.Windows.Forms.NumericUpDown pd_h_percent;
		private System.Windows.Forms.ComboBox pd_x_stars;
		private System.Windows.Forms.NumericUpDown pd_x_percent;
		private System.Windows.Forms.Label label_Bass;
		private System.Windows.Forms.NumericUpDown b_top_score;
		private System.Windows.Forms.ComboBox b_top_difficulty;
		private System.Windows.Forms.ComboBox b_e_stars;
		private System.Windows.Forms.NumericUpDown b_e_percent;
		private System.Windows.Forms.ComboBox b_m_stars;
		private System.Windows.Forms.NumericUpDown b_m_percent;
		private System.Windows.Forms.ComboBox b_h_stars;
		private System.Windows.Forms.NumericUpDown b_h_percent;
		private System.Windows.Forms.ComboBox b_x_stars;
		private System.Windows.Forms.NumericUpDown b_x_percent;
		private System.Windows.Forms.Label label_ProBass;
		private System.Windows.Forms.NumericUpDown pb_top_score;
		private System.Windows.Forms.ComboBox pb_top_difficulty;
		private System.Windows.Forms.ComboBox pb_e_stars;
		private System.Windows.Forms.NumericUpDown pb_e_percent;
		private System.Windows.Forms.ComboBox pb_m_stars;
		private System.Windows.Forms.NumericUpDown pb_m_percent;
		private System.Windows.Forms.ComboBox pb_h_stars;
		private System.Windows.Forms.NumericUpDown pb_h_percent;
		private System.Windows.Forms.ComboBox pb_x_stars;
		private System.Windows.Forms.NumericUpDown pb_x_percent;
		private System.Windows.Forms.Label label_Guitar;
		private System.Windows.Forms.NumericUpDown g_top_score;
		private System.Windows.Forms.ComboBox g_top_difficulty;
		private System.Windows.Forms.ComboBox g_e_stars;
		private System.Windows.Forms.NumericUpDown g_e_percent;
		private System.Windows.Forms.ComboBox g_m_stars;
		private System.Windows.Forms.NumericUpDown g_m_percent;
		private System.Windows.Forms.ComboBox g_h_stars;
		private System.Windows.Forms.NumericUpDown g_h_percent;
		private System.Windows.Forms.ComboBox g_x_stars;
		private System.Windows.Forms.NumericUpDown g_x_percent;
		private System.Windows.Forms.Label label_ProGuitar;
		private System.Windows.Forms.NumericUpDown pg_top_score;
		private System.Windows.Forms.ComboBox pg_top_difficulty;
		private System.Windows.Forms.ComboBox pg_e_stars;
		private System.Windows.Forms.NumericUpDown pg_e_percent;
		private System.Windows.Forms.ComboBox pg_m_stars;
		private System.Windows.Forms.NumericUpDown pg_m_percent;
		private System.Windows.Forms.ComboBox pg_h_stars;
		private System.Windows.Forms.NumericUpDown pg_h_percent;
		private System.Windows.Forms.ComboBox pg_x_stars;
		private System.Windows.Forms.NumericUpDown pg_x_percent;
		private System.Windows.Forms.Label label_Vocals;
		private System.Windows.Forms.NumericUpDown v_top_score;
		private System.Windows.Forms.ComboBox v_top_difficulty;
		private System.Windows.Forms.ComboBox v_e_stars;
		private System.Windows.Forms.NumericUpDown v_e_percent;
		private System.Windows.Forms.ComboBox v_m_stars;
		private System.Windows.Forms.NumericUpDown v_m_percent;
		private System.Windows.Forms.ComboBox v_h_stars;
		private System.Windows.Forms.NumericUpDown v_h_percent;
		private System.Windows.Forms.ComboBox v_x_stars;
		private System.Windows.Forms.NumericUpDown v_x_percent;
		private System.Windows.Forms.Label label_Harmonies;
		private System.Windows.Forms.NumericUpDown h_top_score;
		private System.Windows.Forms.ComboBox h_top_difficulty;
		private System.Windows.Forms.ComboBox h_e_stars;
		private System.Windows.Forms.NumericUpDown h_e_percent;
		private System.Windows.Forms.ComboBox h_m_stars;
		private System.Windows.Forms.NumericUpDown h_m_percent;
		private System.Windows.Forms.ComboBox h_h_stars;
		private System.Windows.Forms.NumericUpDown h_h_percent;
		private System.Windows.Forms.ComboBox h_x_stars;
		private System.Windows.Forms.NumericUpDown h_x_percent;
		private System.Windows.Forms.Label label_Keys;
		private System.Windows.Forms.NumericUpDown k_top_score;
		private System.Windows.Forms.ComboBox k_top_difficulty;
		private System.Windows.Forms.ComboBox k_e_stars;
		private System.Windows.Forms.NumericUpDown k_e_percent;
		private System.Windows.Forms.ComboBox k_m_stars;
		private System.Windows.Forms.NumericUpDown k_m_percent;
		private System.Windows.Forms.ComboBox k_h_stars;
		private System.Windows.Forms.NumericUpDown k_h_percent;
		private System.Windows.Forms.ComboBox k_x_stars;
		private System.Windows.Forms.NumericUpDown k_x_percent;
		private System.Windows.Forms.Label label_ProKeys;
		private System.Windows.Forms.NumericUpDown pk_top_score;
		private System.Windows.Forms.ComboBox pk_top_difficulty;
		private System.Windows.Forms.ComboBox pk_e_stars;
		private System.Windows.Forms.NumericUpDown pk_e_percent;
		private System.Windows.Forms.ComboBox pk_m_stars;
		private System.Windows.Forms.NumericUpDown pk_m_percent;
		private System.Windows.Forms.ComboBox pk_h_stars;
		private System.Windows.Forms.NumericUpDown pk_h_percent;
		private System.Windows.Forms.ComboBox pk_x_stars;
		private System.Windows.Forms.NumericUpDown pk_x_percent;
		private System.Windows.Forms.Label label_Band;
		private System.Windows.Forms.NumericUpDown band_top_score;
		private System.Windows.Forms.ComboBox band_top_difficulty;
		private System.Windows.Forms.ComboBox band_e_stars;
		private System.Windows.Forms.NumericUpDown band_e_percent;
		private System.Windows.Forms.ComboBox band_m_stars;
		private System.Windows.Forms.NumericUpDown band_m_percent;
		private System.Windows.Forms.ComboBox band_h_stars;
		private System.Windows.Forms.NumericUpDown band_h_percent;
		private System.Windows.Forms.ComboBox band_x_stars;
		private System.Windows.Forms.NumericUpDown band_x_percent;
		private System.Windows.Forms.GroupBox groupBox_Instruments;
		private System.Windows.Forms.Label label_TrainerProGuitar;
		private System.Windows.Forms.Label label_TrainerProGuitarEasy;
		private System.Windows.Forms.CheckedListBox pg_e_train_bits;
		private System.Windows.Forms.Label label_TrainerProGuitarMedium;
		private System.Windows.Forms.CheckedListBox pg_m_train_bits;
		private System.Windows.Forms.Label label_TrainerProGuitarHard;
		private System.Windows.Forms.CheckedListBox pg_h_train_bits;
		private System.Windows.Forms.Label label_TrainerProGuitarExpert;
		private System.Windows.Forms.CheckedListBox pg_x_train_bits;
		private System.Windows.Forms.Label label_TrainerProBass;
		private System.Windows.Forms.Label label_TrainerProBassEasy;
		private System.Windows.Forms.CheckedListBox pb_e_train_bits;
		private System.Windows.Forms.Label label_TrainerProBassMedium;
		private System.Windows.Forms.CheckedListBox pb_m_train_bits;
		private System.Windows.Forms.Label label_TrainerProBassHard;
		private System.Windows.Forms.CheckedListBox pb_h_train_bits;
		private System.Windows.Forms.Label label_TrainerProBassExpert;
		private System.Windows.Forms.CheckedListBox pb_x_train_bits;
		private System.Windows.Forms.Label label_TrainerProKeys;
		private System.Windows.Forms.Label label_TrainerProKeysEasy;
		private System.Windows.Forms.CheckedListBox pk_e_train_bits;
		private System.Windows.Forms.Label label_TrainerProKeysMedium;
		private System.Windows.Forms.CheckedListBox pk_m_train_bits;
		private System.Windows.Forms.Label label_TrainerProKeysHard;
		private System.Windows.Forms.CheckedListBox pk_h_train_bits;
		private System.Windows.Forms.Label label_TrainerProKeysExpert;
		private System.Windows.Forms.CheckedListBox pk_x_train_bits;
		private System.Windows.Forms.GroupBox groupBox_ProTrainer;
	}
}
