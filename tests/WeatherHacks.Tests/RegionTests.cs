using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeatherHacks.Properties;
using Xunit;

namespace WeatherHacks.Tests
{
    public class RegionTests : IClassFixture<Service>
    {
        // Button, InfoFlag, and how the region's speech begins.
        static readonly string[][] Regions = {
            new[] { "全国", "1", "ぜ'んこくの/" }, new[] { "北海道", "2", "ほっかいどーち'ほーの、/" }, new[] { "東北", "3", "とーほくち'ほーの、" },
            new[] { "関東", "4", "かんとーち'ほーの、" }, new[] { "信越・北陸", "5", "しんえつ'、ほくりくち'ほーの、" }, new[] { "東海", "6", "とーかいち'ほーの、" },
            new[] { "近畿", "7", "きんきち'ほーの、" }, new[] { "中国", "8", "ちゅーごくち'ほーの、" }, new[] { "四国", "9", "しこくち'ほーの、" },
            new[] { "九州", "10", "きゅーしゅーち'ほーの、" }, new[] { "南西諸島", "11", "なんせーしょ'とーの、" } };

        // Day choice, its word in the speech, and its caption's colour.
        static readonly object[][] Days = {
            new object[] { "今日", "きょ'ーの", Color.FromArgb(0xc0, 0x40, 0x40) },
            new object[] { "明日", "あす'の", Color.FromArgb(0xc0, 0x7a, 0x40) },
            new object[] { "明後日", "あさ'っての", Color.FromArgb(0xa0, 0x40, 0xc0) } };

        /// <summary>
        /// The colours at (97, 15) when the map shows weather and when it shows temperatures.
        /// </summary>
        static readonly Color Tenki = Color.FromArgb(0x40, 0x60, 0xc0), Kion = Color.FromArgb(0xc0, 0x40, 0x80);

        readonly Service service;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every one and undoes a
        /// URL, voice or day that an earlier test changed.
        /// </summary>
        public RegionTests(Service service)
        {
            this.service = service;
            Service.PointAt(service.Url);
            Settings.Default.SelectDLL = 0;
            // As at the program's start, where 今日 is checked.
            Form1.GettedDay = 0;
        }

        /// <summary>
        /// Renders the form's only PictureBox at its own size; the caller owns the returned bitmap.
        /// </summary>
        static Bitmap Picture(Form form)
        {
            PictureBox box = form.Controls.OfType<PictureBox>().Single();
            var bitmap = new Bitmap(box.Width, box.Height);
            box.DrawToBitmap(bitmap, new Rectangle(0, 0, box.Width, box.Height));
            return bitmap;
        }

        /// <summary>
        /// Each channel may differ by at most 23. For example, (0xc0, 0x40, 0x40) and (0xd0, 0x40,
        /// 0x40) differ by 16 in red and count as near.
        /// </summary>
        static bool Near(Color a, Color b)
        {
            return Math.Abs(a.R - b.R) < 24 && Math.Abs(a.G - b.G) < 24 && Math.Abs(a.B - b.B) < 24;
        }

        static bool Has(Bitmap bitmap, Func<Color, bool> colour)
        {
            // Scanning starts at x 130, to the right of both caption points read at x 30 and 97,
            // so caption colours never match.
            for (int x = 130; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    if (colour(bitmap.GetPixel(x, y))) return true;
            return false;
        }

        // Records what Form1 speaks instead of handing it to the engine.
        static List<string> Record()
        {
            var spoken = new List<string>();
            // Func_Play is a static, so every later speech goes into the list. It returns 0
            // without playing, so no end-of-speech message follows, and the temperature pass
            // starts only when a test calls SpeechEnded.
            Form1.Func_Play = (h, koe, speed, hwnd, message, user) => { spoken.Add(koe); return 0; };
            return spoken;
        }

        [Fact]
        public void RegionButtons_FetchPaintAndSpeakEveryRegionForEachDay()
        {
            Form1 form = App.Start();
            List<string> spoken = Record();
            foreach (object[] day in Days)
            {
                // The selected day changes what each region button fetches and says.
                App.Control<RadioButton>(form, (string)day[0]).PerformClick();
                foreach (string[] region in Regions)
                {
                    spoken.Clear();
                    App.Control<Button>(form, region[0]).PerformClick();
                    Assert.Equal(int.Parse(region[1]), ScreenDraw.InfoFlag);
                    // Exactly one utterance per press, opening with the region and then the day:
                    // 北海道 on 明日 gives ほっかいどーち'ほーの、/あす'の.
                    Assert.StartsWith(region[2] + day[1], spoken.Single());
                    // No telop kanji may be left unconverted.
                    Assert.DoesNotMatch("[晴曇雨雪]", spoken.Single());
                    Bitmap picture = Picture(form);
                    // The message names the region and day pair whose caption colour at (30, 15)
                    // is wrong.
                    Assert.True(Near((Color)day[2], picture.GetPixel(30, 15)), region[0] + " " + day[0]);
                    Assert.True(Near(Tenki, picture.GetPixel(97, 15)));
                }
            }
            // Each repaint frees the images it loads from disk.
            long resident = Resident();
            // Two hundred repaints may grow the working set by at most 100 MB.
            for (int n = 0; n < 200; n++) Picture(form).Dispose();
            Assert.InRange(Resident() - resident, long.MinValue, 100000000);
            form.Close();
        }

        static long Resident()
        {
            Process process = Process.GetCurrentProcess();
            process.Refresh();
            return process.WorkingSet64;
        }

        // As the end of the weather speech does.
        static void SpeechEnded(Form1 form)
        {
            // WndProc is protected, so it is reached through reflection; the call runs
            // synchronously on the test thread, so its effects are in place when this returns.
            typeof(Form1).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { Message.Create(form.Handle, 5, IntPtr.Zero, (IntPtr)1) });
        }

