using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Quaratia.StringFunctionsParser;

public static partial class Evaluator
{
    /// <summary>
    /// Evaluates the arguments of a call, first to last, into an F# list of their STOs.
    /// </summary>
    public static FSharpList<STO> evalExprList(FSharpList<Tokens.expr> exprList)
    {
        return ListModule.Map(FuncConvert.FromFunc<Tokens.expr, STO>(evalExpr), exprList);
    }
}
