/// <summary>
/// Selects a diagnosis: the second argument when the first is set, else the third.
/// </summary>
public class ACTF
{
    public static ushort __ACTF(bool active, ushort whenActive, ushort otherwise)
    {
        return active ? whenActive : otherwise;
    }
}
