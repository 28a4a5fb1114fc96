// Stand-in for the desktop side of Process.Start. Debian's Mono finds xdg-open but never hands it a
// document or an address, so Process.Start("x.pdf") fails there; this type, compiled into the
// program, runs the desktop opener (xdg-open: the stand-in of stubs/ first on PATH) with what the
// program asks to open. The process list goes to Mono's own Process.
extern alias mono;

namespace System.Diagnostics
{
    internal static class Process
    {
        public static mono::System.Diagnostics.Process Start(string dosya)
        {
            return mono::System.Diagnostics.Process.Start(new ProcessStartInfo("xdg-open", "\"" + dosya + "\"") { UseShellExecute = false });
        }

        public static mono::System.Diagnostics.Process[] GetProcessesByName(string ad)
        {
            return mono::System.Diagnostics.Process.GetProcessesByName(ad);
        }
    }
}
