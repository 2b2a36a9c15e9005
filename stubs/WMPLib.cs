// Stand-in for Windows Media Player (WMPLib), a device player that is not on Linux. It keeps
// the address and the play state that the draw screens set, and plays no sound.
namespace WMPLib
{
    public class WindowsMediaPlayer
    {
        public string URL { get; set; }
        public WMPControls controls { get; } = new WMPControls();
    }

    public class WMPControls
    {
        public string State { get; private set; } = "stopped";

        public void play() { State = "playing"; }
        public void stop() { State = "stopped"; }
        public void pause() { State = "paused"; }
    }
}
