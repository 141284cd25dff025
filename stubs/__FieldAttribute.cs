/// <summary>
/// Stands in for the code generator's runtime metadata: the attribute on each field of a block.
/// It only carries the generator's arguments and has no logic.
/// </summary>
public class __FieldAttribute : Attribute
{
    public __FieldAttribute(FieldType fieldType, int value, int arg2, int arg3, bool arg4)
    {
    }
}
