// Stand-in for Windows Media Player's COM interop (WMPLib), which has no COM server here.
// It holds only what WeatherHacks calls and, instead of playing sound, says on standard output
// which file it plays.
using System;
using System.IO;

namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        public string URL { get; set; }

        public IWMPControls controls { get; private set; }

        public WindowsMediaPlayer()
        {
            controls = new IWMPControls(this);
        }
    }

    public class IWMPControls
    {
        private readonly WindowsMediaPlayer player;

        internal IWMPControls(WindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void play()
        {
            Console.WriteLine(File.Exists(player.URL) ? "WMPLib: playing " + player.URL : "WMPLib: cannot open " + player.URL);
        }
    }
}
