// Stand-in for the F# parsing runtime (namespace Microsoft.FSharp.Text.Parsing), which no registry
// here serves. It holds only the members that the Expressions part calls, written from those
// callers: an LR interpreter over the tables that Parser.tables() hands it.
//
// Layout of the tables (Expressions.ParserTables fills them):
// - An action is a ushort: 0x0000 | s shifts to state s, 0x4000 | p reduces by production p,
//   0x8000 is a syntax error.
// - actionTableElements holds a row for each state, starting at actionTableRowOffsets[state]: the
//   number n of entries, the default action (taken on any terminal without an entry), then n pairs
//   of terminal tag and action.
// - immediateActions[state] is the production that the state reduces by without reading a token,
//   or 65535 where it needs one.
// - gotos holds a row for each non-terminal, starting at sparseGotoTableRowOffsets[nonTerminal]:
//   the number n of entries, then n pairs of a state and the state reached from it.
// - stateToProdIdxsTableElements holds a row for each state, starting at
//   stateToProdIdxsTableRowOffsets[state]: the number n, then the n productions whose items the
//   state holds; error messages name them.
// - reductionSymbolCounts[p] is the length of production p; productionToNonTerminalTable[p] is
//   the non-terminal it reduces to.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Text.Lexing;

namespace Microsoft.FSharp.Text.Parsing
{
    /// <summary>
    /// What a reduction sees: the symbols of the production being reduced, numbered from 1.
    /// </summary>
    public interface IParseState
    {
        object GetInput(int index);

        /// <summary>
        /// The position just past the index-th symbol.
        /// </summary>
        Position InputEndPosition(int index);
    }

    public class ParseErrorContext<TToken>
    {
        public ParseErrorContext(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }

