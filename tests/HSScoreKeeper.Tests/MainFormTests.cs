/*
 * Checks the main window end to end through Session: start-up with the saved sheet count and
 * scoreboard, the setup dialog's OK, Cancel and close paths, its panel-size checks, and its
 * connection test. Each test builds its own Session in a using block, so settings and windows are
 * set up and released per test. Work inside the setup dialog runs in a WhenOpen callback, which
 * acts on the setup form once the menu click has opened it. Values captured in that callback are
 * asserted only after the dialog has ended.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace HSScoreKeeper.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsTheSavedSheetsAndScoreboardAndReachesTheTournament()
        {
            // With three sheets and 4 as the second argument, the only scoreboard open is a
            // ScoreboardForm3, and sheet numbers start at 1, not 0.
            using (Session session = new Session(3, 4))
            {
                Assert.Equal(new byte[] { 1, 2, 3 }, session.Sheets.Select(s => s.ScoreSheetNumber));
                Assert.NotNull(Session.Scoreboard<ScoreboardForm3>());
                Assert.Null(Session.Scoreboard<ScoreboardForm>());
                // The third sheet lists the same two classes the first sheet shows in
                // ScoresheetTests, so every sheet, not only the first, has read the tournament.
                Assert.Equal(2, Session.Find<ComboBox>(session.Sheets[2], "cboClass").Items.Count);
            }
        }

        [Fact]
        public void SetupShowsTheSavedSettingsAndOkKeepsAndAppliesTheNewOnes()
        {
            using (Session session = new Session())
            {
                // Captured inside the callback and checked after the dialog has ended.
                System.Exception okError = null;
                Session.WhenOpen(f => f is SetupForm, setup =>
                {
                    // A default Session starts with panel size 60, mode 2, colour one yellow and a
                    // single sheet, which is why the second colour button starts hidden.
                    Assert.Equal(session.Url, Session.Find<TextBox>(setup, "txtURL").Text);
                    Assert.Equal("60", Session.Find<TextBox>(setup, "textSize").Text);
                    Assert.Equal("2", Session.Find<ComboBox>(setup, "modeCombo").SelectedValue);
                    Assert.Equal(Color.Yellow.ToArgb(), Session.Find<Button>(setup, "Color1Button").BackColor.ToArgb());
                    Assert.False(Session.Find<Button>(setup, "Color2Button").Visible);

                    ComboBox scoreSheets = Session.Find<ComboBox>(setup, "ScoreSheetsCombo");
                    // Picking two sheets is what reveals the second colour button.
                    scoreSheets.SelectedItem = "2";
                    Assert.True(Session.Find<Button>(setup, "Color2Button").Visible);
                    Session.Find<Button>(setup, "Color1Button").BackColor = Color.Red;
                    Session.Find<ComboBox>(setup, "modeCombo").SelectedValue = "3";
                    Session.Find<TextBox>(setup, "textSize").Text = "50";
                    // A letter typed over the picked count is not taken. Should OK throw, Mono's
                    // dialog no longer closes, so it is hidden to end the dialog.
                    scoreSheets.Text = "x";
                    okError = Record.Exception(Session.Find<Button>(setup, "OKButton").PerformClick);
                    if (okError != null)
                    {
                        setup.Hide();
                    }
                }, () => session.ClickMenu("setupMenuItem"));

                Assert.Null(okError);

                // The mode changed, so the dialog closed with Yes and the window was rebuilt.
                Assert.Equal(2, session.Sheets.Length);
                // The scoreboard is now a ScoreboardForm2 for mode 3, and its first column's red
                // shows that the rebuilt window took the new colour.
                ScoreboardForm2 scoreboard = Session.Scoreboard<ScoreboardForm2>();
                Assert.Null(Session.Scoreboard<ScoreboardForm>());
                TableLayoutPanel panel = (TableLayoutPanel)scoreboard.Controls[0];
                Assert.Equal(Color.Red.ToArgb(), panel.GetControlFromPosition(0, 0).ForeColor.ToArgb());

                // A restarted program reads the same settings.
                RegConfig saved = new RegConfig();
                Assert.Equal(2, saved.NumberOfScoreSheets);
                Assert.Equal(3, saved.ScoreboardMode);
                Assert.Equal(50, saved.ScoreSize);
                Assert.Equal(Color.Red.ToArgb(), saved.ColorColumnOne);
                // The token was not touched in the dialog, so OK must keep the one it showed.
                Assert.Equal(Session.Token, saved.EShoeToken);
            }
        }

        [Fact]
        public void SetupCancelOrTheCloseBoxKeepsTheOldSettings()
        {
            using (Session session = new Session())
            {
                // Close is what the close box calls; under Mono it leaves DialogResult at None.
                foreach (System.Action<Form> close in new System.Action<Form>[] { setup => Session.Find<Button>(setup, "CancelButton").PerformClick(), setup => setup.Close() })
                {
                    // Both closing paths run against the same session, so the second pass also
                    // confirms that the first left the saved settings unchanged.
                    Session.WhenOpen(f => f is SetupForm, setup =>
                    {
                        Session.Find<ComboBox>(setup, "ScoreSheetsCombo").SelectedItem = "3";
                        Session.Find<TextBox>(setup, "textSize").Text = "50";
                        close(setup);
                    }, () => session.ClickMenu("setupMenuItem"));

                    // One sheet and size 60 are the values the session started with.
                    Assert.Single(session.Sheets);
                    RegConfig saved = new RegConfig();
                    Assert.Equal(1, saved.NumberOfScoreSheets);
                    Assert.Equal(60, saved.ScoreSize);
                }
            }
        }

        [Fact]
        public void SetupKeepsTheDialogOpenForAPanelSizeThatIsNotANumberOrOutOfRange()
        {
            using (Session session = new Session())
            {
                string notNumeric = null;
                string outOfRange = null;
                bool stillOpen = false;
                Session.WhenOpen(f => f is SetupForm, setup =>
                {
                    TextBox size = Session.Find<TextBox>(setup, "textSize");
                    Button ok = Session.Find<Button>(setup, "OKButton");
                    // Each bad value must answer with a message box and leave the dialog open
                    // without saving.
                    size.Text = "abc";
                    notNumeric = Session.Answer(DialogResult.OK, ok.PerformClick);
                    size.Text = "90";
                    outOfRange = Session.Answer(DialogResult.OK, ok.PerformClick);
                    stillOpen = setup.Visible;
                    // 80 is the upper bound and is accepted, so this click closes the dialog and
                    // saves the value.
                    size.Text = "80";
                    ok.PerformClick();
                }, () => session.ClickMenu("setupMenuItem"));

                Assert.Equal("Score Panel Size is not numeric", notNumeric);
                Assert.Equal("Score Panel Size must be between 20 and 80", outOfRange);
                Assert.True(stillOpen);
                Assert.Equal(80, new RegConfig().ScoreSize);
            }
        }

        [Fact]
        public void TestConnectionReportsTheServiceAnswerARefusalAndAnUnreachableService()
        {
            using (Session session = new Session())
            {
                string[] messages = new string[3];
                Session.WhenOpen(f => f is SetupForm, setup =>
                {
                    Button test = Session.Find<Button>(setup, "cmdTestEShoe");
                    // With the session's own URL and token, the service's answer carries the
                    // tournament's name.
                    messages[0] = Session.Answer(DialogResult.OK, test.PerformClick);
                    Session.Find<TextBox>(setup, "txtToken").Text = "wrong";
                    messages[1] = Session.Answer(DialogResult.OK, test.PerformClick);
                    // The call is expected to fail here because no service is reached at the port
                    // FreePort returns.
                    Session.Find<TextBox>(setup, "txtURL").Text = "http://127.0.0.1:" + Session.FreePort() + "/";
                    messages[2] = Session.Answer(DialogResult.OK, test.PerformClick);
                    // Cancel, so that the wrong token and URL are not saved.
                    Session.Find<Button>(setup, "CancelButton").PerformClick();
                }, () => session.ClickMenu("setupMenuItem"));

                Assert.Contains("Winter Open", messages[0]);
                Assert.Contains("Invalid token", messages[1]);
                Assert.Equal("Error Communicating with eShoe", messages[2]);
            }
        }
    }
}
