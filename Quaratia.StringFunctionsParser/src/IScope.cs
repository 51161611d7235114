namespace Quaratia.StringFunctionsParser
{
    /// <summary>
    /// Names that an expression may use, handed in by the caller of generate and refactor. Each
    /// method returns null for a name this scope does not define.
    /// </summary>
    public interface IScope
    {
        VarSTO GetVar(string name);
        FuncSTO GetFunc(string name);
        FuncSTO GetProp(string name);
    }
}
