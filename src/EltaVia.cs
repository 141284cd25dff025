/// <summary>
/// Drives one axis through five profile exchanges, all addressed with profile ID 1 and the caller's
/// axis ID. Four exchanges write control bits and read status bits, and one only reads. Each call
/// to __EltaVia copies the named S_Control flags onto numbered control bits, runs each instance in
/// turn and copies the numbered status bits back into named S_Status fields. It then folds the five
/// ready, error and diagnostic results into Ready, Error and DiagCode. The read exchange must run
/// before the Advanced exchange because it supplies that exchange's control bit 6. __coldstart
/// resets every field and every instance to its start value.
/// </summary>
public class EltaVia
{
    /// <summary>
    /// Copied unchanged into all five instances each cycle, so one flag switches the whole set of
    /// exchanges on or off together.
    /// </summary>
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool Activate;
    /// <summary>
    /// Passed as S_InstanceID to every instance, so all five exchanges address the same axis;
    /// __coldstart sets it to -1 until a caller assigns a real ID.
    /// </summary>
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public short S_AxisID;
    /// <summary>
    /// The S_Control flags are inputs only in the sense that __EltaVia reads them. Each is routed
    /// to one numbered bit of one instance, for example Reset to Basic bit 0 and SOS to Speed bit
    /// 0.
    /// </summary>
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_Reset;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_Activate;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_STO;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SBC;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SS1;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_STO1;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SOS;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SS2;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SLA;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SAR;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SBR;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SLAR;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SLSR;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SetPosRef;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_EventAck;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SLI;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SBT;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SLT;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_Homing;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_RefSwitch;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SwitchHomingMode;
    [__FieldAttribute(FieldType.InOut, 0, 0, 0, false)]
    public bool S_Control_SLP;
    /// <summary>
    /// Combined readiness, true only when all five instances report Ready in the same call.
    /// </summary>
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Ready;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Error;
    /// <summary>
    /// Combined diagnostic word, built at the end of __EltaVia from the five per-instance codes by
    /// the nested ACTF calls.
    /// </summary>
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public ushort DiagCode;
    /// <summary>
    /// The S_Status outputs are written back from numbered status bits after each instance runs, so
    /// they hold the values from the latest call only.
    /// </summary>
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_NotErrFunc;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Operational;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_STO;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SBC;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SS1;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_STO1;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SDC;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_EncStatus;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SOS;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SS2;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SLA;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SAR;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SBR;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SLAR;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SLSR;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_PosEnvelopeLeft;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_PosLimitLeft;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SLI;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SBT;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_MaskFault;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SLT;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Homing;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_ReqHomingOk;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_EncStatus2;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SLP;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SMP;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_RSPValid;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_SetPosAlive;
    /// <summary>
    /// Per-instance ready, error and diagnostic results, overwritten on every call and then
    /// combined into Ready, Error and DiagCode. They are only intermediate results and carry
    /// nothing between calls that __EltaVia relies on.
    /// </summary>
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public bool readyBasic;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public bool readySpeed;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public bool errorBasic;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public ushort diagBasic;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public bool errorSpeed;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public ushort diagSpeed;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public bool readyAdvanced;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public bool errorAdvanced;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public ushort diagAdvanced;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public bool readyEncoder;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public bool errorEncoder;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public ushort diagEncoder;
    /// <summary>
    /// Status bit 6 from the read exchange, fed back as control bit 6 of the Advanced exchange in
    /// the same call.
    /// </summary>
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public bool ControlBit6_OnSL;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public bool readyReadIO;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public bool errorReadIO;
    [__FieldAttribute(FieldType.Global, 0, 0, 0, false)]
    public ushort diagReadIO;
    /// <summary>
    /// Four instances share the status/control type and differ only in the IDs and bits assigned to
    /// them in __EltaVia. Their declaration order does not matter; the order of the calls in
    /// __EltaVia does.
    /// </summary>
    public SF_oS_PROFILE_BasicStatCtrl SF_oS_PROFILE_Advanced = new SF_oS_PROFILE_BasicStatCtrl();
    public SF_oS_PROFILE_BasicStatCtrl SF_oS_PROFILE_Basic = new SF_oS_PROFILE_BasicStatCtrl();
    public SF_oS_PROFILE_BasicStatCtrl SF_oS_PROFILE_Encoder = new SF_oS_PROFILE_BasicStatCtrl();
    /// <summary>
    /// Uses the read-only type, so it takes a function set ID and buffer type instead of control
    /// and status IDs and has no control bits to set.
    /// </summary>
    public SF_oS_PROFILE_BasicReadIO SF_oS_PROFILE_ReadAdvControl = new SF_oS_PROFILE_BasicReadIO();
    public SF_oS_PROFILE_BasicStatCtrl SF_oS_PROFILE_Speed = new SF_oS_PROFILE_BasicStatCtrl();
    /// <summary>
    /// These fixed values are the IDs, buffer type and reset values used below. Changing one
    /// changes what every exchange that uses it addresses.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0 = false;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0 = false;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_0 = 0;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_1 = 1;
    [__FieldAttribute(FieldType.Constant, 2, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_2 = 2;
    [__FieldAttribute(FieldType.Constant, 3, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_3 = 3;
    [__FieldAttribute(FieldType.Constant, 4, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_4 = 4;
    [__FieldAttribute(FieldType.Constant, 5, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_5 = 5;
    [__FieldAttribute(FieldType.Constant, 6, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_6 = 6;
    [__FieldAttribute(FieldType.Constant, 7, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_7 = 7;
    /// <summary>
    /// Passed as S_BufferType to the read exchange; it is the only value of that kind used here.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 51, 0, 0, false)]
    public static uint __CONST_SAFEDWORD_51 = 51;
    /// <summary>
    /// The only negative constant, used as the start value of S_AxisID.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, -1, 0, 0, false)]
    public static short __CONST_SAFEINT_M1 = -1;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0 = 0;
    /// <summary>
    /// Puts the block into its start state. Every bool becomes false, every word 0 and S_AxisID -1,
    /// and then each of the five instances gets its own __coldstart. Call it before the first
    /// __EltaVia so the instances and outputs start from known values.
    /// </summary>
    public void __coldstart()
    {
        Activate = __CONST_BOOL_0;
        ControlBit6_OnSL = __CONST_SAFEBOOL_0;
        diagAdvanced = __CONST_WORD_0;
        diagBasic = __CONST_WORD_0;
        DiagCode = __CONST_WORD_0;
        diagEncoder = __CONST_WORD_0;
        diagReadIO = __CONST_WORD_0;
        diagSpeed = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        errorAdvanced = __CONST_BOOL_0;
        errorBasic = __CONST_BOOL_0;
        errorEncoder = __CONST_BOOL_0;
        errorReadIO = __CONST_BOOL_0;
        errorSpeed = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        readyAdvanced = __CONST_BOOL_0;
        readyBasic = __CONST_BOOL_0;
        readyEncoder = __CONST_BOOL_0;
        readyReadIO = __CONST_BOOL_0;
        readySpeed = __CONST_BOOL_0;
        // With -1 here, any cycle run before the caller sets an axis ID addresses instance -1 on
        // every exchange.
        S_AxisID = __CONST_SAFEINT_M1;
        S_Control_Activate = __CONST_SAFEBOOL_0;
        S_Control_Homing = __CONST_SAFEBOOL_0;
        S_Control_RefSwitch = __CONST_SAFEBOOL_0;
        S_Control_Reset = __CONST_SAFEBOOL_0;
        S_Control_SBC = __CONST_SAFEBOOL_0;
        S_Control_SBT = __CONST_SAFEBOOL_0;
        S_Control_EventAck = __CONST_SAFEBOOL_0;
        S_Control_SetPosRef = __CONST_SAFEBOOL_0;
        S_Control_SLA = __CONST_SAFEBOOL_0;
        S_Control_SLI = __CONST_SAFEBOOL_0;
        S_Control_SLP = __CONST_SAFEBOOL_0;
        S_Control_SAR = __CONST_SAFEBOOL_0;
        S_Control_SBR = __CONST_SAFEBOOL_0;
        S_Control_SLAR = __CONST_SAFEBOOL_0;
        S_Control_SLSR = __CONST_SAFEBOOL_0;
        S_Control_SLT = __CONST_SAFEBOOL_0;
        S_Control_SOS = __CONST_SAFEBOOL_0;
        S_Control_SS1 = __CONST_SAFEBOOL_0;
        S_Control_SS2 = __CONST_SAFEBOOL_0;
        S_Control_STO = __CONST_SAFEBOOL_0;
        S_Control_STO1 = __CONST_SAFEBOOL_0;
        S_Control_SwitchHomingMode = __CONST_SAFEBOOL_0;
        S_Status_EncStatus = __CONST_SAFEBOOL_0;
        S_Status_EncStatus2 = __CONST_SAFEBOOL_0;
        S_Status_Homing = __CONST_SAFEBOOL_0;
        S_Status_NotErrFunc = __CONST_SAFEBOOL_0;
        S_Status_Operational = __CONST_SAFEBOOL_0;
        S_Status_ReqHomingOk = __CONST_SAFEBOOL_0;
        S_Status_RSPValid = __CONST_SAFEBOOL_0;
        S_Status_SBC = __CONST_SAFEBOOL_0;
        S_Status_SBT = __CONST_SAFEBOOL_0;
        S_Status_MaskFault = __CONST_SAFEBOOL_0;
        S_Status_SDC = __CONST_SAFEBOOL_0;
        S_Status_PosLimitLeft = __CONST_SAFEBOOL_0;
        S_Status_PosEnvelopeLeft = __CONST_SAFEBOOL_0;
        S_Status_SetPosAlive = __CONST_SAFEBOOL_0;
        S_Status_SLA = __CONST_SAFEBOOL_0;
        S_Status_SLI = __CONST_SAFEBOOL_0;
        S_Status_SLP = __CONST_SAFEBOOL_0;
        S_Status_SAR = __CONST_SAFEBOOL_0;
        S_Status_SBR = __CONST_SAFEBOOL_0;
        S_Status_SLAR = __CONST_SAFEBOOL_0;
        S_Status_SLSR = __CONST_SAFEBOOL_0;
        S_Status_SLT = __CONST_SAFEBOOL_0;
        S_Status_SMP = __CONST_SAFEBOOL_0;
        S_Status_SOS = __CONST_SAFEBOOL_0;
        S_Status_SS1 = __CONST_SAFEBOOL_0;
        S_Status_SS2 = __CONST_SAFEBOOL_0;
        S_Status_STO = __CONST_SAFEBOOL_0;
        S_Status_STO1 = __CONST_SAFEBOOL_0;
        // Each instance is reset through its own __coldstart, since the assignments above touch
        // only this block's fields.
        SF_oS_PROFILE_Advanced.__coldstart();
        SF_oS_PROFILE_Basic.__coldstart();
        SF_oS_PROFILE_Encoder.__coldstart();
        SF_oS_PROFILE_ReadAdvControl.__coldstart();
        SF_oS_PROFILE_Speed.__coldstart();
    }
    /// <summary>
    /// Runs one cycle. Basic, Speed, the read exchange, Advanced and Encoder each get the same
    /// setup, run and copy back. The read must come before Advanced, or Advanced would send control
    /// bit 6 from the previous call. The combined outputs are computed last, once all five
    /// per-instance results exist.
    /// </summary>
    public void __EltaVia()
    {
        // Inputs are set before the instance is called, because its run uses whatever values its
        // fields hold at that moment.
        SF_oS_PROFILE_Basic.Activate = Activate;
        // All five exchanges share profile ID 1 and are told apart by their control/status IDs:
        // Basic 0/1, Speed 2/3, Advanced 4/5, Encoder 6/7.
        SF_oS_PROFILE_Basic.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_Basic.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_Basic.S_ControlID = __CONST_SAFEBYTE_0;
        SF_oS_PROFILE_Basic.S_StatusID = __CONST_SAFEBYTE_1;
        // Basic gets six control flags on bits 0–4 and 6; bit 5 is not assigned by this block.
        SF_oS_PROFILE_Basic.S_Control_Bit0 = S_Control_Reset;
        SF_oS_PROFILE_Basic.S_Control_Bit1 = S_Control_Activate;
        SF_oS_PROFILE_Basic.S_Control_Bit2 = S_Control_STO;
        SF_oS_PROFILE_Basic.S_Control_Bit3 = S_Control_SBC;
        SF_oS_PROFILE_Basic.S_Control_Bit4 = S_Control_SS1;
        SF_oS_PROFILE_Basic.S_Control_Bit6 = S_Control_STO1;
        // Runs the Basic exchange; the status fields read below are only current after this call.
        SF_oS_PROFILE_Basic.__SF_oS_PROFILE_BasicStatCtrl();
        readyBasic = SF_oS_PROFILE_Basic.Ready;
        // Basic returns eight status bits, 0 through 7, each copied to its own named output.
        S_Status_NotErrFunc = SF_oS_PROFILE_Basic.S_Status_Bit0;
        S_Status_Operational = SF_oS_PROFILE_Basic.S_Status_Bit1;
        S_Status_STO = SF_oS_PROFILE_Basic.S_Status_Bit2;
        S_Status_SBC = SF_oS_PROFILE_Basic.S_Status_Bit3;
        S_Status_SS1 = SF_oS_PROFILE_Basic.S_Status_Bit4;
        S_Status_EncStatus = SF_oS_PROFILE_Basic.S_Status_Bit5;
        S_Status_STO1 = SF_oS_PROFILE_Basic.S_Status_Bit6;
        S_Status_SDC = SF_oS_PROFILE_Basic.S_Status_Bit7;
        errorBasic = SF_oS_PROFILE_Basic.Error;
        diagBasic = SF_oS_PROFILE_Basic.DiagCode;
        SF_oS_PROFILE_Speed.Activate = Activate;
        SF_oS_PROFILE_Speed.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_Speed.S_InstanceID = S_AxisID;
        // Speed uses control ID 2 and status ID 3, so its bit numbers mean different flags than
        // the same numbers on Basic.
        SF_oS_PROFILE_Speed.S_ControlID = __CONST_SAFEBYTE_2;
        SF_oS_PROFILE_Speed.S_StatusID = __CONST_SAFEBYTE_3;
        // Speed gets seven flags, on bits 0–4, 6 and 7.
        SF_oS_PROFILE_Speed.S_Control_Bit0 = S_Control_SOS;
        SF_oS_PROFILE_Speed.S_Control_Bit1 = S_Control_SS2;
        SF_oS_PROFILE_Speed.S_Control_Bit2 = S_Control_SLA;
        SF_oS_PROFILE_Speed.S_Control_Bit3 = S_Control_SAR;
        SF_oS_PROFILE_Speed.S_Control_Bit4 = S_Control_SBR;
        SF_oS_PROFILE_Speed.S_Control_Bit6 = S_Control_SLAR;
        SF_oS_PROFILE_Speed.S_Control_Bit7 = S_Control_SLSR;
        SF_oS_PROFILE_Speed.__SF_oS_PROFILE_BasicStatCtrl();
        readySpeed = SF_oS_PROFILE_Speed.Ready;
        S_Status_SOS = SF_oS_PROFILE_Speed.S_Status_Bit0;
        S_Status_SS2 = SF_oS_PROFILE_Speed.S_Status_Bit1;
        S_Status_SLA = SF_oS_PROFILE_Speed.S_Status_Bit2;
        S_Status_SAR = SF_oS_PROFILE_Speed.S_Status_Bit3;
        S_Status_SBR = SF_oS_PROFILE_Speed.S_Status_Bit4;
        S_Status_SLAR = SF_oS_PROFILE_Speed.S_Status_Bit6;
        S_Status_SLSR = SF_oS_PROFILE_Speed.S_Status_Bit7;
        errorSpeed = SF_oS_PROFILE_Speed.Error;
        diagSpeed = SF_oS_PROFILE_Speed.DiagCode;
        SF_oS_PROFILE_ReadAdvControl.Activate = Activate;
        SF_oS_PROFILE_ReadAdvControl.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_ReadAdvControl.S_InstanceID = S_AxisID;
        // Function set ID 4 equals the control ID given to the Advanced exchange further down.
        SF_oS_PROFILE_ReadAdvControl.S_FctSetID = __CONST_SAFEBYTE_4;
        SF_oS_PROFILE_ReadAdvControl.S_BufferType = __CONST_SAFEDWORD_51;
        // Only Ready, Error, DiagCode and status bit 6 are taken from this run; no other status
        // bit of the read is used.
        SF_oS_PROFILE_ReadAdvControl.__SF_oS_PROFILE_BasicReadIO();
        readyReadIO = SF_oS_PROFILE_ReadAdvControl.Ready;
        // Stored in a field rather than passed directly, so the value stays visible until the next
        // call overwrites it.
        ControlBit6_OnSL = SF_oS_PROFILE_ReadAdvControl.S_Status_Bit6;
        errorReadIO = SF_oS_PROFILE_ReadAdvControl.Error;
        diagReadIO = SF_oS_PROFILE_ReadAdvControl.DiagCode;
        SF_oS_PROFILE_Advanced.Activate = Activate;
        SF_oS_PROFILE_Advanced.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_Advanced.S_InstanceID = S_AxisID;
        // Advanced uses control ID 4 and status ID 5.
        SF_oS_PROFILE_Advanced.S_ControlID = __CONST_SAFEBYTE_4;
        SF_oS_PROFILE_Advanced.S_StatusID = __CONST_SAFEBYTE_5;
        SF_oS_PROFILE_Advanced.S_Control_Bit0 = S_Control_SetPosRef;
        SF_oS_PROFILE_Advanced.S_Control_Bit1 = S_Control_EventAck;
        SF_oS_PROFILE_Advanced.S_Control_Bit2 = S_Control_SLI;
        SF_oS_PROFILE_Advanced.S_Control_Bit3 = S_Control_SBT;
        SF_oS_PROFILE_Advanced.S_Control_Bit5 = S_Control_SLT;
        // Bit 6 is the value read back just above in this same call, not a caller input. The
        // Advanced exchange therefore sends on the value the read exchange returned, and
        // reordering these blocks would delay it by one cycle.
        SF_oS_PROFILE_Advanced.S_Control_Bit6 = ControlBit6_OnSL;
        SF_oS_PROFILE_Advanced.__SF_oS_PROFILE_BasicStatCtrl();
        readyAdvanced = SF_oS_PROFILE_Advanced.Ready;
        // Advanced returns six named status bits, 0 through 5.
        S_Status_PosEnvelopeLeft = SF_oS_PROFILE_Advanced.S_Status_Bit0;
        S_Status_PosLimitLeft = SF_oS_PROFILE_Advanced.S_Status_Bit1;
        S_Status_SLI = SF_oS_PROFILE_Advanced.S_Status_Bit2;
        S_Status_SBT = SF_oS_PROFILE_Advanced.S_Status_Bit3;
        S_Status_MaskFault = SF_oS_PROFILE_Advanced.S_Status_Bit4;
        S_Status_SLT = SF_oS_PROFILE_Advanced.S_Status_Bit5;
        errorAdvanced = SF_oS_PROFILE_Advanced.Error;
        diagAdvanced = SF_oS_PROFILE_Advanced.DiagCode;
        SF_oS_PROFILE_Encoder.Activate = Activate;
        SF_oS_PROFILE_Encoder.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_Encoder.S_InstanceID = S_AxisID;
        // Encoder uses control ID 6 and status ID 7, and gets four caller flags on bits 1, 2, 3
        // and 6.
        SF_oS_PROFILE_Encoder.S_ControlID = __CONST_SAFEBYTE_6;
        SF_oS_PROFILE_Encoder.S_StatusID = __CONST_SAFEBYTE_7;
        SF_oS_PROFILE_Encoder.S_Control_Bit1 = S_Control_Homing;
        SF_oS_PROFILE_Encoder.S_Control_Bit2 = S_Control_RefSwitch;
        SF_oS_PROFILE_Encoder.S_Control_Bit3 = S_Control_SLP;
        SF_oS_PROFILE_Encoder.S_Control_Bit6 = S_Control_SwitchHomingMode;
        SF_oS_PROFILE_Encoder.__SF_oS_PROFILE_BasicStatCtrl();
        readyEncoder = SF_oS_PROFILE_Encoder.Ready;
        // Encoder returns seven named status bits, on 0–4, 6 and 7.
        S_Status_EncStatus2 = SF_oS_PROFILE_Encoder.S_Status_Bit0;
        S_Status_Homing = SF_oS_PROFILE_Encoder.S_Status_Bit1;
        S_Status_ReqHomingOk = SF_oS_PROFILE_Encoder.S_Status_Bit2;
        S_Status_SLP = SF_oS_PROFILE_Encoder.S_Status_Bit3;
        S_Status_SMP = SF_oS_PROFILE_Encoder.S_Status_Bit4;
        S_Status_RSPValid = SF_oS_PROFILE_Encoder.S_Status_Bit6;
        S_Status_SetPosAlive = SF_oS_PROFILE_Encoder.S_Status_Bit7;
        errorEncoder = SF_oS_PROFILE_Encoder.Error;
        diagEncoder = SF_oS_PROFILE_Encoder.DiagCode;
        // Non-short-circuit AND of all five ready flags; the parentheses do not change the result.
        // For example, four true flags with readyReadIO false give Ready false.
        Ready = readyBasic & readySpeed & (readyEncoder & readyAdvanced) & readyReadIO;
        // OR of all five error flags, so any single failing exchange sets Error. For example,
        // errorEncoder true alone gives Error true.
        Error = errorBasic | errorSpeed | (errorEncoder | errorAdvanced) | errorReadIO;
        // Each ACTF call takes one error flag, that instance's diagnostic code and the result of
        // the next call as its third argument. The flags are nested in the order Basic, Speed,
        // Advanced, Encoder, with diagReadIO passed as the innermost value. This order differs
        // from the order in which the exchanges run.
        DiagCode = ACTF.__ACTF(errorBasic, diagBasic, ACTF.__ACTF(errorSpeed, diagSpeed, ACTF.__ACTF(errorAdvanced, diagAdvanced, ACTF.__ACTF(errorEncoder, diagEncoder, diagReadIO))));
    }
}
