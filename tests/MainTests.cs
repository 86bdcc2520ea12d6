/*
 * Starts the real main window as Program.Main does and checks its startup windows, a demo polling
 * round, the statistics reset and the language menu. WithMain writes the registry settings for a
 * TCP gateway with demo off, clears inverters.cfg, and shows the splash and the main window. It
 * waits for the four MDI children before running the job, and afterwards closes the window and
 * restores the settings, the configuration and the chart archive. Pump drives the message loop,
 * because the window's work completes through events.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NationalInstruments.UI;
using RenviLin.Chart;
using Xunit;
using Registry = RenviLin.Registry.Registry;

namespace Aurora.Tests
{
    /// <summary>The main window's jobs, from the start as Program.Main runs it.</summary>
    public class MainTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The registry values that WithMain overwrites, read beforehand and written back
        /// afterwards.
        /// </summary>
        static readonly string[] Settings = { "CommType", "Demo", "TCPIP.Address", "TCPIP.Port" };

        static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, Private).GetValue(o);
        }

        /// <summary>
        /// Pumps messages every 10 ms until the condition holds or 30 seconds pass. On a timeout it
        /// returns quietly, and the assertion that follows reports the failure.
        /// </summary>
        static void Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Splash, then the main window, set for a TCP gateway on the given port (nothing opens at
        /// start, so no port warning) with demo off; the registry, inverters.cfg and the chart archive
        /// are put back after.
        /// </summary>
        static void WithMain(int port, Action<frmMain> job)
        {
            // The export folder must exist before it is listed, and the snapshot lets the cleanup
            // delete only the archives the job created.
            Directory.CreateDirectory(Chart.chartsPathExport);
            string[] archives = Directory.GetDirectories(Chart.chartsPathExport);
            string cfg = Application.StartupPath + "//inverters.cfg";
            string savedCfg = File.Exists(cfg) ? File.ReadAllText(cfg) : null;
            // Read gives null for an absent value, and such keys are deleted rather than written
            // back at the end.
            string[] saved = Settings.Select(k => Registry.Read("Settings", k)).ToArray();
            try
            {
                File.Delete(cfg);
                Registry.Write("Settings", "CommType", "1");
                Registry.Write("Settings", "Demo", "False");
                Registry.Write("Settings", "TCPIP.Address", "127.0.0.1");
                Registry.Write("Settings", "TCPIP.Port", port.ToString());
                // The splash is shown first because startup is expected to close it, which the
                // first test checks.
                frmSplashScreen.ShowSplashScreen();
                frmMain main = new frmMain();
                try
                {
                    main.Show();
                    Pump(() => main.MdiChildren.Length == 4);
                    job(main);
                }
                finally
                {
                    // While monitoring, the first Close stops it and closes again once the serializer ends.
                    main.Close();
                    // Closing may be deferred while monitoring stops, so the wait is on disposal
                    // rather than on the Close call.
                    Pump(() => main.IsDisposed);
                }
            }
            finally
            {
                foreach (string dir in Directory.GetDirectories(Chart.chartsPathExport).Except(archives))
                    Directory.Delete(dir, true);
                for (int i = 0; i < Settings.Length; i++)
                    if (saved[i] != null) Registry.Write("Settings", Settings[i], saved[i]); else Registry.DeleteKey("Settings", Settings[i]);
                if (savedCfg != null) File.WriteAllText(cfg, savedCfg); else File.Delete(cfg);
            }
        }

        [Fact]
        public void StartClosesTheSplashAndShowsTheFourWindows()
        {
            WithMain(8000, main =>
            {
                Assert.True(main.Visible);
                Assert.Empty(Application.OpenForms.OfType<frmSplashScreen>());
                // The names are sorted so the order in which the children were created does not
                // matter.
                Assert.Equal(new[] { "frmChart", "frmChart", "frmMonitor", "frmPower" }, main.MdiChildren.Select(f => f.GetType().Name).OrderBy(n => n));
                Assert.True(Get<ToolStripButton>(main, "cmdStart").Enabled);
            });
        }

        [Fact]
        public void DemoPollingRoundFillsTheMonitorRows()
        {
            // Start over TCP connects first (frmTCP); the demo answers come from the simulator.
            TcpListener gateway = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system choose a free port. The listener only has to accept the
            // connection that Start makes.
            gateway.Start();
            try
            {
                WithMain(((IPEndPoint)gateway.LocalEndpoint).Port, main =>
                {
                    sharedData shared = Get<sharedData>(main, "shared");
                    // Demo on, with a fresh two-inverter list. RescaleMonitor is invoked so the
                    // monitor takes up that list before polling begins.
                    shared.Demo = true;
                    shared.inverters = new Inverters(false);
                    shared.inverters.AddInverter(1, false);
                    shared.inverters.AddInverter(2, false);
                    typeof(frmMain).GetMethod("RescaleMonitor", Private).Invoke(main, null);
                    ToolStripButton start = Get<ToolStripButton>(main, "cmdStart");
                    start.PerformClick();
                    DataGridView grid = Get<DataGridView>(Get<frmMonitor>(main, "frmMyMonitor"), "grdInverters");
                    // The simulator's powers for the two rows, formatted in the current culture as
                    // the grid shows them.
                    string[] expected = { 108.4.ToString("0.0") + " W", 108.0.ToString("0.0") + " W" };
                    Func<string[]> power = () => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colPower"].Value).ToArray();
                    Pump(() => power().SequenceEqual(expected));
                    Assert.Equal(expected, power());
                    Assert.True(shared.enableMonitor);
                    // A second click stops monitoring. Start turns enabled again once that has
                    // finished.
                    start.PerformClick();
                    Pump(() => start.Enabled);
                    Assert.False(shared.enableMonitor);
                });
            }
            finally
            {
                gateway.Stop();
            }
        }

        [Fact]
        public void ResetStatisticsArchivesTheChartFilesAndClearsThePlots()
        {
            WithMain(8000, main =>
            {
                frmChart energy = Get<frmChart>(main, "frmTodayEnergy");
                // Puts a point both in the today-energy chart's temporary file and in its window's
                // plot, and adds a second chart, P1, with one point.
                Chart.AddPointToChart(Chart.chartsPath + "\\TE.tmp", 1500, DateTime.Now, energy);
                Chart.CreateChart("Inverter #1 - mnuPower", Chart.chartsPath + "\\P1.tmp", "W", System.Drawing.Color.Gold);
                Chart.AddPointToChart(Chart.chartsPath + "\\P1.tmp", 100, DateTime.Now);
                Assert.NotEmpty(Get<ScatterPlot[]>(energy, "myPlots")[0].GetYData());
                string[] before = Directory.GetDirectories(Chart.chartsPathExport);
                // The archive folder is named to the whole second, so the lower bound is taken one
                // second early.
                DateTime start = DateTime.Now.AddSeconds(-1);
                Get<ToolStripMenuItem>(main, "mnuClrStats").PerformClick();

                // The reset must create exactly one new archive folder, named by its time.
                string dir = Assert.Single(Directory.GetDirectories(Chart.chartsPathExport).Except(before));
                Assert.InRange(DateTime.ParseExact(Path.GetFileName(dir), "yyyy-MM-dd HH.mm.ss", null), start, DateTime.Now);
                string[] archived = Directory.GetFiles(dir).Select(Path.GetFileName).ToArray();
                // With archived as the first argument, every archived file must be one of these
                // three names.
                Assert.Subset(archived.ToHashSet(), new[] { "Today Energy.cht", "Power.cht", "Inverter #1 - Power.cht" }.ToHashSet());
                // The temporary chart files are gone and the window's plot is emptied.
                Assert.False(File.Exists(Chart.chartsPath + "\\TE.tmp"));
                Assert.False(File.Exists(Chart.chartsPath + "\\P1.tmp"));
                Assert.Empty(Get<ScatterPlot[]>(energy, "myPlots")[0].GetYData());
            });
        }

        [Fact]
        public void LanguageMenuShowsEachLanguageAndKeepsItAcrossARestart()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            // The current UI culture and the stored language are kept so the finally block can
            // restore both.
            string saved = Registry.Read("Settings", "Language");
            Func<frmMain, string> menus = main => string.Join("|", Get<MenuStrip>(main, "menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
            string last = null;
            try
            {
                WithMain(8000, main =>
                {
                    ToolStripItem[] languages = Get<ToolStripMenuItem>(main, "mnuLanguage").DropDownItems.Cast<ToolStripItem>().ToArray();
                    // Clicks each language in turn and records the menu bar's texts after each
                    // click.
                    string[] texts = languages.Select(item => { item.PerformClick(); return menus(main); }).ToArray();
                    // Eight languages, eight different menu bars, the last one chosen is stored.
                    Assert.Equal(8, texts.Distinct().Count());
                    Assert.Equal(languages.Last().Tag, Registry.Read("Settings", "Language"));
                    last = texts.Last();
                });
                // The restart runs under the invariant UI culture, so matching menus can only come
                // from the stored setting.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                WithMain(8000, main => Assert.Equal(last, menus(main)));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
                // Restores the stored language, or deletes the key if there was none before.
                if (saved != null) Registry.Write("Settings", "Language", saved); else Registry.DeleteKey("Settings", "Language");
            }
        }
    }
}
