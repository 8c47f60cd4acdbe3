// Stand-in for WMPLib, the COM library of Windows Media Player, which Mono does not have.
// There is no sound output here: play() reports the file it would play, or that it is missing.
using System;
using System.IO;

namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        public string URL { get => controls.url; set => controls.url = value; }

        public readonly IWMPControls controls = new IWMPControls();
    }

    public class WindowsMediaPlayerClass : WindowsMediaPlayer
    {
    }

    public class IWMPControls
    {
        internal string url;

        public void play()
        {
            Console.WriteLine(File.Exists(url) ? "WMPLib stand-in: playing " + url : "WMPLib stand-in: file missing " + url);
        }
    }
}
