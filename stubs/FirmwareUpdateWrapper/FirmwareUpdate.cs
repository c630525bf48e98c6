// Stand-in for FirmwareUpdateWrapper.dll, the instrument maker's firmware-update plug-in, which
// belongs to another program and is not in this code base; SxForTim loads it through MEF. It
// finds the instrument by XNP discovery, takes a firmware file's version from the file's first
// line, and goes through the file in blocks, reporting its progress; it sends nothing to the
// instrument, whose loader protocol is not known here.
using System;
using System.ComponentModel.Composition;
using System.IO;
using System.Linq;
using System.Threading;
using Brimeto.Xnp.Wrapper;
using FirmwareUpdateInterface;

namespace FirmwareUpdateWrapper
{
    [Export(typeof(IFirmwareUpdate))]
    public class FirmwareUpdate : IFirmwareUpdate
    {
        private InstrumentFinder _finder;

        public event EventHandler<InstrumentInfo> Info;
        public event EventHandler<UpdateStatus> Status;
        public event EventHandler<int> Progress;
        public event EventHandler<string> Log;

        /// <summary>
        /// Raises Info once, for the first instrument that answers.
        /// </summary>
        public void SearchInstrument()
        {
            var finder = new InstrumentFinder();
            _finder = finder;
            finder.AddSearch("urn:brimeto-com:device:maintain");
            finder.AddSearch("urn:brimeto-com:device:survey");
            finder.Discover += (sender, e) =>
            {
                if (Interlocked.CompareExchange(ref _finder, null, finder) == finder)
                {
                    finder.Dispose();
                    Log?.Invoke(this, "Instrument " + e.Name + " at " + e.RemoteEP);
                    Info?.Invoke(this, new InstrumentInfo());
                }
            };
            finder.Search();
        }

        public string GetFirmwareVersion(string firmwareFilename)
        {
            return File.ReadLines(firmwareFilename).First().Trim();
        }

        public void StartUpdate(string firmwareFilename)
        {
            new Thread(() => Update(firmwareFilename)) { IsBackground = true, Name = "Firmware update" }.Start();
        }

        private void Update(string firmwareFilename)
        {
            Status?.Invoke(this, UpdateStatus.Started);
            try
            {
                using (FileStream file = File.OpenRead(firmwareFilename))
                {
                    if (file.Length == 0)
                    {
                        throw new IOException(firmwareFilename + " is empty");
                    }

                    var block = new byte[4096];
                    for (long done = 0, n; (n = file.Read(block, 0, block.Length)) > 0;)
                    {
                        done += n;
                        Progress?.Invoke(this, (int)(done * 100 / file.Length));
                    }
                }
                Log?.Invoke(this, "Loaded " + firmwareFilename);
                Status?.Invoke(this, UpdateStatus.Completed);
            }
            catch (IOException e)
            {
                Log?.Invoke(this, e.Message);
                Status?.Invoke(this, UpdateStatus.Failed);
            }
        }
    }
}
