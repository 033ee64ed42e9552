/*
 * Checks one scoring sheet: what it lists and loads, how each frame button adds or replaces a row
 * in gridScores and changes the totals, the safe-mode question, undo, edit and delete, approving a
 * game, a game ending on points or on shoes, and a failed service call. Click and Text are
 * shortcuts to a named button or text box on the sheet. Most tests turn safe mode off before
 * playing, so that back-to-back clicks are not held by the 20-second question. Every test loads a
 * game with Session.LoadGame before scoring, since the scoring buttons start disabled.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace HSScoreKeeper.Tests
{
    public class ScoresheetTests
    {
        static void Click(Scoresheet sheet, string button)
        {
            Session.Find<Button>(sheet, button).PerformClick();
        }

        static string Text(Scoresheet sheet, string box)
        {
            return Session.Find<TextBox>(sheet, box).Text;
        }

        [Fact]
        public void ListsClassesCourtsAndGamesLoadsAGameAndLocksAgainOnAnotherPick()
        {
            using (Session session = new Session())
            {
                Scoresheet sheet = session.Sheets[0];
                // Class A ends at 40 points and class B at 40 shoes; the game-end test below
                // relies on both.
                Assert.Equal(new[] { "A - 40 points", "B - 40 shoes" }, Session.Find<ComboBox>(sheet, "cboClass").Items
                    .Cast<DataAccess.EventClass>().Select(c => c.classCode));
                Assert.Equal(new[] { 1, 2 }, Session.Find<ComboBox>(sheet, "cboCourt").Items.Cast<int>());
                Assert.Equal(2, Session.Find<ComboBox>(sheet, "cboGame").Items.Count);
                // The scoring buttons stay locked until a game is loaded.
                Assert.False(Session.Find<Button>(sheet, "butP1RingerThree").Enabled);

                // Class index 0, court index 1, game index 0 loads the Ida Jones game with a zero
                // score.
                Session.LoadGame(sheet, 0, 1, 0);
                Assert.Equal("Ida Jones", Text(sheet, "txtP1"));
                Assert.Equal("Ken Lowe", Text(sheet, "txtP2"));
                Assert.Equal("0", Text(sheet, "txtP1Score"));
                Assert.True(Session.Find<Button>(sheet, "butP1RingerThree").Enabled);

                // Picking another court drops the loaded game, so the buttons lock and the names
                // clear.
                Session.Commit(Session.Find<ComboBox>(sheet, "cboCourt"), 0);
                Assert.False(Session.Find<Button>(sheet, "butP1RingerThree").Enabled);
                Assert.Equal(string.Empty, Text(sheet, "txtP1"));
            }
        }

        [Fact]
        public void EachButtonAddsAFrameScoredByCancellation()
        {
            using (Session session = new Session())
            {
                Scoresheet sheet = session.Sheets[0];
                sheet.SafeModeOn = false;
                Session.LoadGame(sheet, 0, 0, 0);
                Click(sheet, "butP1RingerThree");
                Click(sheet, "butP2TwoDeadOne");

                // Across the two rows, player one ends on 3 and player two on 1, with 2 and 1
                // ringers, because each frame's points are netted after cancelling.
                Assert.Equal("1 3 3 2 0 0 0", Session.Row(sheet, 0));
                Assert.Equal("1 0 3 4 1 1 1", Session.Row(sheet, 1));
                Assert.Equal(new[] { "3", "2", "1", "1" }, new[] { Text(sheet, "txtP1Score"), Text(sheet, "txtP1Ringers"), Text(sheet, "txtP2Score"), Text(sheet, "txtP2Ringers") });
            }
        }

        [Fact]
        public void InSafeModeASecondFrameWithin20SecondsIsAskedFirst()
        {
            using (Session session = new Session())
            {
                Scoresheet sheet = session.Sheets[0];
                Session.LoadGame(sheet, 0, 0, 0);
                Click(sheet, "butP1OnePoint");
                // Answering No drops the second frame, so only one row remains.
                string question = Session.Answer(DialogResult.No, () => Click(sheet, "butP1OnePoint"));

                Assert.StartsWith("Less than 20 seconds", question);
                Assert.Equal(1, Session.RowCount(sheet));
            }
        }

        [Fact]
        public void UndoRemovesTheLastFrame()
        {
            using (Session session = new Session())
            {
                Scoresheet sheet = session.Sheets[0];
                sheet.SafeModeOn = false;
                Session.LoadGame(sheet, 0, 0, 0);
                Click(sheet, "butP1RingerFour");
                Click(sheet, "butP2TwoPoints");
                // Undo removes the 2-point frame, and the totals go back to the first frame's 4 to
                // 0.
                Click(sheet, "butUndoLast");

                Assert.Equal(1, Session.RowCount(sheet));
                Assert.Equal("4", Text(sheet, "txtP1Score"));
                Assert.Equal("0", Text(sheet, "txtP2Score"));
            }
        }

        [Fact]
        public void EditReplacesTheSelectedFrameAndDeleteRemovesIt()
        {
            using (Session session = new Session())
            {
                Scoresheet sheet = session.Sheets[0];
                sheet.SafeModeOn = false;
                Session.LoadGame(sheet, 0, 0, 0);
                Click(sheet, "butP1TwoRingersSix");
                Click(sheet, "butP1OnePoint");
                DataGridView grid = Session.Find<DataGridView>(sheet, "gridScores");
                CheckBox edit = Session.Find<CheckBox>(sheet, "chkEditScore");

                edit.Checked = true;
                // With edit ticked and row 0 selected, the next button replaces that frame instead
                // of adding one, and the second row stays as it was.
                grid.Rows[0].Selected = true;
                Click(sheet, "butP2FourDead");
                Assert.Equal("2 0 0 2 2 0 0", Session.Row(sheet, 0));
                Assert.Equal("0 1 1 4 0 0 0", Session.Row(sheet, 1));

                edit.Checked = false;
                edit.Checked = true;
                grid.Rows[1].Selected = true;
                // A mouse click on the item raises the menu's ItemClicked (Mono: in ToolStrip.OnMouseUp).
                typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid.ContextMenuStrip,
                    new object[] { new ToolStripItemClickedEventArgs(grid.ContextMenuStrip.Items["DeleteFrame"]) });
                // Deleting the one-point frame leaves only the replaced frame, in which player one
                // scored nothing, and it also turns edit off.
                Assert.Equal(1, Session.RowCount(sheet));
                Assert.Equal("0", Text(sheet, "txtP1Score"));
                Assert.False(edit.Checked);
            }
        }

        [Fact]
        public void ApproveRefusesAGameWithNoShoesAndOtherwiseApprovesItOnEShoeAndLocks()
        {
            using (Session session = new Session())
            {
                Scoresheet sheet = session.Sheets[0];
                // Game index 1 has no frames yet, so approving is refused and the button stays
                // enabled.
                Session.LoadGame(sheet, 0, 0, 1);
                string refusal = Session.Answer(DialogResult.OK, () => Click(sheet, "butSendToHost"));
                Assert.Equal("Cannot approve a game with Zero shoes pitched.", refusal);
                Assert.True(Session.Find<Button>(sheet, "butSendToHost").Enabled);

                // One frame counts shoes even when nobody scores, which is enough for the game to
                // be approved.
                Click(sheet, "butP1NoScore");
                string question = Session.Answer(DialogResult.Yes, () => Click(sheet, "butSendToHost"));
                Assert.StartsWith("Approve Game?", question);
                // The approve call reaches the service for game 102, and afterwards the sheet
                // locks its approve button.
                Assert.Contains("approve {\"gameId\":102,", Session.ServiceLog);
                Assert.False(Session.Find<Button>(sheet, "butSendToHost").Enabled);
            }
        }

        [Fact]
        public void AGameEndsByPointsOrByShoesAndTheScoreboardFlashes()
        {
            using (Session session = new Session(2, 4))
            {
                Scoresheet points = session.Sheets[0];
                Scoresheet shoes = session.Sheets[1];
                points.SafeModeOn = false;
                shoes.SafeModeOn = false;
                ScoreboardForm3 scoreboard = Session.Scoreboard<ScoreboardForm3>();

                Session.LoadGame(points, 0, 0, 0);
                // Six frames of 6 give player two 36, four short of class A's 40 points, so the
                // game is not over yet.
                for (int frame = 0; frame < 6; frame++)
                {
                    Click(points, "butP2TwoRingersSix");
                }
                Assert.False(Session.Flashes(Session.Find<TextBox>(scoreboard, "p2s1Score")));
                // The 4-point ringer frame brings 36 to exactly 40, which ends the game.
                Click(points, "butP2RingerFour");
                Assert.Equal("40", Session.Find<TextBox>(scoreboard, "p2s1Score").Text);
                Assert.True(Session.Flashes(Session.Find<TextBox>(scoreboard, "p2s1Score")));

                // A sheet made with flashing off shows the same finished game without flashing it.
                using (Form form = new Form())
                {
                    // Built on the same scoreboard with 3 as its first argument, this sheet writes
                    // to the s3 boxes and loads the game the first sheet has just finished.
                    Scoresheet quiet = new Scoresheet(3, null, null, scoreboard, 4, false, false, false, false, false, false, string.Empty);
                    form.Controls.Add(quiet);
                    form.Show();
                    Session.LoadGame(quiet, 0, 0, 0);
                    Assert.Equal("40", Session.Find<TextBox>(scoreboard, "p2s3Score").Text);
                    Assert.False(Session.Flashes(Session.Find<TextBox>(scoreboard, "p2s3Score")));
                }

                // Class index 1 ends on shoes, and each frame counts 2 of them, so 19 frames give
                // 38 and the scoreless twentieth frame reaches 40.
                Session.LoadGame(shoes, 1, 0, 0);
                for (int frame = 0; frame < 19; frame++)
                {
                    Click(shoes, "butP1TwoPoints");
                }
                Assert.False(Session.Flashes(Session.Find<TextBox>(scoreboard, "p1s2Score")));
                Click(shoes, "butP1NoScore");
                Assert.Equal("3 : 40", Session.Find<TextBox>(scoreboard, "s2CourtShoes").Text);
                Assert.True(Session.Flashes(Session.Find<TextBox>(scoreboard, "p1s2Score")));
            }
        }

        [Fact]
        public void AFailedCallShowsTheErrorAndKeepsTheLastTotals()
        {
            using (Session session = new Session())
            {
                Scoresheet sheet = session.Sheets[0];
                sheet.SafeModeOn = false;
                Session.LoadGame(sheet, 0, 0, 0);
                Click(sheet, "butP1TwoPoints");
                // With the service stopped, the next frame's call fails.
                session.Service.Stop();
                string error = Session.Answer(DialogResult.OK, () => Click(sheet, "butP1TwoPoints"));

                Assert.StartsWith("Error communicating with eShoe", error);
                // The failed frame is not kept, and the totals stay at those of the first frame.
                Assert.Equal(1, Session.RowCount(sheet));
                Assert.Equal("2", Text(sheet, "txtP1Score"));
            }
        }
    }
}
