using System;
using System.Linq;
using Xunit;

namespace WeatherHacks.Tests
{
    public class RuleTests : IClassFixture<Service>
    {
        public RuleTests(Service service)
        {
            Service.PointAt(service.Url);
        }

        [Theory]
        [InlineData("晴れ", "はれ'")]
        [InlineData("晴", "はれ'")]
        [InlineData("曇り", "くもり'")]
        [InlineData("曇", "くもり'")]
        [InlineData("暴風雨", "ぼーふ'ーう")]
        [InlineData("晴れ時々曇", "はれ',ときどき,くもり'")]
        [InlineData("雨のち雪", "あ'め,のチ',ゆキ'")]
        public void Change_TurnsWeatherWordsIntoKana(string telop, string spoken)
        {
            Assert.Equal(spoken, Voice.change(telop));
        }

        [Fact]
        public void KionTalk_ReadsNegativesAsMinusAndMissingValuesAsNotAnnounced()
        {
            var IPI = new InitializePointInfo();
            // Each pair is a maximum and a minimum. Null is a value that was not announced, while
            // 0 must still be read as zero.
            double?[][] temperatures = { new double?[] { 12, -3 }, new double?[] { null, 0 }, new double?[] { -2, null }, new double?[] { 0, 5 } };
            for (int i = 0; i < temperatures.Length; i++)
            {
                IPI.SetPointInfo(i, new PointInfo { PropMaxCelsius = temperatures[i][0], PropMinCelsius = temperatures[i][1] });
            }
            string spoken = null;
            AquesTalkDa_Play play = Form1.Func_Play;
            Form1.Func_Play = (h, koe, speed, hwnd, message, user) => { spoken = koe; return 0; };
            // 9 selects 四国, whose cities in order are 高松, 徳島, 松山 and 高知, so point i is spoken
            // under the i-th name.
            ScreenDraw.InfoFlag = 9;
            try
            {
                Voice.voices2(IPI, IntPtr.Zero, 5, 2);
            }
            finally
            {
                // Restoring the delegate keeps the capture out of later tests.
                Form1.Func_Play = play;
            }
            // A negative minimum is read as まいなす' and a negative maximum as まいなす, without the
            // accent mark.
            Assert.Contains("たかまつ'しの、さいこーき'おん、<NUMK VAL= 12>ど、さいてーき'おん、まいなす'<NUMK VAL= 3>どでしょー。。", spoken);
            Assert.Contains("とくしま'しの、さいこーき'おん、はっぴょーされてませ'ん。さいてーき'おん、<NUMK VAL= 0>どでしょー。。", spoken);
            Assert.Contains("まつやま'しの、さいこーき'おん、まいなす<NUMK VAL= 2>ど、さいてーき'おん、はっぴょーされてませ'ん。", spoken);
            Assert.Contains("こーち'しの、さいこーき'おん、<NUMK VAL= 0>ど、", spoken);
        }

        [Fact]
        public void RestRequest_ReadsTheForecastAndGivesNullOnAnErrorStatus()
        {
            // Clearing slot 3 first shows that the call, given 3, loads the icon into that slot.
            ScreenDraw.WeatherIcon[3] = null;
            PointInfo PI = RestRequest.GetPointInfo("1", "today", 3);
            Assert.Equal("稚内", PI.PropPointName);
            Assert.Equal("晴れ", PI.PropTelop);
            // Matches the shipped row for city 1: maximum -4, minimum blank.
            Assert.Equal(-4, PI.PropMaxCelsius);
            Assert.Null(PI.PropMinCelsius);
            Assert.Equal(50, ScreenDraw.WeatherIcon[3].Width);

            Assert.Null(RestRequest.GetPointInfo("999", "today", 3));
            Assert.Null(RestRequest.GetPointInfo("1", "", 3));
        }

        [Fact]
        public void ManagePointIndex_GivesEachRegionsCitiesInTheMapsOrder()
        {
            // For each region, its cities' ids and names in the expected order. Entry 0, the
            // nationwide list, takes its cities from the other regions.
            string[] regions = {
                "2 旭川,4 札幌,20 秋田,25 仙台,63 東京,50 新潟,72 長野,38 名古屋,81 大阪,90 広島,107 高知,110 福岡,132 鹿児島,136 那覇",
                "1 稚内,2 旭川,7 網走,4 札幌,15 函館,11 釧路",
                "17 青森,22 盛岡,20 秋田,25 仙台,27 山形,31 福島",
                "58 前橋,56 宇都宮,54 水戸,60 さいたま,67 千葉,63 東京,70 横浜,75 甲府",
                "50 新潟,72 長野,44 富山,46 金沢,48 福井",
                "34 静岡,38 名古屋,40 岐阜,42 津",
                "78 彦根,79 京都,84 奈良,81 大阪,82 神戸,86 和歌山",
                "95 鳥取,88 岡山,92 松江,90 広島,98 山口",
                "103 高松,101 徳島,104 松山,107 高知",
                "110 福岡,114 大分,128 宮崎,122 佐賀,124 熊本,118 長崎,132 鹿児島",
                "136 那覇,137 名護,138 久米島,139 南大東島,140 宮古島,141 石垣島" };
            var MPI = new ManagePointIndex();
            for (int r = 0; r < regions.Length; r++)
            {
                // Create rebuilds the list for region r before GetAmount and GetPointIndex read
                // it.
                MPI.Create(r);
                var cities = Enumerable.Range(0, MPI.GetAmount()).Select(i => MPI.GetPointIndex(i).PropPointId + " " + MPI.GetPointIndex(i).PropPointName);
                Assert.Equal(regions[r], string.Join(",", cities));
            }
        }
    }
}
