using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace RadioTester
{
    /// <summary>
    /// Reads radio upgrade files. A file holds one block per component: "Key=Value" header lines
    /// (Component, Model, FWVersion, HWVersion), then the image as Intel HEX records up to the
    /// end-of-file record (":00000001FF"). A TR49B or TR4+ file holds one block, a Typhoon file
    /// one per component.
    /// </summary>
    public static class UpgradeUtility
    {
        /// <summary>
        /// The image of the file's first block, with its header values; null, with the message,
        /// when the file cannot be read or is not a valid upgrade file.
        /// </summary>
        public static byte[] ConvertIntoArray(string filePath, ref string componentValue, ref string fwVersion, ref string hwVersion, ref string modelName, ref string message)
        {
            try
            {
                int index = 0;
                return ConvertBlock(File.ReadAllLines(filePath), ref index, ref componentValue, ref fwVersion, ref hwVersion, ref modelName, ref message);
            }
            catch (Exception ex)
            {
                message = string.Format("Fail to read the upgrade file {0}: {1}", filePath, ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The image of the block that starts at line index, which then points past the block.
        /// Gaps between records are filled with 0xFF.
        /// </summary>
        internal static byte[] ConvertBlock(string[] lines, ref int index, ref string componentValue, ref string fwVersion, ref string hwVersion, ref string modelName, ref string message)
        {
            List<KeyValuePair<uint, byte[]>> records = new List<KeyValuePair<uint, byte[]>>();
            uint baseAddress = 0;
            bool ended = false;
            for (; index < lines.Length && !ended; index++)
            {
                string line = lines[index].Trim();
                if (line == "")
                {
                    continue;
                }
                if (!line.StartsWith(":", StringComparison.Ordinal))
                {
                    string[] pair = line.Split(new[] { '=' }, 2);
                    switch (pair.Length == 2 ? pair[0].Trim() : "")
                    {
                        case "Component": componentValue = pair[1].Trim(); break;
                        case "Model": modelName = pair[1].Trim(); break;
                        case "FWVersion": fwVersion = pair[1].Trim(); break;
                        case "HWVersion": hwVersion = pair[1].Trim(); break;
                        default:
                            message = string.Format("Wrong line {0} in the upgrade file: {1}", index + 1, line);
                            return null;
                    }
                    continue;
                }
                byte[] record = new byte[(line.Length - 1) / 2];
                byte sum = 0;
                for (int i = 0; i < record.Length; i++)
                {
                    record[i] = byte.Parse(line.Substring(1 + i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    sum += record[i];
                }
                if (line.Length % 2 == 0 || record.Length < 5 || record.Length != record[0] + 5 || sum != 0)
                {
                    message = string.Format("Corrupt record at line {0} of the upgrade file.", index + 1);
                    return null;
                }
                byte[] data = new byte[record[0]];
                Array.Copy(record, 4, data, 0, data.Length);
                switch (record[3])
                {
                    case 0x00:
                        records.Add(new KeyValuePair<uint, byte[]>(baseAddress + (uint)(record[1] << 8 | record[2]), data));
                        break;
                    case 0x01:
                        ended = true;
                        break;
                    case 0x02:
                        baseAddress = (uint)(data[0] << 8 | data[1]) << 4;
                        break;
                    case 0x04:
                        baseAddress = (uint)(data[0] << 8 | data[1]) << 16;
                        break;
                }
            }
            if (!ended || records.Count == 0 || modelName == "")
            {
                message = "The upgrade file has no model, no data or no end record.";
                return null;
            }
            uint first = uint.MaxValue, last = 0;
            foreach (KeyValuePair<uint, byte[]> item in records)
            {
                first = Math.Min(first, item.Key);
                last = Math.Max(last, item.Key + (uint)item.Value.Length);
            }
            byte[] image = new byte[last - first];
            for (int i = 0; i < image.Length; i++)
            {
                image[i] = 0xFF;
            }
            foreach (KeyValuePair<uint, byte[]> item in records)
            {
                Array.Copy(item.Value, 0, image, item.Key - first, item.Value.Length);
            }
            return image;
        }
    }
}
