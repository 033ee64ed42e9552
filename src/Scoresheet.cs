/*
 * A WinForms user control that keeps one scoresheet. The operator picks a class, court and game
 * from linked combo boxes, loads the game, and then records each frame with one of twenty score
 * buttons, ten per player. Each frame change goes through the DataAccess object, which returns a
 * new GamePair. The control keeps that pair as shared state; a GameId of 0 counts as a failed
 * call, and the previous pair is put back. LoadGrid then redraws the frame grid and totals from
 * the pair and sends the same figures to one of three scoreboard forms, chosen by scoreBoardMode.
 * dataDA is created in the Load event, so DisableForm and the Reset methods can only run after
 * that event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace HSScoreKeeper
{
    public class Scoresheet : UserControl
    {
        public byte ScoreSheetNumber
        {
            get { return scoreSheetNumber; }
            set { scoreSheetNumber = value; }
        }
        /// <summary>
        /// When true, overwriting, undoing and deleting a frame each ask for confirmation, and
        /// adding a frame within 20 seconds of the last one asks before saving.
        /// </summary>
        public bool SafeModeOn
        {
            get { return safeModeOn; }
            set { safeModeOn = value; }
        }
        public bool RemoteHostOn
        {
            get { return remoteHostOn; }
            set { remoteHostOn = value; }
        }

        bool remoteHostOn;
        byte scoreSheetNumber;
        /// <summary>
        /// Defaults to on, so a control built with the parameterless constructor asks for
        /// confirmations.
        /// </summary>
        bool safeModeOn = true;
        /// <summary>
        /// When false, LoadGrid never reports the game as over, whatever the score.
        /// </summary>
        bool flashingOn = true;
        /// <summary>
        /// The finishing target for the selected class, read by ResetClass. It is compared with
        /// shoes or with points, depending on gameEndFormat.
        /// </summary>
        int endAtShoesPoints;
        int gameEndFormat;
        /// <summary>
        /// Worked out again on every LoadGrid call and passed to the scoreboard so it can show that
        /// the game has ended.
        /// </summary>
        bool gameOver = false;

        /// <summary>
        /// 4 sends updates to scoreboardForm3 and 3 sends them to scoreboardForm2; any other value,
        /// including this default of 2, uses scoreboardForm.
        /// </summary>
        int scoreBoardMode = 2;
        ScoreboardForm scoreboardForm;
        ScoreboardForm2 scoreboardForm2;
        ScoreboardForm3 scoreboardForm3;

        string classID;        //current class
        string court;          //current court
        /// <summary>
        /// Taken from the game combo in butLoad_Click. It is paired with gameGUID on every data
        /// call for the loaded game.
        /// </summary>
        int gameID; //current game
        Guid gameGUID;
        int currentRow;                     //last row on grid
        List<DataAccess.EventClass> classes;          //list of event classes
        List<int> courts;
        List<DataAccess.CourtGame> games;
        DataAccess dataDA;                  //data object
        /// <summary>
        /// The current game state: player ids, names, totals and shoes. Every data call replaces
        /// it, and LoadGrid reads it to fill the grid, totals and scoreboard.
        /// </summary>
        DataAccess.GamePair pair;
        DataSet scoreSheetDS = new DataSet();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxTournament;
        private System.Windows.Forms.Button butLoad;
        private System.Windows.Forms.ComboBox cboGame;
        private System.Windows.Forms.ComboBox cboCourt;
        private System.Windows.Forms.ComboBox cboClass;
        private System.Windows.Forms.Label lblGame;
        private System.Windows.Forms.Label lblCourt;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.Button butP2TwoDeadThree;
        private System.Windows.Forms.Button butP2FourDead;
        private System.Windows.Forms.TextBox txtP2;
        private System.Windows.Forms.Button butP2TwoDeadOne;
        private System.Windows.Forms.Button butP2TwoDead;
        private System.Windows.Forms.Button butP2TwoRingersSix;
        private System.Windows.Forms.Button butP2RingerFour;
        private System.Windows.Forms.Button butP1FourDead;
        private System.Windows.Forms.Button butP1RingerFour;
        private System.Windows.Forms.TextBox txtP1;
        private System.Windows.Forms.Button butP2RingerThree;
        private System.Windows.Forms.Button butP1NoScore;
        private System.Windows.Forms.Button butP1OnePoint;
        private System.Windows.Forms.Button butP2TwoPoints;
        private System.Windows.Forms.Button butP1TwoDeadThree;
        private System.Windows.Forms.Button butP1TwoRingersSix;
        private System.Windows.Forms.Button butP1RingerThree;
        private System.Windows.Forms.Button butP2OnePoint;
        private System.Windows.Forms.Button butP1TwoDeadOne;
        private System.Windows.Forms.Button butP1TwoDead;
        private System.Windows.Forms.Button butP2NoScore;
        private System.Windows.Forms.Button butP1TwoPoints;
        private System.Windows.Forms.TextBox txtP2Ringers;
        private System.Windows.Forms.TextBox txtP1Ringers;
        private System.Windows.Forms.TextBox txtP2Score;
        private System.Windows.Forms.TextBox txtP1Score;
        private System.Windows.Forms.Button butUndoLast;
        private System.Windows.Forms.DataGridView gridScores;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button butSendToHost;
        private System.Windows.Forms.CheckBox chkEditScore;
        private System.Windows.Forms.Label labelEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn P1Ringers;
        private System.Windows.Forms.DataGridViewTextBoxColumn P1Points;
        private System.Windows.Forms.DataGridViewTextBoxColumn P1Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shs;
        private System.Windows.Forms.DataGridViewTextBoxColumn P2Ringers;
        private System.Windows.Forms.DataGridViewTextBoxColumn P2Points;
        private System.Windows.Forms.DataGridViewTextBoxColumn P2Score;
        private System.Windows.Forms.DataGridViewTextBoxColumn FrameID;
        private System.Windows.Forms.ContextMenuStrip DeleteMenu;
        private System.Windows.Forms.ToolStripMenuItem DeleteFrame;

        public Scoresheet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor supplies the scoreboard forms and modes. The fields are set before
        /// InitializeComponent, which wires the Load event that later uses them.
        /// </summary>
        public Scoresheet(byte ScoreSheetNumber, ScoreboardForm ScoreboardForm, ScoreboardForm2 ScoreboardForm2, ScoreboardForm3 ScoreboardForm3, int ScoreBoardMode, bool SafeModeOn, 
            bool RemoteHostOn, bool FlashingOn, bool PrintingOn, bool HSMasterLocal, bool UsingFlatFiles, string LeaderBoardFilesPath)
        {
            scoreSheetNumber = ScoreSheetNumber;
            scoreboardForm = ScoreboardForm;
            scoreboardForm2 = ScoreboardForm2;
            scoreboardForm3 = ScoreboardForm3;
            scoreBoardMode = ScoreBoardMode;
            safeModeOn = SafeModeOn;
            remoteHostOn = RemoteHostOn;
            flashingOn = FlashingOn;

            InitializeComponent();
        }
        /// <summary>
        /// dataDA must exist before ResetTournament, because DisableForm and the combo loaders all
        /// call into it.
        /// </summary>
        private void Scoresheet_Load(object sender, EventArgs e)
        {
            dataDA = new DataAccess();
            ResetTournament();
        }

        /// <summary>
        /// Reloads the class list. When at least one class exists, it cascades into ResetClass to
        /// fill courts and games. With none, all three combos are cleared.
        /// </summary>
        public void ResetTournament()
        {
            DisableForm();
            classes = dataDA.EventClasses();
            
            if (classes.Count > 0)
            {
                // Clearing DataSource first makes the combo rebind to the new list, even when it
                // is the same instance type as before.
                cboClass.DataSource = null;
                cboClass.DataSource = classes;
                cboClass.DisplayMember = "classCode";
                cboClass.ValueMember = "eventClassID";
                
                ResetClass();
            }
            else
            {
                cboClass.DataSource = null;
                cboCourt.DataSource = null;
                cboGame.DataSource = null;
            }
        }

        /// <summary>
        /// Reads the selected class and copies its end format and target. It then fills the court
        /// combo and the games for the first court. If no class id matches, endAtShoesPoints and
        /// gameEndFormat keep their earlier values.
        /// </summary>
        public void ResetClass()
        {
            DisableForm();
            // Assumes a class is selected. This holds when called from ResetTournament, which only
            // cascades when the list has at least one entry.
            classID = cboClass.SelectedValue.ToString();
            foreach (DataAccess.EventClass eventClass in classes)
            {
                // classID is a string because it comes from SelectedValue, so it is parsed again
                // for each comparison against the integer id.
                if(eventClass.eventClassId == int.Parse(classID))
                {
                    endAtShoesPoints = eventClass.endAtShoesPoints;
                    gameEndFormat = eventClass.gameEndFormat;
                }
            }
            
            cboCourt.DataSource = null;
            cboGame.DataSource = null;

            courts = dataDA.ClassCourts(classID);
            if (courts.Count > 0)
            {
                // Courts are a plain list of integers, so no display or value member is set.
                // SelectedValue is then the court number itself.
                cboCourt.DataSource = courts;
                court = cboCourt.SelectedValue.ToString();
                games = dataDA.CourtGames(classID, court);
            }
            else
            {
                cboCourt.DataSource = null;
                games = null;
            }
            
            // If the court list was empty, games is null here and the game combo is cleared. If it
            // has no games, the combo stays cleared from the earlier null assignment.
            if (games != null)
            {
                if (games.Count > 0)
                {
                    cboGame.DataSource = games;
                    cboGame.DisplayMember = "game";
                    cboGame.ValueMember = "gameId";
                }
                
            }
            else
            {
                cboGame.DataSource = null;
            }
        }

        /// <summary>
        /// Records one frame for the given player. When a grid row is selected, that frame is
        /// overwritten; otherwise a new frame is added. The previous pair is kept so it can be put
        /// back if the data call fails.
        /// </summary>
        void SaveScore(int PlayerID, DataAccess.CalledScore CalledScore)
        {
            DataAccess.GamePair previousPair = pair;

            //overwriting a score in the game
            if (gridScores.SelectedRows.Count > 0)
            {
                // A row can only be selected while the edit box is checked, because LoadGrid
                // clears the selection and disables the grid.
                int index = gridScores.SelectedRows[0].Index;
                // FrameId is a hidden grid column, so the stored frame id comes back without being
                // shown to the operator.
                int frameID = Convert.ToInt32(gridScores.Rows[index].Cells["FrameId"].Value);
               
                //ask for confirmation if in safe mode
                if (safeModeOn)
                {
                    if (MessageBox.Show("Are you sure you want to update the selected frame", "Confirm Update", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        pair = dataDA.ChangeFrame(gameID, gameGUID, frameID, PlayerID, (int)CalledScore);
                    }
                }

                else //no confirmation needed (not in safe mode)
                {
                    pair = dataDA.ChangeFrame(gameID, gameGUID, frameID, PlayerID, (int)CalledScore);
                }
            }

            //save a new score with double-click check
            else
            {
                // timer1 runs for 20 seconds after each successful add and then turns itself off
                // in timer1_Tick. So Enabled here means the last frame was added less than 20
                // seconds ago, which catches double clicks.
                if (timer1.Enabled && safeModeOn)
                {
                    if (MessageBox.Show("Less than 20 seconds elapsed since last frame.  Continue? ", "Confirm Score Add", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        pair = dataDA.AddScore(gameID, gameGUID, PlayerID, (int)CalledScore);
                        // Restarting the timer after each add makes the 20-second window count
                        // from the newest frame.
                        timer1.Enabled = true;
                        timer1.Start();
                    }
                }
                else
                {
                    pair = dataDA.AddScore(gameID, gameGUID, PlayerID, (int)CalledScore);
                    timer1.Enabled = true;
                    timer1.Start();
                }
            }
            // A returned GameId of 0 marks a failed data call. The timer is stopped so that
            // resending does not trigger the double-click prompt, and the old pair is restored
            // before the grid is redrawn. If a confirmation was declined, pair is unchanged and
            // this only redraws.
            if (pair.GameId == 0)
            {
               MessageBox.Show("Error communicating with eShoe. Please resend the score. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
               timer1.Enabled = false;
               timer1.Stop();
               pair = previousPair;
            }
            LoadGrid();
        }

        /// <summary>
        /// Reloads the frame table for the current pair, shows the totals, decides whether the game
        /// is over and pushes everything to the active scoreboard. The save, undo and delete paths
        /// all end here.
        /// </summary>
        void LoadGrid()
        {
            scoreSheetDS = dataDA.LoadScoresheet(pair);
            gridScores.DataSource = scoreSheetDS;
            gridScores.DataMember = scoreSheetDS.Tables["Scores"].TableName;
            // Selecting the last row scrolls the newest frame into view. With no rows, RowCount is
            // 0, currentRow is -1 and the selection step is skipped.
            currentRow = gridScores.RowCount - 1;
            if (gridScores.RowCount > 0)
            {
                gridScores.CurrentCell = gridScores.Rows[currentRow].Cells[0];
            }
            // Setting CurrentCell selects a cell. Clearing the selection and disabling the grid
            // leaves no selected row, so the next score button adds a frame instead of overwriting
            // one.
            gridScores.ClearSelection(); //hack
            gridScores.Enabled = false;  //hack
        
			txtP1.Text = pair.P1FullName;
            txtP1Ringers.Text = pair.P1Ringers.ToString();
            txtP1Score.Text = pair.P1Points.ToString();
            txtP2.Text = pair.P2FullName;
            txtP2Ringers.Text = pair.P2Ringers.ToString();
            txtP2Score.Text = pair.P2Points.ToString();

            // With the Shoes format, the game is over once player 1's shoe count reaches the
            // target. For example, a target of 40 gives true at 40 shoes and false at 38.
            if (gameEndFormat == (int)DataAccess.GameOverConditions.Shoes)
			{
                if (pair.P1Shoes >= endAtShoesPoints && flashingOn)
                {
                    gameOver = true;
                }
                else
                {
                    gameOver = false;
                }
            }
			else if (gameEndFormat == (int)DataAccess.GameOverConditions.Points)
			{
                // With the Points format, the higher of the two totals is compared. For example,
                // 21 and 15 against a target of 21 gives true; 20 and 19 gives false.
                if (Math.Max(pair.P1Points, pair.P2Points) >= endAtShoesPoints && flashingOn)
                {
                    gameOver = true;
                }
                else
                {
                    gameOver = false;
                }
            }
            else
            {
                gameOver = false;
            }

            // All three scoreboard forms take the same arguments. The P2 shoe count is sent as the
            // shoes figure, along with the court and the game-over flag.
            if (scoreBoardMode == 4)
            {
                {
                    scoreboardForm3.Update(scoreSheetNumber, pair.P1FullName, pair.P1Points.ToString(), pair.P1Ringers.ToString(),
                                        pair.P2FullName, pair.P2Points.ToString(), pair.P2Ringers.ToString(), pair.P2Shoes.ToString(), court, gameOver);
                }
            }
            else
            if (scoreBoardMode == 3)
            {
                {
                    scoreboardForm2.Update(scoreSheetNumber, pair.P1FullName, pair.P1Points.ToString(), pair.P1Ringers.ToString(),
                                        pair.P2FullName, pair.P2Points.ToString(), pair.P2Ringers.ToString(), pair.P2Shoes.ToString(), court, gameOver);
                }
            }
            else
            {
                scoreboardForm.Update(scoreSheetNumber, pair.P1FullName, pair.P1Points.ToString(), pair.P1Ringers.ToString(),
                                       pair.P2FullName, pair.P2Points.ToString(), pair.P2Ringers.ToString(), pair.P2Shoes.ToString(), court, gameOver);

            }
       }
        
        /// <summary>
        /// Turns off every score, undo, approve and edit control and shows an empty scoresheet.
        /// This prevents frames from being sent until a game is loaded again. It also clears the
        /// player and total boxes.
        /// </summary>
        void DisableForm()
        {
            butP1FourDead.Enabled = false;
            butP1NoScore.Enabled = false;
            butP1OnePoint.Enabled = false;
            butP1RingerFour.Enabled = false;
            butP1RingerThree.Enabled = false;
            butP1TwoDead.Enabled = false;
            butP1TwoDeadOne.Enabled = false;
            butP1TwoDeadThree.Enabled = false;
            butP1TwoPoints.Enabled = false;
            butP1TwoRingersSix.Enabled = false;
            butP2FourDead.Enabled = false;
            butP2NoScore.Enabled = false;
            butP2OnePoint.Enabled = false;
            butP2RingerFour.Enabled = false;
            butP2RingerThree.Enabled = false;
            butP2TwoDead.Enabled = false;
            butP2TwoDeadOne.Enabled = false;
            butP2TwoDeadThree.Enabled = false;
            butP2TwoPoints.Enabled = false;
            butP2TwoRingersSix.Enabled = false;
            butUndoLast.Enabled = false;
            butSendToHost.Enabled = false;
            gridScores.Enabled = false;
            chkEditScore.Enabled = false;
            gridScores.Enabled = false;
            labelEdit.Enabled = false; 
           
            // Binding an empty sheet replaces any previous game's rows, so stale frames cannot be
            // selected for overwrite.
            gridScores.DataSource = dataDA.EmptyScoresheet();
            gridScores.ClearSelection();
            
            txtP1.Text = null;
            txtP2.Text = null;
            txtP1Score.Text = null;
            txtP2Score.Text = null;
            txtP1Ringers.Text = null;
            txtP2Ringers.Text = null;
        }

        /// <summary>
        /// The opposite of DisableForm, called only after a game loads. It resets the approve
        /// button's text colour to black.
        /// </summary>
        void EnableForm()
        {
            butSendToHost.ForeColor = System.Drawing.Color.Black;


            butP1FourDead.Enabled = true;
            butP1NoScore.Enabled = true;
            butP1OnePoint.Enabled = true;
            butP1RingerFour.Enabled = true;
            butP1RingerThree.Enabled = true;
            butP1TwoDead.Enabled = true;
            butP1TwoDeadOne.Enabled = true;
            butP1TwoDeadThree.Enabled = true;
            butP1TwoPoints.Enabled = true;
            butP1TwoRingersSix.Enabled = true;
            butP2FourDead.Enabled = true;
            butP2NoScore.Enabled = true;
            butP2OnePoint.Enabled = true;
            butP2RingerFour.Enabled = true;
            butP2RingerThree.Enabled = true;
            butP2TwoDead.Enabled = true;
            butP2TwoDeadOne.Enabled = true;
            butP2TwoDeadThree.Enabled = true;
            butP2TwoPoints.Enabled = true;
            butP2TwoRingersSix.Enabled = true;

            butUndoLast.Enabled = true;

            butSendToHost.Enabled = true;

            gridScores.Enabled = true;
            chkEditScore.Enabled = true;
            gridScores.Enabled = true;
            labelEdit.Enabled = true;
        }

        private void cboClass_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ResetClass();
        }

        /// <summary>
        /// Changing the court disables the sheet and reloads that court's games. The loaded game
        /// stays unusable until Load is pressed again.
        /// </summary>
        private void cboCourt_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DisableForm();
            court = cboCourt.SelectedValue.ToString();
            games = dataDA.CourtGames(classID, court);
            if (games.Count > 0)
            {
                cboGame.DataSource = games;
                cboGame.DisplayMember = "game";
                cboGame.ValueMember = "gameId";
            }
            else
            {
                cboGame.DataSource = null;
            }
        }
       
        /// <summary>
        /// Picking a different game only disables the sheet; the new game starts when Load is
        /// clicked.
        /// </summary>
        private void cboGame_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DisableForm();
        }
        
        /// <summary>
        /// Starts the game chosen in the combos. It returns without action unless all three have a
        /// selection. The sheet is enabled only when the game id is positive.
        /// </summary>
        private void butLoad_Click(object sender, EventArgs e)
        {
            if (cboClass.SelectedValue == null)
                return;

            if (cboCourt.SelectedValue == null)
                return;

            if (cboGame.SelectedValue == null)
                return;

            gameID = Convert.ToInt32(cboGame.SelectedValue);
            // games is the game combo's DataSource, so SelectedIndex lines up with the same entry
            // in the list.
            gameGUID = games[cboGame.SelectedIndex].gameGUID;

            pair = dataDA.StartGame(gameID, gameGUID);
            

            // The check uses the id from the combo, not the GameId on the pair returned by
            // StartGame.
            if (gameID > 0)
            {
                EnableForm();
                LoadGrid();
                {
                    if (scoreBoardMode == 4)
                    {
                        // Invalidate makes the active scoreboard repaint with the values that
                        // LoadGrid has just sent.
                        scoreboardForm3.Invalidate();
                    }
					else if (scoreBoardMode == 3)
					{
                        scoreboardForm2.Invalidate();
                    }
					else
					{
                        scoreboardForm.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Each score handler passes the matching player id from the current pair and the
        /// CalledScore value for its button. All of the work happens in SaveScore.
        /// </summary>
        private void butP1NoScore_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P1PlayerId, DataAccess.CalledScore.NoScore);
        }

        private void butP1OnePoint_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P1PlayerId, DataAccess.CalledScore.OnePoint);
        }

        private void butP1TwoPoints_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P1PlayerId, DataAccess.CalledScore.TwoPoints);
        }

        private void butP1RingerThree_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P1PlayerId, DataAccess.CalledScore.RingerThree);
        }

        private void butP1RingerFour_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P1PlayerId, DataAccess.CalledScore.RingerFour);
        }

        private void butP1TwoRingersSix_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P1PlayerId, DataAccess.CalledScore.TwoRingers);
        }

        private void butP1TwoDead_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P1PlayerId, DataAccess.CalledScore.TwoDead);
        }

        private void butP1TwoDeadOne_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P1PlayerId, DataAccess.CalledScore.TwoDeadOne);
        }

        private void butP1TwoDeadThree_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P1PlayerId, DataAccess.CalledScore.TwoDeadThree);
        }

        private void butP1FourDead_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P1PlayerId, DataAccess.CalledScore.FourDead);
        }

        private void butP2NoScore_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P2PlayerId, DataAccess.CalledScore.NoScore);
        }

        private void butP2OnePoint_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P2PlayerId, DataAccess.CalledScore.OnePoint);
        }

        private void butP2TwoPoints_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P2PlayerId, DataAccess.CalledScore.TwoPoints);
        }

        private void butP2RingerThree_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P2PlayerId, DataAccess.CalledScore.RingerThree);
        }

        private void butP2RingerFour_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P2PlayerId, DataAccess.CalledScore.RingerFour);
        }

        private void butP2TwoRingersSix_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P2PlayerId, DataAccess.CalledScore.TwoRingers);
        }

        private void butP2TwoDead_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P2PlayerId, DataAccess.CalledScore.TwoDead);
        }

        private void butP2TwoDeadOne_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P2PlayerId, DataAccess.CalledScore.TwoDeadOne);
        }

        private void butP2TwoDeadThree_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P2PlayerId, DataAccess.CalledScore.TwoDeadThree);
        }

        private void butP2FourDead_Click(object sender, EventArgs e)
        {
            SaveScore(pair.P2PlayerId, DataAccess.CalledScore.FourDead);
        }

        /// <summary>
        /// Removes the newest frame. In safe mode this needs a Yes first. A GameId of 0 from the
        /// data call restores the earlier pair before the grid is redrawn.
        /// </summary>
        private void butUndoLast_Click(object sender, EventArgs e)
        {
            DataAccess.GamePair tempPair = pair;

            if (safeModeOn)
            {
                if (MessageBox.Show("Are you sure you want to delete the last frame", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    pair = dataDA.RemoveLastScore(gameID, gameGUID);
                }
            }
            else
            {
                pair = dataDA.RemoveLastScore(gameID, gameGUID);
            }
            
            if(pair.GameId == 0)
            {
                MessageBox.Show("Error communicating with eShoe. Please resend the score. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                pair = tempPair;
            }
            LoadGrid();
        }

        /// <summary>
        /// Blocks approval while player 1 has pitched no shoes, then asks once whatever the
        /// safe-mode setting. The result of ApproveGame is not checked before the sheet is
        /// disabled.
        /// </summary>
        private void butSendToHost_Click(object sender, EventArgs e)
        {
            if (pair.P1Shoes == 0)
            {
                MessageBox.Show("Cannot approve a game with Zero shoes pitched.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (MessageBox.Show("Approve Game? ", "Confirm Approve", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            dataDA.ApproveGame(gameID);
            DisableForm();
        }

        /// <summary>
        /// Makes the timer one-shot. It stops after its first 20-second tick, which ends the
        /// double-click window used by SaveScore.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            timer1.Enabled = false;
        }
        
        /// <summary>
        /// Checking the box lets a whole row be selected and adds the delete menu, so a score
        /// button or the menu acts on that frame. Unchecking reverts both and calls LoadGrid, which
        /// clears the selection.
        /// </summary>
        private void chkEditScore_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEditScore.Checked == true)
            {
                gridScores.Enabled = true;
                gridScores.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.gridScores.ContextMenuStrip = DeleteMenu;
            }
            else
            {
                gridScores.SelectionMode = DataGridViewSelectionMode.CellSelect;
                this.gridScores.ContextMenuStrip = null;
                gridScores.Enabled = false;
                LoadGrid();
            }
        }
     
        /// <summary>
        /// Deletes the selected frame, asking first in safe mode. If no row is selected, nothing is
        /// deleted but the sheet is still reset.
        /// </summary>
        private void DeleteMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            DataAccess.GamePair tempPair = pair;

            if (gridScores.SelectedRows.Count > 0)
            {
                int index = gridScores.SelectedRows[0].Index;
                int frameID = Convert.ToInt32(gridScores.Rows[index].Cells["FrameId"].Value);

                if (safeModeOn)
                {
                    if (MessageBox.Show("Are you sure you want to delete this frame", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        pair = dataDA.DeleteFrame(gameID, gameGUID, frameID);
                    }
                }
                else
                {
                    pair = dataDA.DeleteFrame(gameID, gameGUID, frameID);
                }
            }
            // Unchecking triggers chkEditScore_CheckedChanged, which already reloads the grid and
            // leaves edit mode before the failure check below.
            chkEditScore.Checked = false;
            
            if (pair.GameId == 0)
            {
                MessageBox.Show("Error communicating with eShoe. Please resend the score. ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                pair = tempPair;
            }
            LoadGrid();
        }

        /// <summary>
        /// Disposes the designer components container, which owns timer1 and DeleteMenu, before the
        /// base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It sets timer1 to a 20000 ms interval, hides the FrameID column and
        /// binds the grid columns to the Scores table fields. It also wires every button, combo and
        /// menu event handled above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxTournament = new System.Windows.Forms.GroupBox();
            this.butLoad = new System.Windows.Forms.Button();
            this.cboGame = new System.Windows.Forms.ComboBox();
            this.cboCourt = new System.Windows.Forms.ComboBox();
            this.cboClass = new System.Windows.Forms.ComboBox();
            this.lblGame = new System.Windows.Forms.Label();
            this.lblCourt = new System.Windows.Forms.Label();
            this.lblClass = new System.Windows.Forms.Label();
            this.butP2TwoDeadThree = new System.Windows.Forms.Button();
            this.butP2FourDead = new System.Windows.Forms.Button();
            this.txtP2 = new System.Windows.Forms.TextBox();
            this.butP2TwoDeadOne = new System.Windows.Forms.Button();
            this.butP2TwoDead = new System.Windows.Forms.Button();
            this.butP2TwoRingersSix = new System.Windows.Forms.Button();
            this.butP2RingerFour = new System.Windows.Forms.Button();
            this.butP1FourDead = new System.Windows.Forms.Button();
            this.butP1RingerFour = new System.Windows.Forms.Button();
            this.txtP1 = new System.Windows.Forms.TextBox();
            this.butP2RingerThree = new System.Windows.Forms.Button();
            this.butP1NoScore = new System.Windows.Forms.Button();
            this.butP1OnePoint = new System.Windows.Forms.Button();
            this.butP2TwoPoints = new System.Windows.Forms.Button();
            this.butP1TwoDeadThree = new System.Windows.Forms.Button();
            this.butP1TwoRingersSix = new System.Windows.Forms.Button();
            this.butP1RingerThree = new System.Windows.Forms.Button();
            this.butP2OnePoint = new System.Windows.Forms.Button();
            this.butP1TwoDeadOne = new System.Windows.Forms.Button();
            this.butP1TwoDead = new System.Windows.Forms.Button();
            this.butP2NoScore = new System.Windows.Forms.Button();
            this.butP1TwoPoints = new System.Windows.Forms.Button();
            this.txtP2Ringers = new System.Windows.Forms.TextBox();
            this.txtP1Ringers = new System.Windows.Forms.TextBox();
            this.txtP2Score = new System.Windows.Forms.TextBox();
            this.txtP1Score = new System.Windows.Forms.TextBox();
            this.butUndoLast = new System.Windows.Forms.Button();
            this.gridScores = new System.Windows.Forms.DataGridView();
            this.P1Ringers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P1Points = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P1Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Shs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P2Ringers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P2Points = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P2Score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FrameID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.butSendToHost = new System.Windows.Forms.Button();
            this.chkEditScore = new System.Windows.Forms.CheckBox();
            this.labelEdit = new System.Windows.Forms.Label();
            this.DeleteMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeleteFrame = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxTournament.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridScores)).BeginInit();
            this.DeleteMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxTournament
            // 
            this.groupBoxTournament.Controls.Add(this.butLoad);
            this.groupBoxTournament.Controls.Add(this.cboGame);
            this.groupBoxTournament.Controls.Add(this.cboCourt);
            this.groupBoxTournament.Controls.Add(this.cboClass);
            this.groupBoxTournament.Controls.Add(this.lblGame);
            this.groupBoxTournament.Controls.Add(this.lblCourt);
            this.groupBoxTournament.Controls.Add(this.lblClass);
            this.groupBoxTournament.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTournament.Location = new System.Drawing.Point(16, 5);
            this.groupBoxTournament.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxTournament.Name = "groupBoxTournament";
            this.groupBoxTournament.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxTournament.Size = new System.Drawing.Size(419, 92);
            this.groupBoxTournament.TabIndex = 2;
            this.groupBoxTournament.TabStop = false;
            this.groupBoxTournament.Text = "Game";
            // 
            // butLoad
            // 
            this.butLoad.Location = new System.Drawing.Point(303, 45);
            this.butLoad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butLoad.Name = "butLoad";
            this.butLoad.Size = new System.Drawing.Size(100, 35);
            this.butLoad.TabIndex = 6;
            this.butLoad.Text = "Load";
            this.butLoad.UseVisualStyleBackColor = true;
            this.butLoad.Click += new System.EventHandler(this.butLoad_Click);
            // 
            // cboGame
            // 
            this.cboGame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGame.FormattingEnabled = true;
            this.cboGame.Location = new System.Drawing.Point(207, 48);
            this.cboGame.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboGame.Name = "cboGame";
            this.cboGame.Size = new System.Drawing.Size(79, 26);
            this.cboGame.TabIndex = 5;
            this.cboGame.SelectionChangeCommitted += new System.EventHandler(this.cboGame_SelectionChangeCommitted);
            // 
            // cboCourt
            // 
            this.cboCourt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCourt.FormattingEnabled = true;
            this.cboCourt.Location = new System.Drawing.Point(112, 48);
            this.cboCourt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboCourt.Name = "cboCourt";
            this.cboCourt.Size = new System.Drawing.Size(75, 26);
            this.cboCourt.TabIndex = 4;
            this.cboCourt.SelectionChangeCommitted += new System.EventHandler(this.cboCourt_SelectionChangeCommitted);
            // 
            // cboClass
            // 
            this.cboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClass.FormattingEnabled = true;
            this.cboClass.Location = new System.Drawing.Point(15, 48);
            this.cboClass.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(80, 26);
            this.cboClass.TabIndex = 3;
            this.cboClass.SelectionChangeCommitted += new System.EventHandler(this.cboClass_SelectionChangeCommitted);
            // 
            // lblGame
            // 
            this.lblGame.AutoSize = true;
            this.lblGame.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGame.Location = new System.Drawing.Point(205, 24);
            this.lblGame.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGame.Name = "lblGame";
            this.lblGame.Size = new System.Drawing.Size(49, 18);
            this.lblGame.TabIndex = 0;
            this.lblGame.Text = "Game";
            // 
            // lblCourt
            // 
            this.lblCourt.AutoSize = true;
            this.lblCourt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCourt.Location = new System.Drawing.Point(110, 24);
            this.lblCourt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCourt.Name = "lblCourt";
            this.lblCourt.Size = new System.Drawing.Size(45, 18);
            this.lblCourt.TabIndex = 0;
            this.lblCourt.Text = "Court";
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClass.Location = new System.Drawing.Point(13, 24);
            this.lblClass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(46, 18);
            this.lblClass.TabIndex = 0;
            this.lblClass.Text = "Class";
            // 
            // butP2TwoDeadThree
            // 
            this.butP2TwoDeadThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP2TwoDeadThree.Location = new System.Drawing.Point(259, 471);
            this.butP2TwoDeadThree.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP2TwoDeadThree.Name = "butP2TwoDeadThree";
            this.butP2TwoDeadThree.Size = new System.Drawing.Size(147, 35);
            this.butP2TwoDeadThree.TabIndex = 50;
            this.butP2TwoDeadThree.Text = "2 Dead 3";
            this.butP2TwoDeadThree.UseVisualStyleBackColor = true;
            this.butP2TwoDeadThree.Click += new System.EventHandler(this.butP2TwoDeadThree_Click);
            // 
            // butP2FourDead
            // 
            this.butP2FourDead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP2FourDead.Location = new System.Drawing.Point(261, 511);
            this.butP2FourDead.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP2FourDead.Name = "butP2FourDead";
            this.butP2FourDead.Size = new System.Drawing.Size(147, 35);
            this.butP2FourDead.TabIndex = 52;
            this.butP2FourDead.Text = "4 Dead";
            this.butP2FourDead.UseVisualStyleBackColor = true;
            this.butP2FourDead.Click += new System.EventHandler(this.butP2FourDead_Click);
            // 
            // txtP2
            // 
            this.txtP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP2.Location = new System.Drawing.Point(228, 106);
            this.txtP2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtP2.Name = "txtP2";
            this.txtP2.ReadOnly = true;
            this.txtP2.Size = new System.Drawing.Size(205, 26);
            this.txtP2.TabIndex = 32;
            this.txtP2.TabStop = false;
            this.txtP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // butP2TwoDeadOne
            // 
            this.butP2TwoDeadOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP2TwoDeadOne.Location = new System.Drawing.Point(260, 431);
            this.butP2TwoDeadOne.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP2TwoDeadOne.Name = "butP2TwoDeadOne";
            this.butP2TwoDeadOne.Size = new System.Drawing.Size(147, 35);
            this.butP2TwoDeadOne.TabIndex = 48;
            this.butP2TwoDeadOne.Text = "2 Dead 1";
            this.butP2TwoDeadOne.UseVisualStyleBackColor = true;
            this.butP2TwoDeadOne.Click += new System.EventHandler(this.butP2TwoDeadOne_Click);
            // 
            // butP2TwoDead
            // 
            this.butP2TwoDead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP2TwoDead.Location = new System.Drawing.Point(261, 391);
            this.butP2TwoDead.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP2TwoDead.Name = "butP2TwoDead";
            this.butP2TwoDead.Size = new System.Drawing.Size(147, 35);
            this.butP2TwoDead.TabIndex = 46;
            this.butP2TwoDead.Text = "2 Dead";
            this.butP2TwoDead.UseVisualStyleBackColor = true;
            this.butP2TwoDead.Click += new System.EventHandler(this.butP2TwoDead_Click);
            // 
            // butP2TwoRingersSix
            // 
            this.butP2TwoRingersSix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP2TwoRingersSix.Location = new System.Drawing.Point(260, 351);
            this.butP2TwoRingersSix.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP2TwoRingersSix.Name = "butP2TwoRingersSix";
            this.butP2TwoRingersSix.Size = new System.Drawing.Size(147, 35);
            this.butP2TwoRingersSix.TabIndex = 44;
            this.butP2TwoRingersSix.Text = "2 Ringers 6";
            this.butP2TwoRingersSix.UseVisualStyleBackColor = true;
            this.butP2TwoRingersSix.Click += new System.EventHandler(this.butP2TwoRingersSix_Click);
            // 
            // butP2RingerFour
            // 
            this.butP2RingerFour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP2RingerFour.Location = new System.Drawing.Point(261, 311);
            this.butP2RingerFour.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP2RingerFour.Name = "butP2RingerFour";
            this.butP2RingerFour.Size = new System.Drawing.Size(147, 35);
            this.butP2RingerFour.TabIndex = 42;
            this.butP2RingerFour.Text = "1 Ringer 4";
            this.butP2RingerFour.UseVisualStyleBackColor = true;
            this.butP2RingerFour.Click += new System.EventHandler(this.butP2RingerFour_Click);
            // 
            // butP1FourDead
            // 
            this.butP1FourDead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP1FourDead.Location = new System.Drawing.Point(43, 511);
            this.butP1FourDead.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP1FourDead.Name = "butP1FourDead";
            this.butP1FourDead.Size = new System.Drawing.Size(147, 35);
            this.butP1FourDead.TabIndex = 51;
            this.butP1FourDead.Text = "4 Dead";
            this.butP1FourDead.UseVisualStyleBackColor = true;
            this.butP1FourDead.Click += new System.EventHandler(this.butP1FourDead_Click);
            // 
            // butP1RingerFour
            // 
            this.butP1RingerFour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP1RingerFour.Location = new System.Drawing.Point(43, 311);
            this.butP1RingerFour.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP1RingerFour.Name = "butP1RingerFour";
            this.butP1RingerFour.Size = new System.Drawing.Size(147, 35);
            this.butP1RingerFour.TabIndex = 41;
            this.butP1RingerFour.Text = "1 Ringer 4";
            this.butP1RingerFour.UseVisualStyleBackColor = true;
            this.butP1RingerFour.Click += new System.EventHandler(this.butP1RingerFour_Click);
            // 
            // txtP1
            // 
            this.txtP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP1.Location = new System.Drawing.Point(16, 106);
            this.txtP1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtP1.Name = "txtP1";
            this.txtP1.ReadOnly = true;
            this.txtP1.Size = new System.Drawing.Size(205, 26);
            this.txtP1.TabIndex = 30;
            this.txtP1.TabStop = false;
            this.txtP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // butP2RingerThree
            // 
            this.butP2RingerThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP2RingerThree.Location = new System.Drawing.Point(261, 271);
            this.butP2RingerThree.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP2RingerThree.Name = "butP2RingerThree";
            this.butP2RingerThree.Size = new System.Drawing.Size(147, 35);
            this.butP2RingerThree.TabIndex = 40;
            this.butP2RingerThree.Text = "1 Ringer 3";
            this.butP2RingerThree.UseVisualStyleBackColor = true;
            this.butP2RingerThree.Click += new System.EventHandler(this.butP2RingerThree_Click);
            // 
            // butP1NoScore
            // 
            this.butP1NoScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP1NoScore.Location = new System.Drawing.Point(43, 151);
            this.butP1NoScore.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP1NoScore.Name = "butP1NoScore";
            this.butP1NoScore.Size = new System.Drawing.Size(147, 35);
            this.butP1NoScore.TabIndex = 33;
            this.butP1NoScore.Text = "No Score";
            this.butP1NoScore.UseVisualStyleBackColor = true;
            this.butP1NoScore.Click += new System.EventHandler(this.butP1NoScore_Click);
            // 
            // butP1OnePoint
            // 
            this.butP1OnePoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP1OnePoint.Location = new System.Drawing.Point(43, 191);
            this.butP1OnePoint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP1OnePoint.Name = "butP1OnePoint";
            this.butP1OnePoint.Size = new System.Drawing.Size(147, 35);
            this.butP1OnePoint.TabIndex = 35;
            this.butP1OnePoint.Text = "1 Point";
            this.butP1OnePoint.UseVisualStyleBackColor = true;
            this.butP1OnePoint.Click += new System.EventHandler(this.butP1OnePoint_Click);
            // 
            // butP2TwoPoints
            // 
            this.butP2TwoPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP2TwoPoints.Location = new System.Drawing.Point(261, 231);
            this.butP2TwoPoints.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP2TwoPoints.Name = "butP2TwoPoints";
            this.butP2TwoPoints.Size = new System.Drawing.Size(147, 35);
            this.butP2TwoPoints.TabIndex = 38;
            this.butP2TwoPoints.Text = "2 Points";
            this.butP2TwoPoints.UseVisualStyleBackColor = true;
            this.butP2TwoPoints.Click += new System.EventHandler(this.butP2TwoPoints_Click);
            // 
            // butP1TwoDeadThree
            // 
            this.butP1TwoDeadThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP1TwoDeadThree.Location = new System.Drawing.Point(43, 471);
            this.butP1TwoDeadThree.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP1TwoDeadThree.Name = "butP1TwoDeadThree";
            this.butP1TwoDeadThree.Size = new System.Drawing.Size(147, 35);
            this.butP1TwoDeadThree.TabIndex = 49;
            this.butP1TwoDeadThree.Text = "2 Dead 3";
            this.butP1TwoDeadThree.UseVisualStyleBackColor = true;
            this.butP1TwoDeadThree.Click += new System.EventHandler(this.butP1TwoDeadThree_Click);
            // 
            // butP1TwoRingersSix
            // 
            this.butP1TwoRingersSix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP1TwoRingersSix.Location = new System.Drawing.Point(43, 351);
            this.butP1TwoRingersSix.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP1TwoRingersSix.Name = "butP1TwoRingersSix";
            this.butP1TwoRingersSix.Size = new System.Drawing.Size(147, 35);
            this.butP1TwoRingersSix.TabIndex = 43;
            this.butP1TwoRingersSix.Text = "2 Ringers 6";
            this.butP1TwoRingersSix.UseVisualStyleBackColor = true;
            this.butP1TwoRingersSix.Click += new System.EventHandler(this.butP1TwoRingersSix_Click);
            // 
            // butP1RingerThree
            // 
            this.butP1RingerThree.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP1RingerThree.Location = new System.Drawing.Point(43, 271);
            this.butP1RingerThree.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP1RingerThree.Name = "butP1RingerThree";
            this.butP1RingerThree.Size = new System.Drawing.Size(147, 35);
            this.butP1RingerThree.TabIndex = 39;
            this.butP1RingerThree.Text = "1 Ringer 3";
            this.butP1RingerThree.UseVisualStyleBackColor = true;
            this.butP1RingerThree.Click += new System.EventHandler(this.butP1RingerThree_Click);
            // 
            // butP2OnePoint
            // 
            this.butP2OnePoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP2OnePoint.Location = new System.Drawing.Point(261, 191);
            this.butP2OnePoint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP2OnePoint.Name = "butP2OnePoint";
            this.butP2OnePoint.Size = new System.Drawing.Size(147, 35);
            this.butP2OnePoint.TabIndex = 36;
            this.butP2OnePoint.Text = "1 Point";
            this.butP2OnePoint.UseVisualStyleBackColor = true;
            this.butP2OnePoint.Click += new System.EventHandler(this.butP2OnePoint_Click);
            // 
            // butP1TwoDeadOne
            // 
            this.butP1TwoDeadOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP1TwoDeadOne.Location = new System.Drawing.Point(43, 431);
            this.butP1TwoDeadOne.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP1TwoDeadOne.Name = "butP1TwoDeadOne";
            this.butP1TwoDeadOne.Size = new System.Drawing.Size(147, 35);
            this.butP1TwoDeadOne.TabIndex = 47;
            this.butP1TwoDeadOne.Text = "2 Dead 1";
            this.butP1TwoDeadOne.UseVisualStyleBackColor = true;
            this.butP1TwoDeadOne.Click += new System.EventHandler(this.butP1TwoDeadOne_Click);
            // 
            // butP1TwoDead
            // 
            this.butP1TwoDead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP1TwoDead.Location = new System.Drawing.Point(43, 391);
            this.butP1TwoDead.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP1TwoDead.Name = "butP1TwoDead";
            this.butP1TwoDead.Size = new System.Drawing.Size(147, 35);
            this.butP1TwoDead.TabIndex = 45;
            this.butP1TwoDead.Text = "2 Dead";
            this.butP1TwoDead.UseVisualStyleBackColor = true;
            this.butP1TwoDead.Click += new System.EventHandler(this.butP1TwoDead_Click);
            // 
            // butP2NoScore
            // 
            this.butP2NoScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP2NoScore.Location = new System.Drawing.Point(261, 151);
            this.butP2NoScore.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP2NoScore.Name = "butP2NoScore";
            this.butP2NoScore.Size = new System.Drawing.Size(147, 35);
            this.butP2NoScore.TabIndex = 34;
            this.butP2NoScore.Text = "No Score";
            this.butP2NoScore.UseVisualStyleBackColor = true;
            this.butP2NoScore.Click += new System.EventHandler(this.butP2NoScore_Click);
            // 
            // butP1TwoPoints
            // 
            this.butP1TwoPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butP1TwoPoints.Location = new System.Drawing.Point(43, 231);
            this.butP1TwoPoints.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butP1TwoPoints.Name = "butP1TwoPoints";
            this.butP1TwoPoints.Size = new System.Drawing.Size(147, 35);
            this.butP1TwoPoints.TabIndex = 37;
            this.butP1TwoPoints.Text = "2 Points";
            this.butP1TwoPoints.UseVisualStyleBackColor = true;
            this.butP1TwoPoints.Click += new System.EventHandler(this.butP1TwoPoints_Click);
            // 
            // txtP2Ringers
            // 
            this.txtP2Ringers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtP2Ringers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP2Ringers.Location = new System.Drawing.Point(256, 963);
            this.txtP2Ringers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtP2Ringers.Name = "txtP2Ringers";
            this.txtP2Ringers.ReadOnly = true;
            this.txtP2Ringers.Size = new System.Drawing.Size(46, 24);
            this.txtP2Ringers.TabIndex = 59;
            this.txtP2Ringers.TabStop = false;
            this.txtP2Ringers.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtP1Ringers
            // 
            this.txtP1Ringers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtP1Ringers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP1Ringers.Location = new System.Drawing.Point(42, 963);
            this.txtP1Ringers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtP1Ringers.Name = "txtP1Ringers";
            this.txtP1Ringers.ReadOnly = true;
            this.txtP1Ringers.Size = new System.Drawing.Size(46, 24);
            this.txtP1Ringers.TabIndex = 58;
            this.txtP1Ringers.TabStop = false;
            this.txtP1Ringers.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtP2Score
            // 
            this.txtP2Score.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtP2Score.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP2Score.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtP2Score.Location = new System.Drawing.Point(340, 961);
            this.txtP2Score.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtP2Score.Multiline = true;
            this.txtP2Score.Name = "txtP2Score";
            this.txtP2Score.ReadOnly = true;
            this.txtP2Score.Size = new System.Drawing.Size(71, 43);
            this.txtP2Score.TabIndex = 53;
            this.txtP2Score.TabStop = false;
            this.txtP2Score.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtP1Score
            // 
            this.txtP1Score.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtP1Score.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP1Score.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtP1Score.Location = new System.Drawing.Point(128, 961);
            this.txtP1Score.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtP1Score.Multiline = true;
            this.txtP1Score.Name = "txtP1Score";
            this.txtP1Score.ReadOnly = true;
            this.txtP1Score.Size = new System.Drawing.Size(71, 43);
            this.txtP1Score.TabIndex = 54;
            this.txtP1Score.TabStop = false;
            this.txtP1Score.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // butUndoLast
            // 
            this.butUndoLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butUndoLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butUndoLast.Location = new System.Drawing.Point(43, 1014);
            this.butUndoLast.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butUndoLast.Name = "butUndoLast";
            this.butUndoLast.Size = new System.Drawing.Size(132, 35);
            this.butUndoLast.TabIndex = 56;
            this.butUndoLast.Text = "Undo Last";
            this.butUndoLast.UseVisualStyleBackColor = true;
            this.butUndoLast.Click += new System.EventHandler(this.butUndoLast_Click);
            // 
            // gridScores
            // 
            this.gridScores.AllowUserToAddRows = false;
            this.gridScores.AllowUserToDeleteRows = false;
            this.gridScores.AllowUserToResizeColumns = false;
            this.gridScores.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridScores.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridScores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridScores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridScores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.P1Ringers,
            this.P1Points,
            this.P1Score,
            this.Shs,
            this.P2Ringers,
            this.P2Points,
            this.P2Score,
            this.FrameID});
            this.gridScores.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridScores.Location = new System.Drawing.Point(16, 556);
            this.gridScores.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridScores.MultiSelect = false;
            this.gridScores.Name = "gridScores";
            this.gridScores.ReadOnly = true;
            this.gridScores.RowHeadersWidth = 18;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridScores.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridScores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridScores.Size = new System.Drawing.Size(419, 395);
            this.gridScores.TabIndex = 55;
            this.gridScores.TabStop = false;
            // 
            // P1Ringers
            // 
            this.P1Ringers.DataPropertyName = "P1Ringers";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.P1Ringers.DefaultCellStyle = dataGridViewCellStyle3;
            this.P1Ringers.HeaderText = "Rngrs";
            this.P1Ringers.MinimumWidth = 6;
            this.P1Ringers.Name = "P1Ringers";
            this.P1Ringers.ReadOnly = true;
            this.P1Ringers.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.P1Ringers.ToolTipText = "Select row to modify incorrect frame";
            this.P1Ringers.Width = 47;
            // 
            // P1Points
            // 
            this.P1Points.DataPropertyName = "P1Points";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.P1Points.DefaultCellStyle = dataGridViewCellStyle4;
            this.P1Points.HeaderText = "Pts";
            this.P1Points.MinimumWidth = 6;
            this.P1Points.Name = "P1Points";
            this.P1Points.ReadOnly = true;
            this.P1Points.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.P1Points.ToolTipText = "Select row to modify incorrect frame";
            this.P1Points.Width = 47;
            // 
            // P1Score
            // 
            this.P1Score.DataPropertyName = "P1Score";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.P1Score.DefaultCellStyle = dataGridViewCellStyle5;
            this.P1Score.HeaderText = "Score";
            this.P1Score.MinimumWidth = 6;
            this.P1Score.Name = "P1Score";
            this.P1Score.ReadOnly = true;
            this.P1Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.P1Score.ToolTipText = "Select row to modify incorrect frame";
            this.P1Score.Width = 47;
            // 
            // Shs
            // 
            this.Shs.DataPropertyName = "Shoes";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Shs.DefaultCellStyle = dataGridViewCellStyle6;
            this.Shs.HeaderText = "Shoes";
            this.Shs.MinimumWidth = 6;
            this.Shs.Name = "Shs";
            this.Shs.ReadOnly = true;
            this.Shs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Shs.ToolTipText = "Select row to modify incorrect frame";
            this.Shs.Width = 46;
            // 
            // P2Ringers
            // 
            this.P2Ringers.DataPropertyName = "P2Ringers";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.P2Ringers.DefaultCellStyle = dataGridViewCellStyle7;
            this.P2Ringers.HeaderText = "Rngrs";
            this.P2Ringers.MinimumWidth = 6;
            this.P2Ringers.Name = "P2Ringers";
            this.P2Ringers.ReadOnly = true;
            this.P2Ringers.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.P2Ringers.ToolTipText = "Select row to modify incorrect frame";
            this.P2Ringers.Width = 47;
            // 
            // P2Points
            // 
            this.P2Points.DataPropertyName = "P2Points";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.P2Points.DefaultCellStyle = dataGridViewCellStyle8;
            this.P2Points.HeaderText = "Pts";
            this.P2Points.MinimumWidth = 6;
            this.P2Points.Name = "P2Points";
            this.P2Points.ReadOnly = true;
            this.P2Points.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.P2Points.ToolTipText = "Select row to modify incorrect frame";
            this.P2Points.Width = 47;
            // 
            // P2Score
            // 
            this.P2Score.DataPropertyName = "P2Score";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.P2Score.DefaultCellStyle = dataGridViewCellStyle9;
            this.P2Score.HeaderText = "Score";
            this.P2Score.MinimumWidth = 6;
            this.P2Score.Name = "P2Score";
            this.P2Score.ReadOnly = true;
            this.P2Score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.P2Score.ToolTipText = "Select row to modify incorrect frame";
            this.P2Score.Width = 47;
            // 
            // FrameID
            // 
            this.FrameID.DataPropertyName = "FrameID";
            this.FrameID.HeaderText = "FrameID";
            this.FrameID.MinimumWidth = 6;
            this.FrameID.Name = "FrameID";
            this.FrameID.ReadOnly = true;
            this.FrameID.Visible = false;
            this.FrameID.Width = 6;
            // 
            // timer1
            // 
            this.timer1.Interval = 20000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // butSendToHost
            // 
            this.butSendToHost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butSendToHost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butSendToHost.Location = new System.Drawing.Point(279, 1014);
            this.butSendToHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.butSendToHost.Name = "butSendToHost";
            this.butSendToHost.Size = new System.Drawing.Size(132, 35);
            this.butSendToHost.TabIndex = 62;
            this.butSendToHost.Text = "Approve";
            this.butSendToHost.UseVisualStyleBackColor = true;
            this.butSendToHost.Click += new System.EventHandler(this.butSendToHost_Click);
            // 
            // chkEditScore
            // 
            this.chkEditScore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkEditScore.AutoSize = true;
            this.chkEditScore.Location = new System.Drawing.Point(221, 961);
            this.chkEditScore.Name = "chkEditScore";
            this.chkEditScore.Size = new System.Drawing.Size(18, 17);
            this.chkEditScore.TabIndex = 63;
            this.chkEditScore.UseVisualStyleBackColor = true;
            this.chkEditScore.CheckedChanged += new System.EventHandler(this.chkEditScore_CheckedChanged);
            // 
            // labelEdit
            // 
            this.labelEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelEdit.AutoSize = true;
            this.labelEdit.Location = new System.Drawing.Point(212, 980);
            this.labelEdit.Name = "labelEdit";
            this.labelEdit.Size = new System.Drawing.Size(35, 20);
            this.labelEdit.TabIndex = 64;
            this.labelEdit.Text = "Edit";
            // 
            // DeleteMenu
            // 
            this.DeleteMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.DeleteMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteFrame});
            this.DeleteMenu.Name = "DeleteFrame";
            this.DeleteMenu.Size = new System.Drawing.Size(211, 56);
            this.DeleteMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DeleteMenu_ItemClicked);
            // 
            // DeleteFrame
            // 
            this.DeleteFrame.Name = "DeleteFrame";
            this.DeleteFrame.Size = new System.Drawing.Size(210, 24);
            this.DeleteFrame.Text = "Delete this Frame";
            // 
            // Scoresheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelEdit);
            this.Controls.Add(this.chkEditScore);
            this.Controls.Add(this.butSendToHost);
            this.Controls.Add(this.txtP2Ringers);
            this.Controls.Add(this.txtP1Ringers);
            this.Controls.Add(this.txtP2Score);
            this.Controls.Add(this.txtP1Score);
            this.Controls.Add(this.butUndoLast);
            this.Controls.Add(this.gridScores);
            this.Controls.Add(this.butP2TwoDeadThree);
            this.Controls.Add(this.butP2FourDead);
            this.Controls.Add(this.txtP2);
            this.Controls.Add(this.butP2TwoDeadOne);
            this.Controls.Add(this.butP2TwoDead);
            this.Controls.Add(this.butP2TwoRingersSix);
            this.Controls.Add(this.butP2RingerFour);
            this.Controls.Add(this.butP1FourDead);
            this.Controls.Add(this.butP1RingerFour);
            this.Controls.Add(this.txtP1);
            this.Controls.Add(this.butP2RingerThree);
            this.Controls.Add(this.butP1NoScore);
            this.Controls.Add(this.butP1OnePoint);
            this.Controls.Add(this.butP2TwoPoints);
            this.Controls.Add(this.butP1TwoDeadThree);
            this.Controls.Add(this.butP1TwoRingersSix);
            this.Controls.Add(this.butP1RingerThree);
            this.Controls.Add(this.butP2OnePoint);
            this.Controls.Add(this.butP1TwoDeadOne);
            this.Controls.Add(this.butP1TwoDead);
            this.Controls.Add(this.butP2NoScore);
            this.Controls.Add(this.butP1TwoPoints);
            this.Controls.Add(this.groupBoxTournament);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Scoresheet";
            this.Size = new System.Drawing.Size(448, 1068);
            this.Load += new System.EventHandler(this.Scoresheet_Load);
            this.groupBoxTournament.ResumeLayout(false);
            this.groupBoxTournament.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridScores)).EndInit();
            this.DeleteMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
