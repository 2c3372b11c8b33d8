// Stand-in for the evaluation board running a data-streamer firmware (the images 030 OutOfRangeDetection and 033 BatchfileExec load into its RAM): it shows the board's serial port as a pseudo-terminal, linked at the path that the programs' .exe.config names, and answers their commands with records computed from a simple model, at the firmware's rate, while the port is open.
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace DataStreamer
{
    public static class Program
    {
        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string link);
        [DllImport("libc", SetLastError = true)] private static extern int read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int poll(short[] fds, uint count, int timeout);

        private const int ReadWrite = 2, NoControllingTerminal = 0x100, NonBlocking = 0x800;
        private static readonly Random noise = new Random();

        /// <summary>Arguments: the image that was uploaded, the path at which the port is shown.</summary>
        public static int Main(string[] args)
        {
            bool magnetometer = args[0].Contains("datastreamer");
            string link = args[1];
            int master = posix_openpt(ReadWrite | NoControllingTerminal | NonBlocking);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                return 1;
            File.Delete(link);
            symlink(Marshal.PtrToStringAnsi(ptsname(master)), link);
            File.WriteAllText(link + ".pid", System.Diagnostics.Process.GetCurrentProcess().Id.ToString());
            // 030's firmware streams at 200 Hz; 033's sends blocks of 100 samples of 8000 Hz.
            double period = magnetometer ? 5 : 12.5;
            bool streaming = false, lowPower = false;
            var command = new StringBuilder();
            var buffer = new byte[256];
            long sample = 0;
            DateTime next = DateTime.Now;
            while (File.Exists(link + ".pid"))
            {
                var fds = new short[] { (short)master, 0, 1, 0 };   // struct pollfd: fd (int), events POLLIN, revents
                int wait = Math.Max(0, (int)(next - DateTime.Now).TotalMilliseconds);
                if (poll(fds, 1, wait) > 0)
                {
                    int count = read(master, buffer, (IntPtr)buffer.Length);
                    if (count <= 0)
                    {
                        // No program has the port open (read gives EIO): the firmware stops streaming.
                        streaming = false;
                        Thread.Sleep(50);
                        continue;
                    }
                    foreach (char c in Encoding.ASCII.GetString(buffer, 0, count))
                    {
                        if (c != '\n' && c != '\r')
                        {
                            command.Append(c);
                            continue;
                        }
                        string text = command.ToString().Trim();
                        command.Clear();
                        if (text == "s" || text == "S")
                            streaming = true;
                        else if (text == "p" || text == "P")
                            streaming = false;
                        else if (text == "C0" || text == "C1")
                            lowPower = text == "C0";
                    }
                }
                if (DateTime.Now < next)
                    continue;
                next = next.AddMilliseconds(period);
                if (DateTime.Now > next.AddSeconds(1))
                    next = DateTime.Now;
                if (!streaming)
                    continue;
                byte[] record = magnetometer ? MagneticField(sample++) : AccelerationBlock(ref sample, lowPower);
                write(master, record, (IntPtr)record.Length);
            }
            File.Delete(link);
            return 0;
        }

        /// <summary>
        /// One reading of the magnetometer as text, 13 values: X, Y, Z and field strength in µT, the out-of-range flag,
        /// the X, Y and Z axis flags, then the limit, temperature, sample number, time in ms and ODR. The earth's field
        /// turns slowly; every 10 s a magnet passes, and while an axis is beyond the sensor's range (±2000 µT) its flag
        /// and the out-of-range flag are set.
        /// </summary>
        private static byte[] MagneticField(long sample)
        {
            const double limit = 2000, rate = 200;
            double t = sample / rate;
            double angle = 2 * Math.PI * t / 20;
            double magnet = 3500 * Math.Exp(-Math.Pow((t % 10) - 5, 2) / 0.5);
            double x = 30 * Math.Cos(angle) + magnet + noise.NextDouble() - 0.5;
            double y = 30 * Math.Sin(angle) - 0.6 * magnet + noise.NextDouble() - 0.5;
            double z = -40 + 0.3 * magnet + noise.NextDouble() - 0.5;
            double strength = Math.Sqrt(x * x + y * y + z * z);
            int xFailed = Math.Abs(x) > limit ? 1 : 0, yFailed = Math.Abs(y) > limit ? 1 : 0, zFailed = Math.Abs(z) > limit ? 1 : 0;
            int outOfRange = xFailed | yFailed | zFailed;
            string line = string.Format(CultureInfo.InvariantCulture, "{0:F2} {1:F2} {2:F2} {3:F2} {4} {5} {6} {7} {8} {9:F1} {10} {11} {12}\n",
                x, y, z, strength, outOfRange, xFailed, yFailed, zFailed, limit, 25 + Math.Sin(t / 60), sample, (long)(t * 1000), rate);
            return Encoding.ASCII.GetBytes(line);
        }

        /// <summary>
        /// 100 samples of the accelerometer's TDM stream at 8000 Hz, each Z LSB, Z MSB, X LSB, X MSB (16 bit, ±4.3 g):
        /// X a 120 Hz vibration of 0.5 g, Z 1 g of gravity with a 35 Hz wobble; low power mode (C0) has more noise.
        /// </summary>
        private static byte[] AccelerationBlock(ref long sample, bool lowPower)
        {
            const double rate = 8000, lsbPerG = 32768 / 4.3;
            var block = new byte[400];
            for (int i = 0; i < 400; i += 4, sample++)
            {
                double t = sample / rate;
                double spread = lowPower ? 0.05 : 0.01;
                short x = (short)(lsbPerG * (0.5 * Math.Sin(2 * Math.PI * 120 * t) + spread * (noise.NextDouble() - 0.5)));
                short z = (short)(lsbPerG * (1 + 0.1 * Math.Sin(2 * Math.PI * 35 * t) + spread * (noise.NextDouble() - 0.5)));
                block[i] = (byte)z;
                block[i + 1] = (byte)(z >> 8);
                block[i + 2] = (byte)x;
                block[i + 3] = (byte)(x >> 8);
            }
            return block;
        }
    }
}
