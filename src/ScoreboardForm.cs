using System;
using System.Drawing;
using System.Windows.Forms;

namespace HSScoreKeeper
{
    /// <summary>
    /// Scoreboard mode 2. Each sheet is one column of DisplayPanel: court, player 1's name and
    /// score, player 2's name and score, top to bottom. The rows a column holds are named by Fields,
    /// which ScoreboardForm2 overrides to add ringers and shoes.
    /// </summary>
    public class ScoreboardForm : Form
    {
        /// <summary>
        /// What one box of a column shows. The order is the order of Update's values.
        /// </summary>
        protected enum Field
        {
            Court,
            P1Name,
            P1Score,
            P1Ringers,
            P2Name,
            P2Score,
            P2Ringers,
            Shoes
        }

        static readonly Field[] nameAndScoreFields = { Field.Court, Field.P1Name, Field.P1Score, Field.P2Name, Field.P2Score };

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel DisplayPanel;
        private Timer timer1;
        /// <summary>
        /// columns[sheet][row] is the box of Fields[row] for that sheet.
        /// </summary>
        private TextBox[][] columns = new TextBox[4][];
        private Color[] sheetColors = { Color.Yellow, Color.Cyan, Color.Lime, Color.Magenta };
        private int numberOfScoreSheets = 4;
        // As in ScoreboardForm3: the blink phase, each sheet's blink ticks, and gameOver from Update.
        private bool blinkOn = false;
        private int[] ticks = new int[4];
        private bool[] gameOver = new bool[4];

