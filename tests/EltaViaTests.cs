/*
 * Checks EltaVia the way the runtime drives it. Each test gets a fresh instance, whose constructor
 * puts one drive on the static network, zeroes its objects 0 to 7 and its buffer, and then
 * cold-starts, activates and addresses the block. The tests then set inputs or drive bytes, call
 * __EltaVia() and compare the drive's control objects or the block's outputs. The mapping tests
 * read their expectations from the Bits table through FieldAt, so a change to EltaVia's bit map
 * must be matched in that table.
 */
using System.Reflection;

/// <summary>
/// Tests of the block as the controller's runtime drives it: one drive on the stand-in network,
/// a cold start, then calls of __EltaVia().
/// </summary>
public class EltaViaTests
{
    const short Axis = 3;
    readonly ServoDrive drive = new ServoDrive();
    readonly EltaVia block = new EltaVia();

    // Bits 0 to 7 of the drive's objects 0 to 7, as EltaVia.cs maps them: even objects take
    // S_Control_ inputs, odd ones give S_Status_ outputs; "-" is a bit that nothing maps.
    static readonly string[] Bits =
    {
        "Reset Activate STO SBC SS1 - STO1 -",
        "NotErrFunc Operational STO SBC SS1 EncStatus STO1 SDC",
        "SOS SS2 SLA SAR SBR - SLAR SLSR",
        "SOS SS2 SLA SAR SBR - SLAR SLSR",
        "SetPosRef EventAck SLI SBT - SLT - -",
        "PosEnvelopeLeft PosLimitLeft SLI SBT MaskFault SLT - -",
        "- Homing RefSwitch SLP - - SwitchHomingMode -",
        "EncStatus2 Homing ReqHomingOk SLP SMP - RSPValid SetPosAlive",
    };

    /// <summary>
    /// For example, FieldAt(1, 0) gives "S_Status_NotErrFunc", FieldAt(0, 2) gives "S_Control_STO"
    /// and FieldAt(0, 5) gives null.
    /// </summary>
    static string FieldAt(int id, int bit)
    {
        string name = Bits[id].Split(' ')[bit];
        return name == "-" ? null : (id % 2 == 0 ? "S_Control_" : "S_Status_") + name;
    }

    public EltaViaTests()
    {
        // Network is static and shared by every test instance, so the drives left by earlier tests
        // are removed first.
        ServoDrive.Network.Clear();
        ServoDrive.Network[(1, Axis)] = drive;
        for (byte id = 0; id < 8; id++)
            drive.Objects[id] = 0;
        drive.Buffers[(51, 4)] = 0;
        block.__coldstart();
        block.Activate = true;
        block.S_AxisID = Axis;
    }

    [Fact]
    public void ColdStartClearsTheBlockAndItsSubBlocks()
    {
        FieldInfo[] fields = typeof(EltaVia).GetFields(BindingFlags.Public | BindingFlags.Instance);
        // Every bool is set, Activate included, and the status objects are filled with 0xFF, so
        // the block and its sub-blocks leave their default states and the cold start has something
        // to clear.
        foreach (FieldInfo f in fields.Where(f => f.FieldType == typeof(bool)))
            f.SetValue(block, true);
        for (byte id = 1; id < 8; id += 2)
            drive.Objects[id] = 0xFF;
        block.__EltaVia();
        block.__coldstart();
        // Value-type fields must hold their default. Any other field is treated as a sub-block and
        // checked one level deep, with each of its public fields compared against its type's
        // default.
        foreach (FieldInfo f in fields)
        {
            object value = f.GetValue(block);
            if (f.Name == "S_AxisID")
                Assert.Equal((short)-1, value);
            else if (f.FieldType.IsValueType)
                Assert.True(Equals(Activator.CreateInstance(f.FieldType), value), f.Name);
            else
                foreach (FieldInfo g in f.FieldType.GetFields())
                    Assert.True(Equals(Activator.CreateInstance(g.FieldType), g.GetValue(value)), f.Name + "." + g.Name);
        }
    }

