using System;
using System.Linq;
using System.Windows.Forms;
using WeatherHacks.Properties;
using Xunit;

namespace WeatherHacks.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Menu text and engine folder for each voice. This order is not SelectDLL's: the tests
        /// below expect SelectDLL 5 to start 男性2 (m2) and choosing jgr to save 3.
        /// </summary>
        static readonly string[][] Voices = {
            new[] { "女性1", "f1" }, new[] { "女性2", "f2" }, new[] { "男性1", "m1" }, new[] { "男性2", "m2" },
            new[] { "ロボット", "r1" }, new[] { "中性", "imd1" }, new[] { "jgr", "jgr" }, new[] { "dvd", "dvd" } };

        /// <summary>
        /// Sets the values in memory only, before App.Start makes the form read them.
        /// </summary>
        static void Save(int selectDll, bool topMost, int bgm)
        {
            Settings.Default.SelectDLL = selectDll;
            Settings.Default.TopMost = topMost;
            Settings.Default.BGM = bgm;
        }

        [Fact]
        public void Start_RestoresTheSavedChoicesAndGreetsInTheSavedVoice()
        {
            Save(5, true, 7);
            long mark = App.Mark();
            Form1 form = App.Start();
            DateTime now = DateTime.Now;
            // Expected greeting by hour: 3 to 11 morning, 12 to 16 afternoon, otherwise evening.
            string hello = now.Hour >= 3 && now.Hour < 12 ? "おはよ'ー/ございま'す。" : now.Hour >= 12 && now.Hour < 17 ? "こんにちわ'。" : "こんばんわ'。";
            string printed = App.PrintedSince(mark);
            // The saved BGM index counts from 0 while the files count from 01, so 7 plays 08.wav.
            Assert.Contains("WMPLib: playing .\\bgm\\08.wav", printed);
            Assert.Contains("AquesTalkDa[./AquesTalkDa/m2]: " + hello + "いま<NUMK VAL=" + now.Month + " COUNTER=がつ>,<NUMK VAL=" + now.Day + " COUNTER=にち>,", printed);
            Assert.True(form.TopMost);
            Assert.True(App.Menu(form, "設定(&S)", "常に手前に表示(&T)").Checked);
            Assert.Equal(new[] { "男性2" }, Voices.Where(v => App.Menu(form, "音声(&V)", v[0]).Checked).Select(v => v[0]));
            // Eleven buttons, one for each region that RegionTests presses.
            Assert.Equal(11, form.Controls.OfType<Button>().Count());
            Assert.True(App.Control<RadioButton>(form, "今日").Checked);

            // The greeting ends and its message arrives; it must not start the temperature pass.
            App.Pump(2500);
            // つずいて is printed only when the temperature reading begins.
            Assert.DoesNotContain("つずいて", App.PrintedSince(mark));
            form.Close();
        }

        [Fact]
        public void VoiceMenu_EachItemChecksItselfAloneAndSwapsTheEngine()
        {
            Save(0, false, 0);
            Form1 form = App.Start();
            // In reverse, the loop ends on 女性1, so f1 says the farewell below. Each click must
            // leave only its own engine loaded, with the previous one freed.
            foreach (string[] voice in Voices.Reverse())
            {
                App.Menu(form, "音声(&V)", voice[0]).PerformClick();
                Assert.Equal(new[] { voice[0] }, Voices.Where(v => App.Menu(form, "音声(&V)", v[0]).Checked).Select(v => v[0]));
                Assert.Equal(new[] { voice[1] }, App.LoadedVoices());
            }
            long mark = App.Mark();
            form.Close();
            // Every farewell begins with で'わ、, so this check holds at any hour.
            Assert.Contains("AquesTalkDa[./AquesTalkDa/f1]: で'わ、", App.PrintedSince(mark));
        }

        [Fact]
        public void AlwaysOnTop_FollowsEachClick()
        {
            Save(0, false, 0);
            Form1 form = App.Start();
            ToolStripMenuItem item = App.Menu(form, "設定(&S)", "常に手前に表示(&T)");
            item.PerformClick();
            Assert.True(item.Checked && form.TopMost);
            item.PerformClick();
            Assert.False(item.Checked || form.TopMost);
            form.Close();
        }

        [Fact]
        public void BgmMenu_PlaysEachTrackAndRandomPlaysOneOfThem()
        {
            Save(0, false, 0);
            Form1 form = App.Start();
            for (int i = 1; i <= 10; i++)
            {
                long mark = App.Mark();
                App.Menu(form, "BGM(&B)", "BGM" + i).PerformClick();
                // The trimmed output equals one line, so each click plays exactly its track and
                // nothing else; ToString("00") turns 3 into 03 and leaves 10 as 10.
                Assert.Equal("WMPLib: playing .\\bgm\\" + i.ToString("00") + ".wav", App.PrintedSince(mark).Trim());
            }
            long before = App.Mark();
            App.Menu(form, "BGM(&B)", "ランダム").PerformClick();
            Assert.Matches(@"^WMPLib: playing \.\\bgm\\(0[1-9]|10)\.wav$", App.PrintedSince(before).Trim());
            form.Close();
        }

        [Fact]
        public void VersionInfo_OpensTheAboutDialogAndClosesIt()
        {
            Save(0, false, 0);
            Form1 form = App.Start();
            About seen = null;
            // The dialog is modal, so PerformClick below returns only after the dialog closes.
            // Meanwhile the timer, ticking inside the dialog's message loop, finds the dialog and
            // clicks its AcceptButton.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                seen = Application.OpenForms.OfType<About>().FirstOrDefault();
                if (seen != null)
                {
                    timer.Stop();
                    seen.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            App.Menu(form, "ヘルプ(&H)", "バージョン情報(&A)...").PerformClick();
            timer.Dispose();
            Assert.NotNull(seen);
            // Closing a form shown with ShowDialog hides it without disposing it, so this holds
            // only if the program disposes the dialog itself.
            Assert.True(seen.IsDisposed);
            form.Close();
        }

        [Fact]
        public void Close_SaysFarewellFreesTheEngineAndSavesTheChoices()
        {
            Save(0, false, 0);
            Form1 form = App.Start();
            App.Menu(form, "音声(&V)", "jgr").PerformClick();
            App.Menu(form, "設定(&S)", "常に手前に表示(&T)").PerformClick();
            App.Menu(form, "BGM(&B)", "BGM3").PerformClick();
            long mark = App.Mark();
            form.Close();
            Assert.Contains("AquesTalkDa[./AquesTalkDa/jgr]: " + App.Farewell(DateTime.Now), App.PrintedSince(mark));
            Assert.Empty(App.LoadedVoices());
            // Reload rereads the stored settings, so these checks see what closing saved: jgr as
            // 3, and BGM3 as 2, since BGM indexes count from 0.
            Settings.Default.Reload();
            Assert.Equal(3, Settings.Default.SelectDLL);
            Assert.True(Settings.Default.TopMost);
            Assert.Equal(2, Settings.Default.BGM);
        }
    }
}