        public ScoreboardForm()
        {
            this.InitializeComponent();
            // Makes a resize raise Paint, which is where fonts follow the new box sizes.
            this.SetStyle(ControlStyles.ResizeRedraw, true);

            this.DisplayPanel.SuspendLayout();
            this.DisplayPanel.RowCount = this.Fields.Length;
            for (int row = 0; row < this.Fields.Length; row++)
            {
                this.DisplayPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / this.Fields.Length));
            }
            for (int sheet = 0; sheet < 4; sheet++)
            {
                this.columns[sheet] = new TextBox[this.Fields.Length];
                for (int row = 0; row < this.Fields.Length; row++)
                {
                    TextBox box = new TextBox();
                    box.BackColor = Color.Black;
                    box.BorderStyle = BorderStyle.None;
                    box.Dock = DockStyle.Fill;
                    box.ForeColor = this.sheetColors[sheet];
                    box.Multiline = true;
                    box.ReadOnly = true;
                    box.TabStop = false;
                    box.TextAlign = HorizontalAlignment.Center;
                    this.columns[sheet][row] = box;
                    this.DisplayPanel.Controls.Add(box, sheet, row);
                }
            }
            this.DisplayPanel.ResumeLayout();
        }

        /// <summary>
        /// The rows of every column, top to bottom.
        /// </summary>
        protected virtual Field[] Fields
        {
            get { return nameAndScoreFields; }
        }

        /// <summary>
        /// scoreSheetNumber 1 to 4 picks the column, and any other value changes nothing. As in
        /// ScoreboardForm3, each box is refitted before its text is assigned.
        /// </summary>
        public void Update(byte scoreSheetNumber, string p1LastName, string p1Score, string p1Ringers, string p2LastName, string p2Score, string p2Ringers, string shoes, string court, bool gameOver)
        {
            if (scoreSheetNumber < 1 || scoreSheetNumber > 4)
            {
                return;
            }
            string[] values = { "Court " + court, p1LastName, p1Score, "Rngrs " + p1Ringers, p2LastName, p2Score, "Rngrs " + p2Ringers, "Shoes " + shoes };
            TextBox[] column = this.columns[scoreSheetNumber - 1];

            for (int row = 0; row < this.Fields.Length; row++)
            {
                string text = values[(int)this.Fields[row]] ?? string.Empty;
                column[row].Font = ScoreboardForm3.GetFontSize(column[row], MeasuredText(text), false);
                column[row].Text = text;
            }
            this.gameOver[scoreSheetNumber - 1] = gameOver;
        }

        /// <summary>
        /// Shows NumberOfScoreSheets columns sharing the width and hides the others, gives each
        /// column its sheet's colour, and gives the two score rows ScoreSize percent of the height
        /// between them, the other rows sharing the rest.
        /// </summary>
        public void Reset(RegConfig regConfig)
        {
            this.DisplayPanel.SuspendLayout();
            this.numberOfScoreSheets = regConfig.NumberOfScoreSheets;
            this.sheetColors = new Color[] { Color.FromArgb(regConfig.ColorColumnOne), Color.FromArgb(regConfig.ColorColumnTwo),
                Color.FromArgb(regConfig.ColorColumnThree), Color.FromArgb(regConfig.ColorColumnFour) };

            for (int sheet = 0; sheet < 4; sheet++)
            {
                bool shown = sheet < this.numberOfScoreSheets;
                this.DisplayPanel.ColumnStyles[sheet].Width = shown ? 100F / this.numberOfScoreSheets : 0;
                foreach (TextBox box in this.columns[sheet])
                {
                    box.ForeColor = this.sheetColors[sheet];
                    box.Visible = shown;
                }
            }
            for (int row = 0; row < this.Fields.Length; row++)
            {
                this.DisplayPanel.RowStyles[row].Height = IsScore(this.Fields[row]) ? regConfig.ScoreSize / 2F
                    : (100F - regConfig.ScoreSize) / (this.Fields.Length - 2);
            }
            this.DisplayPanel.ResumeLayout();
            this.Invalidate();
        }

        /// <summary>
        /// The close is cancelled and the form hidden, so the Scoreboard menu can show it again.
        /// </summary>
        private void ScoreboardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Refits every box of the shown columns to its current size.
        /// </summary>
        private void ScoreboardForm_Paint(object sender, PaintEventArgs e)
        {
            for (int sheet = 0; sheet < this.numberOfScoreSheets; sheet++)
            {
                foreach (TextBox box in this.columns[sheet])
                {
                    box.Font = ScoreboardForm3.GetFontSize(box, MeasuredText(box.Text), true);
                }
            }
        }

        /// <summary>
        /// As in ScoreboardForm3, a finished game's scores alternate between black and the sheet
        /// colour for 60 ticks, about 48 seconds; then, or as soon as Update clears gameOver, the
        /// colour is restored and the count reset.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.blinkOn = !this.blinkOn;
            for (int sheet = 0; sheet < 4; sheet++)
            {
                bool blinking = this.gameOver[sheet] && this.ticks[sheet] < 60;
                if (blinking)
                {
                    this.ticks[sheet]++;
                }
                else
                {
                    this.gameOver[sheet] = false;
                    this.ticks[sheet] = 0;
                }
                for (int row = 0; row < this.Fields.Length; row++)
                {
                    if (IsScore(this.Fields[row]))
                    {
                        this.columns[sheet][row].ForeColor = blinking && this.blinkOn ? Color.Black : this.sheetColors[sheet];
                    }
                }
            }
        }

        static bool IsScore(Field field)
        {
            return field == Field.P1Score || field == Field.P2Score;
        }

        /// <summary>
        /// An empty box is measured as "00", as in ScoreboardForm3, so it still gets a font.
        /// </summary>
        static string MeasuredText(string text)
        {
            return text.Trim().Length > 0 ? text : "00";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DisplayPanel = new System.Windows.Forms.TableLayoutPanel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // DisplayPanel
            // 
            this.DisplayPanel.BackColor = System.Drawing.Color.Black;
            this.DisplayPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.DisplayPanel.ColumnCount = 4;
            this.DisplayPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.DisplayPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.DisplayPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.DisplayPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.DisplayPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayPanel.Location = new System.Drawing.Point(0, 0);
            this.DisplayPanel.Name = "DisplayPanel";
            this.DisplayPanel.Size = new System.Drawing.Size(795, 514);
            this.DisplayPanel.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 800;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ScoreboardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(795, 514);
            this.Controls.Add(this.DisplayPanel);
            this.Name = "ScoreboardForm";
            this.Text = "Scoreboard";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ScoreboardForm_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScoreboardForm_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