    /// <summary>
    /// Thrown by the accepting reduction, carrying the result of the parse.
    /// </summary>
    public class Accept : Exception
    {
        public Accept(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    public class Tables<TToken>
    {
        private const int NoEntry = 65535;
        private const int KindMask = 0xC000;
        private const int Shift = 0x0000;
        private const int Reduce = 0x4000;

        private readonly FSharpFunc<IParseState, object>[] _reductions;
        private readonly int _endOfInputTag;
        private readonly FSharpFunc<TToken, int> _tagOfToken;
        private readonly FSharpFunc<TToken, object> _dataOfToken;
        private readonly ushort[] _actionTableElements;
        private readonly ushort[] _actionTableRowOffsets;
        private readonly ushort[] _reductionSymbolCounts;
        private readonly ushort[] _immediateActions;
        private readonly ushort[] _gotos;
        private readonly ushort[] _sparseGotoTableRowOffsets;
        private readonly ushort[] _stateToProdIdxsTableElements;
        private readonly ushort[] _stateToProdIdxsTableRowOffsets;
        private readonly ushort[] _productionToNonTerminalTable;
        private readonly FSharpFunc<ParseErrorContext<TToken>, Unit> _parseError;

        public Tables(FSharpFunc<IParseState, object>[] reductions, int endOfInputTag, FSharpFunc<TToken, int> tagOfToken, FSharpFunc<TToken, object> dataOfToken, ushort[] actionTableElements, ushort[] actionTableRowOffsets, ushort[] reductionSymbolCounts, ushort[] immediateActions, ushort[] gotos, ushort[] sparseGotoTableRowOffsets, ushort[] stateToProdIdxsTableElements, ushort[] stateToProdIdxsTableRowOffsets, ushort[] productionToNonTerminalTable, FSharpFunc<ParseErrorContext<TToken>, Unit> parseError, int numTerminals, int tagOfErrorTerminal)
        {
            _reductions = reductions;
            _endOfInputTag = endOfInputTag;
            _tagOfToken = tagOfToken;
            _dataOfToken = dataOfToken;
            _actionTableElements = actionTableElements;
            _actionTableRowOffsets = actionTableRowOffsets;
            _reductionSymbolCounts = reductionSymbolCounts;
            _immediateActions = immediateActions;
            _gotos = gotos;
            _sparseGotoTableRowOffsets = sparseGotoTableRowOffsets;
            _stateToProdIdxsTableElements = stateToProdIdxsTableElements;
            _stateToProdIdxsTableRowOffsets = stateToProdIdxsTableRowOffsets;
            _productionToNonTerminalTable = productionToNonTerminalTable;
            _parseError = parseError;
        }

        private struct Symbol
        {
            public int State;
            public object Value;
            public Position End;
        }

        private class ParseState : IParseState
        {
            private readonly List<Symbol> _stack;
            private readonly int _first;

            public ParseState(List<Symbol> stack, int count)
            {
                _stack = stack;
                _first = stack.Count - count;
            }

            public object GetInput(int index)
            {
                return _stack[_first + index - 1].Value;
            }

            public Position InputEndPosition(int index)
            {
                return _stack[_first + index - 1].End;
            }
        }

        /// <summary>
        /// Looks a key up in a row of count-prefixed pairs starting at offset + skip.
        /// </summary>
        private static int Find(ushort[] table, int offset, int skip, int key, int otherwise)
        {
            int count = table[offset];
            for (int i = 0; i < count; i++)
            {
                int at = offset + skip + 1 + 2 * i;
                if (table[at] == key)
                    return table[at + 1];
            }
            return otherwise;
        }

        private string ErrorMessage(int state, int tag)
        {
            int offset = _stateToProdIdxsTableRowOffsets[state];
            var productions = _stateToProdIdxsTableElements.Skip(offset + 1).Take(_stateToProdIdxsTableElements[offset]);
            return "syntax error at terminal " + tag + " in state " + state + " (productions " + string.Join(", ", productions) + ")";
        }

        /// <summary>
        /// Parses from startState, reading tokens through lexer, and returns the value that the
        /// accepting reduction carries.
        /// </summary>
        public object Interpret<TChar>(FSharpFunc<LexBuffer<TChar>, TToken> lexer, LexBuffer<TChar> lexbuf, int startState)
        {
            var stack = new List<Symbol> { new Symbol { State = startState } };
            bool haveToken = false;
            int tag = 0;
            object data = null;
            while (true)
            {
                int state = stack[stack.Count - 1].State;
                int action;
                if (_immediateActions[state] != NoEntry)
                {
                    action = Reduce | _immediateActions[state];
                }
                else
                {
                    if (!haveToken)
                    {
                        if (lexbuf.IsPastEndOfStream)
                        {
                            tag = _endOfInputTag;
                            data = null;
                        }
                        else
                        {
                            TToken token = lexer.Invoke(lexbuf);
                            tag = _tagOfToken.Invoke(token);
                            data = _dataOfToken.Invoke(token);
                        }
                        haveToken = true;
                    }
                    int row = _actionTableRowOffsets[state];
                    action = Find(_actionTableElements, row, 1, tag, _actionTableElements[row + 1]);
                }
                switch (action & KindMask)
                {
                    case Shift:
                        stack.Add(new Symbol { State = action, Value = data, End = lexbuf.EndPos });
                        haveToken = false;
                        break;
                    case Reduce:
                        int production = action & ~KindMask;
                        int count = _reductionSymbolCounts[production];
                        object value;
                        try
                        {
                            value = _reductions[production].Invoke(new ParseState(stack, count));
                        }
                        catch (Accept accept)
                        {
                            return accept.Value;
                        }
                        var end = stack[stack.Count - 1].End;
                        stack.RemoveRange(stack.Count - count, count);
                        int nonTerminal = _productionToNonTerminalTable[production];
                        int next = Find(_gotos, _sparseGotoTableRowOffsets[nonTerminal], 0, stack[stack.Count - 1].State, NoEntry);
                        stack.Add(new Symbol { State = next, Value = value, End = end });
                        break;
                    default:
                        string message = ErrorMessage(state, tag);
                        _parseError.Invoke(new ParseErrorContext<TToken>(message));
                        throw new Exception(message);
                }
            }
        }
    }
}
