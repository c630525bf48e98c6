// Stand-in for the serial line between a PC and a GNSS receiver: a pseudo-terminal whose slave
// side (/dev/pts/N) the program opens as its serial port, while the stand-in receiver reads and
// writes the master side.
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ReceiverStandIn
{
    internal sealed class Pty : IDisposable
    {
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const int TCSANOW = 0;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int ptsname_r(int fd, byte[] buf, IntPtr buflen);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int actions, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);

        private readonly int _master;
        private readonly int _slave;
        private readonly object _writeLock = new object();

        public Pty()
        {
            _master = posix_openpt(O_RDWR | O_NOCTTY);
            if (_master < 0 || grantpt(_master) != 0 || unlockpt(_master) != 0)
            {
                throw new InvalidOperationException("No pseudo-terminal: errno " + Marshal.GetLastWin32Error());
            }
            byte[] name = new byte[128];
            ptsname_r(_master, name, (IntPtr)name.Length);
            SlaveName = Encoding.ASCII.GetString(name, 0, Array.IndexOf(name, (byte)0));

            // The stand-in keeps the slave open too, so the line stays up while the program closes
            // and reopens its port (as it does to change the baud rate), and nothing is echoed.
            _slave = open(SlaveName, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(_slave, termios);
            cfmakeraw(termios);
            tcsetattr(_slave, TCSANOW, termios);
        }

        public string SlaveName { get; private set; }

        /// <summary>
        /// Reads what the program wrote; 0 when nothing came within the time-out.
        /// </summary>
        public int Read(byte[] buffer, int timeoutMs)
        {
            PollFd[] fds = { new PollFd { fd = _master, events = POLLIN } };
            if (poll(fds, 1, timeoutMs) <= 0 || (fds[0].revents & POLLIN) == 0)
            {
                if (fds[0].revents != 0)
                {
                    Thread.Sleep(timeoutMs);
                }
                return 0;
            }
            long n = (long)read(_master, buffer, (IntPtr)buffer.Length);
            return n > 0 ? (int)n : 0;
        }

        public void Write(byte[] data)
        {
            lock (_writeLock)
            {
                int offset = 0;
                while (offset < data.Length)
                {
                    byte[] rest = new byte[data.Length - offset];
                    Array.Copy(data, offset, rest, 0, rest.Length);
                    long n = (long)write(_master, rest, (IntPtr)rest.Length);
                    if (n <= 0)
                    {
                        return;
                    }
                    offset += (int)n;
                }
            }
        }

        public void Dispose()
        {
            close(_slave);
            close(_master);
        }
    }
}
