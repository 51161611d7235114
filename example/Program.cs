/*
 * A command-line example with one scope. Given one argument, it prints Evaluator.generate of that
 * template against ExampleScope. Given "--rename OLD=NEW" before or after the template, it
 * registers the rename with a new refactorer and prints what Evaluator.refactor returns. Other
 * argument counts print usage and exit with 2.
 */
using System;
using System.Collections.Generic;
using Quaratia.StringFunctionsParser;
using Type = Quaratia.StringFunctionsParser.Type;

/// <summary>
/// A small scope: two variables, two functions and one property.
/// </summary>
class ExampleScope : IScope
{
    private readonly Dictionary<string, VarSTO> _Vars = new Dictionary<string, VarSTO>
    {
        { "total", new VarSTO("total", Type.Float, "order.total") },
        { "name", new VarSTO("name", Type.Unknown, "customer.name") },
    };

    /// <summary>
    /// MyParserTests expects round's receiver to print as GetNum(...), which this fourth argument
    /// supplies.
    /// </summary>
    private readonly Dictionary<string, FuncSTO> _Funcs = new Dictionary<string, FuncSTO>
    {
        { "upper", new FuncSTO("upper", Type.Unknown, "toUpperCase") },
        { "round", new FuncSTO("round", Type.Float, "toFixed", Type.Float) },
    };

    private readonly Dictionary<string, FuncSTO> _Props = new Dictionary<string, FuncSTO>
    {
        { "length", new FuncSTO("length", Type.Int, "length") },
    };

    /// <summary>
    /// GetValueOrDefault gives null for an unknown name, and that null lets MyParser go on to outer
    /// scopes.
    /// </summary>
    public VarSTO GetVar(string name) { return _Vars.GetValueOrDefault(name); }

    public FuncSTO GetFunc(string name) { return _Funcs.GetValueOrDefault(name); }

    public FuncSTO GetProp(string name) { return _Props.GetValueOrDefault(name); }
}

/// <summary>
/// Prints the script code that Evaluator.generate makes of a template, or with --rename OLD=NEW
/// the template that Evaluator.refactor makes of it.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        int rename = Array.IndexOf(args, "--rename");
        if (args.Length != (rename < 0 ? 1 : 3))
        {
            Console.Error.WriteLine("usage: Example TEMPLATE [--rename OLD=NEW]");
            return 2;
        }
        if (rename < 0)
        {
            Console.WriteLine(Evaluator.generate(args[0], new ExampleScope()));
            return 0;
        }
        // A split limit of 2 keeps any later '=' inside the new name.
        var names = args[rename + 1].Split('=', 2);
        var refactorer = new Refractorer();
        refactorer.AddItemToRefactor(names[0], names[1]);
        Console.WriteLine(Evaluator.refactor(args[rename == 0 ? 2 : 0], new ExampleScope(), refactorer));
        return 0;
    }
}
