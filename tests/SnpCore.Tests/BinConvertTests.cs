using System;
using System.Collections.Generic;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.Common.FiWrapper.Common.Types;
using Xunit;

public class BinConvertTests
{
    [Fact]
    public void NumbersAreLittleEndianAndReadBackAtTheirOffset()
    {
        Assert.Equal(new byte[] { 4, 3, 2, 1 }, BinConvert.UInt32ToBytes(0x01020304));
        byte[] bytes = new byte[] { 0xFF }; 
        Assert.Equal(0x01020304u, BinConvert.BytesToUInt32(Concat(bytes, BinConvert.UInt32ToBytes(0x01020304)), 1));
        Assert.Equal(-2, BinConvert.BytesToInt16(Concat(bytes, BinConvert.Int16ToBytes(-2)), 1));
        Assert.Equal(65000, BinConvert.BytesToUInt16(BinConvert.UInt16ToBytes(65000), 0));
        Assert.Equal(-70000, BinConvert.BytesToInt32(BinConvert.Int32ToBytes(-70000), 0));
        Assert.Equal(1.5f, BinConvert.BytesToFloat(BinConvert.FloatToBytes(1.5f), 0));
        Assert.Equal(-0.1, BinConvert.BytesToDouble(BinConvert.DoubleToBytes(-0.1), 0));
        Assert.Equal(ulong.MaxValue - 1, BinConvert.BytesToUInt64(BitConverter.GetBytes(ulong.MaxValue - 1), 0));
    }

    [Fact]
    public void FixedStringsArePaddedCutAndReadToTheirZero()
    {
        byte[] s30 = BinConvert.String30ToBytes("X9");
        Assert.Equal(30, s30.Length);
        Assert.Equal(new byte[] { (byte)'X', (byte)'9', 0 }, new[] { s30[0], s30[1], s30[29] });
        Assert.Equal("X9", BinConvert.BytesToString30(Concat(new byte[] { 7 }, s30), 1));
        Assert.Equal(new string('a', 30), BinConvert.BytesToString30(BinConvert.String30ToBytes(new string('a', 40)), 0));
        Assert.Equal(64, BinConvert.String64ToBytes("m").Length);
        Assert.Equal("ssid", BinConvert.BytesToString256(BinConvert.String256ToBytes("ssid"), 0));
        Assert.Equal("key", BinConvert.BytesToString512(BinConvert.String512ToBytes("key"), 0));
        Assert.Equal("ab", BinConvert.BytesToString(new byte[] { 1, (byte)'a', (byte)'b', 0, (byte)'c' }, 1));
    }

    [Fact]
    public void OrionStringsAndArraysCountTheirOwnLength()
    {
        Assert.Equal(new byte[] { 3, 1, 2 }, BinConvert.BytesToBytesOfOrionArray(new byte[] { 1, 2 }));
        Assert.Equal(new byte[] { 1, 2 }, BinConvert.BytesOfOrionArrayToBytes(new byte[] { 9, 3, 1, 2, 5 }, 1));
        Assert.Equal(new byte[] { 4, 0, 1, 2 }, BinConvert.BytesToBytesOfOrionLongArray(new byte[] { 1, 2 }));
        Assert.Equal(new byte[] { 1, 2 }, BinConvert.BytesOfOrionLongArrayToBytes(new byte[] { 9, 4, 0, 1, 2 }, 1));
        Assert.Equal("ls -l", BinConvert.BytesOfOrionStringToString(BinConvert.StringToBytesOfOrionString("ls -l"), 0));

        var values = new List<float> { 1.5f, -2f };
        Assert.Equal(values, BinConvert.OrionArrayToList<float>(BinConvert.ListToOrionArray(values)));
        Assert.Equal(values, BinConvert.OrionLongArrayToList<float>(BinConvert.ListToOrionLongArray(values)));
        Assert.Equal(new[] { 5, -6 }, BinConvert.BytesOfOrionLongArrayToInt32(BinConvert.Int32ArrayToBytesOfOrionLongArray(new[] { 5, -6 }), 0));
    }

