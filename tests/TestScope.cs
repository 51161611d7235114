using System.Collections.Generic;
using Quaratia.StringFunctionsParser;
using Type = Quaratia.StringFunctionsParser.Type;

// MyParser keeps its scopes and refactorer in static state, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The tests' own scope; S() is the scope that ../shared/spec.md lists its results for.
/// </summary>
class TestScope : IScope
{
    public Dictionary<string, VarSTO> Vars = new Dictionary<string, VarSTO>();
    public Dictionary<string, FuncSTO> Funcs = new Dictionary<string, FuncSTO>();
    public Dictionary<string, FuncSTO> Props = new Dictionary<string, FuncSTO>();

    public VarSTO GetVar(string name) { return Vars.GetValueOrDefault(name); }

    public FuncSTO GetFunc(string name) { return Funcs.GetValueOrDefault(name); }

    public FuncSTO GetProp(string name) { return Props.GetValueOrDefault(name); }

    public static TestScope S()
    {
        var scope = new TestScope();
        scope.Vars["total"] = new VarSTO("total", Type.Float, "order.total");
        scope.Vars["name"] = new VarSTO("name", Type.Unknown, "customer.name");
        scope.Funcs["upper"] = new FuncSTO("upper", Type.Unknown, "toUpperCase");
        scope.Funcs["round"] = new FuncSTO("round", Type.Float, "toFixed", Type.Float);
        scope.Props["length"] = new FuncSTO("length", Type.Int, "length");
        return scope;
    }
}
