/*
 * Builds the main window: a row of scoresheet controls, one per configured sheet, plus three
 * scoreboard forms that every sheet shares. LoadScoreSheets reads RegConfig, copies the eShoe
 * settings into the static fields of DataAccess, recreates the sheets and shows the scoreboard of
 * the saved mode. It runs once from the constructor and again each time Setup ends with OK or Yes.
 * The scoreboards last as long as the main form, while the sheets are replaced on each rebuild.
 */
using System;
using System.Windows.Forms;

namespace HSScoreKeeper
{
    /// <summary>
    /// The main window: NumberOfScoreSheets scoresheets side by side, the Setup and Scoreboard
    /// menus, and the scoreboard of the saved mode.
    /// </summary>
    public class MainForm : Form
    {
        RegConfig regConfig;
        DataAccess dataDA;
        ScoreboardForm scoreboardForm;
        ScoreboardForm2 scoreboardForm2;
        ScoreboardForm3 scoreboardForm3;
        /// <summary>
        /// The scoreboard of the saved mode, which the Scoreboard menu shows again.
        /// </summary>
        Form activeScoreboard;

        private MenuStrip mainMenu;
        private ToolStripMenuItem setupMenuItem;
        private ToolStripMenuItem scoreboardMenuItem;
        private FlowLayoutPanel sheetPanel;

        public MainForm()
        {
            this.InitializeComponent();
            this.regConfig = new RegConfig();
            this.dataDA = new DataAccess();
            // The scoreboards are created once and passed to every sheet, so a rebuild reuses the
            // same windows.
            this.scoreboardForm = new ScoreboardForm();
            this.scoreboardForm2 = new ScoreboardForm2();
            this.scoreboardForm3 = new ScoreboardForm3();
            // This must come after InitializeComponent, which creates sheetPanel.
            this.LoadScoreSheets();
        }

        /// <summary>
        /// Builds the sheets and the scoreboard from the saved settings. The sheets of a previous
        /// build are disposed, so their games must be loaded again.
        /// </summary>
        void LoadScoreSheets()
        {
            // The same static copies SetupForm_FormClosing sets on OK.
            DataAccess.sanctionNumber = this.regConfig.CurrentTournament;
            DataAccess.eShoeURL = this.regConfig.EShoeURL.Trim();
            DataAccess.eShoeToken = this.regConfig.EShoeToken.Trim();

            this.sheetPanel.SuspendLayout();
            // Disposing a control removes it from its parent's Controls, so index 0 is always the
            // next sheet left and the loop ends when the panel is empty.
            while (this.sheetPanel.Controls.Count > 0)
            {
                this.sheetPanel.Controls[0].Dispose();
            }
            for (int i = 0; i < this.regConfig.NumberOfScoreSheets; i++)
            {
                // Sheet numbers start at 1, so with NumberOfScoreSheets 3 the sheets are numbered
                // 1, 2 and 3.
                Scoresheet scoresheet = new Scoresheet((byte)(i + 1), this.scoreboardForm, this.scoreboardForm2, this.scoreboardForm3,
                    this.regConfig.ScoreboardMode, true, false, true, false, false, false, string.Empty);
                this.sheetPanel.Controls.Add(scoresheet);
            }
            this.sheetPanel.ResumeLayout();

            // The same choice Scoresheet.LoadGrid makes.
            this.scoreboardForm.Hide();
            this.scoreboardForm2.Hide();
            this.scoreboardForm3.Hide();
            // All three are hidden first so that, after a mode change, only the newly chosen one
            // stays shown. Any mode other than 3 or 4, such as the default 2, uses scoreboardForm.
            if (this.regConfig.ScoreboardMode == 4)
            {
                this.scoreboardForm3.Reset(this.regConfig);
                this.activeScoreboard = this.scoreboardForm3;
            }
            else if (this.regConfig.ScoreboardMode == 3)
            {
                this.scoreboardForm2.Reset(this.regConfig);
                this.activeScoreboard = this.scoreboardForm2;
            }
            else
            {
                this.scoreboardForm.Reset(this.regConfig);
                this.activeScoreboard = this.scoreboardForm;
            }
            this.activeScoreboard.Show();
        }

        /// <summary>
        /// OK, or Yes when the mode changed, rebuilds from the new settings.
        /// </summary>
        private void setupMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when it closes. Any result other than OK or Yes leaves the
            // current sheets as they are.
            using (SetupForm setupForm = new SetupForm(this.regConfig, this.dataDA))
            {
                DialogResult result = setupForm.ShowDialog(this);
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    this.LoadScoreSheets();
                }
            }
        }

        private void scoreboardMenuItem_Click(object sender, EventArgs e)
        {
            // Show brings back a hidden scoreboard, and Activate brings it to the front if it is
            // already open.
            this.activeScoreboard.Show();
            this.activeScoreboard.Activate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The scoreboards are separate top-level forms, not controls of this form, so they
                // are disposed here.
                this.scoreboardForm.Dispose();
                this.scoreboardForm2.Dispose();
                this.scoreboardForm3.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.setupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scoreboardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sheetPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupMenuItem,
            this.scoreboardMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(920, 24);
            this.mainMenu.TabIndex = 0;
            // 
            // setupMenuItem
            // 
            this.setupMenuItem.Name = "setupMenuItem";
            this.setupMenuItem.Size = new System.Drawing.Size(52, 20);
            this.setupMenuItem.Text = "Setup";
            this.setupMenuItem.Click += new System.EventHandler(this.setupMenuItem_Click);
            // 
            // scoreboardMenuItem
            // 
            this.scoreboardMenuItem.Name = "scoreboardMenuItem";
            this.scoreboardMenuItem.Size = new System.Drawing.Size(80, 20);
            this.scoreboardMenuItem.Text = "Scoreboard";
            this.scoreboardMenuItem.Click += new System.EventHandler(this.scoreboardMenuItem_Click);
            // 
            // sheetPanel
            // 
            this.sheetPanel.AutoScroll = true;
            this.sheetPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sheetPanel.Location = new System.Drawing.Point(0, 24);
            this.sheetPanel.Name = "sheetPanel";
            this.sheetPanel.Size = new System.Drawing.Size(920, 1076);
            this.sheetPanel.TabIndex = 1;
            this.sheetPanel.WrapContents = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 1110);
            this.Controls.Add(this.sheetPanel);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "HS Score Keeper";
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