    [Fact]
    public void ObjectsOfAnyVariableTypeGoToBytesAndBack()
    {
        Assert.Equal(4711u, BinConvert.BytesToObject<uint>(BinConvert.ObjectToBytes(4711u), 0));
        Assert.Equal(2.5f, BinConvert.BytesToObject<float>(BinConvert.ObjectToBytes(2.5f), 0));
        Assert.Equal("P123", BinConvert.BytesToObject<String30>(BinConvert.ObjectToBytes(new String30 { Value = "P123" }), 0).Value);
        Assert.Equal(new byte[] { 2, 3 }, BinConvert.BytesToObject<byte[]>(new byte[] { 1, 2, 3 }, 1));
        Assert.Throws<ArgumentException>(() => BinConvert.ObjectToBytes(DateTime.Now));

        var cases = new Dictionary<VarTypeID, object>
        {
            { VarTypeID.VAR_TYPE_BININT8, (byte)200 }, { VarTypeID.VAR_TYPE_BINSINT8, (sbyte)-3 },
            { VarTypeID.Uint16V, (ushort)60000 }, { VarTypeID.INT16, (short)-300 },
            { VarTypeID.General, 4000000000u }, { VarTypeID.VAR_TYPE_INT32, -5 },
            { VarTypeID.Single, 0.25f }, { VarTypeID.DoubleV, 1e-3 },
            { VarTypeID.ID_STRING_30, "name" }, { VarTypeID.String, "file.calib" }, { VarTypeID.ID_ORION_STRING, "text" },
            { VarTypeID.ID_ORION_LONG_STRING, "long" }, { VarTypeID.ID_ORION_ARRAY, new byte[] { 1, 0xAB } },
            { VarTypeID.ID_ORION_LONG_ARRAY, new byte[] { 7 } }, { VarTypeID.ID_I2C_SECTOR, new byte[] { 0, 1 } },
            { VarTypeID.ID_ORION_VERSION, new VersionInfo { Type = 73, Major = 2, Sub = 1, Steps = 300 } },
        };
        foreach (var c in cases)
        {
            object read = BinConvert.BytesToObjectOfType(BinConvert.ObjectOfTypeToBytes(c.Value, c.Key), c.Key);
            Assert.Equal(c.Value, read);
            Assert.Equal(c.Value, BinConvert.StringToObjectOfType(BinConvert.ObjectOfTypeToString(read, c.Key), c.Key));
        }
        Assert.Equal(1.5, BinConvert.StringToObjectOfType("1,5", VarTypeID.Double));
        Assert.Throws<FormatException>(() => BinConvert.StringToObjectOfType("x", VarTypeID.VAR_TYPE_UINT32));
    }

    [Fact]
    public void VersionsAndHexNumbersReadFromTheirBytes()
    {
        byte[] bytes = { 0, (byte)'I', 3, 1, 0x2C, 0x01 };
        VersionInfo version = BinConvert.Bytes2VersInfo(bytes, 1);
        Assert.Equal("73.3.1.300", version.ToString());
        Assert.Equal("3.1.300", version.ToShortVersionString());
        Assert.Equal(version.ToString(), BinConvert.Bytes2MainVersInfo2(bytes, 1).ToString());
        Assert.Equal("00 49 2C", new byte[] { 0, 0x49, 0x2C }.BytesToStringOfHexNumbers());
    }

    [Fact]
    public void ProductionDataOfAnIRepFileCannotBeDecrypted()
    {
        var data = new ProdDataObject(new VersionInfo());
        Assert.Throws<NotSupportedException>(() => data.ImportIRepFile("unit.irep", "FI_TORNADO_IM"));
    }

    private static byte[] Concat(byte[] a, byte[] b)
    {
        byte[] c = new byte[a.Length + b.Length];
        a.CopyTo(c, 0);
        b.CopyTo(c, a.Length);
        return c;
    }
}
