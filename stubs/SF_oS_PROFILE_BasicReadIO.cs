/// <summary>
/// Stands in for the safety library's ReadIO exchange with one drive on the network
/// (<see cref="ServoDrive"/>): it reads the drive's I/O buffer (S_BufferType, S_FctSetID) and
/// passes its bit 6 on. DiagCode: 0x0000 idle, 0x8000 active without error, 0xC001 no such
/// drive, 0xC004 no such buffer.
/// </summary>
public class SF_oS_PROFILE_BasicReadIO
{
    public bool Activate;
    public byte S_ProfileID;
    public short S_InstanceID;
    public byte S_FctSetID;
    public uint S_BufferType;
    public bool Ready;
    public bool Error;
    public ushort DiagCode;
    public bool S_Status_Bit6;
    public void __coldstart()
    {
        Activate = false;
        S_ProfileID = 0;
        S_InstanceID = 0;
        S_FctSetID = 0;
        S_BufferType = 0;
        SetStatus(false, false, 0x0000, 0);
    }
    public void __SF_oS_PROFILE_BasicReadIO()
    {
        if (!Activate)
            SetStatus(false, false, 0x0000, 0);
        else if (!ServoDrive.Network.TryGetValue((S_ProfileID, S_InstanceID), out ServoDrive drive))
            SetStatus(false, true, 0xC001, 0);
        else if (!drive.Buffers.TryGetValue((S_BufferType, S_FctSetID), out byte buffer))
            SetStatus(false, true, 0xC004, 0);
        else
            SetStatus(true, false, 0x8000, buffer);
    }
    private void SetStatus(bool ready, bool error, ushort diagCode, byte buffer)
    {
        Ready = ready;
        Error = error;
        DiagCode = diagCode;
        S_Status_Bit6 = (buffer & 64) != 0;
    }
}
