/*
 * Carries one block of image bytes from the instrument; ImageDownloader copies the first BlockLen
 * bytes of Data to offset StartIndex in its buffer and takes IsLastBlock as marking where the
 * image ends.
 */
using System;
using Brimeto.TJ.CommonApi.Common;

namespace Brimeto.TJ.TornadoApi.Units.InstrumentManager.Cameras {
  public class CameraImageDataEventArgs : EventArgs {
    public FiState State { get; private set; }

    public uint StartIndex { get; private set; }

    public uint BlockLen { get; private set; }

    public Boolean IsLastBlock { get; private set; }

    public byte[] Data { get; private set; }

    public CameraImageDataEventArgs( FiState state, uint startIndex, uint blockLen, Boolean isLastBlock, byte[] data ) {
      State = state;
      StartIndex = startIndex;
      BlockLen = blockLen;
      IsLastBlock = isLastBlock;
      Data = data;
    }
  }
}
