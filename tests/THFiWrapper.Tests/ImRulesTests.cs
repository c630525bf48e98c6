using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimeto.TJ.Common.FiWrapper.Common;
using Brimeto.TJ.THFiWrapper;
using Brimeto.TJ.THFiWrapper.IM;
using Brimeto.TJ.THFiWrapper.VarStore;
using Xunit;

public class ImRulesTests : InstrumentTestBase
{
    private const ushort SerialNumber = (ushort)VARID_FI_SHARED_IM.VAR_INSTR_SERIAL_NUMBER;
    private const ushort ModelNumber = (ushort)VARID_FI_SHARED_IM.VAR_INSTR_MODEL_NUMBER;
    private const ushort ProductionNumber = (ushort)VARID_FI_SHARED_IM.VAR_PRODUCTION_NUMBER;

    [Fact]
    public void VarStoreGetsSetsAndStoresVariablesByIdAndName()
    {
        var store = new VarStore(OpenIm(new FITornadoIM()));
        var changes = new List<VariableChangedEventArgs>();
        store.VariableChanged += (s, e) => changes.Add(e);

        Instrument.SetVariable(ImFI, SerialNumber, BinConvert.UInt32ToBytes(123456));
        Assert.Equal(123456u, store.GetVariable("VAR_INSTR_SERIAL_NUMBER"));
        store.SetVariable(ModelNumber, (ushort)TornadoInstrModelCode.TAZ_Brimeto);
        Assert.Equal(BinConvert.UInt16ToBytes(899), Instrument.GetVariable(ImFI, ModelNumber));
        store.StoreVariable("VAR_PRODUCTION_NUMBER", "P-77");
        Assert.Equal(BinConvert.String30ToBytes("P-77"), Instrument.GetVariable(ImFI, ProductionNumber));

        Assert.Equal(new[] { VariableChangedEventArgs.ReasonT.GetVar, VariableChangedEventArgs.ReasonT.SetVar, VariableChangedEventArgs.ReasonT.StoreVar }, changes.Select(c => c.Reason).ToArray());
        Assert.Equal("VAR_PRODUCTION_NUMBER", changes[2].VarDefinition.Name);
    }

    [Fact]
    public void VarStoreRefusesReadOnlyAndUnknownVariablesWithoutAsking()
    {
        var store = new VarStore(OpenIm(new FITornadoIM()));
        Assert.Equal("Variable is readonly", Assert.Throws<Exception>(() => store.SetVariable("VAR_SERIAL_NR", 5u)).Message);
        Assert.Throws<ArgumentException>(() => store.GetVariable("VAR_NOT_THERE"));
        Assert.Empty(Instrument.Requests);
    }

    [Fact]
    public void VarStoreExportsAndImportsTheXpdaFileOfItsSubsystem()
    {
        var store = new VarStore(OpenIm(new FITornadoIM()));
        Instrument.SetVariable(ImFI, SerialNumber, BinConvert.UInt32ToBytes(4711));
        Instrument.SetVariable(ImFI, (ushort)VARID_FI_SHARED_IM.VAR_SCALE_COLLI_PROD, BinConvert.FloatToBytes(1.5f));
        string file = Path.GetTempFileName();
        try
        {
            store.GetAllVariablesAndExportXpdaFile(file, "Tests", "1.0");
            List<List<string>> rows = store.ImportXpdaFile(file);
            Assert.Equal(FIBase.VarDefinitions.Length + new FITornadoIM().VarDefinitions.Length, rows.Count);
            Assert.Equal("4711", Row(rows, "VAR_INSTR_SERIAL_NUMBER")[1]);
            Assert.Equal("1.5", Row(rows, "VAR_SCALE_COLLI_PROD")[1]);
            Assert.NotEmpty(Row(rows, "VAR_PROG_VERSION")[4]);

            Row(rows, "VAR_INSTR_SERIAL_NUMBER")[1] = "4712";
            store.ChangeXpdaFile(rows);
            Assert.Equal("4712", Row(store.ImportXpdaFile(file), "VAR_INSTR_SERIAL_NUMBER")[1]);

            var other = new VarStore(new FIHurricaneIM());
            Assert.Contains("FI_HURRICANE_IM", Assert.Throws<Exception>(() => other.ImportXpdaFile(file)).Message);
        }
        finally
        {
            File.Delete(file);
        }
    }

