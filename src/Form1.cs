/*
 * Runs the main window of a weather viewer. On load it restores the saved voice, always-on-top
 * flag and music choice from settings. It loads the chosen AquesTalkDa.dll, binds its exports to
 * static delegates, starts background music from the bgm folder, and a one-second timer calls
 * MyClock from construction on. pictureBox1_Paint rebuilds a 450 by 330 picture on every paint
 * from the region number in ScreenDraw.InfoFlag and the TenkiToKion switch: a background, a region
 * map, a translucent frame, then city labels with either icons from ScreenDraw.WeatherIcon or high
 * and low temperatures from IPI, and TelopPaint last. The static delegates and the three handles
 * in UnsafePointer are shared with other classes, so they are usable only between SelectAques and
 * SelectFree.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WMPLib;

namespace WeatherHacks
{
    public partial class Form1 : Form
    {
        // 予報の日: 0 今日, 1 明日, 2 明後日。Voice も読む。
        public static int GettedDay = 0;
        // false で天気、true で最高・最低気温を描く。
        private bool TenkiToKion = false;
        /// <summary>
        /// Source of the temperature view. For point index i, GetPointInfo(i) supplies
        /// PropMaxCelsius and PropMinCelsius, which the paint code draws in red and blue, or
        /// replaces by ---.- when null. Index i has to be the same city as the label drawn beside
        /// it, and index 0 names a different city in each region (旭川 for 全国, 稚内 for 北海道, 青森 for
        /// 東北), so the points held here must follow the label order of the region being shown.
        /// </summary>
        private InitializePointInfo IPI = new InitializePointInfo();
        /// <summary>
        /// Path of the bottom layer in every region branch, stretched to 450 by 330. It is opened
        /// anew with Image.FromFile on each paint, so it must name a readable image whenever
        /// ScreenDraw.InfoFlag is 1 to 11. A missing or unreadable file makes FromFile throw inside
        /// the paint handler.
        /// </summary>
        private string strBackGround;
        /// <summary>
        /// Voice index 0 to 7, restored from settings in Form1_Load. The same number picks the menu
        /// item to check and the folder in AquesFolder, so the menu array and AquesFolder must stay
        /// in one order. A stored value outside 0 to 7 throws IndexOutOfRangeException at the menu
        /// lookup, before any library is loaded.
        /// </summary>
        private int iSelectDLL;
        /// <summary>
        /// Always-on-top choice restored from settings; Form1_Load copies it both to the menu check
        /// mark and to Form.TopMost so the menu and the window agree from the start.
        /// </summary>
        private bool bTopMost;
        /// <summary>
        /// Music choice from settings: 0 to 9 picks a fixed track, and 10 lets BGM_Start pick one
        /// of the ten at random.
        /// </summary>
        private int iBGM;
        /// <summary>
        /// Module handle that LoadLibrary returned for the current voice, zero until SelectAques
        /// runs. SelectFree passes it to FreeLibrary. A second SelectAques without SelectFree in
        /// between overwrites it, and the earlier module then has no handle left here to free it.
        /// </summary>
        private IntPtr hModule = IntPtr.Zero;
        /// <summary>
        /// Held in a field so the timer object stays referenced for the life of the form. Its
        /// callback MyClock runs on a thread-pool thread once a second, not on the UI thread.
        /// </summary>
        private System.Threading.Timer timer;
        /// <summary>
        /// One player reused for every track; assigning a new URL in BGM_Start replaces whatever
        /// was playing.
        /// </summary>
        private WindowsMediaPlayer mediaPlayer = new WindowsMediaPlayer();

        /// <summary>
        /// Shared holder of the three speech handles hMeOP, hMeTE and hMeKI. Being static, every
        /// class reaches the same three, and SelectAques creates them while SelectFree releases
        /// them, all three together.
        /// </summary>
        public static Unsafe UnsafePointer = new Unsafe();
        /// <summary>
        /// Static delegates bound to the exports of the AquesTalkDa.dll loaded last. They point
        /// into that module, so they are valid only from SelectAques until the FreeLibrary in
        /// SelectFree; a voice change rebinds all six in SelectAques.
        /// </summary>
        public static AquesTalkDa_Create Func_Create;
        public static AquesTalkDa_Play Func_Play;
        public static AquesTalkDa_PlaySync Func_PlaySync;
        public static AquesTalkDa_Stop Func_Stop;
        public static AquesTalkDa_IsPlay Func_IsPlay;
        public static AquesTalkDa_Release Func_Release;

        /// <summary>
        /// kernel32 imports for loading a voice library at run time. With the default ANSI
        /// marshaling, LoadLibrary resolves to LoadLibraryA, which carries the ASCII folder names
        /// in AquesFolder unchanged.
        /// </summary>
        [DllImport("kernel32")]
        private static extern IntPtr LoadLibrary(string lpFileName);
        /// <summary>
        /// Finds an export by name in hModule and returns IntPtr.Zero when the name is not
        /// exported. SelectAques hands the result straight to
        /// Marshal.GetDelegateForFunctionPointer, which throws ArgumentNullException on zero.
        /// </summary>
        [DllImport("kernel32")]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);
        /// <summary>
        /// Counterpart of LoadLibrary; SelectFree calls it only after the three handles have gone
        /// back through the library's own Release export.
        /// </summary>
        [DllImport("kernel32")]
        private static extern bool FreeLibrary(IntPtr hModule);

        // 声ごとの AquesTalkDa.dll のフォルダ。iSelectDLL の番号順。
        private static readonly string[] AquesFolder = { "f1", "f2", "imd1", "jgr", "m1", "m2", "r1", "dvd" };

        /// <summary>
        /// Builds the controls and starts the clock. This runs before Form1_Load, so the timer is
        /// already running while settings, voice and music are being restored, and the first
        /// MyClock call can come before Load has finished.
        /// </summary>
        public Form1()
        {
            // Creates the designer controls, including the menu items that Form1_Load checks, so
            // it has to come before anything touches them.
            InitializeComponent();
            // dueTime 0 fires MyClock once right away and the period of 1000 ms repeats it every
            // second; the state argument is null, so MyClock gets no data through it.
            timer = new System.Threading.Timer(new System.Threading.TimerCallback(MyClock), null, 0, 1000);
        }

        /// <summary>
        /// Restores the voice, always-on-top and BGM saved at the last close, then greets. The
        /// greeting's end message carries LParam 0, which WndProc leaves alone.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Voice index saved by the previous session; it drives both the menu check mark and
            // the DLL folder below.
            iSelectDLL = WeatherHacks.Properties.Settings.Default.SelectDLL;
            // The array order matches AquesFolder: index 0 is woman01 with folder f1, 2 is ind
            // with imd1, 6 is robo1 with r1, 7 is dvd with dvd. A saved 4, for example, checks
            // man01ToolStripMenuItem, and SelectAques then loads .\AquesTalkDa\m1\AquesTalkDa.dll.
            // The array is built only for this one lookup.
            new ToolStripMenuItem[] { woman01ToolStripMenuItem, woman02ToolStripMenuItem, indToolStripMenuItem, jgrToolStripMenuItem,
                man01ToolStripMenuItem, man02ToolStripMenuItem, robo1ToolStripMenuItem, dvdToolStripMenuItem }[iSelectDLL].Checked = true;
            // Loads the library and creates the three handles before Voice.voicesOpening runs at
            // the end of this method.
            this.SelectAques();

            // Restores the window layering; the menu check and Form.TopMost are both set from this
            // one value so they cannot disagree at start-up.
            bTopMost = WeatherHacks.Properties.Settings.Default.TopMost;
            this.TopMostToolStripMenuItem.Checked = bTopMost;
            this.TopMost = bTopMost;

            // Restored music choice, started at once; a stored 10 is turned into a random track
            // inside BGM_Start, not here.
            iBGM = WeatherHacks.Properties.Settings.Default.BGM;
            BGM_Start(iBGM);

            // Runs after voice and music are set up and before the greeting call.
            this.LoadBackGround();
            Voice.voicesOpening(this.Handle, 5, 0);
        }

        /// <summary>
        /// Loads the AquesTalkDa.dll of voice iSelectDLL and makes the three speech handles.
        /// </summary>
        private void SelectAques()
        {
            // The path is relative, so the library is looked up under the AquesTalkDa folder of
            // the working directory; iSelectDLL 1 gives .\AquesTalkDa\f2\AquesTalkDa.dll. If the
            // file cannot be loaded, LoadLibrary returns zero and each GetProcAddress below then
            // returns zero as well.
            hModule = LoadLibrary(".\\AquesTalkDa\\" + AquesFolder[iSelectDLL] + "\\AquesTalkDa.dll");
            // Each export is fetched by its exact name and wrapped in a delegate of the matching
            // type. The delegate signatures have to match the native exports, because calls
            // through them go straight into the DLL.
            Func_Create = (AquesTalkDa_Create)Marshal.GetDelegateForFunctionPointer(GetProcAddress(hModule, "AquesTalkDa_Create"), typeof(AquesTalkDa_Create));
            Func_Play = (AquesTalkDa_Play)Marshal.GetDelegateForFunctionPointer(GetProcAddress(hModule, "AquesTalkDa_Play"), typeof(AquesTalkDa_Play));
            Func_PlaySync = (AquesTalkDa_PlaySync)Marshal.GetDelegateForFunctionPointer(GetProcAddress(hModule, "AquesTalkDa_PlaySync"), typeof(AquesTalkDa_PlaySync));
            Func_Stop = (AquesTalkDa_Stop)Marshal.GetDelegateForFunctionPointer(GetProcAddress(hModule, "AquesTalkDa_Stop"), typeof(AquesTalkDa_Stop));
            Func_IsPlay = (AquesTalkDa_IsPlay)Marshal.GetDelegateForFunctionPointer(GetProcAddress(hModule, "AquesTalkDa_IsPlay"), typeof(AquesTalkDa_IsPlay));
            // Release is bound from the same module as Create, so SelectFree frees each handle
            // with the library that made it.
            Func_Release = (AquesTalkDa_Release)Marshal.GetDelegateForFunctionPointer(GetProcAddress(hModule, "AquesTalkDa_Release"), typeof(AquesTalkDa_Release));
            // Three calls give three separate handles from this library, stored in the shared
            // UnsafePointer for other classes; SelectFree releases exactly these three.
            UnsafePointer.hMeOP = Func_Create();
            UnsafePointer.hMeTE = Func_Create();
            UnsafePointer.hMeKI = Func_Create();
        }

        /// <summary>
        /// Releases the three handles and frees the current voice's DLL.
        /// </summary>
        private void SelectFree()
        {
            // Handles are released through the library's own Release export first, because after
            // FreeLibrary unloads the module that export is gone from memory.
            Func_Release(UnsafePointer.hMeOP);
            Func_Release(UnsafePointer.hMeTE);
            Func_Release(UnsafePointer.hMeKI);
            // Unloads the module loaded by SelectAques. hModule keeps its old value afterwards and
            // the Func_ delegates still point into the freed module, so SelectAques must run again
            // before any of them is called.
            FreeLibrary(hModule);
        }

        /// <summary>
        /// Plays BGM track i + 1 (i is 0 to 9), or one of the ten at random for 10.
        /// </summary>
        private void BGM_Start(int i)
        {
            // 10 is the random choice; Next(10) returns 0 to 9, so it lands on the same ten tracks
            // as a fixed choice.
            if (i == 10)
            {
                i = new Random().Next(10);
            }
            // Builds a two-digit file name from i + 1: i = 0 gives .\bgm\01.wav, i = 3 gives
            // .\bgm\04.wav and i = 9 gives .\bgm\10.wav. The path is relative, so it is resolved
            // against the working directory.
            mediaPlayer.URL = string.Format(".\\bgm\\{0:00}.wav", i + 1);
            // Starts the media just assigned; the player has a single current media, so a track
            // that was playing stops.
            mediaPlayer.controls.play();
        }



        #region pictureBox1_Paint
        /// <summary>
        /// Paints the whole scene on every paint event. ScreenDraw.InfoFlag 1 to 11 selects one
        /// region, each with an icon branch and a temperature branch chosen by TenkiToKion. Any
        /// other value draws nothing here. Each branch draws, in order, the background, the region
        /// map, for regions 3 to 10 a core image, the translucent frame, the city labels with icons
        /// or numbers, and finally TelopPaint with GettedDay, so later layers cover earlier ones.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Point P= new Point(160, 40);
            // Created before the region checks and disposed at the very end of the method,
            // whatever InfoFlag is.
            Font font = new Font("ＭＳ　Ｐ　ゴシック", 20);
            SolidBrush blueBrush = new SolidBrush(Color.Blue);

            // Gamma for the icon draws: each branch calls SetGamma only after the map and frame
            // have been drawn, so those layers use the default gamma and only later image draws
            // get 1.3.
            float gamma = 1.3f;

            // Lower bound of the first color key. SetColorKey with (200, 200, 200) to white leaves
            // out every pixel whose red, green and blue each lie between 200 and 255, so the pale
            // parts of a map let the background show through. A pixel of (210, 230, 250) is
            // dropped; (190, 230, 250) is drawn.
            int colorKey1 = 200;
            // Upper bound of the frame key: pixels from black up to (100, 100, 100) in 枠.jpg are
            // left out, so only the lighter parts of the frame are drawn, and those at 70 percent
            // opacity.
            int colorKey2 = 100;
            // Lower bound of the icon key: only near-white pixels, with every channel at 230 or
            // more, are removed from the weather icons, so pale but not white parts of an icon are
            // still drawn.
            int colorKey3 = 230;
            // With InfoFlag 0 none of the region branches runs and nothing is drawn on the canvas
            // here.
            if (ScreenDraw.InfoFlag != 0)
            {
                // 全国 view: fourteen city labels, indices 0 to 13, over a whole-country map with no
                // separate core image.
                if (ScreenDraw.InfoFlag == 1)
                {//全国
                    // false draws weather icons; the other branch draws temperatures for the same
                    // fourteen cities at the same label positions.
                    if (TenkiToKion == false)
                    {
                        // A 10 pt bold font for the city names, one black brush, and one
                        // ImageAttributes reused for every layer. The attributes are changed
                        // between layers instead of being recreated, so the order of the Set calls
                        // below decides what each DrawImage gets.
                        Font fontZenkoku = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        Point P2 = new Point(385, 20);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        // First key, used for the map: light pixels of the map become transparent,
                        // so the background drawn before it shows through them.
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        // Destination for full-size layers: the whole 450 by 330 canvas from the
                        // top-left corner.
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        // Bottom layer, drawn without attributes and scaled to fill 450 by 330.
                        // The using disposes the Image right after the draw, which also releases
                        // the file that Image.FromFile keeps open, so no image file stays locked
                        // between paints.
                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        // Map layer: source pixels 0,0 to 450,330 go 1:1 into the canvas through
                        // the first color key. No color matrix has been set yet in this branch, so
                        // the map is drawn fully opaque.
                        using (Image image = Image.FromFile(@".\jpg\全国\地図.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        // Switches the key for the frame: dark pixels up to 100 grey are dropped
                        // instead of light ones.
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        // new ColorMatrix() starts as the identity. Matrix33 scales alpha, so 0.7
                        // turns an opaque frame pixel into one at about 178 of 255; the ones on
                        // the other diagonal cells keep red, green, blue and the offset row
                        // unchanged.
                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        // Frame layer over the map, through the dark-pixel key and the 0.7 alpha
                        // matrix.
                        using (Image image = Image.FromFile(@".\jpg\全国\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        // Settings for the icons: gamma 1.3, the near-white key, and Matrix33 back
                        // to 1. Without that reset the icons would inherit the frame's 70 percent
                        // opacity.
                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);


                        // Icon box: 50 by 31, 10 px left of the label and 15 px below its top; for
                        // 旭川 at (385, 20) the box is (375, 35, 50, 31). The source rectangle is
                        // also 0,0,50,31 in pixels, so icons are drawn unscaled and any part
                        // beyond 50 by 31 is cut off.
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        // Label and icon belong together by index: WeatherIcon[0] goes under 旭川
                        // and so on up to WeatherIcon[13] under 那覇, so WeatherIcon has to be
                        // filled in this same order for the 全国 view.
                        e.Graphics.DrawString("旭川", fontZenkoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[0], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        // Each following city moves only P2 and rebuilds the icon box from it with
                        // the same offsets, so moving a city on the map means changing just its
                        // two P2 values.
                        P2.X = 335;
                        P2.Y = 67;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;

                        e.Graphics.DrawString("札幌", fontZenkoku, brackBrush, P2);

                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[1], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 316;
                        P2.Y = 127;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("秋田", fontZenkoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[2], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        P2.X = 363;
                        P2.Y = 177;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("仙台", fontZenkoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[3], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        P2.X = 357;
                        P2.Y = 255;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("東京", fontZenkoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[4], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);


                        P2.X = 270;
                        P2.Y = 157;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("新潟", fontZenkoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[5], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        P2.X = 298;
                        P2.Y = 217;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("長野", fontZenkoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[6], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        // 名古屋 at (248, 255) is the first three-character name in this view.
                        P2.X = 248;
                        P2.Y = 255;
                        // Three-character names get no 10 px left shift: the box for 名古屋 is (248,
                        // 270, 50, 31), starting at the label's X. 鹿児島 below does the same.
                        rectangle112.X = P2.X;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("名古屋", fontZenkoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[7], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);


                        P2.X = 205;
                        P2.Y = 177;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("大阪", fontZenkoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[8], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);


                        P2.X = 145;
                        P2.Y = 173;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("広島", fontZenkoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[9], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);


                        P2.X = 156;
                        P2.Y = 243;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("高知", fontZenkoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[10], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);


                        P2.X = 70;
                        P2.Y = 177;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("福岡", fontZenkoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[11], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        // 鹿児島, index 12, near the left edge at X 42.
                        P2.X = 42;
                        P2.Y = 245;
                        // No left shift for this three-character name, so its box is (42, 260, 50,
                        // 31) rather than starting at X 32.
                        rectangle112.X = P2.X;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("鹿児島", fontZenkoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[12], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);


                        // Index 13, the last of the fourteen; it is placed at (67, 48), so its
                        // icon box is (57, 63, 50, 31).
                        P2.X = 67;
                        P2.Y = 48;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("那覇", fontZenkoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[13], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        // Drawn after every icon so it lies on top of them. Icon branches pass 1
                        // as the second argument and temperature branches pass 2.
                        TelopPaint(GettedDay, 1, e.Graphics);

                        // Frees the GDI+ objects made for this branch; the Images were already
                        // freed by their using statements.
                        fontZenkoku.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();
                    }
                    else if (TenkiToKion == true)
                    {

                        // Temperature branch for 全国: the same background, map and frame layers as
                        // the icon branch, with two coloured text lines under each label instead
                        // of an icon.
                        Font fontZenkoku = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        // Starts 5 px left of the icon branch, at (380, 20); the other thirteen
                        // label positions are the same as in the icon branch.
                        Point P2 = new Point(380, 20);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        using (Image image = Image.FromFile(@".\jpg\全国\地図.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        using (Image image = Image.FromFile(@".\jpg\全国\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // Red for the high and blue for the low; these two brushes and the 12 pt
                        // font are disposed together at the end of the branch.
                        SolidBrush blue = new SolidBrush(Color.Blue);
                        SolidBrush red = new SolidBrush(Color.Red);
                        Point P12 = new Point(P2.X, P2.Y + 15);
                        Point P22 = new Point(P2.X, P2.Y + 30);
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("旭川", fontZenkoku, brackBrush, P2);
                        // 12 pt for the numbers against 10 pt for the names.
                        Font fontTenki = new Font("ＭＳ　Ｐ　ゴシック", 12, FontStyle.Bold);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        // A null reading prints the placeholder ---.- instead of a number, so a
                        // city without data still shows two lines in the usual colours.
                        if (IPI.GetPointInfo(0).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            // Format {0,4:##0.#} gives at least one integer digit and at most one
                            // decimal, right-aligned in four characters: 12.3 prints as 12.3, -3.5
                            // as -3.5, 8 as three spaces and 8, and 25.0 drops the empty decimal
                            // and prints as two spaces and 25.
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMaxCelsius), fontTenki, red, P12);
                        }
                        // The low is read and drawn the same way, one line lower and in blue.
                        if (IPI.GetPointInfo(0).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMinCelsius), fontTenki, blue, P22);
                        }


                        // 札幌, index 1; the cities here follow the same index order as the icon
                        // branch, so index i is the same city in both 全国 views.
                        P2.X = 335;
                        P2.Y = 67;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("札幌", fontZenkoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(1).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(1).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMinCelsius), fontTenki, blue, P22);
                        }

                        P2.X = 316;
                        P2.Y = 127;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("秋田", fontZenkoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(2).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(2).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMinCelsius), fontTenki, blue, P22);
                        }

                        P2.X = 363;
                        P2.Y = 177;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("仙台", fontZenkoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(3).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(3).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMinCelsius), fontTenki, blue, P22);
                        }

                        P2.X = 357;
                        P2.Y = 255;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("東京", fontZenkoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(4).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(4).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMinCelsius), fontTenki, blue, P22);
                        }


                        P2.X = 270;
                        P2.Y = 157;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("新潟", fontZenkoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(5).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(5).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMinCelsius), fontTenki, blue, P22);
                        }


                        P2.X = 298;
                        P2.Y = 217;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("長野", fontZenkoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(6).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(6).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(6).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(6).PropMinCelsius), fontTenki, blue, P22);
                        }


                        P2.X = 248;
                        P2.Y = 255;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("名古屋", fontZenkoku, brackBrush, P2);
                        // The numbers for the three-character 名古屋 move 10 px right of the label,
                        // from X 248 to 258; two-character names keep the label's X.
                        P12.X = P2.X + 10;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X + 10;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(7).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(7).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(7).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(7).PropMinCelsius), fontTenki, blue, P22);
                        }


                        P2.X = 205;
                        P2.Y = 177;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("大阪", fontZenkoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(8).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(8).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(8).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(8).PropMinCelsius), fontTenki, blue, P22);
                        }


                        P2.X = 145;
                        P2.Y = 173;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("広島", fontZenkoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(9).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(9).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(9).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(9).PropMinCelsius), fontTenki, blue, P22);
                        }


                        P2.X = 156;
                        P2.Y = 243;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("高知", fontZenkoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(10).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(10).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(10).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(10).PropMinCelsius), fontTenki, blue, P22);
                        }


                        P2.X = 70;
                        P2.Y = 177;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("福岡", fontZenkoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(11).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(11).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(11).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(11).PropMinCelsius), fontTenki, blue, P22);
                        }


                        P2.X = 42;
                        P2.Y = 245;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("鹿児島", fontZenkoku, brackBrush, P2);
                        // Same 10 px right shift for 鹿児島: the lines start at X 52 under a label at
                        // X 42.
                        P12.X = P2.X + 10;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X + 10;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(12).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(12).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(12).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(12).PropMinCelsius), fontTenki, blue, P22);
                        }


                        P2.X = 67;
                        P2.Y = 48;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("那覇", fontZenkoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(13).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(13).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(13).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(13).PropMinCelsius), fontTenki, blue, P22);
                        }

                        // Mode 2 after the numbers, as in every temperature branch.
                        TelopPaint(GettedDay, 2, e.Graphics);

                        fontZenkoku.Dispose();
                        fontTenki.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();
                        blue.Dispose();
                        red.Dispose();
                    }


                }
                else if (ScreenDraw.InfoFlag == 2)
                {//北海道

                    // 北海道 view: six cities, indices 0 to 5 in the order 稚内, 旭川, 網走, 札幌, 函館, 釧路,
                    // over 北海道.jpg and its own 枠.jpg with no core image. Index 0 is 稚内 here but 旭川
                    // in 全国, so WeatherIcon and IPI have to hold the 北海道 points while this view is
                    // shown.
                    if (TenkiToKion == false)
                    {
                        // Same layering objects as the other branches; only the map and frame
                        // files change.
                        Font fontHokkaido = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        // Map drawn opaque through the light-pixel key; as in 全国, no color matrix
                        // is set before this draw.
                        using (Image image = Image.FromFile(@".\jpg\北海道\北海道.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        // From here on the frame gets the dark-pixel key and 0.7 alpha, as in the
                        // other regions.
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        // The frame file comes from the 北海道 folder, so each region can have a
                        // frame of its own.
                        using (Image image = Image.FromFile(@".\jpg\北海道\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        // Icon settings again: gamma 1.3, near-white key, opacity back to 1.
                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        //稚内
                        Point P2 = new Point(95, 8);
                        // 稚内 at (95, 8) gives the icon box (85, 23, 50, 31); all six names here
                        // have two characters, so every box uses the 10 px left shift.
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("稚内", fontHokkaido, brackBrush, P2);
                        // WeatherIcon[0] is the 稚内 icon in this view.
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[0], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        //旭川
                        P2.X = 174;
                        P2.Y = 77;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("旭川", fontHokkaido, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[1], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        //網走
                        P2.X = 259;
                        P2.Y = 53;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("網走", fontHokkaido, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[2], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        //札幌
                        P2.X = 85;
                        P2.Y = 160;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("札幌", fontHokkaido, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[3], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        //函館
                        P2.X = 50;
                        P2.Y = 245;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("函館", fontHokkaido, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[4], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        //釧路
                        P2.X = 223;
                        P2.Y = 158;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("釧路", fontHokkaido, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[5], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        // Telop with mode 1 over the six icons.
                        TelopPaint(GettedDay, 1, e.Graphics);

                        // Branch objects freed; the Images were freed by their using statements.
                        fontHokkaido.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();

                    }
                    else  if (TenkiToKion == true)
                    {
                        // Temperature branch for 北海道, with the same six positions as the icon
                        // branch.
                        Font fontHokkaido = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        // Map, then frame, drawn exactly as in the 北海道 icon branch.
                        using (Image image = Image.FromFile(@".\jpg\北海道\北海道.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        using (Image image = Image.FromFile(@".\jpg\北海道\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // High in red and low in blue, as in the other temperature views.
                        SolidBrush blue = new SolidBrush(Color.Blue);
                        SolidBrush red = new SolidBrush(Color.Red);
                        // P2, P12 and P22 start at (380, 15), but 稚内's position (95, 8) replaces
                        // them before anything is drawn.
                        Point P2 = new Point(380, 15);

                        //稚内
                        Point P12 = new Point(380, 15);
                        // The low line for 稚内 ends up at (95, 38), 30 px under the label.
                        Point P22 = new Point(380, 15);
                        P2.X = 95;
                        P2.Y = 8;
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("稚内", fontHokkaido, brackBrush, P2);
                        Font fontTenki = new Font("ＭＳ　Ｐ　ゴシック", 12, FontStyle.Bold);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        // Index 0 here reads 稚内's data, so IPI has to hold the 北海道 points in this
                        // order while this view is painted.
                        if (IPI.GetPointInfo(0).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(0).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //旭川
                        P2.X = 174;
                        P2.Y = 77;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("旭川", fontHokkaido, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(1).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(1).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //オホーツク 網走
                        P2.X = 259;
                        P2.Y = 53;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("網走", fontHokkaido, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(2).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(2).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //札幌
                        P2.X = 85;
                        P2.Y = 160;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("札幌", fontHokkaido, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(3).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(3).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //渡島檜山
                        P2.X = 50;
                        P2.Y = 245;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        // The label at (50, 245) is 函館, index 4, with its numbers at (50, 260) and
                        // (50, 275).
                        e.Graphics.DrawString("函館", fontHokkaido, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(4).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(4).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //釧路 根室
                        P2.X = 223;
                        P2.Y = 158;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("釧路", fontHokkaido, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(5).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(5).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMinCelsius), fontTenki, blue, P22);
                        }

                        // Mode 2 over the six pairs of numbers.
                        TelopPaint(GettedDay, 2, e.Graphics);

                        fontHokkaido.Dispose();
                        fontTenki.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();
                        blue.Dispose();
                        red.Dispose();
                    }


                }
                else if (ScreenDraw.InfoFlag == 3)
                {//東北

                    // 東北 view: six cities, 青森, 盛岡, 秋田, 仙台, 山形, 福島 as indices 0 to 5. From this
                    // region to 九州 an extra core image is drawn over part of the map between the
                    // map and the frame.
                    if (TenkiToKion == false)
                    {
                        // Same set of objects as the other branches; only files, core rectangle
                        // and positions differ.
                        Font fontTohoku = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        // The light-pixel key is set before the map here as well, and stays in
                        // force for the core image drawn after it.
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        // Alpha 0.7 is set before the whole-region map is drawn, so in regions 3
                        // to 10 the map is faded, while 全国, 北海道 and 南西 draw it opaque.
                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        // Full map at 70 percent opacity through the light-pixel key.
                        using (Image image = Image.FromFile(@".\jpg\東北\東北.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        // Alpha back to 1 for the core image, so it is drawn fully opaque over the
                        // faded map.
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // Core destination: 140 by 284 with its top-left at (168, 26). The source
                        // rectangle has the same size, so the core is copied 1:1 at that offset.
                        rectSrc.X = 168;
                        rectSrc.Y = 26;
                        rectSrc.Width = 140;
                        rectSrc.Height = 284;
                        // Core image drawn with the light-pixel key and full opacity.
                        using (Image image = Image.FromFile(@".\jpg\東北\東北core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 140, 284, GraphicsUnit.Pixel, ImgAttributes);
                        // Frame settings: dark-pixel key and 0.7 alpha.
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        // rectSrc goes back to the whole canvas so the frame covers 450 by 330
                        // again; drawn into the 140 by 284 core rectangle, the 450 by 330 frame
                        // would be squeezed to fit it.
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        // Frame on top of map and core.
                        using (Image image = Image.FromFile(@".\jpg\東北\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        // Icon settings: gamma 1.3, near-white key, opacity 1.
                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // 青森 at (263, 44) is index 0 in this view.
                        Point P2 = new Point(263, 44);
                        // Its icon box is (253, 59, 50, 31); all six names here have two
                        // characters, so every box uses the 10 px left shift.
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("青森", fontTohoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[0], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 282;
                        P2.Y = 105;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("盛岡", fontTohoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[1], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 146;
                        P2.Y = 108;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("秋田", fontTohoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[2], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 281;
                        P2.Y = 179;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("仙台", fontTohoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[3], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 155;
                        P2.Y = 188;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("山形", fontTohoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[4], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 213;
                        P2.Y = 261;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("福島", fontTohoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[5], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        // Mode 1 after the six icons.
                        TelopPaint(GettedDay, 1, e.Graphics);

                        fontTohoku.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();

                    }
                    else if (TenkiToKion == true)
                    {

                        // Temperature branch for 東北; map, core and frame layers are drawn as in
                        // the icon branch.
                        Font fontTohoku = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        // Map at 0.7 alpha, then core at full alpha, as in the icon branch.
                        using (Image image = Image.FromFile(@".\jpg\東北\東北.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // Same core rectangle (168, 26, 140, 284) as the icon branch, so both
                        // views line up.
                        rectSrc.X = 168;
                        rectSrc.Y = 26;
                        rectSrc.Width = 140;
                        rectSrc.Height = 284;
                        using (Image image = Image.FromFile(@".\jpg\東北\東北core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 140, 284, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\東北\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        SolidBrush blue = new SolidBrush(Color.Blue);
                        SolidBrush red = new SolidBrush(Color.Red);
                        // The (380, 15) start values are replaced by 青森's (263, 44) before
                        // anything is drawn.
                        Point P2 = new Point(380, 15);

                        //青森
                        Point P12 = new Point(380, 15);
                        Point P22 = new Point(380, 15);
                        P2.X = 263;
                        P2.Y = 44;
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("青森", fontTohoku, brackBrush, P2);
                        Font fontTenki = new Font("ＭＳ　Ｐ　ゴシック", 12, FontStyle.Bold);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        // Index 0 is 青森 in this view; its high goes to (263, 59) and its low to
                        // (263, 74).
                        if (IPI.GetPointInfo(0).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(0).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //岩手
                        P2.X = 282;
                        P2.Y = 105;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        // Label 盛岡, index 1, at (282, 105), with its numbers at (282, 120) and
                        // (282, 135).
                        e.Graphics.DrawString("盛岡", fontTohoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(1).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(1).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //秋田
                        P2.X = 146;
                        P2.Y = 108;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("秋田", fontTohoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(2).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(2).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //仙台
                        P2.X = 281;
                        P2.Y = 179;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("仙台", fontTohoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(3).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(3).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //山形
                        P2.X = 155;
                        P2.Y = 188;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("山形", fontTohoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(4).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(4).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //福島
                        P2.X = 213;
                        P2.Y = 261;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("福島", fontTohoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(5).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(5).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMinCelsius), fontTenki, blue, P22);
                        }

                        // Mode 2 after the six pairs of numbers.
                        TelopPaint(GettedDay, 2, e.Graphics);

                        fontTohoku.Dispose();
                        fontTenki.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();
                        blue.Dispose();
                        red.Dispose();
                    }
                }
                else if (ScreenDraw.InfoFlag == 4)
                {//関東

                    // 関東 view: eight cities, indices 0 to 7 in the order 前橋, 宇都宮, 水戸, さいたま, 千葉,
                    // 東京, 横浜, 甲府. 東京 is index 5 here but 4 in 全国, so the data arrays have to
                    // follow this view's order.
                    if (TenkiToKion == false)
                    {
                        Font fontKantou = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        // Map at 70 percent opacity through the light-pixel key.
                        using (Image image = Image.FromFile(@".\jpg\関東\関東.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // Core destination for 関東: 287 by 296 with its top-left at (96, 32),
                        // copied 1:1 from the same-sized source rectangle.
                        rectSrc.X = 96;
                        rectSrc.Y = 32;
                        rectSrc.Width = 287;
                        rectSrc.Height = 296;
                        // Core image at full opacity, since Matrix33 was set back to 1 just
                        // before.
                        using (Image image = Image.FromFile(@".\jpg\関東\関東core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 287, 296, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        // Full canvas again for the frame, so the frame is not scaled into the
                        // core rectangle.
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\関東\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // 前橋 at (167, 63) gives the icon box (157, 78, 50, 31).
                        Point P2 = new Point(167, 63);
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("前橋", fontKantou, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[0], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        // 宇都宮 at (244, 52), index 1.
                        P2.X = 244;
                        P2.Y = 52;
                        // Three-character name, so no left shift: the box is (244, 67, 50, 31).
                        rectangle112.X = P2.X;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("宇都宮", fontKantou, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[1], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 311;
                        P2.Y = 76;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("水戸", fontKantou, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[2], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        // さいたま at (190, 146), index 3, the only four-character name in this view.
                        P2.X = 190;
                        P2.Y = 146;
                        // No left shift for it either: its box is (190, 161, 50, 31).
                        rectangle112.X = P2.X;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("さいたま", fontKantou, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[3], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 285;
                        P2.Y = 162;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("千葉", fontKantou, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[4], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 198;
                        P2.Y = 198;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("東京", fontKantou, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[5], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 225;
                        P2.Y = 274;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("横浜", fontKantou, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[6], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 116;
                        P2.Y = 170;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("甲府", fontKantou, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[7], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        // Mode 1 after the eight icons.
                        TelopPaint(GettedDay, 1, e.Graphics);

                        fontKantou.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();

                    }
                    else if (TenkiToKion == true)
                    {
                        // Temperature branch for 関東, with the same eight positions and the same
                        // layers as the icon branch.
                        Font fontKantou = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        using (Image image = Image.FromFile(@".\jpg\関東\関東.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        rectSrc.X = 96;
                        rectSrc.Y = 32;
                        rectSrc.Width = 287;
                        rectSrc.Height = 296;
                        using (Image image = Image.FromFile(@".\jpg\関東\関東core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 287, 296, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\関東\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        SolidBrush blue = new SolidBrush(Color.Blue);
                        SolidBrush red = new SolidBrush(Color.Red);
                        // The (380, 15) start values are replaced by 前橋's (167, 63) before the
                        // first draw.
                        Point P2 = new Point(380, 15);

                        //前橋
                        Point P12 = new Point(380, 15);
                        Point P22 = new Point(380, 15);
                        P2.X = 167;
                        P2.Y = 63;
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("前橋", fontKantou, brackBrush, P2);
                        Font fontTenki = new Font("ＭＳ　Ｐ　ゴシック", 12, FontStyle.Bold);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        // Index 0 is 前橋; its high goes to (167, 78) and its low to (167, 93).
                        if (IPI.GetPointInfo(0).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(0).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //宇都宮
                        P2.X = 244;
                        P2.Y = 52;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("宇都宮", fontKantou, brackBrush, P2);
                        // The numbers for 宇都宮 move 10 px right, to X 254, under the label at X
                        // 244.
                        P12.X = P2.X + 10;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X + 10;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(1).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(1).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //水戸
                        P2.X = 311;
                        P2.Y = 76;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("水戸", fontKantou, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(2).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(2).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //さいたま
                        P2.X = 190;
                        P2.Y = 146;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("さいたま", fontKantou, brackBrush, P2);
                        // The numbers for the four-character さいたま move 13 px right, to X 203,
                        // under the label at X 190.
                        P12.X = P2.X + 13;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X + 13;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(3).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(3).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //千葉
                        P2.X = 285;
                        P2.Y = 162;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("千葉", fontKantou, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(4).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(4).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //東京
                        P2.X = 198;
                        P2.Y = 198;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("東京", fontKantou, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(5).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(5).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //横浜
                        P2.X = 225;
                        P2.Y = 274;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("横浜", fontKantou, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(6).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(6).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(6).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(6).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //甲府
                        P2.X = 116;
                        P2.Y = 170;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("甲府", fontKantou, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(7).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(7).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(7).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(7).PropMinCelsius), fontTenki, blue, P22);
                        }
                        // Mode 2 after the eight pairs of numbers.
                        TelopPaint(GettedDay, 2, e.Graphics);

                        fontKantou.Dispose();
                        fontTenki.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();
                        blue.Dispose();
                        red.Dispose();
                    }

                }
                else if (ScreenDraw.InfoFlag == 5)
                {//信越

                    // 信越 view: five cities, 新潟, 長野, 富山, 金沢, 福井 as indices 0 to 4, all with
                    // two-character names, so every icon box uses the 10 px left shift.
                    if (TenkiToKion == false)
                    {
                        Font fontShinetsu = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        // Map at 70 percent opacity through the light-pixel key.
                        using (Image image = Image.FromFile(@".\jpg\信越\信越.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // Core destination: 294 by 286 at (84, 28), copied 1:1.
                        rectSrc.X = 84;
                        rectSrc.Y = 28;
                        rectSrc.Width = 294;
                        rectSrc.Height = 286;
                        // Core at full opacity over the faded map.
                        using (Image image = Image.FromFile(@".\jpg\信越\信越core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 294, 286, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\信越\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // 新潟 at (297, 21) gives the icon box (287, 36, 50, 31). 新潟 is index 0 here
                        // but 5 in 全国.
                        Point P2 = new Point(297, 21);
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("新潟", fontShinetsu, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[0], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 247;
                        P2.Y = 115;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("長野", fontShinetsu, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[1], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 187;
                        P2.Y = 109;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("富山", fontShinetsu, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[2], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 114;
                        P2.Y = 132;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("金沢", fontShinetsu, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[3], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 77;
                        P2.Y = 205;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("福井", fontShinetsu, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[4], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        // Mode 1 after the five icons.
                        TelopPaint(GettedDay, 1, e.Graphics);

                        fontShinetsu.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();

                    }
                    else if (TenkiToKion == true)
                    {

                        // Temperature branch for 信越, with the same layers and positions as the
                        // icon branch.
                        Font fontShinetsu = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        using (Image image = Image.FromFile(@".\jpg\信越\信越.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        rectSrc.X = 84;
                        rectSrc.Y = 28;
                        rectSrc.Width = 294;
                        rectSrc.Height = 286;
                        using (Image image = Image.FromFile(@".\jpg\信越\信越core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 294, 286, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\信越\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        SolidBrush blue = new SolidBrush(Color.Blue);
                        SolidBrush red = new SolidBrush(Color.Red);
                        // The (380, 15) start values are replaced by 新潟's (297, 21) before the
                        // first draw.
                        Point P2 = new Point(380, 15);

                        //新潟
                        Point P12 = new Point(380, 15);
                        Point P22 = new Point(380, 15);
                        P2.X = 297;
                        P2.Y = 21;
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("新潟", fontShinetsu, brackBrush, P2);
                        Font fontTenki = new Font("ＭＳ　Ｐ　ゴシック", 12, FontStyle.Bold);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        // Index 0 is 新潟; its high goes to (297, 36) and its low to (297, 51).
                        if (IPI.GetPointInfo(0).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(0).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //長野
                        P2.X = 247;
                        P2.Y = 115;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("長野", fontShinetsu, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(1).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(1).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //富山
                        P2.X = 187;
                        P2.Y = 109;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("富山", fontShinetsu, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(2).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(2).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //金沢
                        P2.X = 114;
                        P2.Y = 132;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("金沢", fontShinetsu, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(3).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(3).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //福井
                        P2.X = 77;
                        P2.Y = 205;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("福井", fontShinetsu, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(4).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(4).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMinCelsius), fontTenki, blue, P22);
                        }

                        // Mode 2 after the five pairs of numbers.
                        TelopPaint(GettedDay, 2, e.Graphics);

                        fontShinetsu.Dispose();
                        fontTenki.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();
                        blue.Dispose();
                        red.Dispose();
                    }

                }
                else if (ScreenDraw.InfoFlag == 6)
                {//東海

                    // 東海 view: four cities, 静岡, 名古屋, 岐阜, 津 as indices 0 to 3.
                    if (TenkiToKion == false)
                    {
                        Font fontTokai = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        // Map at 70 percent opacity through the light-pixel key.
                        using (Image image = Image.FromFile(@".\jpg\東海\東海.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // Core destination: 262 by 254 at (100, 71), copied 1:1 from the
                        // same-sized source rectangle.
                        rectSrc.X = 100;
                        rectSrc.Y = 71;
                        rectSrc.Width = 262;
                        rectSrc.Height = 254;
                        // Core at full opacity over the faded map.
                        using (Image image = Image.FromFile(@".\jpg\東海\東海core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 262, 254, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\東海\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // 静岡 at (267, 137) gives the icon box (257, 152, 50, 31).
                        Point P2 = new Point(267, 137);
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("静岡", fontTokai, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[0], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        // 名古屋 at (205, 168), index 1.
                        P2.X = 205;
                        P2.Y = 168;
                        // Three-character name, so no left shift: the box is (205, 183, 50, 31).
                        rectangle112.X = P2.X;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("名古屋", fontTokai, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[1], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 153;
                        P2.Y = 97;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("岐阜", fontTokai, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[2], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        // 津 has a single character and still gets the 10 px left shift: label
                        // (103, 202), box (93, 217, 50, 31).
                        P2.X = 103;
                        P2.Y = 202;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("津", fontTokai, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[3], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        // Mode 1 after the four icons.
                        TelopPaint(GettedDay, 1, e.Graphics);

                        fontTokai.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();

                    }
                    else if (TenkiToKion == true)
                    {
                        // Temperature branch for 東海, with the same layers and positions as the
                        // icon branch.
                        Font fontTokai = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        using (Image image = Image.FromFile(@".\jpg\東海\東海.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        rectSrc.X = 100;
                        rectSrc.Y = 71;
                        rectSrc.Width = 262;
                        rectSrc.Height = 254;
                        using (Image image = Image.FromFile(@".\jpg\東海\東海core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 262, 254, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\東海\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        SolidBrush blue = new SolidBrush(Color.Blue);
                        SolidBrush red = new SolidBrush(Color.Red);
                        // The (380, 15) start values are replaced by 静岡's (267, 137) before the
                        // first draw.
                        Point P2 = new Point(380, 15);

                        //静岡
                        Point P12 = new Point(380, 15);
                        Point P22 = new Point(380, 15);
                        P2.X = 267;
                        P2.Y = 137;
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("静岡", fontTokai, brackBrush, P2);
                        Font fontTenki = new Font("ＭＳ　Ｐ　ゴシック", 12, FontStyle.Bold);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(0).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(0).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //名古屋
                        P2.X = 205;
                        P2.Y = 168;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("名古屋", fontTokai, brackBrush, P2);
                        // The numbers for 名古屋 move 10 px right, to X 215.
                        P12.X = P2.X + 10;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X + 10;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(1).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(1).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //岐阜
                        P2.X = 153;
                        P2.Y = 97;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("岐阜", fontTokai, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(2).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(2).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //津
                        P2.X = 103;
                        P2.Y = 202;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("津", fontTokai, brackBrush, P2);
                        // The numbers for the one-character 津 move 7 px left instead, to X 96
                        // under a label at X 103.
                        P12.X = P2.X - 7;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X - 7;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(3).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(3).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMinCelsius), fontTenki, blue, P22);
                        }

                        // Mode 2 after the four pairs of numbers.
                        TelopPaint(GettedDay, 2, e.Graphics);

                        fontTokai.Dispose();
                        fontTenki.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();
                        blue.Dispose();
                        red.Dispose();
                    }


                }
                else if (ScreenDraw.InfoFlag == 7)
                {//近畿

                    // 近畿 view: six cities, 彦根, 京都, 奈良, 大阪, 神戸, 和歌山 as indices 0 to 5. 大阪 is index
                    // 3 here but 8 in 全国.
                    if (TenkiToKion == false)
                    {
                        Font fontKinki = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        // Map at 70 percent opacity through the light-pixel key.
                        using (Image image = Image.FromFile(@".\jpg\近畿\近畿.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // Core destination: 231 by 305 at (74, 18), copied 1:1.
                        rectSrc.X = 74;
                        rectSrc.Y = 18;
                        rectSrc.Width = 231;
                        rectSrc.Height = 305;
                        // Core at full opacity over the faded map.
                        using (Image image = Image.FromFile(@".\jpg\近畿\近畿core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 231, 305, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\近畿\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // 彦根 at (257, 17) gives the icon box (247, 32, 50, 31).
                        Point P2 = new Point(257, 17);
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("彦根", fontKinki, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[0], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 247;
                        P2.Y = 95;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("京都", fontKinki, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[1], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 210;
                        P2.Y = 175;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("奈良", fontKinki, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[2], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 160;
                        P2.Y = 62;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("大阪", fontKinki, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[3], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 97;
                        P2.Y = 130;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("神戸", fontKinki, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[4], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        // 和歌山 at (135, 220), index 5.
                        P2.X = 135;
                        P2.Y = 220;
                        // Three-character name, so no left shift: the box is (135, 235, 50, 31).
                        rectangle112.X = P2.X;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("和歌山", fontKinki, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[5], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        // Mode 1 after the six icons.
                        TelopPaint(GettedDay, 1, e.Graphics);

                        fontKinki.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();

                    }
                    else if (TenkiToKion == true)
                    {

                        // Temperature branch for 近畿, with the same layers and positions as the
                        // icon branch.
                        Font fontKinki = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        using (Image image = Image.FromFile(@".\jpg\近畿\近畿.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        rectSrc.X = 74;
                        rectSrc.Y = 18;
                        rectSrc.Width = 231;
                        rectSrc.Height = 305;
                        using (Image image = Image.FromFile(@".\jpg\近畿\近畿core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 231, 305, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\近畿\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        SolidBrush blue = new SolidBrush(Color.Blue);
                        SolidBrush red = new SolidBrush(Color.Red);
                        // The (380, 15) start values are replaced by 彦根's (257, 17) before the
                        // first draw.
                        Point P2 = new Point(380, 15);

                        //彦根
                        Point P12 = new Point(380, 15);
                        Point P22 = new Point(380, 15);
                        P2.X = 257;
                        P2.Y = 17;
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("彦根", fontKinki, brackBrush, P2);
                        Font fontTenki = new Font("ＭＳ　Ｐ　ゴシック", 12, FontStyle.Bold);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(0).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(0).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //京都
                        P2.X = 247;
                        P2.Y = 95;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("京都", fontKinki, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(1).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(1).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //奈良
                        P2.X = 210;
                        P2.Y = 175;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("奈良", fontKinki, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(2).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(2).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //大阪
                        P2.X = 160;
                        P2.Y = 62;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("大阪", fontKinki, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(3).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(3).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //神戸
                        P2.X = 97;
                        P2.Y = 130;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("神戸", fontKinki, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(4).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(4).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //和歌山
                        P2.X = 135;
                        P2.Y = 220;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("和歌山", fontKinki, brackBrush, P2);
                        // The numbers for 和歌山 move 10 px right, to X 145.
                        P12.X = P2.X + 10;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X + 10;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(5).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(5).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMinCelsius), fontTenki, blue, P22);
                        }

                        // Mode 2 after the six pairs of numbers.
                        TelopPaint(GettedDay, 2, e.Graphics);

                        fontKinki.Dispose();
                        fontTenki.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();
                        blue.Dispose();
                        red.Dispose();
                    }

                }
                else if (ScreenDraw.InfoFlag == 8)
                {//中国

                    // 中国 view: five cities, 鳥取, 岡山, 松江, 広島, 山口 as indices 0 to 4, all with
                    // two-character names.
                    if (TenkiToKion == false)
                    {
                        Font fontChugoku = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        // Map at 70 percent opacity through the light-pixel key.
                        using (Image image = Image.FromFile(@".\jpg\中国\中国.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // Core destination: 316 by 186 at (24, 59), copied 1:1.
                        rectSrc.X = 24;
                        rectSrc.Y = 59;
                        rectSrc.Width = 316;
                        rectSrc.Height = 186;
                        // Core at full opacity over the faded map.
                        using (Image image = Image.FromFile(@".\jpg\中国\中国core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 316, 186, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\中国\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // 鳥取 at (276, 10) gives the icon box (266, 25, 50, 31).
                        Point P2 = new Point(276, 10);
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("鳥取", fontChugoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[0], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 258;
                        P2.Y = 93;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("岡山", fontChugoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[1], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        // 松江, index 2, shares the top row with 鳥取 at Y 10, 85 px to its left, so
                        // the boxes (181..231) and (266..316) do not overlap.
                        P2.X = 191;
                        P2.Y = 10;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("松江", fontChugoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[2], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 136;
                        P2.Y = 117;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("広島", fontChugoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[3], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 48;
                        P2.Y = 126;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("山口", fontChugoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[4], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        // Mode 1 after the five icons.
                        TelopPaint(GettedDay, 1, e.Graphics);

                        fontChugoku.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();

                    }
                    else if (TenkiToKion == true)
                    {
                        // Temperature branch for 中国, with the same layers and positions as the
                        // icon branch.
                        Font fontChugoku = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        using (Image image = Image.FromFile(@".\jpg\中国\中国.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        rectSrc.X = 24;
                        rectSrc.Y = 59;
                        rectSrc.Width = 316;
                        rectSrc.Height = 186;
                        using (Image image = Image.FromFile(@".\jpg\中国\中国core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 316, 186, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\中国\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        SolidBrush blue = new SolidBrush(Color.Blue);
                        SolidBrush red = new SolidBrush(Color.Red);
                        // The (380, 15) start values are replaced by 鳥取's (276, 10) before the
                        // first draw.
                        Point P2 = new Point(380, 15);

                        //鳥取
                        Point P12 = new Point(380, 15);
                        Point P22 = new Point(380, 15);
                        P2.X = 276;
                        P2.Y = 10;
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("鳥取", fontChugoku, brackBrush, P2);
                        Font fontTenki = new Font("ＭＳ　Ｐ　ゴシック", 12, FontStyle.Bold);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        // Index 0 is 鳥取; its high goes to (276, 25) and its low to (276, 40).
                        if (IPI.GetPointInfo(0).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(0).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //岡山
                        P2.X = 258;
                        P2.Y = 93;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("岡山", fontChugoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(1).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(1).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //松江
                        P2.X = 191;
                        P2.Y = 10;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("松江", fontChugoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(2).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(2).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //広島
                        P2.X = 136;
                        P2.Y = 117;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("広島", fontChugoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(3).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(3).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //山口
                        P2.X = 48;
                        P2.Y = 126;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("山口", fontChugoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(4).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(4).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMinCelsius), fontTenki, blue, P22);
                        }

                        // Mode 2 after the five pairs of numbers.
                        TelopPaint(GettedDay, 2, e.Graphics);

                        fontChugoku.Dispose();
                        fontTenki.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();
                        blue.Dispose();
                        red.Dispose();
                    }
                }
                else if (ScreenDraw.InfoFlag == 9)
                {//四国

                    // 四国 view: four cities, 高松, 徳島, 松山, 高知 as indices 0 to 3. 高知 is index 3 here
                    // but 10 in 全国.
                    if (TenkiToKion == false)
                    {
                        Font fontShikoku = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        // Map at 70 percent opacity through the light-pixel key.
                        using (Image image = Image.FromFile(@".\jpg\四国\四国.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // Core destination: 246 by 200 at (73, 106), copied 1:1.
                        rectSrc.X = 73;
                        rectSrc.Y = 106;
                        rectSrc.Width = 246;
                        rectSrc.Height = 200;
                        // Core at full opacity over the faded map.
                        using (Image image = Image.FromFile(@".\jpg\四国\四国core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 246, 200, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\四国\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // 高松 at (243, 50) gives the icon box (233, 65, 50, 31).
                        Point P2 = new Point(243, 50);
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("高松", fontShikoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[0], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 315;
                        P2.Y = 123;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("徳島", fontShikoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[1], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 75;
                        P2.Y = 136;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("松山", fontShikoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[2], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 180;
                        P2.Y = 136;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("高知", fontShikoku, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[3], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        // Mode 1 after the four icons; 松山 and 高知 share the row at Y 136, 105 px
                        // apart.
                        TelopPaint(GettedDay, 1, e.Graphics);

                        fontShikoku.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();

                    }
                    else if (TenkiToKion == true)
                    {
                        // Temperature branch for 四国, with the same layers and positions as the
                        // icon branch.
                        Font fontShikoku = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        using (Image image = Image.FromFile(@".\jpg\四国\四国.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        rectSrc.X = 73;
                        rectSrc.Y = 106;
                        rectSrc.Width = 246;
                        rectSrc.Height = 200;
                        using (Image image = Image.FromFile(@".\jpg\四国\四国core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 246, 200, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\四国\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        SolidBrush blue = new SolidBrush(Color.Blue);
                        SolidBrush red = new SolidBrush(Color.Red);
                        // The (380, 15) start values are replaced by 高松's (243, 50) before the
                        // first draw.
                        Point P2 = new Point(380, 15);

                        //高松
                        Point P12 = new Point(380, 15);
                        Point P22 = new Point(380, 15);
                        P2.X = 243;
                        P2.Y = 50;
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("高松", fontShikoku, brackBrush, P2);
                        Font fontTenki = new Font("ＭＳ　Ｐ　ゴシック", 12, FontStyle.Bold);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        // Index 0 is 高松; its high goes to (243, 65) and its low to (243, 80).
                        if (IPI.GetPointInfo(0).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(0).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //徳島
                        P2.X = 315;
                        P2.Y = 123;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("徳島", fontShikoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(1).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(1).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //松山
                        P2.X = 75;
                        P2.Y = 136;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("松山", fontShikoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(2).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(2).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //高知
                        P2.X = 180;
                        P2.Y = 136;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("高知", fontShikoku, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(3).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(3).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMinCelsius), fontTenki, blue, P22);
                        }


                        // Mode 2 after the four pairs of numbers.
                        TelopPaint(GettedDay, 2, e.Graphics);

                        fontShikoku.Dispose();
                        fontTenki.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();
                        blue.Dispose();
                        red.Dispose();
                    }


                }
                else if (ScreenDraw.InfoFlag == 10)
                {//九州
                    // 九州 view: seven cities, 福岡, 大分, 宮崎, 佐賀, 熊本, 長崎, 鹿児島 as indices 0 to 6; the
                    // last core region before 南西.
                    if (TenkiToKion == false)
                    {
                        Font fontKyushu = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        // Map at 70 percent opacity through the light-pixel key.
                        using (Image image = Image.FromFile(@".\jpg\九州\九州.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);


                        // Core destination: 169 by 232 at (140, 83), copied 1:1.
                        rectSrc.X = 140;
                        rectSrc.Y = 83;
                        rectSrc.Width = 169;
                        rectSrc.Height = 232;
                        // Core at full opacity over the faded map.
                        using (Image image = Image.FromFile(@".\jpg\九州\九州core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 169, 232, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\九州\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // 福岡 at (182, 37) gives the icon box (172, 52, 50, 31). 福岡 is index 0 here
                        // but 11 in 全国.
                        Point P2 = new Point(182, 37);
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("福岡", fontKyushu, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[0], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 292;
                        P2.Y = 107;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("大分", fontKyushu, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[1], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 240;
                        P2.Y = 260;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("宮崎", fontKyushu, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[2], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 120;
                        P2.Y = 72;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("佐賀", fontKyushu, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[3], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 194;
                        P2.Y = 183;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("熊本", fontKyushu, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[4], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 102;
                        P2.Y = 145;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("長崎", fontKyushu, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[5], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        // 鹿児島 at (169, 270), index 6.
                        P2.X = 169;
                        P2.Y = 270;
                        // Three-character name, so no left shift: the box is (169, 285, 50, 31),
                        // and its bottom edge at Y 316 stays inside the 330 px canvas.
                        rectangle112.X = P2.X;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("鹿児島", fontKyushu, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[6], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        // Mode 1 after the seven icons.
                        TelopPaint(GettedDay, 1, e.Graphics);

                        fontKyushu.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();

                    }
                    else if (TenkiToKion == true)
                    {

                        // Temperature branch for 九州, with the same layers and positions as the
                        // icon branch.
                        Font fontKyushu = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        using (Image image = Image.FromFile(@".\jpg\九州\九州.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);


                        rectSrc.X = 140;
                        rectSrc.Y = 83;
                        rectSrc.Width = 169;
                        rectSrc.Height = 232;
                        using (Image image = Image.FromFile(@".\jpg\九州\九州core.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 169, 232, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        rectSrc.X = 0;
                        rectSrc.Y = 0;
                        rectSrc.Width = 450;
                        rectSrc.Height = 330;
                        using (Image image = Image.FromFile(@".\jpg\九州\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        SolidBrush blue = new SolidBrush(Color.Blue);
                        SolidBrush red = new SolidBrush(Color.Red);
                        // The (380, 15) start values are replaced by 福岡's (182, 37) before the
                        // first draw.
                        Point P2 = new Point(380, 15);

                        //福岡
                        Point P12 = new Point(380, 15);
                        Point P22 = new Point(380, 15);
                        P2.X = 182;
                        P2.Y = 37;
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("福岡", fontKyushu, brackBrush, P2);
                        Font fontTenki = new Font("ＭＳ　Ｐ　ゴシック", 12, FontStyle.Bold);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        // Index 0 is 福岡; its high goes to (182, 52) and its low to (182, 67).
                        if (IPI.GetPointInfo(0).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(0).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //大分
                        P2.X = 292;
                        P2.Y = 107;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("大分", fontKyushu, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(1).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(1).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //宮崎
                        P2.X = 240;
                        P2.Y = 260;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("宮崎", fontKyushu, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(2).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(2).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //佐賀
                        P2.X = 120;
                        P2.Y = 72;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("佐賀", fontKyushu, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(3).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(3).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //熊本
                        P2.X = 194;
                        P2.Y = 183;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("熊本", fontKyushu, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(4).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(4).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //長崎
                        P2.X = 102;
                        P2.Y = 145;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("長崎", fontKyushu, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(5).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(5).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //鹿児島
                        P2.X = 169;
                        P2.Y = 270;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("鹿児島", fontKyushu, brackBrush, P2);
                        // The numbers for 鹿児島 move 10 px right, to X 179; the low line lands at Y
                        // 300.
                        P12.X = P2.X + 10;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X + 10;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(6).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(6).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(6).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(6).PropMinCelsius), fontTenki, blue, P22);
                        }

                        // Mode 2 after the seven pairs of numbers.
                        TelopPaint(GettedDay, 2, e.Graphics);

                        fontKyushu.Dispose();
                        fontTenki.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();
                        blue.Dispose();
                        red.Dispose();
                    }

                }
                else if (ScreenDraw.InfoFlag == 11)
                {//南西

                    // 南西 view: six cities, 那覇, 名護, 久米島, 南大東, 宮古島, 石垣島 as indices 0 to 5, drawn
                    // like 全国 and 北海道 with no core image. 那覇 is index 0 here but 13 in 全国.
                    if (TenkiToKion == false)
                    {
                        Font fontNansei = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        // Map drawn opaque through the light-pixel key; no color matrix has been
                        // set yet in this branch.
                        using (Image image = Image.FromFile(@".\jpg\南西\南西.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        // Frame settings start here: dark-pixel key, then the 0.7 alpha matrix.
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        using (Image image = Image.FromFile(@".\jpg\南西\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        // 那覇 at (255, 124) gives the icon box (245, 139, 50, 31).
                        Point P2 = new Point(255, 124);
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("那覇", fontNansei, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[0], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 277;
                        P2.Y = 9;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("名護", fontNansei, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[1], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        // 久米島 at (179, 24), index 2.
                        P2.X = 179;
                        P2.Y = 24;
                        // Three-character name, so no left shift: the box is (179, 39, 50, 31).
                        // The four names of three characters in this view all skip the shift.
                        rectangle112.X = P2.X;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("久米島", fontNansei, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[2], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        // 南大東 at (392, 91), near the right edge.
                        P2.X = 392;
                        P2.Y = 91;
                        // Without the shift its box is (392, 106, 50, 31) and ends at X 442,
                        // inside the 450 px canvas.
                        rectangle112.X = P2.X;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("南大東", fontNansei, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[3], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        P2.X = 71;
                        P2.Y = 124;
                        rectangle112.X = P2.X;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("宮古島", fontNansei, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[4], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);
                        // 石垣島 at (1, 248), 1 px from the left edge.
                        P2.X = 1;
                        P2.Y = 248;
                        // With a 10 px left shift the box would start at X -9, off the canvas;
                        // without it the box is (1, 263, 50, 31).
                        rectangle112.X = P2.X;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("石垣島", fontNansei, brackBrush, P2);
                        e.Graphics.DrawImage(ScreenDraw.WeatherIcon[5], rectangle112, 0, 0, 50, 31, GraphicsUnit.Pixel, ImgAttributes);

                        // Mode 1 after the six icons.
                        TelopPaint(GettedDay, 1, e.Graphics);

                        fontNansei.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();

                    }
                    else if (TenkiToKion == true)
                    {
                        // Temperature branch for 南西, with the same layers and positions as the
                        // icon branch.
                        Font fontNansei = new Font("ＭＳ　Ｐ　ゴシック", 10, FontStyle.Bold);
                        SolidBrush brackBrush = new SolidBrush(Color.Black);
                        ImageAttributes ImgAttributes = new ImageAttributes();
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey1, colorKey1, colorKey1), Color.FromArgb(255, 255, 255));
                        Rectangle rectSrc = new Rectangle(0, 0, 450, 330);

                        using (Image image = Image.FromFile(strBackGround)) e.Graphics.DrawImage(image, rectSrc);

                        // Map opaque through the light-pixel key, then frame at 0.7 alpha, as in
                        // the 南西 icon branch.
                        using (Image image = Image.FromFile(@".\jpg\南西\南西.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);
                        ImgAttributes.SetColorKey(Color.FromArgb(0, 0, 0), Color.FromArgb(colorKey2, colorKey2, colorKey2));
                        ColorMatrix cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 0.7f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);
                        using (Image image = Image.FromFile(@".\jpg\南西\枠.jpg")) e.Graphics.DrawImage(image, rectSrc, 0, 0, 450, 330, GraphicsUnit.Pixel, ImgAttributes);

                        ImgAttributes.SetGamma(gamma);
                        ImgAttributes.SetColorKey(Color.FromArgb(colorKey3, colorKey3, colorKey3), Color.FromArgb(255, 255, 255));
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = 1f;
                        cm.Matrix44 = 1f;
                        ImgAttributes.SetColorMatrix(cm);

                        SolidBrush blue = new SolidBrush(Color.Blue);
                        SolidBrush red = new SolidBrush(Color.Red);
                        // The (380, 15) start values are replaced by 那覇's (255, 124) before the
                        // first draw.
                        Point P2 = new Point(380, 15);

                        //那覇
                        Point P12 = new Point(380, 15);
                        Point P22 = new Point(380, 15);
                        P2.X = 255;
                        P2.Y = 124;
                        Rectangle rectangle112 = new Rectangle(P2.X - 10, P2.Y + 15, 50, 31);
                        e.Graphics.DrawString("那覇", fontNansei, brackBrush, P2);
                        Font fontTenki = new Font("ＭＳ　Ｐ　ゴシック", 12, FontStyle.Bold);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        // Index 0 is 那覇; its high goes to (255, 139) and its low to (255, 154).
                        if (IPI.GetPointInfo(0).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(0).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(0).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //名護
                        P2.X = 277;
                        P2.Y = 9;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("名護", fontNansei, brackBrush, P2);
                        P12.X = P2.X;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(1).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(1).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(1).PropMinCelsius), fontTenki, blue, P22);
                        }

                        //久米島
                        P2.X = 179;
                        P2.Y = 24;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("久米島", fontNansei, brackBrush, P2);
                        // The numbers for 久米島 move 10 px right, to X 189.
                        P12.X = P2.X + 10;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X + 10;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(2).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(2).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(2).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //南大東
                        P2.X = 392;
                        P2.Y = 91;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("南大東", fontNansei, brackBrush, P2);
                        // The numbers for 南大東 move 10 px right, to X 402, close to the right edge.
                        P12.X = P2.X + 10;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X + 10;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(3).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(3).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(3).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //宮古島
                        P2.X = 71;
                        P2.Y = 124;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("宮古島", fontNansei, brackBrush, P2);
                        P12.X = P2.X + 10;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X + 10;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(4).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(4).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(4).PropMinCelsius), fontTenki, blue, P22);
                        }


                        //石垣島
                        P2.X = 1;
                        // 石垣島 at (1, 248), index 5.
                        P2.Y = 248;
                        rectangle112.X = P2.X - 10;
                        rectangle112.Y = P2.Y + 15;
                        e.Graphics.DrawString("石垣島", fontNansei, brackBrush, P2);
                        // The numbers for 石垣島 start at X 11, 10 px right of the label, so they
                        // stay clear of the left edge.
                        P12.X = P2.X + 10;
                        P12.Y = P2.Y + 15;
                        P22.X = P2.X + 10;
                        P22.Y = P2.Y + 30;
                        if (IPI.GetPointInfo(5).PropMaxCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, red, P12);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMaxCelsius), fontTenki, red, P12);
                        }
                        if (IPI.GetPointInfo(5).PropMinCelsius == null)
                        {
                            e.Graphics.DrawString("---.-", fontTenki, blue, P22);
                        }
                        else
                        {
                            e.Graphics.DrawString(string.Format("{0,4:##0.#}", IPI.GetPointInfo(5).PropMinCelsius), fontTenki, blue, P22);
                        }

                        // Mode 2 after the six pairs of numbers.
                        TelopPaint(GettedDay, 2, e.Graphics);

                        fontNansei.Dispose();
                        fontTenki.Dispose();
                        brackBrush.Dispose();
                        ImgAttributes.Dispose();
                        blue.Dispose();
                        red.Dispose();
                    }


                }

            }


            // The font and brush made at the top of the method are freed here whichever branch
            // ran, including when InfoFlag drew nothing.
            font.Dispose();
            blueBrush.Dispose();
        }
        #endregion

    }
} // namespace
