/*
 * Builds STO nodes bottom-up from static state shared by every parse: a stack of IScopes searched
 * innermost first, and an optional refactorer that receives each located item and variable node.
 * Binary operators and calls push the type they need onto their operands through DesiredType; for
 * numeric types the tests expect items to print as GetNum(...). The static state outlives each
 * call, so callers pair AddScope with CloseScope and set the refactorer before a parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quaratia.StringFunctionsParser
{
    /// <summary>
    /// Builds the STOs for the nodes that Evaluator walks, looking names up in a stack of scopes
    /// and handing items and identifiers to the current refactorer.
    /// </summary>
    public static class MyParser
    {
        private static readonly List<IScope> _Scopes = new List<IScope>();

        /// <summary>
        /// Null until SetRefactorer is called; while null, Located records nothing.
        /// </summary>
        private static Refractorer _Refactorer;

        public static void AddScope(IScope scope)
        {
            _Scopes.Add(scope);
        }

        /// <summary>
        /// With no scope open, RemoveAt(-1) throws ArgumentOutOfRangeException.
        /// </summary>
        public static void CloseScope()
        {
            _Scopes.RemoveAt(_Scopes.Count - 1);
        }

        /// <summary>
        /// Asks each scope, innermost first, and throws when none defines the name.
        /// </summary>
        private static T Lookup<T>(string name, Func<IScope, string, T> get) where T : STO
        {
            // Walks from the end of the list, so a name in an inner scope hides the same name
            // further out. With no scopes open, the loop does not run and the method throws.
            for (int i = _Scopes.Count - 1; i >= 0; i--)
            {
                var found = get(_Scopes[i], name);
                if (found != null)
                    return found;
            }
            throw new KeyNotFoundException("Unknown name: " + name);
        }

        /// <summary>
        /// pos is the end offset of the name, so the node starts at pos - name length.
        /// </summary>
        private static STO Located(STO sto, int pos)
        {
            // In "$a + $$b", the item "$$b" ends at 8, so Location is 8 - 3 = 5.
            sto.Location = pos - sto.Name.Length;
            if (_Refactorer != null)
                _Refactorer.AddInstanceToRefactor(sto);
            return sto;
        }

        public static STO Item(string name, int pos, bool isTarget)
        {
            // TrimStart removes every leading $, so "$b" and "$$b" both have the base name "b".
            return Located(new ItemSTO(name, name.TrimStart('$'), isTarget), pos);
        }

        public static STO ID(string name, int pos)
        {
            var scopeVar = Lookup(name, (scope, n) => scope.GetVar(n));
            // A new node takes the scope variable's type and value, so setting Location here
            // changes this node and not the scope's entry.
            return Located(new VarSTO(name, scopeVar.Type, scopeVar.Value), pos);
        }

        public static STO String(string text)
        {
            return new LiteralSTO(Type.Unknown, text);
        }

        public static STO Paren(STO sto)
        {
            return new ParenSTO(sto);
        }

        public static STO BinaryOperation(STO left, STO right, BinaryOperator op)
        {
            // Only a numeric result is pushed down. For $a < 1.5 the result is Boolean, so $a
            // keeps its plain form.
            var type = op.GetType(left, right);
            if (type.IsNumeric())
            {
                left.DesiredType = type;
                right.DesiredType = type;
            }
            return new BinaryOperationSTO("BinaryOperation", left + " " + op.ToString() + " " + right, op, left, right);
        }

        public static STO UnaryOperation(STO sto, UnaryOperator op)
        {
            return new UnaryOperationSTO("UnaryOperation", op.ToString() + sto, op, sto);
        }

        public static FuncSTO GetFunc(string name)
        {
            return Lookup(name, (scope, n) => scope.GetFunc(n));
        }

        public static STO FuncCall(STO thisSto, FuncSTO func, IEnumerable<STO> args)
        {
            var argList = args.ToList();
            // Only the receiver gets the function's required type; the arguments print as they
            // were built, as in "GetNum($qty).toFixed(2, $n)".
            thisSto.DesiredType = func.RequiredType;
            var value = thisSto + "." + func.Value + "(" + string.Join(", ", argList) + ")";
            return new FCallSTO(func.Name, func.Type, value, thisSto, func, argList);
        }

        public static FuncSTO GetProp(string name)
        {
            return Lookup(name, (scope, n) => scope.GetProp(n));
        }

        public static STO PropCall(STO thisSto, FuncSTO prop)
        {
            thisSto.DesiredType = prop.RequiredType;
            return new PropCallSTO(prop.Name, prop.Type, thisSto + "." + prop.Value, thisSto, prop);
        }

        public static void SetRefactorer(Refractorer refactorer)
        {
            _Refactorer = refactorer;
        }

        public static void ClearRefactorerInstances()
        {
            if (_Refactorer != null)
                _Refactorer.ClearInstancesToRefactor();
        }

        public static string Refactor(string expression)
        {
            // Needs SetRefactorer first; with no refactorer set, this throws
            // NullReferenceException.
            return _Refactorer.Refractor(expression);
        }
    }
}
