/*
 * Holds drawing state shared across the program: the region number that Voice reads, and fourteen
 * weather-icon slots.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeatherHacks
{
    class ScreenDraw
    {
        public static int InfoFlag = 0;
        public static Image[] WeatherIcon = new Image[14];
        public static void ScreenPaint(Graphics g)
        {
        }
    }
}
