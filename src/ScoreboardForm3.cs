/*
 * Displays up to four score sheets in one window. Each sheet is a row of a grid: two large score
 * boxes sit on either side of a middle block that holds two names, two ringer counts and a "court
 * : shoes" box. Reset sets how much height each row gets, the column proportions and a colour per
 * sheet. Update writes one sheet's values and records whether its game is over, and timer1_Tick
 * then blinks that sheet's scores. GetFontSize fits each box's font to its size, both from Update
 * and on every Paint. Closing the window only hides it, so the same instance keeps taking updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HSScoreKeeper
{
    public class ScoreboardForm3 : Form
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel DisplayPanel;
        private TextBox p1s1Score;
        private TextBox p2s3Score;
        private TextBox p2s2Score;
        private TextBox p2s1Score;
        private TextBox p1s3Score;
        private TextBox p1s2Score;
        private TextBox p1s4Score;
        private TextBox p2s4Score;
        private Timer timer1;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox p1s1Ringers;
        private TextBox p2s1Name;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TextBox p2s2Name;
        private TextBox p1s2Ringers;
        private TextBox p1s2Name;
        private TextBox p2s3Name;
        private TextBox p1s3Ringers;
        private TextBox p1s3Name;
        private TextBox p2s4Name;
        private TextBox p1s4Ringers;
        private TextBox p1s4Name;
        private TextBox p1s1Name;
        private TextBox p2s2Ringers;
        private TextBox p2s3Ringers;
        private TextBox p2s4Ringers;
        private TextBox p2s1Ringers;
        private TextBox s1CourtShoes;
        private TextBox s2CourtShoes;
        private TextBox s3CourtShoes;
        private TextBox s4CourtShoes;
        /// <summary>
        /// Holds the 28 display boxes, seven per sheet in sheet order, so that Paint can refit
        /// every font in one loop. It is filled in the constructor only after InitializeComponent
        /// has created the boxes.
        /// </summary>
        private List<TextBox> textBoxList = new List<TextBox>();


        
        public ScoreboardForm3()
        {
            this.InitializeComponent();
            // ResizeRedraw repaints the whole form on every resize. That fires FormDisplay_Paint,
            // which refits every font to the new box sizes.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            textBoxList.Add(p1s1Name);
            textBoxList.Add(p1s1Score);
            textBoxList.Add(p1s1Ringers);
            textBoxList.Add(s1CourtShoes);
            textBoxList.Add(p2s1Name);
            textBoxList.Add(p2s1Score);
            textBoxList.Add(p2s1Ringers);
            textBoxList.Add(p1s2Name);
            textBoxList.Add(p1s2Score);
            textBoxList.Add(p1s2Ringers);
            textBoxList.Add(s2CourtShoes);
            textBoxList.Add(p2s2Name);
            textBoxList.Add(p2s2Score);
            textBoxList.Add(p2s2Ringers);
            textBoxList.Add(p1s3Name);
            textBoxList.Add(p1s3Score);
            textBoxList.Add(p1s3Ringers);
            textBoxList.Add(s3CourtShoes);
            textBoxList.Add(p2s3Name);
            textBoxList.Add(p2s3Score);
            textBoxList.Add(p2s3Ringers);
            textBoxList.Add(p1s4Name);
            textBoxList.Add(p1s4Score);
            textBoxList.Add(p1s4Ringers);
            textBoxList.Add(s4CourtShoes);
            textBoxList.Add(p2s4Name);
            textBoxList.Add(p2s4Score);
            textBoxList.Add(p2s4Ringers);


        }
  
        /// <summary>
        /// Sets the fonts for one sheet and then its text. Only sheet numbers 1 to 4 do anything;
        /// any other number returns without changes. Name boxes get their text here but keep their
        /// font until the next Paint. The gameOver flag is stored for timer1_Tick to read. If a
        /// later call passes false, the blink stops on the next tick. If a later call passes true
        /// after a blink has finished, a fresh 60-tick blink starts.
        /// </summary>
        public void Update(byte scoreSheetNumber, string p1LastName, string p1Score, string p1Ringers, string p2LastName, string p2Score, string p2Ringers, string shoes, string court, bool gameOver)
        {
            // For example, court "3" and shoes "12" give "3 : 12".
            string courtShoes = court + " : " + shoes;
            if (scoreSheetNumber == 1)
            {
                p1s1Name.Text = p1LastName;
                p2s1Name.Text = p2LastName;
                // Fonts must be set before Text. GetFontSize compares the box's current, old text
                // length with the new text and skips the resize when they match. Assigning Text
                // first would always make them match.
                p1s1Score.Font = GetFontSize(p1s1Score, p1Score, false);
                p1s1Ringers.Font = GetFontSize(p1s1Ringers, p1Ringers, false);
                s1CourtShoes.Font = GetFontSize(s1CourtShoes, courtShoes, false);
                p2s1Score.Font = GetFontSize(p2s1Score, p2Score, false);
                p2s1Ringers.Font = GetFontSize(p2s1Ringers, p2Ringers, false);
                p1s1Score.Text = p1Score;
                p1s1Ringers.Text = p1Ringers;
                s1CourtShoes.Text = courtShoes;
                p2s1Score.Text = p2Score;
                p2s1Ringers.Text = p2Ringers;
                g1Over = gameOver;
                
                return;
            }
            if (scoreSheetNumber == 2)
            {
                p1s2Name.Text = p1LastName;
                p2s2Name.Text = p2LastName;
                p1s2Score.Font = GetFontSize(p1s2Score, p1Score, false);
                p1s2Ringers.Font = GetFontSize(p1s2Ringers, p1Ringers, false);
                s2CourtShoes.Font = GetFontSize(s2CourtShoes, courtShoes, false);
                p2s2Score.Font = GetFontSize(p2s2Score, p2Score, false);
                p2s2Ringers.Font = GetFontSize(p2s2Ringers, p2Ringers, false);
                p1s2Score.Text = p1Score;
                p1s2Ringers.Text = p1Ringers;
                s2CourtShoes.Text = courtShoes;
                p2s2Score.Text = p2Score;
                p2s2Ringers.Text = p2Ringers;
                g2Over = gameOver;
                
                return;
            }
            if (scoreSheetNumber == 3)
            {
                p1s3Name.Text = p1LastName;
                p2s3Name.Text = p2LastName;
                p1s3Score.Font = GetFontSize(p1s3Score, p1Score, false);
                p1s3Ringers.Font = GetFontSize(p1s3Ringers, p1Ringers, false);
                s3CourtShoes.Font = GetFontSize(s3CourtShoes, courtShoes, false);
                p2s3Score.Font = GetFontSize(p2s3Score, p2Score, false);
                p2s3Ringers.Font = GetFontSize(p2s3Ringers, p2Ringers, false);
                p1s3Score.Text = p1Score;
                p1s3Ringers.Text = p1Ringers;
                s3CourtShoes.Text = courtShoes;
                p2s3Score.Text = p2Score;
                p2s3Ringers.Text = p2Ringers;
                g3Over = gameOver;
                
                return;
            }
            if (scoreSheetNumber == 4)
            {
                p1s4Name.Text = p1LastName;
                p2s4Name.Text = p2LastName;
                p1s4Score.Font = GetFontSize(p1s4Score, p1Score, false);
                p1s4Ringers.Font = GetFontSize(p1s4Ringers, p1Ringers, false);
                s4CourtShoes.Font = GetFontSize(s4CourtShoes, courtShoes, false);
                p2s4Score.Font = GetFontSize(p2s4Score, p2Score, false);
                p2s4Ringers.Font = GetFontSize(p2s4Ringers, p2Ringers, false);
                p1s4Score.Text = p1Score;
                p1s4Ringers.Text = p1Ringers;
                s4CourtShoes.Text = courtShoes;
                p2s4Score.Text = p2Score;
                p2s4Ringers.Text = p2Ringers;
                g4Over = gameOver;
                return;
            }
        }

        /// <summary>
        /// Cancels the close and hides the form instead, so the instance and its state survive for
        /// later Show and Update calls.
        /// </summary>
        private void FormDisplay_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Refits the font of every box in textBoxList on each repaint. It passes invalidate as
        /// true, so same-length text is measured again after a resize.
        /// </summary>
        private void FormDisplay_Paint(object sender, PaintEventArgs e)
        {
            string msg = null;

            foreach (TextBox item in textBoxList)
            {
                // Boxes without a Tag get a single space, which matches no tag below and so falls
                // to the score path.
                if (item.Tag == null)
                {
                    item.Tag = " ";
                }
                if (string.Compare(item.Tag.ToString(), "PlayerName") == 0)
                {
                    // Names are measured with a trailing "<" when they do not already contain one.
                    // This leaves one character of spare width in the box.
                    if (item.Text.IndexOf("<") == -1)
                        msg = item.Text.Trim() + "<";
                    else
                        msg = item.Text.Trim();
                }
                else
                {
                    if (item.Text.Length > 0)
                    { 
                        msg = item.Text.Trim();
                    }
                    else
                    {
                        // An empty box is sized as if it held "00". When a two-digit value arrives
                        // later, it then fits at the same size.
                        msg = "00";
                    }
                }
                item.Font = GetFontSize(item, msg,true);
            }
        }

        /// <summary>
        /// Scales the box's current font size by how far the measured text falls short of, or
        /// spills past, the box. The smaller of the height ratio and the width ratio wins, so the
        /// text fits both ways. For example, a 256 by 120 box with text measuring 40 by 20 gives
        /// ratios 6 and 6.4. A 8.25 point font then becomes 8.25 × 6 = 49.5 points. Because the
        /// current font is the base, repeated calls converge on a fit rather than compounding.
        /// </summary>
        public static Font GetFontSize(TextBox textbox, String text, bool invalidate)
        {
            float scaleFactor = 0;
            float scaleFactorWidth= 0;
            float finalScaleFactor = 0;

            // This forces the font size to update if either form is resized or new text is entered.
            if (textbox.Text.Trim().Length == text.Trim().Length && !invalidate)
            {
                return textbox.Font;
            }

            SizeF textSize;
            // A Graphics from CreateGraphics must be disposed, so the using block releases it
            // right after measuring.
            using (Graphics graphics = textbox.CreateGraphics())
            {
                textSize = graphics.MeasureString(text, textbox.Font);
            }
            scaleFactor = textbox.Height / textSize.Height;
            scaleFactorWidth = textbox.Width / textSize.Width;

            finalScaleFactor = Math.Min(scaleFactor, scaleFactorWidth);
            // A box collapsed to nothing, as in the 0% row of a hidden sheet, keeps its font, and so
            // does empty text, which measures nothing and gives no scale.
            if (finalScaleFactor <= 0 || textSize.Width <= 0)
            {
                return textbox.Font;
            }

            return new Font("Microsoft Sans Serif", textbox.Font.Size * finalScaleFactor);
        }

        /// <summary>
        /// Applies the configuration to the layout. Row heights depend on the number of sheets,
        /// column widths depend on ScoreSize, and each sheet gets its colour. Layout is suspended
        /// for the whole update so the grid is laid out once at the end. ColumnStyles indexes 0 to
        /// 2 exist only because InitializeComponent adds three.
        /// </summary>
        public void Reset(RegConfig regConfig)
        { 
            this.DisplayPanel.SuspendLayout();
            // With 1, 2 or 4 sheets, the rows in use share the height equally and unused rows get
            // 0 percent. Any other count, including 3 and 0, falls through to the three-row split.
            if (regConfig.NumberOfScoreSheets == 1)
            {
                DisplayPanel.RowStyles.Insert(0, new RowStyle(System.Windows.Forms.SizeType.Percent, 100));
                DisplayPanel.RowStyles.Insert(1, new RowStyle(System.Windows.Forms.SizeType.Percent, 0));
                DisplayPanel.RowStyles.Insert(2, new RowStyle(System.Windows.Forms.SizeType.Percent, 0));
                DisplayPanel.RowStyles.Insert(3, new RowStyle(System.Windows.Forms.SizeType.Percent, 0));

            }
            else
            {
                if (regConfig.NumberOfScoreSheets == 2)
                {
                    DisplayPanel.RowStyles.Insert(0, new RowStyle(System.Windows.Forms.SizeType.Percent, 50));
                    DisplayPanel.RowStyles.Insert(1, new RowStyle(System.Windows.Forms.SizeType.Percent, 50));
                    DisplayPanel.RowStyles.Insert(2, new RowStyle(System.Windows.Forms.SizeType.Percent, 0));
                    DisplayPanel.RowStyles.Insert(3, new RowStyle(System.Windows.Forms.SizeType.Percent, 0));
                }
                else

                {
                    if (regConfig.NumberOfScoreSheets == 4)
                    {
                        DisplayPanel.RowStyles.Insert(0, new RowStyle(System.Windows.Forms.SizeType.Percent, 25));
                        DisplayPanel.RowStyles.Insert(1, new RowStyle(System.Windows.Forms.SizeType.Percent, 25));
                        DisplayPanel.RowStyles.Insert(2, new RowStyle(System.Windows.Forms.SizeType.Percent, 25));
                        DisplayPanel.RowStyles.Insert(3, new RowStyle(System.Windows.Forms.SizeType.Percent, 25));
                    }
                    else
                    {
                        DisplayPanel.RowStyles.Insert(0, new RowStyle(System.Windows.Forms.SizeType.Percent, 33.33f));
                        DisplayPanel.RowStyles.Insert(1, new RowStyle(System.Windows.Forms.SizeType.Percent, 33.34f));
                        DisplayPanel.RowStyles.Insert(2, new RowStyle(System.Windows.Forms.SizeType.Percent, 33.33f));
                        DisplayPanel.RowStyles.Insert(3, new RowStyle(System.Windows.Forms.SizeType.Percent, 0));
                    }
                }
            }
            // ScoreSize is the combined percent for both score columns, halved by integer
            // division. For example, 70 gives 35 percent to each score column and 30 percent to
            // the middle block.
            int scoreSize = (regConfig.ScoreSize / 2);
            int shoeRingerWidth = 100 - regConfig.ScoreSize; 
            DisplayPanel.ColumnStyles[0].Width = scoreSize;
            DisplayPanel.ColumnStyles[0].SizeType = SizeType.Percent;  
            DisplayPanel.ColumnStyles[1].Width = (shoeRingerWidth); 
            DisplayPanel.ColumnStyles[1].SizeType = SizeType.Percent;
            DisplayPanel.ColumnStyles[2].Width = scoreSize;
            DisplayPanel.ColumnStyles[2].SizeType = SizeType.Percent;

            // FromArgb takes the configured int as a packed ARGB value. Every box of a sheet gets
            // the same colour, which timer1_Tick relies on when it restores a blinking score from
            // a box that does not blink.
            p1s1Name.ForeColor = Color.FromArgb(regConfig.ColorColumnOne);
            p1s1Score.ForeColor = Color.FromArgb(regConfig.ColorColumnOne);
            p1s1Ringers.ForeColor = Color.FromArgb(regConfig.ColorColumnOne);
            s1CourtShoes.ForeColor = Color.FromArgb(regConfig.ColorColumnOne);
            p2s1Name.ForeColor = Color.FromArgb(regConfig.ColorColumnOne);
            p2s1Score.ForeColor = Color.FromArgb(regConfig.ColorColumnOne);
            p2s1Ringers.ForeColor = Color.FromArgb(regConfig.ColorColumnOne);

            p1s2Name.ForeColor = Color.FromArgb(regConfig.ColorColumnTwo);
            p1s2Score.ForeColor = Color.FromArgb(regConfig.ColorColumnTwo);
            p1s2Ringers.ForeColor = Color.FromArgb(regConfig.ColorColumnTwo);
            s2CourtShoes.ForeColor = Color.FromArgb(regConfig.ColorColumnTwo);
            p2s2Name.ForeColor = Color.FromArgb(regConfig.ColorColumnTwo);
            p2s2Score.ForeColor = Color.FromArgb(regConfig.ColorColumnTwo);
            p2s2Ringers.ForeColor = Color.FromArgb(regConfig.ColorColumnTwo);

            p1s3Name.ForeColor = Color.FromArgb(regConfig.ColorColumnThree);
            p1s3Score.ForeColor = Color.FromArgb(regConfig.ColorColumnThree);
            p1s3Ringers.ForeColor = Color.FromArgb(regConfig.ColorColumnThree);
            s3CourtShoes.ForeColor = Color.FromArgb(regConfig.ColorColumnThree);
            p2s3Name.ForeColor = Color.FromArgb(regConfig.ColorColumnThree);
            p2s3Score.ForeColor = Color.FromArgb(regConfig.ColorColumnThree);
            p2s3Ringers.ForeColor = Color.FromArgb(regConfig.ColorColumnThree);

            p1s4Name.ForeColor = Color.FromArgb(regConfig.ColorColumnFour);
            p1s4Score.ForeColor = Color.FromArgb(regConfig.ColorColumnFour);
            p1s4Ringers.ForeColor = Color.FromArgb(regConfig.ColorColumnFour);
            s4CourtShoes.ForeColor = Color.FromArgb(regConfig.ColorColumnFour);
            p2s4Name.ForeColor = Color.FromArgb(regConfig.ColorColumnFour);
            p2s4Score.ForeColor = Color.FromArgb(regConfig.ColorColumnFour);
            p2s4Ringers.ForeColor = Color.FromArgb(regConfig.ColorColumnFour);

            DisplayPanel.ResumeLayout();
           
        }

        /// <summary>
        /// Blink phase, which alternates between 0 and 1 on each tick and is shared by all four
        /// sheets so they flash in step.
        /// </summary>
        private int tticks = 0;
        /// <summary>
        /// Number of blink ticks each sheet has used so far. A blink lasts 60 ticks, about 48
        /// seconds at the designer's 800 ms interval.
        /// </summary>
        private int g1ticks = 0;
        private int g2ticks = 0;
        private int g3ticks = 0;
        private int g4ticks = 0;
        /// <summary>
        /// Per-sheet game-over flags. Update sets them, and timer1_Tick clears them when a blink
        /// finishes.
        /// </summary>
        private bool g1Over = false;
        private bool g2Over = false;
        private bool g3Over = false;
        private bool g4Over = false;


        /// <summary>
        /// For each sheet whose game is over, the scores alternate between black and the sheet
        /// colour. Black matches the designer background, so the scores blink on and off. Once the
        /// flag is cleared or 60 ticks have passed, the else branch runs only if ticks were
        /// counted. It then clears the flag, restores the colour and zeroes the counter, so idle
        /// sheets are left untouched.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            if (tticks == 1)
            {
                tticks = 0;
            }
            else
            {
                tticks = 1;
            }

            // Sheet 1 restores both scores from the name boxes. Those boxes never blink and keep
            // the colour that Reset or the designer gave the sheet.
            if (g1Over && g1ticks < 60)
            {
                g1ticks++;
                if (tticks == 1)
                {
                    p1s1Score.ForeColor = Color.Black;
                    p2s1Score.ForeColor = Color.Black;
                }
                else
                {
                    p1s1Score.ForeColor = p1s1Name.ForeColor;
                    p2s1Score.ForeColor = p2s1Name.ForeColor;
                }
            }
            else
            {
                // The g1ticks > 0 test makes the restore run once per blink instead of on every
                // idle tick.
                if (g1ticks > 0)
                {
                    g1Over = false;
                    p1s1Score.ForeColor = p1s1Name.ForeColor;
                    p2s1Score.ForeColor = p2s1Name.ForeColor;
                    g1ticks = 0;

                }


            }

            // Sheets 2 to 4 follow the same steps as sheet 1. They restore the second score from
            // the first player's ringer box, which shares the sheet colour.
            if (g2Over && g2ticks < 60)
            {
                g2ticks++;
                if (tticks == 1)
                {
                    p1s2Score.ForeColor = Color.Black;
                    p2s2Score.ForeColor = Color.Black;
                }
                else
                {
                    p1s2Score.ForeColor = p1s2Name.ForeColor;
                    p2s2Score.ForeColor = p1s2Ringers.ForeColor;
                }
            }
            else
            {
                if (g2ticks > 0)
                {
                    g2Over = false;
                    p1s2Score.ForeColor = p1s2Name.ForeColor;
                    p2s2Score.ForeColor = p1s2Ringers.ForeColor;
                    g2ticks = 0;

                }    
            }

            if (g3Over && g3ticks < 60)
            {
                g3ticks++;
                if (tticks == 1)
                {
                    p1s3Score.ForeColor = Color.Black;
                    p2s3Score.ForeColor = Color.Black;
                }
                else
                {
                    p1s3Score.ForeColor = p1s3Name.ForeColor;
                    p2s3Score.ForeColor = p1s3Ringers.ForeColor;
                }
            }
            else
            {
                if (g3ticks > 0)
                {
                    g3Over = false;
                    p1s3Score.ForeColor = p1s3Name.ForeColor;
                    p2s3Score.ForeColor = p1s3Ringers.ForeColor;
                    g3ticks = 0;

                }
             }

            if (g4Over && g4ticks < 60)
            {
                g4ticks++;
                if (tticks == 1)
                {
                    p1s4Score.ForeColor = Color.Black;
                    p2s4Score.ForeColor = Color.Black;
                }
                else
                {
                    p1s4Score.ForeColor = p1s4Name.ForeColor;
                    p2s4Score.ForeColor = p1s4Ringers.ForeColor;
                }
            }
            else
            {
                if (g4ticks > 0)
                {
                    g4Over = false;
                    p1s4Score.ForeColor = p1s4Name.ForeColor;
                    p2s4Score.ForeColor = p1s4Ringers.ForeColor;
                    g4ticks = 0;
                }
            }



        }

        /// <summary>
        /// The components container owns timer1, so disposing it also stops and releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-column grid. Each row holds the first player's score box, then a nested
        /// four-column by three-row block, then the second player's score box. In that block, the
        /// first player's name spans the top row. The middle row holds that player's ringers, the
        /// court : shoes box across two columns, and the second player's ringers. The second
        /// player's name spans the bottom row. Tags "Score", "Ringers", "Shoes" and "PlayerName"
        /// mark each box for Paint. Sheets start in yellow, cyan, lime and magenta until Reset
        /// applies the configured colours. The timer starts enabled at 800 ms, and the Paint and
        /// FormClosing handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DisplayPanel = new System.Windows.Forms.TableLayoutPanel();
            this.p2s3Score = new System.Windows.Forms.TextBox();
            this.p2s2Score = new System.Windows.Forms.TextBox();
            this.p2s1Score = new System.Windows.Forms.TextBox();
            this.p1s3Score = new System.Windows.Forms.TextBox();
            this.p1s2Score = new System.Windows.Forms.TextBox();
            this.p1s1Score = new System.Windows.Forms.TextBox();
            this.p1s4Score = new System.Windows.Forms.TextBox();
            this.p2s4Score = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.s1CourtShoes = new System.Windows.Forms.TextBox();
            this.p2s1Ringers = new System.Windows.Forms.TextBox();
            this.p1s1Ringers = new System.Windows.Forms.TextBox();
            this.p2s1Name = new System.Windows.Forms.TextBox();
            this.p1s1Name = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.s2CourtShoes = new System.Windows.Forms.TextBox();
            this.p2s2Ringers = new System.Windows.Forms.TextBox();
            this.p2s2Name = new System.Windows.Forms.TextBox();
            this.p1s2Ringers = new System.Windows.Forms.TextBox();
            this.p1s2Name = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.s3CourtShoes = new System.Windows.Forms.TextBox();
            this.p2s3Ringers = new System.Windows.Forms.TextBox();
            this.p2s3Name = new System.Windows.Forms.TextBox();
            this.p1s3Ringers = new System.Windows.Forms.TextBox();
            this.p1s3Name = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.s4CourtShoes = new System.Windows.Forms.TextBox();
            this.p2s4Ringers = new System.Windows.Forms.TextBox();
            this.p2s4Name = new System.Windows.Forms.TextBox();
            this.p1s4Ringers = new System.Windows.Forms.TextBox();
            this.p1s4Name = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.DisplayPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // DisplayPanel
            // 
            this.DisplayPanel.BackColor = System.Drawing.Color.Black;
            this.DisplayPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.DisplayPanel.ColumnCount = 3;
            this.DisplayPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.DisplayPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.DisplayPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.DisplayPanel.Controls.Add(this.p2s3Score, 2, 2);
            this.DisplayPanel.Controls.Add(this.p2s2Score, 2, 1);
            this.DisplayPanel.Controls.Add(this.p2s1Score, 2, 0);
            this.DisplayPanel.Controls.Add(this.p1s3Score, 0, 2);
            this.DisplayPanel.Controls.Add(this.p1s2Score, 0, 1);
            this.DisplayPanel.Controls.Add(this.p1s1Score, 0, 0);
            this.DisplayPanel.Controls.Add(this.p1s4Score, 0, 3);
            this.DisplayPanel.Controls.Add(this.p2s4Score, 2, 3);
            this.DisplayPanel.Controls.Add(this.tableLayoutPanel1, 1, 0);
            this.DisplayPanel.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.DisplayPanel.Controls.Add(this.tableLayoutPanel3, 1, 2);
            this.DisplayPanel.Controls.Add(this.tableLayoutPanel4, 1, 3);
            this.DisplayPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayPanel.Location = new System.Drawing.Point(0, 0);
            this.DisplayPanel.Name = "DisplayPanel";
            this.DisplayPanel.RowCount = 4;
            this.DisplayPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.DisplayPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.DisplayPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.DisplayPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.DisplayPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.DisplayPanel.Size = new System.Drawing.Size(795, 514);
            this.DisplayPanel.TabIndex = 0;
            this.DisplayPanel.TabStop = true;
            // 
            // p2s3Score
            // 
            this.p2s3Score.BackColor = System.Drawing.Color.Black;
            this.p2s3Score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2s3Score.ForeColor = System.Drawing.Color.Lime;
            this.p2s3Score.Location = new System.Drawing.Point(533, 261);
            this.p2s3Score.Multiline = true;
            this.p2s3Score.Name = "p2s3Score";
            this.p2s3Score.ReadOnly = true;
            this.p2s3Score.Size = new System.Drawing.Size(257, 120);
            this.p2s3Score.TabIndex = 13;
            this.p2s3Score.TabStop = false;
            this.p2s3Score.Tag = "Score";
            this.p2s3Score.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // p2s2Score
            // 
            this.p2s2Score.BackColor = System.Drawing.Color.Black;
            this.p2s2Score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2s2Score.ForeColor = System.Drawing.Color.Cyan;
            this.p2s2Score.Location = new System.Drawing.Point(533, 133);
            this.p2s2Score.Multiline = true;
            this.p2s2Score.Name = "p2s2Score";
            this.p2s2Score.ReadOnly = true;
            this.p2s2Score.Size = new System.Drawing.Size(257, 120);
            this.p2s2Score.TabIndex = 0;
            this.p2s2Score.TabStop = false;
            this.p2s2Score.Tag = "Score";
            this.p2s2Score.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // p2s1Score
            // 
            this.p2s1Score.BackColor = System.Drawing.Color.Black;
            this.p2s1Score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2s1Score.ForeColor = System.Drawing.Color.Yellow;
            this.p2s1Score.Location = new System.Drawing.Point(533, 5);
            this.p2s1Score.Multiline = true;
            this.p2s1Score.Name = "p2s1Score";
            this.p2s1Score.ReadOnly = true;
            this.p2s1Score.Size = new System.Drawing.Size(257, 120);
            this.p2s1Score.TabIndex = 0;
            this.p2s1Score.TabStop = false;
            this.p2s1Score.Tag = "Score";
            this.p2s1Score.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // p1s3Score
            // 
            this.p1s3Score.BackColor = System.Drawing.Color.Black;
            this.p1s3Score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1s3Score.ForeColor = System.Drawing.Color.Lime;
            this.p1s3Score.Location = new System.Drawing.Point(5, 261);
            this.p1s3Score.Multiline = true;
            this.p1s3Score.Name = "p1s3Score";
            this.p1s3Score.ReadOnly = true;
            this.p1s3Score.Size = new System.Drawing.Size(256, 120);
            this.p1s3Score.TabIndex = 0;
            this.p1s3Score.TabStop = false;
            this.p1s3Score.Tag = "Score";
            this.p1s3Score.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // p1s2Score
            // 
            this.p1s2Score.BackColor = System.Drawing.Color.Black;
            this.p1s2Score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1s2Score.ForeColor = System.Drawing.Color.Cyan;
            this.p1s2Score.Location = new System.Drawing.Point(5, 133);
            this.p1s2Score.Multiline = true;
            this.p1s2Score.Name = "p1s2Score";
            this.p1s2Score.ReadOnly = true;
            this.p1s2Score.Size = new System.Drawing.Size(256, 120);
            this.p1s2Score.TabIndex = 0;
            this.p1s2Score.TabStop = false;
            this.p1s2Score.Tag = "Score";
            this.p1s2Score.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // p1s1Score
            // 
            this.p1s1Score.BackColor = System.Drawing.Color.Black;
            this.p1s1Score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1s1Score.ForeColor = System.Drawing.Color.Yellow;
            this.p1s1Score.Location = new System.Drawing.Point(5, 5);
            this.p1s1Score.Multiline = true;
            this.p1s1Score.Name = "p1s1Score";
            this.p1s1Score.ReadOnly = true;
            this.p1s1Score.Size = new System.Drawing.Size(256, 120);
            this.p1s1Score.TabIndex = 0;
            this.p1s1Score.TabStop = false;
            this.p1s1Score.Tag = "Score";
            this.p1s1Score.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // p1s4Score
            // 
            this.p1s4Score.BackColor = System.Drawing.Color.Black;
            this.p1s4Score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1s4Score.ForeColor = System.Drawing.Color.Magenta;
            this.p1s4Score.Location = new System.Drawing.Point(5, 389);
            this.p1s4Score.Multiline = true;
            this.p1s4Score.Name = "p1s4Score";
            this.p1s4Score.ReadOnly = true;
            this.p1s4Score.Size = new System.Drawing.Size(256, 120);
            this.p1s4Score.TabIndex = 0;
            this.p1s4Score.TabStop = false;
            this.p1s4Score.Tag = "Score";
            this.p1s4Score.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // p2s4Score
            // 
            this.p2s4Score.BackColor = System.Drawing.Color.Black;
            this.p2s4Score.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2s4Score.ForeColor = System.Drawing.Color.Magenta;
            this.p2s4Score.Location = new System.Drawing.Point(533, 389);
            this.p2s4Score.Multiline = true;
            this.p2s4Score.Name = "p2s4Score";
            this.p2s4Score.ReadOnly = true;
            this.p2s4Score.Size = new System.Drawing.Size(257, 120);
            this.p2s4Score.TabIndex = 0;
            this.p2s4Score.TabStop = false;
            this.p2s4Score.Tag = "Score";
            this.p2s4Score.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.s1CourtShoes, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.p2s1Ringers, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.p1s1Ringers, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.p2s1Name, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.p1s1Name, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(269, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(256, 120);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // s1CourtShoes
            // 
            this.s1CourtShoes.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.SetColumnSpan(this.s1CourtShoes, 2);
            this.s1CourtShoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.s1CourtShoes.ForeColor = System.Drawing.Color.Yellow;
            this.s1CourtShoes.Location = new System.Drawing.Point(67, 42);
            this.s1CourtShoes.Multiline = true;
            this.s1CourtShoes.Name = "s1CourtShoes";
            this.s1CourtShoes.ReadOnly = true;
            this.s1CourtShoes.Size = new System.Drawing.Size(122, 34);
            this.s1CourtShoes.TabIndex = 0;
            this.s1CourtShoes.TabStop = false;
            this.s1CourtShoes.Tag = "Shoes";
            this.s1CourtShoes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // p2s1Ringers
            // 
            this.p2s1Ringers.BackColor = System.Drawing.Color.Black;
            this.p2s1Ringers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2s1Ringers.ForeColor = System.Drawing.Color.Yellow;
            this.p2s1Ringers.Location = new System.Drawing.Point(195, 42);
            this.p2s1Ringers.Multiline = true;
            this.p2s1Ringers.Name = "p2s1Ringers";
            this.p2s1Ringers.ReadOnly = true;
            this.p2s1Ringers.Size = new System.Drawing.Size(58, 34);
            this.p2s1Ringers.TabIndex = 0;
            this.p2s1Ringers.TabStop = false;
            this.p2s1Ringers.Tag = "Ringers";
            this.p2s1Ringers.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p1s1Ringers
            // 
            this.p1s1Ringers.BackColor = System.Drawing.Color.Black;
            this.p1s1Ringers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1s1Ringers.ForeColor = System.Drawing.Color.Yellow;
            this.p1s1Ringers.Location = new System.Drawing.Point(3, 42);
            this.p1s1Ringers.Multiline = true;
            this.p1s1Ringers.Name = "p1s1Ringers";
            this.p1s1Ringers.ReadOnly = true;
            this.p1s1Ringers.Size = new System.Drawing.Size(58, 34);
            this.p1s1Ringers.TabIndex = 0;
            this.p1s1Ringers.TabStop = false;
            this.p1s1Ringers.Tag = "Ringers";
            // 
            // p2s1Name
            // 
            this.p2s1Name.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.SetColumnSpan(this.p2s1Name, 4);
            this.p2s1Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2s1Name.ForeColor = System.Drawing.Color.Yellow;
            this.p2s1Name.Location = new System.Drawing.Point(3, 82);
            this.p2s1Name.Multiline = true;
            this.p2s1Name.Name = "p2s1Name";
            this.p2s1Name.ReadOnly = true;
            this.p2s1Name.Size = new System.Drawing.Size(250, 35);
            this.p2s1Name.TabIndex = 0;
            this.p2s1Name.TabStop = false;
            this.p2s1Name.Tag = "PlayerName";
            // 
            // p1s1Name
            // 
            this.p1s1Name.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.SetColumnSpan(this.p1s1Name, 4);
            this.p1s1Name.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.p1s1Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1s1Name.ForeColor = System.Drawing.Color.Yellow;
            this.p1s1Name.Location = new System.Drawing.Point(3, 3);
            this.p1s1Name.Multiline = true;
            this.p1s1Name.Name = "p1s1Name";
            this.p1s1Name.ReadOnly = true;
            this.p1s1Name.Size = new System.Drawing.Size(250, 33);
            this.p1s1Name.TabIndex = 0;
            this.p1s1Name.TabStop = false;
            this.p1s1Name.Tag = "PlayerName";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.s2CourtShoes, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.p2s2Ringers, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.p2s2Name, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.p1s2Ringers, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.p1s2Name, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(269, 133);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(256, 120);
            this.tableLayoutPanel2.TabIndex = 21;
            // 
            // s2CourtShoes
            // 
            this.s2CourtShoes.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel2.SetColumnSpan(this.s2CourtShoes, 2);
            this.s2CourtShoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.s2CourtShoes.ForeColor = System.Drawing.Color.Cyan;
            this.s2CourtShoes.Location = new System.Drawing.Point(67, 42);
            this.s2CourtShoes.Multiline = true;
            this.s2CourtShoes.Name = "s2CourtShoes";
            this.s2CourtShoes.ReadOnly = true;
            this.s2CourtShoes.Size = new System.Drawing.Size(122, 34);
            this.s2CourtShoes.TabIndex = 0;
            this.s2CourtShoes.TabStop = false;
            this.s2CourtShoes.Tag = "Shoes";
            this.s2CourtShoes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // p2s2Ringers
            // 
            this.p2s2Ringers.BackColor = System.Drawing.Color.Black;
            this.p2s2Ringers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2s2Ringers.ForeColor = System.Drawing.Color.Cyan;
            this.p2s2Ringers.Location = new System.Drawing.Point(195, 42);
            this.p2s2Ringers.Multiline = true;
            this.p2s2Ringers.Name = "p2s2Ringers";
            this.p2s2Ringers.ReadOnly = true;
            this.p2s2Ringers.Size = new System.Drawing.Size(58, 34);
            this.p2s2Ringers.TabIndex = 0;
            this.p2s2Ringers.TabStop = false;
            this.p2s2Ringers.Tag = "Ringers";
            this.p2s2Ringers.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p2s2Name
            // 
            this.p2s2Name.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel2.SetColumnSpan(this.p2s2Name, 4);
            this.p2s2Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2s2Name.ForeColor = System.Drawing.Color.Cyan;
            this.p2s2Name.Location = new System.Drawing.Point(3, 82);
            this.p2s2Name.Multiline = true;
            this.p2s2Name.Name = "p2s2Name";
            this.p2s2Name.ReadOnly = true;
            this.p2s2Name.Size = new System.Drawing.Size(250, 35);
            this.p2s2Name.TabIndex = 0;
            this.p2s2Name.TabStop = false;
            this.p2s2Name.Tag = "PlayerName";
            // 
            // p1s2Ringers
            // 
            this.p1s2Ringers.BackColor = System.Drawing.Color.Black;
            this.p1s2Ringers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1s2Ringers.ForeColor = System.Drawing.Color.Cyan;
            this.p1s2Ringers.Location = new System.Drawing.Point(3, 42);
            this.p1s2Ringers.Multiline = true;
            this.p1s2Ringers.Name = "p1s2Ringers";
            this.p1s2Ringers.ReadOnly = true;
            this.p1s2Ringers.Size = new System.Drawing.Size(58, 34);
            this.p1s2Ringers.TabIndex = 0;
            this.p1s2Ringers.TabStop = false;
            this.p1s2Ringers.Tag = "Ringers";
            // 
            // p1s2Name
            // 
            this.p1s2Name.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel2.SetColumnSpan(this.p1s2Name, 4);
            this.p1s2Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1s2Name.ForeColor = System.Drawing.Color.Cyan;
            this.p1s2Name.Location = new System.Drawing.Point(3, 3);
            this.p1s2Name.Multiline = true;
            this.p1s2Name.Name = "p1s2Name";
            this.p1s2Name.ReadOnly = true;
            this.p1s2Name.Size = new System.Drawing.Size(250, 33);
            this.p1s2Name.TabIndex = 0;
            this.p1s2Name.TabStop = false;
            this.p1s2Name.Tag = "PlayerName";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.s3CourtShoes, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.p2s3Ringers, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.p2s3Name, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.p1s3Ringers, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.p1s3Name, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(269, 261);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(256, 120);
            this.tableLayoutPanel3.TabIndex = 22;
            // 
            // s3CourtShoes
            // 
            this.s3CourtShoes.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel3.SetColumnSpan(this.s3CourtShoes, 2);
            this.s3CourtShoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.s3CourtShoes.ForeColor = System.Drawing.Color.Lime;
            this.s3CourtShoes.Location = new System.Drawing.Point(67, 42);
            this.s3CourtShoes.Multiline = true;
            this.s3CourtShoes.Name = "s3CourtShoes";
            this.s3CourtShoes.ReadOnly = true;
            this.s3CourtShoes.Size = new System.Drawing.Size(122, 34);
            this.s3CourtShoes.TabIndex = 0;
            this.s3CourtShoes.TabStop = false;
            this.s3CourtShoes.Tag = "Shoes";
            this.s3CourtShoes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // p2s3Ringers
            // 
            this.p2s3Ringers.BackColor = System.Drawing.Color.Black;
            this.p2s3Ringers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2s3Ringers.ForeColor = System.Drawing.Color.Lime;
            this.p2s3Ringers.Location = new System.Drawing.Point(195, 42);
            this.p2s3Ringers.Multiline = true;
            this.p2s3Ringers.Name = "p2s3Ringers";
            this.p2s3Ringers.ReadOnly = true;
            this.p2s3Ringers.Size = new System.Drawing.Size(58, 34);
            this.p2s3Ringers.TabIndex = 0;
            this.p2s3Ringers.TabStop = false;
            this.p2s3Ringers.Tag = "Ringers";
            this.p2s3Ringers.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p2s3Name
            // 
            this.p2s3Name.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel3.SetColumnSpan(this.p2s3Name, 4);
            this.p2s3Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2s3Name.ForeColor = System.Drawing.Color.Lime;
            this.p2s3Name.Location = new System.Drawing.Point(3, 82);
            this.p2s3Name.Multiline = true;
            this.p2s3Name.Name = "p2s3Name";
            this.p2s3Name.ReadOnly = true;
            this.p2s3Name.Size = new System.Drawing.Size(250, 35);
            this.p2s3Name.TabIndex = 0;
            this.p2s3Name.TabStop = false;
            this.p2s3Name.Tag = "PlayerName";
            // 
            // p1s3Ringers
            // 
            this.p1s3Ringers.BackColor = System.Drawing.Color.Black;
            this.p1s3Ringers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1s3Ringers.ForeColor = System.Drawing.Color.Lime;
            this.p1s3Ringers.Location = new System.Drawing.Point(3, 42);
            this.p1s3Ringers.Multiline = true;
            this.p1s3Ringers.Name = "p1s3Ringers";
            this.p1s3Ringers.ReadOnly = true;
            this.p1s3Ringers.Size = new System.Drawing.Size(58, 34);
            this.p1s3Ringers.TabIndex = 0;
            this.p1s3Ringers.TabStop = false;
            this.p1s3Ringers.Tag = "Ringers";
            // 
            // p1s3Name
            // 
            this.p1s3Name.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel3.SetColumnSpan(this.p1s3Name, 4);
            this.p1s3Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1s3Name.ForeColor = System.Drawing.Color.Lime;
            this.p1s3Name.Location = new System.Drawing.Point(3, 3);
            this.p1s3Name.Multiline = true;
            this.p1s3Name.Name = "p1s3Name";
            this.p1s3Name.ReadOnly = true;
            this.p1s3Name.Size = new System.Drawing.Size(250, 33);
            this.p1s3Name.TabIndex = 0;
            this.p1s3Name.TabStop = false;
            this.p1s3Name.Tag = "PlayerName";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.Controls.Add(this.s4CourtShoes, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.p2s4Ringers, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.p2s4Name, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.p1s4Ringers, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.p1s4Name, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(269, 389);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(256, 120);
            this.tableLayoutPanel4.TabIndex = 23;
            // 
            // s4CourtShoes
            // 
            this.s4CourtShoes.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel4.SetColumnSpan(this.s4CourtShoes, 2);
            this.s4CourtShoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.s4CourtShoes.ForeColor = System.Drawing.Color.Magenta;
            this.s4CourtShoes.Location = new System.Drawing.Point(67, 42);
            this.s4CourtShoes.Multiline = true;
            this.s4CourtShoes.Name = "s4CourtShoes";
            this.s4CourtShoes.ReadOnly = true;
            this.s4CourtShoes.Size = new System.Drawing.Size(122, 34);
            this.s4CourtShoes.TabIndex = 0;
            this.s4CourtShoes.TabStop = false;
            this.s4CourtShoes.Tag = "Shoes";
            this.s4CourtShoes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // p2s4Ringers
            // 
            this.p2s4Ringers.BackColor = System.Drawing.Color.Black;
            this.p2s4Ringers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2s4Ringers.ForeColor = System.Drawing.Color.Magenta;
            this.p2s4Ringers.Location = new System.Drawing.Point(195, 42);
            this.p2s4Ringers.Multiline = true;
            this.p2s4Ringers.Name = "p2s4Ringers";
            this.p2s4Ringers.ReadOnly = true;
            this.p2s4Ringers.Size = new System.Drawing.Size(58, 34);
            this.p2s4Ringers.TabIndex = 0;
            this.p2s4Ringers.TabStop = false;
            this.p2s4Ringers.Tag = "Ringers";
            this.p2s4Ringers.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // p2s4Name
            // 
            this.p2s4Name.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel4.SetColumnSpan(this.p2s4Name, 4);
            this.p2s4Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p2s4Name.ForeColor = System.Drawing.Color.Magenta;
            this.p2s4Name.Location = new System.Drawing.Point(3, 82);
            this.p2s4Name.Multiline = true;
            this.p2s4Name.Name = "p2s4Name";
            this.p2s4Name.ReadOnly = true;
            this.p2s4Name.Size = new System.Drawing.Size(250, 35);
            this.p2s4Name.TabIndex = 0;
            this.p2s4Name.TabStop = false;
            this.p2s4Name.Tag = "PlayerName";
            // 
            // p1s4Ringers
            // 
            this.p1s4Ringers.BackColor = System.Drawing.Color.Black;
            this.p1s4Ringers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1s4Ringers.ForeColor = System.Drawing.Color.Magenta;
            this.p1s4Ringers.Location = new System.Drawing.Point(3, 42);
            this.p1s4Ringers.Multiline = true;
            this.p1s4Ringers.Name = "p1s4Ringers";
            this.p1s4Ringers.ReadOnly = true;
            this.p1s4Ringers.Size = new System.Drawing.Size(58, 34);
            this.p1s4Ringers.TabIndex = 0;
            this.p1s4Ringers.TabStop = false;
            this.p1s4Ringers.Tag = "Ringers";
            // 
            // p1s4Name
            // 
            this.p1s4Name.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel4.SetColumnSpan(this.p1s4Name, 4);
            this.p1s4Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p1s4Name.ForeColor = System.Drawing.Color.Magenta;
            this.p1s4Name.Location = new System.Drawing.Point(3, 3);
            this.p1s4Name.Multiline = true;
            this.p1s4Name.Name = "p1s4Name";
            this.p1s4Name.ReadOnly = true;
            this.p1s4Name.Size = new System.Drawing.Size(250, 33);
            this.p1s4Name.TabIndex = 0;
            this.p1s4Name.TabStop = false;
            this.p1s4Name.Tag = "PlayerName";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 800;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ScoreboardForm3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 514);
            this.Controls.Add(this.DisplayPanel);
            this.Name = "ScoreboardForm3";
            this.Text = "Scoreboard";
            this.Paint += new System.Windows.Forms.PaintEventHandler(FormDisplay_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDisplay_FormClosing);
            this.DisplayPanel.ResumeLayout(false);
            this.DisplayPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();

            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
