/*
 * Code-behind for a Windows Forms weather forecast screen that can also speak the forecast. Eleven
 * region buttons pass an index to button_process, which fetches every point of that region for the
 * day chosen with the radio buttons, swaps in the new data and a background, then starts speech.
 * Speech runs in two stages: the first call hands the form's handle to Voice with 5 and 1, and
 * WndProc reacts to message 5 with LParam 1 by switching TenkiToKion and starting the second
 * stage. TelopPaint draws the caption images for the chosen day and the current stage. Menu
 * handlers pick the voice, background music and top-most mode, which FormClosed saves to user
 * settings after releasing the speech handles and speaking a farewell.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace WeatherHacks {
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Draws the day caption at the origin (GettedDay 0, 1 or 2 pick today, tomorrow or the day
        /// after; any other value draws none), then at x = 65 draws tenki.jpg when TK is 1 and
        /// kion.jpg for any other TK. Each image is disposed right after drawing so the file is not
        /// left locked by Image.FromFile. The two try blocks are separate, so a missing day caption
        /// still lets the second caption be drawn; each missing file shows its own message box.
        /// Paths are relative to the current working directory.
        /// </summary>
        private void TelopPaint(int GettedDay, int TK, Graphics g) {
            Point point = new System.Drawing.Point(0, 0);
            try {
                switch(GettedDay) {
                    case 0:
                        using(Image image = Image.FromFile(".\\jpg\\today.jpg")) g.DrawImage(image, point);
                        break;
                    case 1:
                        using(Image image = Image.FromFile(".\\jpg\\tomorrow.jpg")) g.DrawImage(image, point);
                        break;
                    case 2:
                        using(Image image = Image.FromFile(".\\jpg\\dayaftertomorrow.jpg")) g.DrawImage(image, point);
                        break;
                }
            } catch(System.IO.FileNotFoundException) {
                System.Windows.Forms.MessageBox.Show(".\\jpg フォルダのテロップファイルが見つかりません。");
            }
            try {
                point.X = 65;
                point.Y = 0;
                if(TK == 1) {
                    using(Image image = Image.FromFile(".\\jpg\\tenki.jpg")) g.DrawImage(image, point);
                } else {
                    using(Image image = Image.FromFile(".\\jpg\\kion.jpg")) g.DrawImage(image, point);
                }
            } catch(System.IO.FileNotFoundException) {
                System.Windows.Forms.MessageBox.Show(".\\jpg フォルダのテロップファイルが見つかりません。");
            }
        }

        private void button1_Click(object sender, System.EventArgs e) {
            button_process(0);
        }

        private void button2_Click(object sender, System.EventArgs e) {
            button_process(1);
        }

        private void button3_Click(object sender, System.EventArgs e) {
            button_process(2);
        }

        private void button4_Click(object sender, System.EventArgs e) {
            button_process(3);
        }

        private void button5_Click(object sender, System.EventArgs e) {
            button_process(4);
        }

        private void button6_Click(object sender, System.EventArgs e) {
            button_process(5);
        }

        /// <summary>
        /// Buttons 11 down to 7 map to indexes 6 up to 10, so button11 sends 6 and button7 sends
        /// 10; the index follows these handlers, not the number in the button name.
        /// </summary>
        private void button11_Click(object sender, System.EventArgs e) {
            button_process(6);
        }

        private void button10_Click(object sender, System.EventArgs e) {
            button_process(7);
        }

        private void button9_Click(object sender, System.EventArgs e) {
            button_process(8);
        }

        private void button8_Click(object sender, System.EventArgs e) {
            button_process(9);
        }

        private void button7_Click(object sender, System.EventArgs e) {
            button_process(10);
        }

        /// <summary>
        /// Eleven region buttons land here with index 0 to 10. The forecast for every point is
        /// fetched before anything is drawn or spoken, so a failed fetch shows its message and leaves
        /// the previous screen and speech unchanged.
        /// </summary>
        private void button_process(int index) {
            // The loop below asks MPI for GetAmount points, so the number of fetches depends only
            // on the region index given to Create.
            ManagePointIndex MPI = new ManagePointIndex();
            MPI.Create(index);
            
            // Turns GettedDay into the day word passed to RestRequest; values outside 0 to 2 keep
            // the initial value.
            string strGettedDay = "";
            switch(GettedDay) {
                case 0:
                    strGettedDay = "today";
                    break;
                case 1:
                    strGettedDay = "tomorrow";
                    break;
                case 2:
                    strGettedDay = "dayaftertomorrow";
                    break;
            }
            // Nothing on screen changes until every point is fetched; a failure puts back the icons
            // that RestRequest has already replaced.
            InitializePointInfo fetched = new InitializePointInfo();
            // Array.Clone is a shallow copy: it restores which Image each slot held, while the
            // Image objects themselves stay shared with the live array.
            Image[] shownIcons = (Image[])ScreenDraw.WeatherIcon.Clone();
            try {
                for(int i = 0;i < MPI.GetAmount();i++) {
                    // The loop index i is passed to RestRequest and also used as the slot in
                    // fetched, so point i of the region always lands in slot i.
                    PointInfo PI = RestRequest.GetPointInfo(MPI.GetPointIndex(i).PropPointId, strGettedDay, i);
                    if(PI != null) {
                        fetched.SetPointInfo(i, PI);
                    }else if(PI == null) {
                        throw new System.ApplicationException("情報の取得に失敗しました。");
                    }
                }
            }catch(System.Exception ex) {
                ScreenDraw.WeatherIcon = shownIcons;
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }
            // Order matters: IPI must hold the new data before the repaint and before Voice reads
            // it. TenkiToKion false puts the display back in the first stage, and InfoFlag becomes
            // 1 to 11 for indexes 0 to 10.
            this.IPI = fetched;
            this.LoadBackGround();
            TenkiToKion = false;
            ScreenDraw.InfoFlag = index + 1;
            // Invalidate only queues a repaint; the paint handler draws later on the UI thread.
            this.pictureBox1.Invalidate();

            // The three handles are stopped before new speech starts, so the previous region's
            // speech does not overlap the new one.
            Func_Stop(UnsafePointer.hMeOP);
            Func_Stop(UnsafePointer.hMeTE);
            Func_Stop(UnsafePointer.hMeKI);

            // The handle, 5 and 1 passed here are the same message number and LParam that WndProc
            // tests to start the second stage.
            Voice.voices(this.IPI, this.Handle, 5, 1);
        }
        private static void MyClock(object o) {
        }
        /// <summary>
        /// For message 5 with LParam 1, and only when Func_IsPlay on hMeTE returns 0, the display
        /// switches to the second stage and voices2 is started with LParam 2. Other LParam values
        /// are ignored here, and base.WndProc runs for every message so normal window handling is
        /// kept.
        /// </summary>
        protected override void WndProc(ref Message m) {
            if(m.Msg == 5) {
                switch((int)m.LParam) {
                    case 1:
                        if(Func_IsPlay(UnsafePointer.hMeTE) == 0) {
                            TenkiToKion = true;
                            this.pictureBox1.Invalidate();
                            Voice.voices2(this.IPI, this.Handle, 5, 2);
                        }
                        break;
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// CheckedChanged fires on the button being cleared as well as the one being set, so the
        /// Checked test lets only the newly chosen day write GettedDay. The new day is used on the
        /// next region button press.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, System.EventArgs e) {
            if(this.radioButton1.Checked) {
                GettedDay = 0;
            }
        }

        private void radioButton2_CheckedChanged(object sender, System.EventArgs e) {
            if(this.radioButton2.Checked) {
                GettedDay = 1;
            }
        }

        private void radioButton3_CheckedChanged(object sender, System.EventArgs e) {
            if(this.radioButton3.Checked) {
                GettedDay = 2;
            }
        }

        public void PictureBoxInvali() {
        }

        /// <summary>
        /// The three speech handles are released first, then EndTalk speaks the farewell, then
        /// hModule is freed. The selected voice, top-most flag and music choice are then written to
        /// user settings, and the timer is disposed last.
        /// </summary>
        private void Form1_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            Func_Release(UnsafePointer.hMeOP);
            Func_Release(UnsafePointer.hMeTE);
            Func_Release(UnsafePointer.hMeKI);

            EndTalk();

            FreeLibrary(hModule);

            WeatherHacks.Properties.Settings.Default.SelectDLL = iSelectDLL;
            WeatherHacks.Properties.Settings.Default.Save();
            WeatherHacks.Properties.Settings.Default.TopMost = bTopMost;
            WeatherHacks.Properties.Settings.Default.Save();
            WeatherHacks.Properties.Settings.Default.BGM = iBGM;
            WeatherHacks.Properties.Settings.Default.Save();
            timer.Dispose();
        }

        /// <summary>
        /// Picks a farewell by the current hour: 3 to 10 chooses one of four lines at random, 11 to
        /// 16 and 17 to 22 each have one fixed line, and 23 to 2 says good night. For example, at
        /// 14:30 the hour is 14, so the second branch speaks. Every line is passed with the value
        /// 100.
        /// </summary>
        private void EndTalk() {
            Random rand = new System.Random();
            DateTime date = DateTime.Now;
            // The four hour ranges cover all 24 hours without overlap, so exactly one branch runs;
            // rand.Next(4) returns 0 to 3, one per case.
            if(date.Hour >= 3 && date.Hour < 11) {
                switch(rand.Next(4)) {
                    default:
                        return;
                    case 0:
                        Func_PlaySync("で'わ、きょ'ーいちにち,すこ'やかにおすごしください。", 100);
                        break;
                    case 1:
                        Func_PlaySync("で'わ、いちに'ち,おか'らだに+きをつけ'ておすごしください。", 100);
                        break;
                    case 2:
                        Func_PlaySync("で'わ、しつ'れーします。", 100);
                        break;
                    case 3:
                        Func_PlaySync("で'わ、きょ'ーが+よ'きひでありますよーに。", 100);
                        break;
                }
            } else if(date.Hour >= 11 && date.Hour < 17) {
                Func_PlaySync("で'わ、しつ'れーします。", 100);
            } else if(date.Hour >= 17 && date.Hour < 23) {
                Func_PlaySync("で'わ、きょ'ーいちにち/おつかれさ'までした。しつ'れーします。", 100);
            } else if(date.Hour >= 23 || date.Hour < 3) {
                Func_PlaySync("で'わ、おやすみなさい。", 100);
            }
            return;
        }

        /// <summary>
        /// Each voice item checks itself, clears the other seven, and calls SelectFree while
        /// iSelectDLL still holds the old choice before storing the new number and calling
        /// SelectAques. The numbers are woman01 0, woman02 1, ind 2, jgr 3, man01 4, man02 5, robo1
        /// 6 and dvd 7.
        /// </summary>
        private void woman01ToolStripMenuItem_Click(object sender, EventArgs e) {
            woman01ToolStripMenuItem.Checked = true;
            man01ToolStripMenuItem.Checked = robo1ToolStripMenuItem.Checked = woman02ToolStripMenuItem.Checked = man02ToolStripMenuItem.Checked = indToolStripMenuItem.Checked = dvdToolStripMenuItem.Checked = jgrToolStripMenuItem.Checked = false;
            this.SelectFree();
            iSelectDLL = 0;
            this.SelectAques();
        }

        private void man01ToolStripMenuItem_Click(object sender, EventArgs e) {
            man01ToolStripMenuItem.Checked = true;
            woman01ToolStripMenuItem.Checked = robo1ToolStripMenuItem.Checked = woman02ToolStripMenuItem.Checked = man02ToolStripMenuItem.Checked = indToolStripMenuItem.Checked = dvdToolStripMenuItem.Checked = jgrToolStripMenuItem.Checked = false;
            this.SelectFree();
            iSelectDLL = 4;
            this.SelectAques();
        }

        private void robo1ToolStripMenuItem_Click(object sender, EventArgs e) {
            robo1ToolStripMenuItem.Checked = true;
            woman01ToolStripMenuItem.Checked = man01ToolStripMenuItem.Checked = woman02ToolStripMenuItem.Checked = man02ToolStripMenuItem.Checked = indToolStripMenuItem.Checked = dvdToolStripMenuItem.Checked = jgrToolStripMenuItem.Checked = false;
            this.SelectFree();
            iSelectDLL = 6;
            this.SelectAques();
        }

        private void woman02ToolStripMenuItem_Click(object sender, EventArgs e) {
            woman02ToolStripMenuItem.Checked = true;
            woman01ToolStripMenuItem.Checked = man01ToolStripMenuItem.Checked = robo1ToolStripMenuItem.Checked = man02ToolStripMenuItem.Checked = indToolStripMenuItem.Checked = dvdToolStripMenuItem.Checked = jgrToolStripMenuItem.Checked = false;
            this.SelectFree();
            iSelectDLL = 1;
            this.SelectAques();
        }

        private void man02ToolStripMenuItem_Click(object sender, EventArgs e) {
            man02ToolStripMenuItem.Checked = true;
            woman01ToolStripMenuItem.Checked = man01ToolStripMenuItem.Checked = robo1ToolStripMenuItem.Checked = woman02ToolStripMenuItem.Checked = indToolStripMenuItem.Checked = dvdToolStripMenuItem.Checked = jgrToolStripMenuItem.Checked = false;
            this.SelectFree();
            iSelectDLL = 5;
            this.SelectAques();
        }

        private void indToolStripMenuItem_Click(object sender, EventArgs e) {
            indToolStripMenuItem.Checked = true;
            woman01ToolStripMenuItem.Checked = man01ToolStripMenuItem.Checked = robo1ToolStripMenuItem.Checked = woman02ToolStripMenuItem.Checked = man02ToolStripMenuItem.Checked = dvdToolStripMenuItem.Checked = jgrToolStripMenuItem.Checked = false;
            this.SelectFree();
            iSelectDLL = 2;
            this.SelectAques();
        }

        private void dvdToolStripMenuItem_Click(object sender, EventArgs e) {
            dvdToolStripMenuItem.Checked = true;
            woman01ToolStripMenuItem.Checked = man01ToolStripMenuItem.Checked = robo1ToolStripMenuItem.Checked = woman02ToolStripMenuItem.Checked = man02ToolStripMenuItem.Checked = indToolStripMenuItem.Checked = jgrToolStripMenuItem.Checked = false;
            this.SelectFree();
            iSelectDLL = 7;
            this.SelectAques();
        }

        private void jgrToolStripMenuItem_Click(object sender, EventArgs e) {
            jgrToolStripMenuItem.Checked = true;
            woman01ToolStripMenuItem.Checked = man01ToolStripMenuItem.Checked = robo1ToolStripMenuItem.Checked = woman02ToolStripMenuItem.Checked = man02ToolStripMenuItem.Checked = indToolStripMenuItem.Checked = dvdToolStripMenuItem.Checked = false;
            this.SelectFree();
            iSelectDLL = 3;
            this.SelectAques();
        }

        /// <summary>
        /// Flips bTopMost and keeps the menu check mark and the form's TopMost property in step
        /// with it; the value is saved when the form closes.
        /// </summary>
        private void TopMostToolStripMenuItem_Click(object sender, EventArgs e) {
            bTopMost = bTopMost ? false : true;
            this.TopMostToolStripMenuItem.Checked = bTopMost;
            this.TopMost = bTopMost;
        }

        /// <summary>
        /// Items 01 to 10 set iBGM to 0 to 9 and the Random item sets 10; BGM_Start gets the value
        /// at once, and iBGM is saved when the form closes.
        /// </summary>
        private void bGM01ToolStripMenuItem_Click(object sender, EventArgs e) {
            iBGM = 0;
            BGM_Start(iBGM);
        }

        private void bGM02ToolStripMenuItem_Click(object sender, EventArgs e) {
            iBGM = 1;
            BGM_Start(iBGM);
        }

        private void bGM03ToolStripMenuItem_Click(object sender, EventArgs e) {
            iBGM = 2;
            BGM_Start(iBGM);
        }

        private void bGM04ToolStripMenuItem_Click(object sender, EventArgs e) {
            iBGM = 3;
            BGM_Start(iBGM);
        }

        private void bGM05ToolStripMenuItem_Click(object sender, EventArgs e) {
            iBGM = 4;
            BGM_Start(iBGM);
        }

        private void bGM06ToolStripMenuItem_Click(object sender, EventArgs e) {
            iBGM = 5;
            BGM_Start(iBGM);
        }

        private void bGM07ToolStripMenuItem_Click(object sender, EventArgs e) {
            iBGM = 6;
            BGM_Start(iBGM);
        }

        private void bGM08ToolStripMenuItem_Click(object sender, EventArgs e) {
            iBGM = 7;
            BGM_Start(iBGM);
        }

        private void bGM09ToolStripMenuItem_Click(object sender, EventArgs e) {
            iBGM = 8;
            BGM_Start(iBGM);
        }

        private void bGM10ToolStripMenuItem_Click(object sender, EventArgs e) {
            iBGM = 9;
            BGM_Start(iBGM);
        }

        private void RandomToolStripMenuItem_Click(object sender, EventArgs e) {
            iBGM = 10;
            BGM_Start(iBGM);
        }

        /// <summary>
        /// Only sets strBackGround to a file path; no image is opened here. Hours 4 to 14 use
        /// morning, 15 to 17 sunset and 18 to 3 night. For example, at 16:10 the hour is 16, so
        /// rnd.Next(3) gives 0 to 2 and one of sunset 01.jpg to 03.jpg is picked.
        /// </summary>
        private void LoadBackGround() {
            DateTime dt = DateTime.Now;
            Random rnd = new System.Random();

            try {
                if(dt.Hour < 15 && dt.Hour >= 4) {
                    // rnd.Next(5) returns 0 to 4, so the chosen file is one of 01.jpg to 05.jpg.
                    int i = rnd.Next(5);
                    switch(i) {
                        case 0:
                            strBackGround = ".\\jpg\\bg\\morning\\01.jpg";
                            break;
                        case 1:
                            strBackGround = ".\\jpg\\bg\\morning\\02.jpg";
                            break;
                        case 2:
                            strBackGround = ".\\jpg\\bg\\morning\\03.jpg";
                            break;
                        case 3:
                            strBackGround = ".\\jpg\\bg\\morning\\04.jpg";
                            break;
                        case 4:
                            strBackGround = ".\\jpg\\bg\\morning\\05.jpg";
                            break;
                        case 5:
                            strBackGround = ".\\jpg\\bg\\morning\\06.jpg";
                            break;
                        case 6:
                            strBackGround = ".\\jpg\\bg\\morning\\07.jpg";
                            break;
                        case 7:
                            strBackGround = ".\\jpg\\bg\\morning\\08.jpg";
                            break;
                        case 8:
                            strBackGround = ".\\jpg\\bg\\morning\\09.jpg";
                            break;
                        case 9:
                            strBackGround = ".\\jpg\\bg\\morning\\10.jpg";
                            break;
                    }
                } else if(dt.Hour >= 15 && dt.Hour < 18) {
                    int i = rnd.Next(3);
                    switch(i) {
                        case 0:
                            strBackGround = ".\\jpg\\bg\\sunset\\01.jpg";
                            break;
                        case 1:
                            strBackGround = ".\\jpg\\bg\\sunset\\02.jpg";
                            break;
                        case 2:
                            strBackGround = ".\\jpg\\bg\\sunset\\03.jpg";
                            break;
                        case 3:
                            strBackGround = ".\\jpg\\bg\\sunset\\04.jpg";
                            break;
                        case 4:
                            strBackGround = ".\\jpg\\bg\\sunset\\05.jpg";
                            break;
                    }
                } else if(dt.Hour >= 18 || dt.Hour < 4) {
                    // As in the morning branch, Next(5) gives 0 to 4, so night 01.jpg to 05.jpg
                    // are the possible picks.
                    int i = rnd.Next(5);
                    switch(i) {
                        case 0:
                            strBackGround = ".\\jpg\\bg\\night\\01.jpg";
                            break;
                        case 1:
                            strBackGround = ".\\jpg\\bg\\night\\02.jpg";
                            break;
                        case 2:
                            strBackGround = ".\\jpg\\bg\\night\\03.jpg";
                            break;
                        case 3:
                            strBackGround = ".\\jpg\\bg\\night\\04.jpg";
                            break;
                        case 4:
                            strBackGround = ".\\jpg\\bg\\night\\05.jpg";
                            break;
                        case 5:
                            strBackGround = ".\\jpg\\bg\\night\\06.jpg";
                            break;
                        case 6:
                            strBackGround = ".\\jpg\\bg\\night\\07.jpg";
                            break;
                        case 7:
                            strBackGround = ".\\jpg\\bg\\night\\08.jpg";
                            break;
                        case 8:
                            strBackGround = ".\\jpg\\bg\\night\\09.jpg";
                            break;
                        case 9:
                            strBackGround = ".\\jpg\\bg\\night\\10.jpg";
                            break;
                    }
                }
            } catch(System.IO.FileNotFoundException) {
                System.Windows.Forms.MessageBox.Show(".\\jpg\\bg フォルダの中の、背景ファイルが見つかりません。");
            }
        }

        /// <summary>
        /// A form shown with ShowDialog is hidden, not disposed, when it closes, so Dispose is
        /// called here once the modal dialog returns.
        /// </summary>
        private void バージョン情報AToolStripMenuItem1_Click(object sender, EventArgs e) {
            About subAbout = new About();

            subAbout.ShowDialog();
            subAbout.Dispose();
        }
        /// <summary>
        /// Designer components are disposed only when disposing is true, meaning the call came from
        /// Dispose and not from a finalizer; the base form then disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
