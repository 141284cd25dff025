/// <summary>
/// Stands in for a servo drive on the safety network (a device: a plain stand-in, not rebuilt).
/// It does not react to the bits: whoever plays the drive puts it on the network, sets its status
/// bytes and buffers, and reads its control bytes.
/// </summary>
public class ServoDrive
{
    /// <summary>The drives on the network, keyed by (profile ID, instance ID).</summary>
    public static Dictionary<(byte, short), ServoDrive> Network = new();
    /// <summary>One byte for each data object ID the drive has (its control and status objects).</summary>
    public Dictionary<byte, byte> Objects = new();
    /// <summary>One byte for each I/O buffer the drive has, keyed by (buffer type, function set ID).</summary>
    public Dictionary<(uint, byte), byte> Buffers = new();
}
