// Runs the program as it is built (from its output folder, with the stand-ins), reads what the
// stand-ins print, and starts the forecast service stand-in.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeatherHacks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeatherHacks.Tests
{
    /// <summary>
    /// Static helpers shared by the test classes. Its static constructor runs once, before the
    /// first use of any App member: it sends the process's standard output to a temporary file and
    /// moves the working folder to the program's build output.
    /// </summary>
    static class App
    {
        /// <summary>
        /// Root is read from the assembly's metadata entry keyed "Root"; Single throws when there
        /// is no such entry or more than one.
        /// </summary>
        public static readonly string Root = typeof(App).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "Root").Value;

        /// <summary>
        /// These bind to libc, so the harness needs a platform with that library, as the
        /// /proc/self/maps read in LoadedVoices also does.
        /// </summary>
        [DllImport("libc")]
        static extern int open(string path, int flags, int mode);
        [DllImport("libc")]
        static extern int dup2(int oldfd, int newfd);

        // Standard output (the engine's and the player's lines) goes to this file.
        static readonly string output = Path.GetTempFileName();

        static App()
        {
            // These are the Linux values of the open flags. No create flag is passed, since
            // GetTempFileName has already created the file.
            const int O_WRONLY = 1, O_APPEND = 0x400;
            dup2(open(output, O_WRONLY | O_APPEND, 0), 1);
            // Relative paths the program uses, such as .\bgm\08.wav and ./AquesTalkDa/m2 in the
            // printed lines, resolve from here.
            Environment.CurrentDirectory = Path.Combine(Root, "src", "bin", "Debug", "net48");
        }

        /// <summary>
        /// Output is only ever appended, so the length now is the byte offset where anything
        /// printed later begins.
        /// </summary>
        public static long Mark()
        {
            return new FileInfo(output).Length;
        }

        public static string PrintedSince(long mark)
        {
            // ReadWrite sharing lets the file open while standard output still holds it for
            // writing.
            using (var f = new FileStream(output, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                f.Seek(mark, SeekOrigin.Begin);
                return new StreamReader(f, Encoding.UTF8).ReadToEnd();
            }
        }

        public static void Pump(int ms)
        {
            PumpUntil(() => false, ms);
        }

        /// <summary>
        /// Checks done, then handles pending messages and sleeps 10 ms, until done holds (true) or
        /// more than ms milliseconds have passed (false). Because done is checked before any
        /// pumping, it can return true at once.
        /// </summary>
        public static bool PumpUntil(Func<bool> done, int ms = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > ms)
                {
                    return false;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Shows the main window, with no region on its map as at the program's start, and waits for its greeting.</summary>
        public static Form1 Start()
        {
            // InfoFlag is a static, so it keeps whatever value an earlier test left.
            ScreenDraw.InfoFlag = 0;
            long mark = Mark();
            var form = new Form1();
            form.Show();
            // The greeting counts as spoken once its closing tag text is printed after the mark;
            // otherwise the test fails after 10 seconds.
            Assert.True(PumpUntil(() => PrintedSince(mark).Contains("COUNTER=ふん>")), "no greeting");
            return form;
        }

        public static ToolStripMenuItem Menu(Form form, string top, string item)
        {
            // Items are matched by their full text, including the & mnemonic; Single throws if
            // none or several match.
            var menu = (ToolStripMenuItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == top);
            return menu.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == item);
        }

        public static T Control<T>(Form form, string text) where T : Control
        {
            // Only the form's direct children are searched.
            return form.Controls.OfType<T>().Single(c => c.Text == text);
        }

        // Runs the action, closing each message box that it shows.
        public static void Dismissing(Action action)
        {
            var timer = new Timer { Interval = 100 };
            // The tick runs on whatever message loop is active, including a modal one that the
            // action enters, and closes every open form that is not a Form1.
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList().ForEach(f => f.Close());
            timer.Start();
            action();
            timer.Dispose();
        }

        /// <summary>The voice folders whose engine is loaded in this process now.</summary>
        public static string[] LoadedVoices()
        {
            // Each mapped file is listed in the memory map. A path such as
            // .../AquesTalkDa/m2/AquesTalkDa.dll yields m2, Distinct drops repeated mappings of
            // one library, and the array is empty when no engine is loaded.
            return Regex.Matches(File.ReadAllText("/proc/self/maps"), @"AquesTalkDa/(\w+)/AquesTalkDa\.dll")
                .Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToArray();
        }

        /// <summary>
        /// Gives the farewell expected at the given hour, in four bands: 3 to 10, 11 to 16, 17 to
        /// 22, and otherwise 23 to 2.
        /// </summary>
        public static string Farewell(DateTime now)
        {
            if (now.Hour >= 3 && now.Hour < 11) return "で'わ、";
            if (now.Hour >= 11 && now.Hour < 17) return "で'わ、しつ'れーします。";
            if (now.Hour >= 17 && now.Hour < 23) return "で'わ、きょ'ーいちにち/おつかれさ'までした。しつ'れーします。";
            return "で'わ、おやすみなさい。";
        }
    }

    /// <summary>The forecast service stand-in on a free port of 127.0.0.1, with its shipped data.</summary>
    public sealed class Service : IDisposable
    {
        public readonly string Url;
        readonly Process process;

        // The stand-in's shipped data file and its icons folder.
        public static readonly string Shipped = Path.Combine(App.Root, "stubs", "ForecastService");

        public Service() : this(Path.Combine(Shipped, "forecast.tsv"))
        {
        }

        internal Service(string data)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ForecastService.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + data + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            process.StandardOutput.ReadLine();
            Url = "http://127.0.0.1:" + port + "/forecast/webservice/rest/v1";
            PointAt(Url);
        }

        public static void PointAt(string url)
        {
            // This changes only the in-memory setting; nothing is written to the stored settings
            // here.
            WeatherHacks.Properties.Settings.Default["ForecastServiceUrl"] = url;
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
