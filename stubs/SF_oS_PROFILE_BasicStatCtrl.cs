/// <summary>
/// Stands in for the safety library's status/control exchange with one drive on the network
/// (<see cref="ServoDrive"/>): it writes the control bits into the drive's control object and
/// reads the drive's status object back. DiagCode: 0x0000 idle, 0x8000 active without error,
/// 0xC001 no such drive, 0xC002 no control object, 0xC003 no status object.
/// </summary>
public class SF_oS_PROFILE_BasicStatCtrl
{
    public bool Activate;
    public byte S_ProfileID;
    public short S_InstanceID;
    public byte S_ControlID;
    public byte S_StatusID;
    public bool S_Control_Bit0;
    public bool S_Control_Bit1;
    public bool S_Control_Bit2;
    public bool S_Control_Bit3;
    public bool S_Control_Bit4;
    public bool S_Control_Bit5;
    public bool S_Control_Bit6;
    public bool S_Control_Bit7;
    public bool Ready;
    public bool Error;
    public ushort DiagCode;
    public bool S_Status_Bit0;
    public bool S_Status_Bit1;
    public bool S_Status_Bit2;
    public bool S_Status_Bit3;
    public bool S_Status_Bit4;
    public bool S_Status_Bit5;
    public bool S_Status_Bit6;
    public bool S_Status_Bit7;
    public void __coldstart()
    {
        Activate = false;
        S_ProfileID = 0;
        S_InstanceID = 0;
        S_ControlID = 0;
        S_StatusID = 0;
        S_Control_Bit0 = false;
        S_Control_Bit1 = false;
        S_Control_Bit2 = false;
        S_Control_Bit3 = false;
        S_Control_Bit4 = false;
        S_Control_Bit5 = false;
        S_Control_Bit6 = false;
        S_Control_Bit7 = false;
        SetStatus(false, false, 0x0000, 0);
    }
    public void __SF_oS_PROFILE_BasicStatCtrl()
    {
        if (!Activate)
            SetStatus(false, false, 0x0000, 0);
        else if (!ServoDrive.Network.TryGetValue((S_ProfileID, S_InstanceID), out ServoDrive drive))
            SetStatus(false, true, 0xC001, 0);
        else if (!drive.Objects.ContainsKey(S_ControlID))
            SetStatus(false, true, 0xC002, 0);
        else if (!drive.Objects.TryGetValue(S_StatusID, out byte status))
            SetStatus(false, true, 0xC003, 0);
        else
        {
            drive.Objects[S_ControlID] = (byte)((S_Control_Bit0 ? 1 : 0) | (S_Control_Bit1 ? 2 : 0)
                | (S_Control_Bit2 ? 4 : 0) | (S_Control_Bit3 ? 8 : 0) | (S_Control_Bit4 ? 16 : 0)
                | (S_Control_Bit5 ? 32 : 0) | (S_Control_Bit6 ? 64 : 0) | (S_Control_Bit7 ? 128 : 0));
            SetStatus(true, false, 0x8000, status);
        }
    }
    private void SetStatus(bool ready, bool error, ushort diagCode, byte status)
    {
        Ready = ready;
        Error = error;
        DiagCode = diagCode;
        S_Status_Bit0 = (status & 1) != 0;
        S_Status_Bit1 = (status & 2) != 0;
        S_Status_Bit2 = (status & 4) != 0;
        S_Status_Bit3 = (status & 8) != 0;
        S_Status_Bit4 = (status & 16) != 0;
        S_Status_Bit5 = (status & 32) != 0;
        S_Status_Bit6 = (status & 64) != 0;
        S_Status_Bit7 = (status & 128) != 0;
    }
}