    [Fact]
    public void EachControlInputReachesOnlyItsBitAtTheDrive()
    {
        for (byte id = 0; id < 8; id += 2)
            for (int bit = 0; bit < 8; bit++)
            {
                if (FieldAt(id, bit) is not string name)
                    continue;
                FieldInfo input = typeof(EltaVia).GetField(name);
                input.SetValue(block, true);
                block.__EltaVia();
                // The input is cleared right after the call, so the next call writes only the next
                // bit and the other even objects must read 0. For example, S_Control_SAR (object
                // 2, bit 3) must leave object 2 at 8 and objects 0, 4 and 6 at 0.
                input.SetValue(block, false);
                for (byte other = 0; other < 8; other += 2)
                    Assert.True(drive.Objects[other] == (other == id ? 1 << bit : 0), $"{name}: object {other} = {drive.Objects[other]}");
            }
    }

    [Fact]
    public void EachStatusBitReachesOnlyItsOutput()
    {
        for (byte id = 1; id < 8; id += 2)
            for (int bit = 0; bit < 8; bit++)
            {
                drive.Objects[id] = (byte)(1 << bit);
                block.__EltaVia();
                // Only one status bit is set across all odd objects per call. For example, object
                // 5 = 0x10 must set only S_Status_MaskFault, and object 7 = 0x20, a "-" bit, must
                // set none.
                drive.Objects[id] = 0;
                string[] set = typeof(EltaVia).GetFields()
                    .Where(f => f.Name.StartsWith("S_Status_") && (bool)f.GetValue(block))
                    .Select(f => f.Name).ToArray();
                Assert.Equal(FieldAt(id, bit) is string name ? new[] { name } : [], set);
            }
    }

    [Fact]
    public void ReadIOBit6FeedsAdvancedControlBit6InTheSameCall()
    {
        drive.Buffers[(51, 4)] = 0x40;
        block.__EltaVia();
        // A single call from the zeroed state already yields 0x40, so ReadIO's bit reaches the
        // Advanced control bits within that call. The 0xBF case then shows that only bit 6 is
        // passed on.
        Assert.Equal((byte)0x40, drive.Objects[4]);
        drive.Buffers[(51, 4)] = 0xBF;
        block.__EltaVia();
        Assert.Equal((byte)0x00, drive.Objects[4]);
    }

    void AssertCall(bool ready, bool error, ushort diagCode)
    {
        block.__EltaVia();
        Assert.Equal((ready, error, diagCode), (block.Ready, block.Error, block.DiagCode));
    }

    [Fact]
    public void ReadyErrorAndDiagCodeMergeTheFiveExchanges()
    {
        AssertCall(true, false, 0x8000);

        block.Activate = false;
        block.S_Control_Reset = true;
        for (byte id = 0; id < 8; id++)
            drive.Objects[id] = 0xAA;
        AssertCall(false, false, 0x0000);
        // While inactive the block must write nothing, even with Reset set, which would otherwise
        // put 0x01 into object 0.
        Assert.All(drive.Objects.Values, value => Assert.Equal((byte)0xAA, value));

        block.__coldstart();
        block.Activate = true;
        // The cold start left S_AxisID at -1, so none of the exchanges finds a drive.
        AssertCall(false, true, 0xC001);

        block.S_AxisID = Axis;
        drive.Buffers.Clear();
        AssertCall(false, true, 0xC004);

        // Speed comes before Advanced, and Encoder before ReadIO.
        drive.Buffers[(51, 4)] = 0;
        drive.Objects.Remove(3);
        drive.Objects.Remove(4);
        // The missing object 3 gives 0xC003, while the missing object 4 would give 0xC002, so the
        // expected code is the earlier exchange's.
        AssertCall(false, true, 0xC003);

        drive.Objects[3] = 0;
        drive.Objects[4] = 0;
        drive.Objects.Remove(7);
        drive.Buffers.Clear();
        AssertCall(false, true, 0xC003);
    }
}
