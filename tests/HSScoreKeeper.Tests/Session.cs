using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using EShoe;
using Microsoft.Win32;

// The forms share one display and the settings one registry key.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HSScoreKeeper.Tests
{
    /// <summary>
    /// A fresh eShoe stand-in on a free port, saved settings that point at it, and the main window
    /// started from them, as a user starts the program.
    /// </summary>
    public class Session : IDisposable
    {
        public const string Tournament = "1001";
        public const string Token = "hs-token";
        public readonly string Url;
        public readonly EShoeService Service;
        public readonly MainForm Main;
        static readonly StringWriter log = new StringWriter();

        public Session(int sheets = 1, int mode = 2)
        {
            int port = FreePort();
            this.Url = "http://127.0.0.1:" + port + "/";
            this.Service = new EShoeService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tournament.json"));
            Console.SetOut(TextWriter.Synchronized(log));
            this.Service.Start(port);

            Registry.CurrentUser.DeleteSubKeyTree(typeof(RegConfig).Namespace, false);
            RegConfig regConfig = new RegConfig();
            regConfig.EShoeURL = this.Url;
            regConfig.CurrentTournament = Tournament;
            regConfig.EShoeToken = Token;
            regConfig.NumberOfScoreSheets = sheets;
            regConfig.ScoreboardMode = mode;

            this.Main = new MainForm();
            this.Main.Show();
            Pump(100);
        }

        /// <summary>
        /// What the stand-in has printed, one line per request.
        /// </summary>
        public static string ServiceLog
        {
            get { return log.ToString(); }
        }

        public Scoresheet[] Sheets
        {
            get { return this.Main.Controls.Find("sheetPanel", true)[0].Controls.OfType<Scoresheet>().ToArray(); }
        }

        /// <summary>
        /// The shown scoreboard of type T, or null when none is shown.
        /// </summary>
        public static T Scoreboard<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().SingleOrDefault(f => f.GetType() == typeof(T) && f.Visible);
        }

        public void ClickMenu(string name)
        {
            this.Main.MainMenuStrip.Items[name].PerformClick();
        }

        /// <summary>
        /// Picks a class, court and game by index, as a scorer does, and presses Load.
        /// </summary>
        public static void LoadGame(Scoresheet sheet, int classIndex, int courtIndex, int gameIndex)
        {
            Commit(Find<ComboBox>(sheet, "cboClass"), classIndex);
            Commit(Find<ComboBox>(sheet, "cboCourt"), courtIndex);
            Commit(Find<ComboBox>(sheet, "cboGame"), gameIndex);
            Find<Button>(sheet, "butLoad").PerformClick();
        }

        public static void Commit(ComboBox combo, int index)
        {
            combo.SelectedIndex = index;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(combo, new object[] { EventArgs.Empty });
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The grid's visible cells of one row: ringers, points and score of player 1, shoes, and
        /// ringers, points and score of player 2.
        /// </summary>
        public static string Row(Scoresheet sheet, int index)
        {
            DataGridViewRow row = Find<DataGridView>(sheet, "gridScores").Rows[index];
            return string.Join(" ", row.Cells.Cast<DataGridViewCell>().Where(c => c.Visible).Select(c => c.Value));
        }

        public static int RowCount(Scoresheet sheet)
        {
            return Find<DataGridView>(sheet, "gridScores").RowCount;
        }

        /// <summary>
        /// Runs action, which shows a message box, answers the box with answer and returns its
        /// text. Mono's message box keeps its text in msgbox_text.
        /// </summary>
        public static string Answer(DialogResult answer, Action action)
        {
            string text = null;
            WhenOpen(form => form.GetType().Name == "MessageBoxForm", form =>
            {
                text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                form.DialogResult = answer;
            }, action);
            return text;
        }

        /// <summary>
        /// Runs action, which shows a modal form, and runs script on the form once it is open.
        /// </summary>
        public static void WhenOpen(Func<Form, bool> match, Action<Form> script, Action action)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form != null)
                {
                    timer.Stop();
                    script(form);
                }
            };
            timer.Start();
            action();
            timer.Dispose();
        }

        /// <summary>
        /// True when the box turns black, as a flashing score does, within two seconds.
        /// </summary>
        public static bool Flashes(TextBox box)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 2000)
            {
                Pump(20);
                if (box.ForeColor.ToArgb() == System.Drawing.Color.Black.ToArgb())
                {
                    return true;
                }
            }
            return false;
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            while (watch.ElapsedMilliseconds < milliseconds);
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            this.Main.Dispose();
            this.Service.Stop();
        }
    }
}