        [Fact]
        public void SpeechEnd_TurnsTheMapToTemperaturesAndReadsThem()
        {
            Form1 form = App.Start();
            long mark = App.Mark();
            App.Control<Button>(form, "北海道").PerformClick();
            Assert.True(App.PumpUntil(() => App.PrintedSince(mark).Contains("つずいて")));
            App.Pump(100);
            string printed = App.PrintedSince(mark);
            Assert.Contains("AquesTalkDa[./AquesTalkDa/f1]: ほっかいどーち'ほーの、/きょ'ーの/て'んきをおつたえします。。。。//わっか'/な'いしでわ、/はれ'。", printed);
            // The shipped data gives 稚内 a maximum of -4 and no minimum, read as minus 4 and not
            // announced.
            Assert.Contains("わっかな'いしの、さいこーき'おん、まいなす<NUMK VAL= 4>ど、さいてーき'おん、はっぴょーされてませ'ん。", printed);
            Bitmap picture = Picture(form);
            Assert.True(Near(Kion, picture.GetPixel(97, 15)));
            // The temperature map draws highs in strong red and lows in strong blue to the right
            // of x 130.
            Assert.True(Has(picture, c => c.R > 200 && c.G < 60 && c.B < 60), "no high in red");
            Assert.True(Has(picture, c => c.B > 200 && c.R < 60 && c.G < 60), "no low in blue");
            form.Close();
        }

        [Fact]
        public void FailedFetch_LeavesScreenAndSpeechAsTheyWere()
        {
            Form1 form = App.Start();
            List<string> spoken = Record();
            App.Control<Button>(form, "四国").PerformClick();
            // At this point InfoFlag is 9, two utterances are recorded (weather and temperatures)
            // and the map shows temperatures.
            SpeechEnded(form);
            Image icon = ScreenDraw.WeatherIcon[0];
            Service.PointAt("http://127.0.0.1:9/forecast/webservice/rest/v1");
            // The test expects this fetch to fail; Dismissing closes the message box it shows.
            App.Dismissing(() => App.Control<Button>(form, "北海道").PerformClick());
            Assert.Equal(9, ScreenDraw.InfoFlag);
            Assert.Equal(2, spoken.Count);
            Assert.True(Near(Kion, Picture(form).GetPixel(97, 15)));

            // 網走, 北海道's third city, is unknown here: the two fetched before it stay off the map.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "icons"));
            foreach (string file in Directory.GetFiles(Path.Combine(Service.Shipped, "icons")))
                File.Copy(file, Path.Combine(dir, "icons", Path.GetFileName(file)));
            // Lines beginning with 7 and a tab are dropped, removing city 7 for every day.
            File.WriteAllLines(Path.Combine(dir, "forecast.tsv"), File.ReadLines(Path.Combine(Service.Shipped, "forecast.tsv")).Where(l => !l.StartsWith("7\t")));
            using (new Service(Path.Combine(dir, "forecast.tsv")))
                App.Dismissing(() => App.Control<Button>(form, "北海道").PerformClick());
            Directory.Delete(dir, true);
            Assert.Equal(9, ScreenDraw.InfoFlag);
            // Slot 0 still holds the icon from 四国, so what was fetched for 稚内 and 旭川 was not kept.
            Assert.Same(icon, ScreenDraw.WeatherIcon[0]);
            Assert.True(Near(Kion, Picture(form).GetPixel(97, 15)));
            SpeechEnded(form);
            // Another end of speech reads the same temperatures as before.
            Assert.Equal(spoken[1], spoken.Last());

            Service.PointAt(service.Url);
            // Back on the shared service, the fetch succeeds and the region becomes 北海道.
            App.Control<Button>(form, "北海道").PerformClick();
            Assert.Equal(2, ScreenDraw.InfoFlag);
            form.Close();
        }

        [Fact]
        public void RegionPressedDuringSpeech_StopsTheEarlierSpeech()
        {
            Form1 form = App.Start();
            long mark = App.Mark();
            App.Control<Button>(form, "全国").PerformClick();
            // The second press comes 300 ms into the nationwide speech.
            App.Pump(300);
            App.Control<Button>(form, "四国").PerformClick();
            Assert.True(App.PumpUntil(() => App.PrintedSince(mark).Contains("つずいて")));
            App.Pump(5000);
            string printed = App.PrintedSince(mark);
            // Only 四国's temperature pass may run: 高松 is its first city, while 旭川, first in the
            // nationwide list, must not be read.
            Assert.Single(Regex.Matches(printed, "つずいて").Cast<Match>());
            Assert.Contains("たかまつ'しの、さいこー", printed);
            Assert.DoesNotContain("あさひかわ'しの、さいこー", printed);
            form.Close();
        }
    }
}
