/*
 * Builds Japanese speech scripts for a weather broadcast and hands each one to the playback
 * delegate Form1.Func_Play, using one of three handles on Form1.UnsafePointer. voicesOpening
 * speaks a greeting that depends on the hour, the current date and time, and a randomly chosen
 * lead-in. voices reads the weather summary of every point in the region selected by
 * ScreenDraw.InfoFlag, after change has turned the kanji into kana readings. voices2 reads each
 * point's high and low temperature through KionTalk. Form1.GettedDay, ScreenDraw.InfoFlag and the
 * point data in IPI must be set before the calls, because every script is rebuilt from their
 * current values.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace WeatherHacks
{
    /// <summary>
    /// Holds no fields of its own; each call builds a fresh script from the shared values on Form1
    /// and ScreenDraw.
    /// </summary>
    public static class Voice
    {
        /// <summary>
        /// Speaks the opening at speed 85 on handle hMeOP. hMain, Message and lParam are passed
        /// unchanged as the last three arguments of the play call.
        /// </summary>
        public static void voicesOpening(IntPtr hMain,uint Message,uint lParam)
        {
            // The text is passed to the engine as-is, so every ' , / mark and every NUMK tag must
            // stay in the engine's notation.
            string se = "";
            // DateTime.Now is read once, so the greeting and the spoken time come from the same
            // instant even if the hour changes while the string is built.
            DateTime dt = DateTime.Now;
            // A new Random is created on each call; Next(2) returns 0 or 1 and picks one of the
            // two lead-ins below.
            Random rnd = new Random();
            //挨拶
            if (dt.Hour >= 3 && dt.Hour < 12)
            {
                // Covers hours 3 to 11; for example, 11:59 still gets this morning greeting.
                se += "おはよ'ー/ございま'す。";
            }
            else if(dt.Hour >= 12 && dt.Hour < 17)
            {
                // Covers hours 12 to 16.
                se += "こんにちわ'。";
            }
            else if(dt.Hour >= 17 || dt.Hour < 3)
            {
                // Covers hours 17 to 23 and 0 to 2. With the two branches above, all 24 hour
                // values are covered, so exactly one greeting is always added.
                se += "こんばんわ'。";
            }
            //日時&アピール
            se += "いま"+ "<NUMK VAL=" + dt.Month+ " COUNTER=がつ>," + "<NUMK VAL=" + dt.Day+ " COUNTER=にち>,";
            // Hour and minute use the same tag form as month and day. For example, at 09:05 this
            // appends VAL=9 COUNTER=じ and VAL=5 COUNTER=ふん, because the ints are formatted without
            // leading zeros.
            se += "<NUMK VAL=" + dt.Hour+ " COUNTER=じ>," + "<NUMK VAL=" + dt.Minute+ " COUNTER=ふん>";
            // No separator follows the minute tag, so に comes right after it.
            se += "に,なりま'した。。";
            // Both values Next(2) can return have a case, so a lead-in is always appended.
            switch(rnd.Next(2))
            {
                case 0:
                    se += "れすとうぇざーにゅ'ーすを/おつたえ'します。";
                    break;
                case 1:
                    se += "れすとうぇざーにゅ'ーすの/じか'んです。";
                    break;
            }

            // Plays on hMeOP at speed 85, slower than the 100 used by voices and voices2; this is
            // the only one of the three play calls whose int result is checked.
            int code = Form1.Func_Play.Invoke(Form1.UnsafePointer.hMeOP,se,85,hMain,Message,lParam);
            // Codes 100 to 111 and 200 to 204 all show the same message box; any other result,
            // including 0, shows nothing and the method returns.
            switch (code)
            {
                case 100:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 101:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 102:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 103:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 104:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 105:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 106:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 107:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 108:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 109:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 110:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 111:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 200:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 201:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 202:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 203:
                    MessageBox.Show("どうやらエラー");
                    break;
                case 204:
                    MessageBox.Show("どうやらエラー");
                    break;
            }
        }

        /// <summary>
        /// Reads the weather summary of each point in the region given by ScreenDraw.InfoFlag (1
        /// for the nationwide list, 2 to 11 for the regional lists). It then plays the whole script
        /// in one call.
        /// </summary>
        public static void voices(InitializePointInfo IPI,IntPtr hMain,uint Message,uint lParam)
        {
            // The script stays empty when InfoFlag is outside 1 to 11, and the play call at the
            // end still runs with that empty text.
            string se = "";
            // The nationwide list has fourteen points, GetTelop indexes 0 to 13. Each index is
            // paired with the city name spoken beside it, so IPI must hold its points in this same
            // order.
            if (ScreenDraw.InfoFlag == 1)
            {

                se = "ぜ'んこくの/";
                // GettedDay 0, 1 and 2 select today, tomorrow and the day after. Any other value
                // adds no day word, and the text runs straight into the weather phrase.
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの";
                        break;
                    case 1:
                        se += "あす'の";
                        break;
                    case 2:
                        se += "あさ'っての";
                        break;
                }
                se += "て'んきをおつたえします。。。。/";
                // Each city line is the name, then the converted summary, then 。. For example, a
                // GetTelop(0) of 晴れ時々曇り becomes はれ',ときどき,くもり' inside this line.
                se += "あさひ'かわでわ、" + change(IPI.GetTelop(0)) + "。";
                se += "さっぽろ'でわ、" + change(IPI.GetTelop(1)) + "。";
                // Some lines end with a fixed でしょー or もよーです tail instead of a plain 。; each ending
                // is set per city, not chosen at run time.
                se += "あ'きたでわ、" + change(IPI.GetTelop(2)) + "+で'しょー。。";
                se += "せ'んだいわ、" + change(IPI.GetTelop(3)) + "。";
                se += "とーきょーでわ、" + change(IPI.GetTelop(4)) + "。";
                se += "に'ーがた、" + change(IPI.GetTelop(5)) + "。";
                se += "な'がの、" + change(IPI.GetTelop(6)) + "+で'しょー。。";
                se += "な'ごやわ、" + change(IPI.GetTelop(7)) + "。";
                se += "おーさ'かわ、" + change(IPI.GetTelop(8)) + "。";
                se += "ひろ'しまでわ、" + change(IPI.GetTelop(9)) + "+のもよーです。";
                se += "こ'ーちわ、" + change(IPI.GetTelop(10)) + "。";
                se += "ふく'おかわ、" + change(IPI.GetTelop(11)) + "。";
                se += "かご'しまわ、" + change(IPI.GetTelop(12)) + "。";
                // The last point carries the /で'しょー ending before the sign-off, so adding or
                // removing a point means moving this ending to the new last line.
                se += "な'はわ、" + change(IPI.GetTelop(13)) + "/で'しょー。。。";
                se += "い'じょー、ぜ'んこくのてんきを+おつたえしま'した。";
            }
            else if(ScreenDraw.InfoFlag == 2)
            {
                // Regions 2 to 11 share one layout: region name, day word, intro, one line per
                // point, then a sign-off that repeats the day word through a second switch on
                // GettedDay.
                se = "ほっかいどーち'ほーの、/";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの/";
                        break;
                    case 1:
                        se += "あす'の/";
                        break;
                    case 2:
                        se += "あさ'っての/";
                        break;
                }
                se += "て'んきをおつたえします。。。。/";
                // Region 2 reads six points, indexes 0 to 5.
                se += "/わっか'/な'いしでわ、/" + change(IPI.GetTelop(0)) + "。";
                se += "/あさひかわ'しでわ、/" + change(IPI.GetTelop(1)) + "。";
                se += "/あばし'りしでわ、/" + change(IPI.GetTelop(2)) + "。";
                se += "/さっぽろ'しでわ、/" + change(IPI.GetTelop(3)) + "。";
                se += "/はこだて'しでわ、/" + change(IPI.GetTelop(4)) + "。";
                se += "/くしろ'しでわ、/" + change(IPI.GetTelop(5)) + "/で'しょー。。。";
                // The sign-off switch repeats the day mapping above without the trailing /, so
                // both switches must change together if the day values change.
                se += "/い'じょー、/";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの";
                        break;
                    case 1:
                        se += "あす'の";
                        break;
                    case 2:
                        se += "あさ'っての";
                        break;
                }
                se += "てんきを/おつたえしま'した。";
            }
            else if (ScreenDraw.InfoFlag == 3)
            {
                // Region 3 reads six points, indexes 0 to 5.
                se = "とーほくち'ほーの、";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの/";
                        break;
                    case 1:
                        se += "あす'の/";
                        break;
                    case 2:
                        se += "あさ'っての/";
                        break;
                }
                se += "て'んきをおつたえします。。。。/";
                se += "/あおもり'しでわ、/" + change(IPI.GetTelop(0)) + "。";
                se += "/もりおか'しでわ、/" + change(IPI.GetTelop(1)) + "。";
                se += "/あきた'しでわ、/" + change(IPI.GetTelop(2)) + "。";
                se += "/せんだ'いしでわ、/" + change(IPI.GetTelop(3)) + "。";
                se += "/やまがた'しでわ、/" + change(IPI.GetTelop(4)) + "。";
                se += "/ふくしま'しでわ、/" + change(IPI.GetTelop(5)) + "/で'しょー。。。";
                se += "/い'じょー、/";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの";
                        break;
                    case 1:
                        se += "あす'の";
                        break;
                    case 2:
                        se += "あさ'っての";
                        break;
                }
                se += "てんきを/おつたえしま'した。";
            }
            else if (ScreenDraw.InfoFlag == 4)
            {
                // Region 4 reads eight points, indexes 0 to 7.
                se = "かんとーち'ほーの、";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの/";
                        break;
                    case 1:
                        se += "あす'の/";
                        break;
                    case 2:
                        se += "あさ'っての/";
                        break;
                }
                se += "て'んきをおつたえします。。。。/";
                se += "/まえばし'しでわ、/" + change(IPI.GetTelop(0)) + "。";
                se += "/うつのみや'しでわ、/" + change(IPI.GetTelop(1)) + "。";
                se += "/みと'しでわ、/" + change(IPI.GetTelop(2)) + "。";
                se += "/さいたま'しでわ、/" + change(IPI.GetTelop(3)) + "。";
                se += "/ちば'しでわ、/" + change(IPI.GetTelop(4)) + "。";
                se += "/とーきょ'ーとでわ、/" + change(IPI.GetTelop(5)) + "。";
                se += "/よこはま'しでわ、/" + change(IPI.GetTelop(6)) + "。";
                se += "/こーふ'しでわ、/" + change(IPI.GetTelop(7)) + "/で'しょー。。。";
                se += "/い'じょー、/";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの";
                        break;
                    case 1:
                        se += "あす'の";
                        break;
                    case 2:
                        se += "あさ'っての";
                        break;
                }
                se += "てんきを/おつたえしま'した。";
            }
            else if (ScreenDraw.InfoFlag == 5)
            {
                // Region 5 reads five points, indexes 0 to 4.
                se = "しんえつ'、ほくりくち'ほーの、";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの/";
                        break;
                    case 1:
                        se += "あす'の/";
                        break;
                    case 2:
                        se += "あさ'っての/";
                        break;
                }
                se += "て'んきをおつたえします。。。。/";
                se += "/にーがた'しでわ、/" + change(IPI.GetTelop(0)) + "。";
                se += "/ながの'しでわ、/" + change(IPI.GetTelop(1)) + "。";
                se += "/とやま'しでわ、/" + change(IPI.GetTelop(2)) + "。";
                se += "/かなざわ'しでわ、/" + change(IPI.GetTelop(3)) + "。";
                se += "/ふくい'しでわ、/" + change(IPI.GetTelop(4)) + "/で'しょー。。。";
                se += "/い'じょー、/";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの";
                        break;
                    case 1:
                        se += "あす'の";
                        break;
                    case 2:
                        se += "あさ'っての";
                        break;
                }
                se += "てんきを/おつたえしま'した。";
            }
            else if (ScreenDraw.InfoFlag == 6)
            {
                // Region 6 reads four points, indexes 0 to 3.
                se = "とーかいち'ほーの、";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの/";
                        break;
                    case 1:
                        se += "あす'の/";
                        break;
                    case 2:
                        se += "あさ'っての/";
                        break;
                }
                se += "て'んきをおつたえします。。。。/";
                se += "/しずおか'しでわ、/" + change(IPI.GetTelop(0)) + "。";
                se += "/なごや'しでわ、/" + change(IPI.GetTelop(1)) + "。";
                se += "/ぎふ'しでわ、/" + change(IPI.GetTelop(2)) + "。";
                se += "/つ'しでわ、/" + change(IPI.GetTelop(3)) + "/で'しょー。。。";
                se += "/い'じょー、/";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの";
                        break;
                    case 1:
                        se += "あす'の";
                        break;
                    case 2:
                        se += "あさ'っての";
                        break;
                }
                se += "てんきを/おつたえしま'した。";
            }
            else if (ScreenDraw.InfoFlag == 7)
            {
                // Region 7 reads six points, indexes 0 to 5.
                se = "きんきち'ほーの、";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの/";
                        break;
                    case 1:
                        se += "あす'の/";
                        break;
                    case 2:
                        se += "あさ'っての/";
                        break;
                }
                se += "て'んきをおつたえします。。。。/";
                se += "/ひこね'しでわ、/" + change(IPI.GetTelop(0)) + "。";
                se += "/きょーと'しでわ、/" + change(IPI.GetTelop(1)) + "。";
                se += "/なら'しでわ、/" + change(IPI.GetTelop(2)) + "。";
                se += "/おーさか'しでわ、/" + change(IPI.GetTelop(3)) + "。";
                se += "/こーべ'しでわ、/" + change(IPI.GetTelop(4)) + "。";
                se += "/わかやま'しでわ、/" + change(IPI.GetTelop(5)) + "/で'しょー。。。";
                se += "/い'じょー、/";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの";
                        break;
                    case 1:
                        se += "あす'の";
                        break;
                    case 2:
                        se += "あさ'っての";
                        break;
                }
                se += "てんきを/おつたえしま'した。";
            }
            else if (ScreenDraw.InfoFlag == 8)
            {
                // Region 8 reads five points, indexes 0 to 4.
                se = "ちゅーごくち'ほーの、";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの/";
                        break;
                    case 1:
                        se += "あす'の/";
                        break;
                    case 2:
                        se += "あさ'っての/";
                        break;
                }
                se += "て'んきをおつたえします。。。。/";
                se += "/とっとり'しでわ、/" + change(IPI.GetTelop(0)) + "。";
                se += "/おかやま'しでわ、/" + change(IPI.GetTelop(1)) + "。";
                se += "/まつえ'しでわ、/" + change(IPI.GetTelop(2)) + "。";
                se += "/ひろしま'しでわ、/" + change(IPI.GetTelop(3)) + "。";
                se += "/やまぐち'しでわ、/" + change(IPI.GetTelop(4)) + "/で'しょー。。。";
                se += "/い'じょー、/";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの";
                        break;
                    case 1:
                        se += "あす'の";
                        break;
                    case 2:
                        se += "あさ'っての";
                        break;
                }
                se += "てんきを/おつたえしま'した。";
            }
            else if (ScreenDraw.InfoFlag == 9)
            {
                // Region 9 reads four points, indexes 0 to 3.
                se = "しこくち'ほーの、";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの/";
                        break;
                    case 1:
                        se += "あす'の/";
                        break;
                    case 2:
                        se += "あさ'っての/";
                        break;
                }
                se += "て'んきをおつたえします。。。。/";
                se += "/たかまつ'しでわ、/" + change(IPI.GetTelop(0)) + "。";
                se += "/とくしま'しでわ、/" + change(IPI.GetTelop(1)) + "。";
                se += "/まつやま'しでわ、/" + change(IPI.GetTelop(2)) + "。";
                se += "/こ'ー/ち'しでわ、/" + change(IPI.GetTelop(3)) + "/で'しょー。。。";
                se += "/い'じょー、/";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの";
                        break;
                    case 1:
                        se += "あす'の";
                        break;
                    case 2:
                        se += "あさ'っての";
                        break;
                }
                se += "てんきを/おつたえしま'した。";
            }
            else if (ScreenDraw.InfoFlag == 10)
            {
                // Region 10 reads seven points, indexes 0 to 6.
                se = "きゅーしゅーち'ほーの、";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの/";
                        break;
                    case 1:
                        se += "あす'の/";
                        break;
                    case 2:
                        se += "あさ'っての/";
                        break;
                }
                se += "て'んきをおつたえします。。。。/";
                se += "/ふくおか'しでわ、/" + change(IPI.GetTelop(0)) + "。";
                se += "/おーいた'しでわ、/" + change(IPI.GetTelop(1)) + "。";
                se += "/みやざき'しでわ、/" + change(IPI.GetTelop(2)) + "。";
                se += "/さが'しでわ、/" + change(IPI.GetTelop(3)) + "。";
                se += "/くまもと'しでわ、/" + change(IPI.GetTelop(4)) + "。";
                se += "/ながさき'しでわ、/" + change(IPI.GetTelop(5)) + "。";
                se += "/かごしま'しでわ、/" + change(IPI.GetTelop(6)) + "/で'しょー。。。";
                se += "/い'じょー、/";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの";
                        break;
                    case 1:
                        se += "あす'の";
                        break;
                    case 2:
                        se += "あさ'っての";
                        break;
                }
                se += "てんきを/おつたえしま'した。";
            }
            else if (ScreenDraw.InfoFlag == 11)
            {
                // Region 11 reads six points, indexes 0 to 5; the four island lines drop the し
                // suffix that the city lines use.
                se = "なんせーしょ'とーの、";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの/";
                        break;
                    case 1:
                        se += "あす'の/";
                        break;
                    case 2:
                        se += "あさ'っての/";
                        break;
                }
                se += "て'んきをおつたえします。。。。/";
                se += "/なは'しでわ、/" + change(IPI.GetTelop(0)) + "。";
                se += "/なご'しでわ、/" + change(IPI.GetTelop(1)) + "。";
                se += "/くめじま'でわ、/" + change(IPI.GetTelop(2)) + "。";
                se += "/みなみだいとうじま'でわ、/" + change(IPI.GetTelop(3)) + "。";
                se += "/みやこじ'までわ、/" + change(IPI.GetTelop(4)) + "。";
                se += "/いしがき'じまでわ、/" + change(IPI.GetTelop(5)) + "/で'しょー。。。";
                se += "/い'じょー、/";
                switch (Form1.GettedDay)
                {
                    case 0:
                        se += "きょ'ーの";
                        break;
                    case 1:
                        se += "あす'の";
                        break;
                    case 2:
                        se += "あさ'っての";
                        break;
                }
                se += "てんきを/おつたえしま'した。";
            }
            // Plays the complete script on handle hMeTE at speed 100.
            Form1.Func_Play.Invoke(Form1.UnsafePointer.hMeTE, se, 100, hMain, Message, lParam);
        }
        //sourceの文字列から必要な文字列に置き換えて返す。
        public static string change(string source)
        {
            // Converts kanji weather words from a GetTelop summary into kana readings through a
            // fixed sequence of Replace calls, each replacing every occurrence. Characters with no
            // rule pass through unchanged, and a null source throws at the first Contains.
            // Example: 晴のち雨 becomes はれ',のチ',あ'め.
            if (source.Contains("晴れ"))
            {
                // 晴れ is tried first so its れ is absorbed; replacing 晴 alone would leave はれ'れ. When
                // 晴れ is present, the lone-晴 branch is skipped.
                source = source.Replace("晴れ", "はれ'");
            }
            else if (source.Contains("晴"))
            {
                source = source.Replace("晴", "はれ'");
            }
            // These two rules must run before the single 雨 and 雪 rules below. Otherwise 暴風雨 would
            // first become 暴風あ'め and this rule would never match.
            source = source.Replace("暴風雨", "ぼーふ'ーう");
            source = source.Replace("暴風雪", "ぼーふ'ーせつ");
            // Uses the same pairing as 晴: 曇り is tried first so the result is not くもり'り.
            if (source.Contains("曇り"))
            {
                source = source.Replace("曇り", "くもり'");
            }
            else if (source.Contains("曇"))
            {

                source = source.Replace("曇", "くもり'");
            }
            // Because the 暴風 rules ran first, only a standalone 雨 is left to replace here.
            source = source.Replace("雨", "あ'め");
            source = source.Replace("雪", "ゆキ'");
            // Commas are inserted around 時々 and のち; for example, 曇時々雨 ends up as くもり',ときどき,あ'め.
            source = source.Replace("時々", ",ときどき,");
            source = source.Replace("のち", ",のチ',");
            return source;
        }

        /// <summary>
        /// Reads the high and low temperature of each point in the InfoFlag region, between a fixed
        /// intro and sign-off, then plays the script on hMeKI at speed 100.
        /// </summary>
        public static void voices2(InitializePointInfo IPI, IntPtr hMain, uint Message, uint lParam)
        {
            // Each KionTalk result is another StringBuilder, and Append copies its text into this
            // one.
            StringBuilder se = new StringBuilder();
            se.Append("。。。つずいて'、/か'くちのさいこー、さいてーき'おんをおつたえします。");
            // The intro and the sign-off are appended outside the switch, so an InfoFlag outside 1
            // to 11 still speaks both with no points between them.
            switch (ScreenDraw.InfoFlag) 
            {
                // Each case appends a spoken city name followed by KionTalk for that index, with
                // the same point counts and order as the matching branch in voices.
                case 1:
                    se.Append("あさひかわ'しの、");
                    // Reads GetPointInfo(0), so the index order here must match the order GetTelop
                    // uses in voices.
                    se.Append(KionTalk(0,ref IPI));
                    se.Append("さっぽろ'しの、");
                    se.Append(KionTalk(1,ref IPI));
                    se.Append("あきた'しの、");
                    se.Append(KionTalk(2,ref IPI));
                    se.Append("せんだい'しの、");
                    se.Append(KionTalk(3,ref IPI));
                    se.Append("とーきょ'ーとの、");
                    se.Append(KionTalk(4,ref IPI));
                    se.Append("にーがた'しの、");
                    se.Append(KionTalk(5,ref IPI));
                    se.Append("ながの'しの、");
                    se.Append(KionTalk(6,ref IPI));
                    se.Append("なごや'しの、");
                    se.Append(KionTalk(7,ref IPI));
                    se.Append("おーさか'しの、");
                    se.Append(KionTalk(8,ref IPI));
                    se.Append("ひろしま'しの、");
                    se.Append(KionTalk(9,ref IPI));
                    se.Append("こーち'しの、");
                    se.Append(KionTalk(10,ref IPI));
                    se.Append("ふくおか'しの、");
                    se.Append(KionTalk(11,ref IPI));
                    se.Append("かごしま'しの、");
                    se.Append(KionTalk(12,ref IPI));
                    se.Append("なは'しの、");
                    se.Append(KionTalk(13,ref IPI));
                    break;
                case 2:
                    se.Append("わっかな'いしの、");
                    se.Append(KionTalk(0,ref IPI));
                    se.Append("あさひかわ'しの、");
                    se.Append(KionTalk(1,ref IPI));
                    se.Append("あばしり'しの、");
                    se.Append(KionTalk(2,ref IPI));
                    se.Append("さっぽろ'しの、");
                    se.Append(KionTalk(3,ref IPI));
                    se.Append("はこだて'しの、");
                    se.Append(KionTalk(4,ref IPI));
                    se.Append("くしろ'しの、");
                    se.Append(KionTalk(5,ref IPI));
                    break;
                case 3:
                    se.Append("あおもり'しの、");
                    se.Append(KionTalk(0,ref IPI));
                    se.Append("もりおか'しの、");
                    se.Append(KionTalk(1,ref IPI));
                    se.Append("あきた'しの、");
                    se.Append(KionTalk(2,ref IPI));
                    se.Append("せんだい'しの、");
                    se.Append(KionTalk(3,ref IPI));
                    se.Append("やまがた'しの、");
                    se.Append(KionTalk(4,ref IPI));
                    se.Append("ふくしま'しの、");
                    se.Append(KionTalk(5,ref IPI));
                    break;
                case 4:
                    se.Append("まえばし'しの、");
                    se.Append(KionTalk(0,ref IPI));
                    se.Append("うつのみや'しの、");
                    se.Append(KionTalk(1,ref IPI));
                    se.Append("みと'しの、");
                    se.Append(KionTalk(2,ref IPI));
                    se.Append("さいたま'しの、");
                    se.Append(KionTalk(3,ref IPI));
                    se.Append("ちば'しの、");
                    se.Append(KionTalk(4,ref IPI));
                    se.Append("とーきょ'ーとの、");
                    se.Append(KionTalk(5,ref IPI));
                    se.Append("よこはま'しの、");
                    se.Append(KionTalk(6,ref IPI));
                    se.Append("こーふ'しの、");
                    se.Append(KionTalk(7,ref IPI));
                    break;
                case 5:
                    se.Append("にーがた'しの、");
                    se.Append(KionTalk(0,ref IPI));
                    se.Append("ながの'しの、");
                    se.Append(KionTalk(1,ref IPI));
                    se.Append("とやま'しの、");
                    se.Append(KionTalk(2,ref IPI));
                    se.Append("かなざわ'しの、");
                    se.Append(KionTalk(3,ref IPI));
                    se.Append("ふくい'しの、");
                    se.Append(KionTalk(4,ref IPI));
                    break;
                case 6:
                    se.Append("しずおか'しの、");
                    se.Append(KionTalk(0,ref IPI));
                    se.Append("なごや'しの、");
                    se.Append(KionTalk(1,ref IPI));
                    se.Append("ぎふ'しの、");
                    se.Append(KionTalk(2,ref IPI));
                    se.Append("つ'しの、");
                    se.Append(KionTalk(3,ref IPI));
                    break;
                case 7:
                    se.Append("ひこね'しの、");
                    se.Append(KionTalk(0,ref IPI));
                    se.Append("きょーと'しの、");
                    se.Append(KionTalk(1,ref IPI));
                    se.Append("なら'しの、");
                    se.Append(KionTalk(2,ref IPI));
                    se.Append("おーさか'しの、");
                    se.Append(KionTalk(3,ref IPI));
                    se.Append("こーべ'しの、");
                    se.Append(KionTalk(4,ref IPI));
                    se.Append("わかやま'しの、");
                    se.Append(KionTalk(5,ref IPI));
                    break;
                case 8:
                    se.Append("とっとり'しの、");
                    se.Append(KionTalk(0,ref IPI));
                    se.Append("おかやま'しの、");
                    se.Append(KionTalk(1,ref IPI));
                    se.Append("まつえ'しの、");
                    se.Append(KionTalk(2,ref IPI));
                    se.Append("ひろしま'しの、");
                    se.Append(KionTalk(3,ref IPI));
                    se.Append("やまぐち'しの、");
                    se.Append(KionTalk(4,ref IPI));
                    break;
                case 9:
                    se.Append("たかまつ'しの、");
                    se.Append(KionTalk(0,ref IPI));
                    se.Append("とくしま'しの、");
                    se.Append(KionTalk(1,ref IPI));
                    se.Append("まつやま'しの、");
                    se.Append(KionTalk(2,ref IPI));
                    se.Append("こーち'しの、");
                    se.Append(KionTalk(3,ref IPI));
                    break;
                case 10:
                    se.Append("ふくおか'しの、");
                    se.Append(KionTalk(0,ref IPI));
                    se.Append("おーいた'しの、");
                    se.Append(KionTalk(1,ref IPI));
                    se.Append("みやざき'しの、");
                    se.Append(KionTalk(2,ref IPI));
                    se.Append("さが'しの、");
                    se.Append(KionTalk(3,ref IPI));
                    se.Append("くまもと'しの、");
                    se.Append(KionTalk(4,ref IPI));
                    se.Append("ながさき'しの、");
                    se.Append(KionTalk(5,ref IPI));
                    se.Append("かごしま'しの、");
                    se.Append(KionTalk(6,ref IPI));
                    break;
                // As in voices, the island entries end in 'の without し.
                case 11:
                    se.Append("なは'しの、");
                    se.Append(KionTalk(0,ref IPI));
                    se.Append("なご'しの、");
                    se.Append(KionTalk(1,ref IPI));
                    se.Append("くめじま'の、");
                    se.Append(KionTalk(2,ref IPI));
                    se.Append("みなみだいとうじま'の、");
                    se.Append(KionTalk(3,ref IPI));
                    se.Append("みやこじま'の、");
                    se.Append(KionTalk(4,ref IPI));
                    se.Append("いしがきじま'の、");
                    se.Append(KionTalk(5,ref IPI));
                    break;
            }
            se.Append("い'じょー、てんきよ'ほーを+おつたえしま'した。");
            // ToString(0, Length) returns the whole buffer, the same text as ToString().
            String sends = se.ToString(0, se.Length);
            // hMeKI is a third handle, separate from hMeOP and hMeTE used by the other two
            // methods.
            Form1.Func_Play.Invoke(Form1.UnsafePointer.hMeKI, sends, 100, hMain, Message, lParam);
        }

        /// <summary>
        /// Builds the temperature text for point i, high first and then low. Each value becomes a
        /// number tag, a minus-prefixed tag, or a not-announced phrase when the nullable has no
        /// value. Example: high 12 and low -2 give さいこーき'おん、&lt;NUMK VAL=
        /// 12&gt;ど、さいてーき'おん、まいなす'&lt;NUMK VAL= 2&gt;どでしょー。。
        /// </summary>
        private static StringBuilder KionTalk(int i, ref InitializePointInfo IPI)
        {
            StringBuilder lse = new StringBuilder();
            lse.Append("さいこーき'おん、");
            // GetPointInfo(i) is called again for every test and every value read. A high with
            // HasValue false gets the not-announced phrase and no number.
            if (!(IPI.GetPointInfo(i).PropMaxCelsius.HasValue))
            {
                lse.Append("はっぴょーされてませ'ん。");
            }
            else if ((IPI.GetPointInfo(i).PropMaxCelsius >= 0.0) && IPI.GetPointInfo(i).PropMaxCelsius.HasValue)
            {
                lse.Append("<NUMK VAL= ");
                // The nullable double is written through its ToString under the current culture,
                // so 12.5 appears as 12.5 inside the tag and 12 as 12.
                lse.Append(IPI.GetPointInfo(i).PropMaxCelsius);
                lse.Append(">ど、");
            }
            else if (IPI.GetPointInfo(i).PropMaxCelsius == 0 && IPI.GetPointInfo(i).PropMaxCelsius.HasValue)
            {
                lse.Append("<NUMK VAL= ");
                lse.Append("0");
                lse.Append(">ど、");
            }
            else
            {
                // Reached only for a negative high: まいなす is spoken and the value is negated, so
                // -3.5 becomes まいなす<NUMK VAL= 3.5>ど、.
                lse.Append("まいなす<NUMK VAL= ");
                lse.Append((-1.0*IPI.GetPointInfo(i).PropMaxCelsius));
                lse.Append(">ど、");
            }
            // The low part follows directly; its numeric endings close the sentence with どでしょー。。
            // instead of ど、.
            lse.Append("さいてーき'おん、");
            // A missing low gets the same not-announced phrase, which then ends the whole KionTalk
            // text.
            if (!(IPI.GetPointInfo(i).PropMinCelsius.HasValue))
            {
                lse.Append("はっぴょーされてませ'ん。");
            }
            else if ((IPI.GetPointInfo(i).PropMinCelsius >= 0.0) && IPI.GetPointInfo(i).PropMinCelsius.HasValue)
            {
                lse.Append("<NUMK VAL= ");
                lse.Append(IPI.GetPointInfo(i).PropMinCelsius);
                lse.Append(">どでしょー。。");
            }
            else if (IPI.GetPointInfo(i).PropMinCelsius == 0 && IPI.GetPointInfo(i).PropMinCelsius.HasValue)
            {
                lse.Append("<NUMK VAL= ");
                lse.Append("0");
                lse.Append(">ど、");
            }
            else
            {
                // The low's minus prefix has a ' after まいなす that the high's prefix lacks.
                lse.Append("まいなす'<NUMK VAL= ");
                lse.Append((-1.0*IPI.GetPointInfo(i).PropMinCelsius));
                lse.Append(">どでしょー。。");
            }

            // voices2 appends this builder right after the matching city name.
            return lse;
        }

        private static void MyClock(Object o)
        {
        }
    }
}
