/*
 * A setup dialog for editing a RegConfig. On Load it copies the stored values into the controls.
 * On OK, FormClosing checks the panel size, writes every value back, and copies the tournament,
 * URL and token into static fields on DataAccess. The sheet-count combo writes to regConfig as
 * soon as it changes, so it can show the right number of colour buttons, and any close other than
 * OK puts the loaded count back. TournamentClasses is a separate read-only holder of six class
 * values that are set once in its constructor.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HSScoreKeeper
{
    public class SetupForm : Form
    {
        /// <summary>
        /// The settings object this dialog reads at Load and writes at OK; the sheet-count handler
        /// also writes to it while the dialog is open.
        /// </summary>
        RegConfig regConfig;
        DataAccess dataDA;
        /// <summary>
        /// The ControlLoader items from DataAccess that are bound to modeCombo; each item's ID is
        /// the value and its Display is the text shown.
        /// </summary>
        ArrayList modesAL;
        /// <summary>
        /// The sheet count at Load, which closing without OK puts back.
        /// </summary>
        int numberOfScoreSheets;
        private IContainer components;
        private GroupBox groupBox1;
        private Label label5;
        private ComboBox ScoreSheetsCombo;
        private Button OKButton;
        private Button CancelButton;
        private Button Color3Button;
        private Button Color1Button;
        private Button Color2Button;
        private Button Color4Button;
        private Label label3;
        private ComboBox modeCombo;
        private Label label10;
        private TextBox textSize;
        private Button cmdTestEShoe;
        private Label lblToken;
        private TextBox txtToken;
        private Label lblURL;
        private TextBox txtURL;
        private TextBox txtEvent;
        private Label label1;

        /// <summary>
        /// This constructor leaves regConfig and dataDA null, and Load dereferences both, so it
        /// cannot be used to show the form.
        /// </summary>
        public SetupForm()    // this is need for the designer
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// The constructor only stores the references; they are first used when the Load event
        /// fires.
        /// </summary>
        public SetupForm(RegConfig RegConfig, DataAccess DataDA)
        {
            this.regConfig = RegConfig;
            this.dataDA = DataDA;
            this.InitializeComponent();
        }
        private void SetupForm_Load(object sender, EventArgs e)
        {
            this.modesAL = this.dataDA.LoadScoreboardModes();
            this.modeCombo.DataSource = this.modesAL;
            this.modeCombo.DisplayMember = "Display";
            this.modeCombo.ValueMember = "ID";

            // This picks the stored mode by comparing each item's ID, converted to short, with
            // ScoreboardMode. For example, a stored mode of 2 matches an item with ID "2", and
            // SelectedValue is then set to "2". If no ID matches, this loop sets no selection.
            foreach (ControlLoader clitem in this.modesAL)
            {
                if (Convert.ToInt16(clitem.ID) == this.regConfig.ScoreboardMode)
                    this.modeCombo.SelectedValue = Convert.ToString(this.regConfig.ScoreboardMode);
            }
            // The count is saved here so that FormClosing can restore it if the combo changes it
            // and the user then closes without OK.
            this.numberOfScoreSheets = this.regConfig.NumberOfScoreSheets;
            this.ScoreSheetsCombo.Text = this.regConfig.NumberOfScoreSheets.ToString();
            this.textSize.Text = this.regConfig.ScoreSize.ToString();
            // These stored values are ARGB integers, and FormClosing writes them back with ToArgb,
            // so a colour survives the round trip.
            this.Color1Button.BackColor = Color.FromArgb(this.regConfig.ColorColumnOne);
            this.Color2Button.BackColor = Color.FromArgb(this.regConfig.ColorColumnTwo);
            this.Color3Button.BackColor = Color.FromArgb(this.regConfig.ColorColumnThree);
            this.Color4Button.BackColor = Color.FromArgb(this.regConfig.ColorColumnFour);

            this.txtURL.Text = this.regConfig.EShoeURL;
            this.txtEvent.Text = this.regConfig.CurrentTournament;
            this.txtToken.Text = this.regConfig.EShoeToken;

            // This runs after the sheet count is loaded, so only the buttons for the loaded count
            // are visible.
            this.SetupColors();
        }
        private void SetupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set only when the scoreboard mode changes; other edits leave it false.
            bool change = false;
            int size = 0;

            // Only OK checks the size: a non-numeric or out-of-range size keeps the dialog open,
            // while Cancel or the close box discard it. Mono leaves DialogResult at None while the
            // close box closes the dialog, so OK is tested for rather than Cancel.
            if (this.DialogResult == DialogResult.OK && !(Int32.TryParse(textSize.Text, out size)))
            {
                MessageBox.Show("Score Panel Size is not numeric");
                e.Cancel = true;
                return;
            }

            // The value in size comes from the TryParse above, and the range is inclusive: 15 or
            // 81 keeps the dialog open, while 20 or 80 is accepted.
            if (this.DialogResult == DialogResult.OK && (size < 20 || size > 80))
            {
                MessageBox.Show("Score Panel Size must be between 20 and 80");
                e.Cancel = true;
                return;
            }

            if (this.DialogResult == DialogResult.OK)
            {
                this.regConfig.ScoreSize = Convert.ToInt32(textSize.Text);
                // As an example, with stored mode 1 and "2" selected, the new mode is saved and
                // change becomes true. If the same mode is reselected, change stays false.
                if (this.regConfig.ScoreboardMode != Convert.ToInt16(this.modeCombo.SelectedValue))
                {
                    this.regConfig.ScoreboardMode = Convert.ToInt16(this.modeCombo.SelectedValue);
                    change = true;
                }
                // The combo handler has already written this count; writing it again here keeps
                // the OK path complete on its own.
                this.regConfig.NumberOfScoreSheets = Convert.ToInt16(this.ScoreSheetsCombo.Text);
                this.regConfig.ColorColumnOne = this.Color1Button.BackColor.ToArgb();
                this.regConfig.ColorColumnTwo = this.Color2Button.BackColor.ToArgb();
                this.regConfig.ColorColumnThree = this.Color3Button.BackColor.ToArgb();
                this.regConfig.ColorColumnFour = this.Color4Button.BackColor.ToArgb();

                this.regConfig.EShoeURL = this.txtURL.Text;
                this.regConfig.EShoeToken = this.txtToken.Text;
                this.regConfig.CurrentTournament = this.txtEvent.Text;

                // Update Static entry for current tournament
                DataAccess.sanctionNumber = this.regConfig.CurrentTournament;

                // Update Static versions for URL and Token
                DataAccess.eShoeURL = this.regConfig.EShoeURL.Trim();
                // Only these static copies are trimmed; regConfig keeps the text exactly as it was
                // typed.
                DataAccess.eShoeToken = this.regConfig.EShoeToken.Trim();

                // Setting Yes while the form is closing makes the caller receive Yes instead of
                // OK, which tells it the mode changed.
                if (change)
                    this.DialogResult = DialogResult.Yes;
            }
            else
            {
                // Cancel and the close box both come here, so any count chosen in the combo is
                // undone.
                this.regConfig.NumberOfScoreSheets = this.numberOfScoreSheets;
            }
        }
        private void OKButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form starts the close, which runs FormClosing, where
            // the validation can still cancel it.
            this.DialogResult = DialogResult.OK;
        }
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private void ScoreSheetsCombo_SelectedValueChanged(object sender, EventArgs e)
        {
            // This writes to regConfig at once, not at OK, because SetupColors reads the sheet
            // count from regConfig; closing without OK puts the count from Load back. The combo
            // takes only its listed items, so its text is always a number.
            this.regConfig.NumberOfScoreSheets = Convert.ToInt16(this.ScoreSheetsCombo.Text);
            this.SetupColors();
        }
        /// <summary>
        /// Any result other than Cancel applies the picked colour. The colour is kept only on the
        /// button and reaches regConfig at OK.
        /// </summary>
        private void Color1Button_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            if (colorDlg.ShowDialog() != DialogResult.Cancel)
                this.Color1Button.BackColor = colorDlg.Color;
        }
        private void Color2Button_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            if (colorDlg.ShowDialog() != DialogResult.Cancel)
                this.Color2Button.BackColor = colorDlg.Color;
        }
        private void Color3Button_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            if (colorDlg.ShowDialog() != DialogResult.Cancel)
                this.Color3Button.BackColor = colorDlg.Color;
        }
        private void Color4Button_Click(object sender, EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            if (colorDlg.ShowDialog() != DialogResult.Cancel)
                this.Color4Button.BackColor = colorDlg.Color;
        }
        /// <summary>
        /// All four buttons are hidden first, and then the first N are shown. For example, a count
        /// of 3 shows buttons 1 to 3. A count outside 1 to 4 leaves every button hidden.
        /// </summary>
        private void SetupColors()
        {
            Color1Button.Visible = false;
            Color2Button.Visible = false;
            Color3Button.Visible = false;
            Color4Button.Visible = false;

            if (this.regConfig.NumberOfScoreSheets == 1)
            {
                Color1Button.Visible = true;
                return;
            }
            if (this.regConfig.NumberOfScoreSheets == 2)
            {
                Color1Button.Visible = true;
                Color2Button.Visible = true;
                return;
            }
            if (this.regConfig.NumberOfScoreSheets == 3)
            {
                Color1Button.Visible = true;
                Color2Button.Visible = true;
                Color3Button.Visible = true;
                return;
            }
            if (this.regConfig.NumberOfScoreSheets == 4)
            {
                Color1Button.Visible = true;
                Color2Button.Visible = true;
                Color3Button.Visible = true;
                Color4Button.Visible = true;
                return;
            }
        }

        /// <summary>
        /// The test uses the current text in the boxes, not the saved settings. Any exception is
        /// reduced to one fixed message.
        /// </summary>
        private void cmdTestEShoe_Click(object sender, EventArgs e)
        {
            string message = string.Empty;

            try
            {
                message = dataDA.TestConnection(this.txtURL.Text, this.txtEvent.Text, this.txtToken.Text);
            }
            catch
            {
                message = "Error Communicating with eShoe";
            }

            MessageBox.Show(message);
        }

        #region ***************** Windows Generated Code ******************

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true and the container
            // exists.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// The layout is built here and the Load and FormClosing handlers are wired up. The sheet
        /// combo is a drop-down list limited to the items 1 to 4.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            label1 = new Label();
            txtEvent = new TextBox();
            cmdTestEShoe = new Button();
            lblToken = new Label();
            txtToken = new TextBox();
            lblURL = new Label();
            txtURL = new TextBox();
            textSize = new TextBox();
            label10 = new Label();
            label3 = new Label();
            modeCombo = new ComboBox();
            Color4Button = new Button();
            Color2Button = new Button();
            Color3Button = new Button();
            Color1Button = new Button();
            ScoreSheetsCombo = new ComboBox();
            label5 = new Label();
            OKButton = new Button();
            CancelButton = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(txtEvent);
            groupBox1.Controls.Add(cmdTestEShoe);
            groupBox1.Controls.Add(lblToken);
            groupBox1.Controls.Add(txtToken);
            groupBox1.Controls.Add(lblURL);
            groupBox1.Controls.Add(txtURL);
            groupBox1.Controls.Add(textSize);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(modeCombo);
            groupBox1.Controls.Add(Color4Button);
            groupBox1.Controls.Add(Color2Button);
            groupBox1.Controls.Add(Color3Button);
            groupBox1.Controls.Add(Color1Button);
            groupBox1.Controls.Add(ScoreSheetsCombo);
            groupBox1.Controls.Add(label5);
            groupBox1.Location = new Point(16, 2);
            groupBox1.Margin = new Padding(4, 5, 4, 5);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(4, 5, 4, 5);
            groupBox1.Size = new Size(684, 332);
            groupBox1.TabIndex = 19;
            groupBox1.TabStop = false;
            groupBox1.Text = "Local";
            // 
            // label1
            // 
            label1.Location = new Point(20, 89);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(136, 28);
            label1.TabIndex = 40;
            label1.Text = "Tournament ID:";
            // 
            // txtEvent
            // 
            txtEvent.Location = new Point(160, 89);
            txtEvent.Margin = new Padding(4, 5, 4, 5);
            txtEvent.Name = "txtEvent";
            txtEvent.Size = new Size(77, 27);
            txtEvent.TabIndex = 39;
            // 
            // cmdTestEShoe
            // 
            cmdTestEShoe.Location = new Point(476, 89);
            cmdTestEShoe.Margin = new Padding(4, 5, 4, 5);
            cmdTestEShoe.Name = "cmdTestEShoe";
            cmdTestEShoe.Size = new Size(189, 35);
            cmdTestEShoe.TabIndex = 38;
            cmdTestEShoe.Text = "Test eShoe Connection";
            cmdTestEShoe.UseVisualStyleBackColor = true;
            cmdTestEShoe.Click += cmdTestEShoe_Click;
            // 
            // lblToken
            // 
            lblToken.Location = new Point(261, 89);
            lblToken.Margin = new Padding(4, 0, 4, 0);
            lblToken.Name = "lblToken";
            lblToken.Size = new Size(104, 28);
            lblToken.TabIndex = 37;
            lblToken.Text = "EShoe Token:";
            // 
            // txtToken
            // 
            txtToken.Location = new Point(371, 89);
            txtToken.Margin = new Padding(4, 5, 4, 5);
            txtToken.Name = "txtToken";
            txtToken.Size = new Size(76, 27);
            txtToken.TabIndex = 36;
            // 
            // lblURL
            // 
            lblURL.Location = new Point(20, 38);
            lblURL.Margin = new Padding(4, 0, 4, 0);
            lblURL.Name = "lblURL";
            lblURL.Size = new Size(136, 28);
            lblURL.TabIndex = 35;
            lblURL.Text = "eShoe URL:";
            // 
            // txtURL
            // 
            txtURL.Location = new Point(160, 38);
            txtURL.Margin = new Padding(4, 5, 4, 5);
            txtURL.Name = "txtURL";
            txtURL.Size = new Size(505, 27);
            txtURL.TabIndex = 34;
            // 
            // textSize
            // 
            textSize.Location = new Point(156, 281);
            textSize.Margin = new Padding(4, 5, 4, 5);
            textSize.Name = "textSize";
            textSize.Size = new Size(41, 27);
            textSize.TabIndex = 32;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(17, 272);
            label10.Margin = new Padding(4, 0, 4, 0);
            label10.Name = "label10";
            label10.Size = new Size(95, 40);
            label10.TabIndex = 11;
            label10.Text = "Score Frame \r\nPanel Size %:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(16, 231);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(132, 20);
            label3.TabIndex = 25;
            label3.Text = "Scoreboard Mode:";
            // 
            // modeCombo
            // 
            modeCombo.FormattingEnabled = true;
            modeCombo.ItemHeight = 20;
            modeCombo.Location = new Point(156, 226);
            modeCombo.Margin = new Padding(4, 5, 4, 5);
            modeCombo.Name = "modeCombo";
            modeCombo.Size = new Size(315, 28);
            modeCombo.TabIndex = 10;
            // 
            // Color4Button
            // 
            Color4Button.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Color4Button.Location = new Point(426, 166);
            Color4Button.Margin = new Padding(4, 5, 4, 5);
            Color4Button.Name = "Color4Button";
            Color4Button.Size = new Size(36, 35);
            Color4Button.TabIndex = 11;
            Color4Button.TabStop = false;
            Color4Button.Text = "4";
            Color4Button.UseVisualStyleBackColor = true;
            Color4Button.Click += Color4Button_Click;
            // 
            // Color2Button
            // 
            Color2Button.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Color2Button.Location = new Point(319, 166);
            Color2Button.Margin = new Padding(4, 5, 4, 5);
            Color2Button.Name = "Color2Button";
            Color2Button.Size = new Size(36, 35);
            Color2Button.TabIndex = 9;
            Color2Button.TabStop = false;
            Color2Button.Text = "2";
            Color2Button.UseVisualStyleBackColor = true;
            Color2Button.Click += Color2Button_Click;
            // 
            // Color3Button
            // 
            Color3Button.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Color3Button.Location = new Point(372, 166);
            Color3Button.Margin = new Padding(4, 5, 4, 5);
            Color3Button.Name = "Color3Button";
            Color3Button.Size = new Size(36, 35);
            Color3Button.TabIndex = 10;
            Color3Button.TabStop = false;
            Color3Button.Text = "3";
            Color3Button.UseVisualStyleBackColor = true;
            Color3Button.Click += Color3Button_Click;
            // 
            // Color1Button
            // 
            Color1Button.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Color1Button.Location = new Point(264, 166);
            Color1Button.Margin = new Padding(4, 5, 4, 5);
            Color1Button.Name = "Color1Button";
            Color1Button.Size = new Size(36, 35);
            Color1Button.TabIndex = 8;
            Color1Button.TabStop = false;
            Color1Button.Text = "1";
            Color1Button.UseVisualStyleBackColor = true;
            Color1Button.Click += Color1Button_Click;
            // 
            // ScoreSheetsCombo
            // 
            ScoreSheetsCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            ScoreSheetsCombo.FormattingEnabled = true;
            ScoreSheetsCombo.Items.AddRange(new object[] { "1", "2", "3", "4" });
            ScoreSheetsCombo.Location = new Point(156, 171);
            ScoreSheetsCombo.Margin = new Padding(4, 5, 4, 5);
            ScoreSheetsCombo.Name = "ScoreSheetsCombo";
            ScoreSheetsCombo.Size = new Size(61, 28);
            ScoreSheetsCombo.TabIndex = 7;
            ScoreSheetsCombo.SelectedValueChanged += ScoreSheetsCombo_SelectedValueChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(16, 175);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new Size(90, 20);
            label5.TabIndex = 24;
            label5.Text = "Scoresheets:";
            // 
            // OKButton
            // 
            OKButton.Location = new Point(271, 354);
            OKButton.Margin = new Padding(4, 5, 4, 5);
            OKButton.Name = "OKButton";
            OKButton.Size = new Size(100, 38);
            OKButton.TabIndex = 25;
            OKButton.Text = "OK";
            OKButton.UseVisualStyleBackColor = true;
            OKButton.Click += OKButton_Click;
            // 
            // CancelButton
            // 
            CancelButton.Location = new Point(388, 354);
            CancelButton.Margin = new Padding(4, 5, 4, 5);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new Size(100, 38);
            CancelButton.TabIndex = 26;
            CancelButton.Text = "Cancel";
            CancelButton.UseVisualStyleBackColor = true;
            CancelButton.Click += CancelButton_Click;
            // 
            // SetupForm
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new Size(713, 401);
            Controls.Add(CancelButton);
            Controls.Add(OKButton);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SetupForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Setup";
            FormClosing += SetupForm_FormClosing;
            Load += SetupForm_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion ********** Windows Generated Code
    }

    #region ******************* TournamentClasses Class ******************
    /// <summary>
    /// A read-only record of one tournament class. Its values are set only through the constructor
    /// and exposed through getters.
    /// </summary>
    public class TournamentClasses
    {
        string sanctionID;
        string classID;
        int handicap;
        int shoes;
        float highPercent;
        string className;

        /// <summary>
        /// The arguments are taken in a different order from the fields: HighPercent comes before
        /// Shoes, so callers must pass them in that order.
        /// </summary>
        public TournamentClasses(string SanctionID, string ClassID, int Handicap, float HighPercent, int Shoes, string ClassName)
        {
            this.sanctionID = SanctionID;
            this.classID = ClassID;
            this.handicap = Handicap;
            this.highPercent = HighPercent;
            this.shoes = Shoes;
            this.className = ClassName;
        }

        public string SanctionID
        {
            get { return this.sanctionID; }
        }
        public string ClassID
        {
            get { return this.classID; }
        }
        public string ClassName
        {
            get { return this.className; }
        }
        public int Handicap
        {
            get { return this.handicap; }
        }
        public int Shoes
        {
            get { return this.shoes; }
        }
        public float HighPercent
        {
            get { return this.highPercent; }
        }
    }
    #endregion ***************** End of TournamentClasses Class
}
