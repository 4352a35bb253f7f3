using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Peltevel.Tests
{
    /// <summary>
    /// Starts the device stand-in (stubs/DeviceStandIn) on a loopback TCP port, and on request on a
    /// socat pseudo-terminal in the working directory, and stops them when disposed.
    /// </summary>
    public sealed class Device : IDisposable
    {
        private static int _nextPort = 20000 + Process.GetCurrentProcess().Id % 20000;
        private readonly Process _standIn;
        private readonly Process _socat;
        public readonly int Port;
        public readonly string ComPort;

        public static string Here { get { return AppDomain.CurrentDomain.BaseDirectory; } }
        public static string Repo { get { return Path.GetFullPath(Path.Combine(Here, "../../../../..")); } }

        public Device(string registers = "registers-rs485.txt", bool serial = false, string extra = "")
        {
            Port = Interlocked.Increment(ref _nextPort);
            string args = "--tcp " + Port + " --registers " + Path.Combine(Repo, "stubs/DeviceStandIn", registers) + " " + extra;
            if (serial)
            {
                ComPort = "COM" + (Port % 200 + 20);
                _socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + ComPort + ",raw,echo=0 PTY,link=" + ComPort + ".dev,raw,echo=0") { UseShellExecute = false });
                for (int i = 0; i < 50 && !(File.Exists(ComPort) && File.Exists(ComPort + ".dev")); i++) Thread.Sleep(100);
                args += " --serial " + ComPort + ".dev";
            }
            // Its line per request is read and dropped, so that it does not fill the test output.
            _standIn = Process.Start(new ProcessStartInfo("mono", Path.Combine(Here, "DeviceStandIn.exe") + " " + args) { UseShellExecute = false, RedirectStandardOutput = true });
            _standIn.BeginOutputReadLine();
            for (int i = 0; i < 100; i++)
            {
                try { using (var c = new TcpClient("127.0.0.1", Port)) { return; } }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new TimeoutException("device stand-in did not start");
        }

        public void Dispose()
        {
            foreach (Process p in new[] { _standIn, _socat })
            {
                if (p != null && !p.HasExited) { p.Kill(); p.WaitForExit(2000); }
            }
        }
    }
}