    private static List<string> Row(List<List<string>> rows, string name)
    {
        return rows.Single(r => r[0] == name);
    }

    [Fact]
    public void ModelCodesSelectTheirOptionsAndFamily()
    {
        var tornado = new FITornadoIM();
        Assert.Equal(OptionCodes1.OC1_X9_Shipped_V1 | OptionCodes1.Marker, tornado.GetInstrModelCfg(TornadoInstrModelCode.TAZ_Brimeto, FI_IM_DYNAMIC_CONFIGURATION.DCFG_X9_SHIPPED_V1)._OptionCodes1);
        Assert.Null(tornado.GetInstrModelCfg(TornadoInstrModelCode.Tornado_Brimeto, FI_IM_DYNAMIC_CONFIGURATION.DCFG_X9_SHIPPED_V1));
        Assert.True(FITornadoIM.IsBrimetoInstrModelCode(TornadoInstrModelCode.Tornado_Quasavel2));
        Assert.False(FITornadoIM.IsBrimetoInstrModelCode(TornadoInstrModelCode.Undefined));
        Assert.True(FITornadoIM.IsBrimetoX7InstrModelCode(898));
        Assert.False(FITornadoIM.IsBrimetoX9InstrModelCode(TornadoInstrModelCode.Tornado_Brimeto));

        var hurricane = new FIHurricaneIM();
        Assert.Equal((OptionCodes2)0x803000, hurricane.GetInstrModelCfg(HurricaneInstrModelCode.Hurricane_Brimeto_RPT_Ri, FI_IM_DYNAMIC_CONFIGURATION.DCFG_RI_5_100M_150M)._OptionCodes2);
        Assert.True(FIHurricaneIM.IsEltezaInstrModelCode(HurricaneInstrModelCode.Hurricane_Elteza_PLT400_4));
        Assert.False(FIHurricaneIM.IsBrimetoInstrModelCode(HurricaneInstrModelCode.Hurricane_Elteza_CBi));
    }

    [Fact]
    public void ASubsystemVariableSetFromAStringIsTaggedAsAThirtyByteString()
    {
        var im = OpenIm(new FITornadoIM());
        Assert.Equal(FI_STATE.TS_OK, new FSubsystemSetStoreVariable_Res(im.ReqRes(new FSubsystemSetStoreVariable_Req(ImFI, ProductionNumber, "P-77"))).Status);
        Assert.Equal(Bytes(new byte[] { ImFI }, BinConvert.UInt16ToBytes(ProductionNumber), new byte[] { (byte)VarTypeID.ID_STRING_30, 0, 31 }, BinConvert.String30ToBytes("P-77")),
            LastRequest(ImFI, 242));
    }

    [Fact]
    public void TheInstrumentRefusesTheKeyOfTheUnlock()
    {
        var im = OpenIm(new FITornadoIM());
        ImUnit.KeyFunctId = (ushort)FUNCID_FI_SHARED_IM.F_TRY_KEY;
        Instrument.SetResponse(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_GET_LOCK, 0, BinConvert.UInt32ToBytes(0x1234ABCD));

        var lockRes = new FGetLock_Res(im.ReqRes(new FGetLock_Req(F_GET_LOCK_ACCESSLEVEL.ACC_SERVICE_LEVEL)));
        Assert.Equal(0x1234ABCDu, lockRes.Lock);
        uint key = im.CalcNewKey(lockRes.Lock, (uint)F_GET_LOCK_ACCESSLEVEL.ACC_SERVICE_LEVEL);
        Assert.Equal(FI_STATE.TS_ACCESS_DENIED, new FTryKey_Res(im.ReqRes(new FTryKey_Req(key))).Status);
        Assert.Equal(BinConvert.UInt32ToBytes(key), LastRequest(ImFI, (ushort)FUNCID_FI_SHARED_IM.F_TRY_KEY));
    }
}
