// Does the controller runtime's part for one axis: a drive on the stand-in network, a cold start
// of the block, then a few cycles of it.
const short Axis = 3;
var drive = new ServoDrive();
for (byte id = 0; id < 8; id++)
    drive.Objects[id] = 0;
drive.Objects[1] = 0b0000_0011; // NotErrFunc, Operational
drive.Objects[7] = 0b1000_0000; // SetPosAlive
drive.Buffers[(51, 4)] = 0x40;  // bit 6 goes on to Advanced control bit 6
ServoDrive.Network[(1, Axis)] = drive;

var block = new EltaVia();
block.__coldstart();
block.Activate = true;
Cycle(1); // no axis ID yet: the block reports the error
block.S_AxisID = Axis;
block.S_Control_Reset = true;
block.S_Control_STO = true;
Cycle(2);
block.S_Control_Reset = false;
block.S_Control_SLI = true;
Cycle(3);

void Cycle(int n)
{
    block.__EltaVia();
    var set = typeof(EltaVia).GetFields().Where(f => f.Name.StartsWith("S_Status_") && (bool)f.GetValue(block));
    Console.WriteLine($"cycle {n}: Ready {block.Ready}, Error {block.Error}, DiagCode 0x{block.DiagCode:X4}");
    Console.WriteLine($"  status set: {string.Join(" ", set.Select(f => f.Name))}");
    Console.WriteLine($"  control bytes at the drive: {string.Join(", ", new byte[] { 0, 2, 4, 6 }.Select(id => $"object {id} 0x{drive.Objects[id]:X2}"))}");
}
