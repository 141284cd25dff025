/// <summary>
/// Stands in for the code generator's runtime metadata: the kind of a block's field.
/// </summary>
public enum FieldType
{
    InOut,
    Output,
    Global,
    Constant
}
