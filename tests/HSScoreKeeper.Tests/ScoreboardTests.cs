/*
 * Checks the three scoreboard windows that the scoring sheets feed: ScoreboardForm for mode 2,
 * ScoreboardForm2 for mode 3 and ScoreboardForm3 for mode 4, as passed to Session here. Each test
 * plays frames on a sheet through its buttons, then reads either the scoreboard's TableLayoutPanel
 * cells or its named text boxes. Column and PlayTwoFrames are shared setup.
 * RefitsOnResizeAndHidesOnClose holds the resize and close checks that the mode 2 and mode 4 tests
 * share.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HSScoreKeeper.Tests
{
    public class ScoreboardTests
    {
        /// <summary>
        /// The texts of one column of a mode 2 or 3 scoreboard, top to bottom.
        /// </summary>
        static string[] Column(Form scoreboard, int column)
        {
            TableLayoutPanel panel = (TableLayoutPanel)scoreboard.Controls[0];
            // Walks every row of the given column, so each of those cells must hold a control;
            // texts come back in row order from 0.
            return Enumerable.Range(0, panel.RowCount).Select(row => panel.GetControlFromPosition(column, row).Text).ToArray();
        }

        static void PlayTwoFrames(Scoresheet sheet, int courtIndex, int gameIndex)
        {
            // With safe mode on, a second frame within 20 seconds raises a question, which would
            // hold up the second click.
            sheet.SafeModeOn = false;
            Session.LoadGame(sheet, 0, courtIndex, gameIndex);
            // These two frames leave player one at 3 with 2 ringers and player two at 1 with 1
            // ringer, and count 4 shoes, as the tests below expect.
            Session.Find<Button>(sheet, "butP1RingerThree").PerformClick();
            Session.Find<Button>(sheet, "butP2TwoDeadOne").PerformClick();
        }

        /// <summary>
        /// A larger window gives score a larger font; closing hides the scoreboard and the
        /// Scoreboard menu shows it again.
        /// </summary>
        static void RefitsOnResizeAndHidesOnClose<T>(Session session, T scoreboard, TextBox score) where T : Form
        {
            float before = score.Font.Size;
            // Doubling both sides leaves room for a font more than 1.5 times larger, and Pump lets
            // the resize take effect before the font is read.
            scoreboard.Size = new Size(scoreboard.Width * 2, scoreboard.Height * 2);
            Session.Pump(300);
            Assert.True(score.Font.Size > before * 1.5);

            scoreboard.Close();
            Assert.Null(Session.Scoreboard<T>());
            session.ClickMenu("scoreboardMenuItem");
            // The same instance comes back, so closing hid the window rather than disposing of it.
            Assert.Same(scoreboard, Session.Scoreboard<T>());
        }

        [Fact]
        public void Mode2ShowsEachSheetsGameInAColumnOfItsColourAndRefitsOnResize()
        {
            using (Session session = new Session(2, 2))
            {
                // Sheet one plays court index 0 and sheet two court index 1, so the columns read
                // Court 1 and Court 2.
                PlayTwoFrames(session.Sheets[0], 0, 0);
                PlayTwoFrames(session.Sheets[1], 1, 0);
                ScoreboardForm scoreboard = Session.Scoreboard<ScoreboardForm>();
                TableLayoutPanel panel = (TableLayoutPanel)scoreboard.Controls[0];

                Assert.Equal(new[] { "Court 1", "Ann Baker", "3", "Carl Dunn", "1" }, Column(scoreboard, 0));
                Assert.Equal(new[] { "Court 2", "Ida Jones", "3", "Ken Lowe", "1" }, Column(scoreboard, 1));
                Assert.Equal(Color.Cyan.ToArgb(), panel.GetControlFromPosition(1, 2).ForeColor.ToArgb());
                // With only two sheets, the third column stays hidden.
                Assert.False(panel.GetControlFromPosition(2, 0).Visible);
                // The two scores share ScoreSize (60) percent of the height.
                Assert.Equal(30F, panel.RowStyles[2].Height);

                TextBox score = (TextBox)panel.GetControlFromPosition(0, 2);
                RefitsOnResizeAndHidesOnClose(session, scoreboard, score);
            }
        }

        [Fact]
        public void Mode3AddsRingersAndShoesAndFlashesAFinishedGame()
        {
            using (Session session = new Session(1, 3))
            {
                Scoresheet sheet = session.Sheets[0];
                PlayTwoFrames(sheet, 0, 0);
                ScoreboardForm2 scoreboard = Session.Scoreboard<ScoreboardForm2>();
                TextBox score = (TextBox)((TableLayoutPanel)scoreboard.Controls[0]).GetControlFromPosition(0, 2);

                Assert.Equal(new[] { "Court 1", "Ann Baker", "3", "Rngrs 2", "Carl Dunn", "1", "Rngrs 1", "Shoes 4" }, Column(scoreboard, 0));
                // A 3 to 1 game is not finished, so nothing flashes yet.
                Assert.False(Session.Flashes(score));
                // Seven frames of 6 take player one from 3 to 45, past class A's 40 points, so the
                // game ends and the score starts flashing.
                for (int frame = 0; frame < 7; frame++)
                {
                    Session.Find<Button>(sheet, "butP1TwoRingersSix").PerformClick();
                }
                Assert.True(Session.Flashes(score));
            }
        }

        [Fact]
        public void Mode4ShowsOneRowPerSheetSizedBySettingsAndRefitsOnResize()
        {
            using (Session session = new Session(2, 4))
            {
                // The second sheet plays game index 1 on court index 0, so its row shows court 1
                // and the 4 shoes of two frames.
                PlayTwoFrames(session.Sheets[1], 0, 1);
                ScoreboardForm3 scoreboard = Session.Scoreboard<ScoreboardForm3>();
                TextBox score = Session.Find<TextBox>(scoreboard, "p1s2Score");

                Assert.Equal(new[] { "Eva Ford", "3", "2", "1 : 4", "Gus Hale", "1", "1" }, new[] { "p1s2Name", "p1s2Score", "p1s2Ringers",
                    "s2CourtShoes", "p2s2Name", "p2s2Score", "p2s2Ringers" }.Select(name => Session.Find<TextBox>(scoreboard, name).Text));
                Assert.Equal(Color.Cyan.ToArgb(), score.ForeColor.ToArgb());
                int[] rowHeights = ((TableLayoutPanel)score.Parent).GetRowHeights();
                // The two rows in use share the height to within a pixel, and all further rows
                // collapse to zero.
                Assert.InRange(rowHeights[1], rowHeights[0] - 1, rowHeights[0] + 1);
                Assert.Equal(new[] { 0, 0 }, rowHeights.Skip(2));
                // ScoreSize (60) percent of the width goes to the two score columns.
                Assert.InRange(score.Width, score.Parent.Width * 30 / 100 - 10, score.Parent.Width * 30 / 100);

                // Empty ringers measure nothing, so the box keeps its font.
                TextBox ringers = Session.Find<TextBox>(scoreboard, "p1s2Ringers");
                float ringersSize = ringers.Font.Size;
                scoreboard.Update(2, "Eva Ford", "3", "", "Gus Hale", "1", "1", "4", "1", false);
                Assert.Equal(ringersSize, ringers.Font.Size);

                RefitsOnResizeAndHidesOnClose(session, scoreboard, score);
            }
        }
    }
}
