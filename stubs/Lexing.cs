// Stand-in for the F# lexing runtime (namespace Microsoft.FSharp.Text.Lexing), which no registry
// here serves. It holds only the members that the Expressions part calls, written from those
// callers.
//
// Layout of the tables that AsciiTables runs (Expressions.LexerTables fills them):
// - trans[state] has 257 entries: the next state for each input byte 0..255, and in column 256
//   the next state at the end of the input; 65535 means there is no transition.
// - actions[state] is the number of the rule that a lexeme ending in that state matches, or 65535
//   where the state ends no lexeme.
using System;
using System.Collections;

namespace Microsoft.FSharp.Text.Lexing
{
    /// <summary>
    /// A place in the input; pos_cnum is its character offset.
    /// </summary>
    [Serializable]
    public struct Position
    {
        public Position(int cnum)
        {
            pos_cnum = cnum;
        }

        public int pos_cnum { get; }

        public int CompareTo(object obj, IComparer comp)
        {
            return pos_cnum.CompareTo(((Position)obj).pos_cnum);
        }

        public int GetHashCode(IEqualityComparer comp)
        {
            return pos_cnum;
        }
    }

    /// <summary>
    /// The input of a lexer, with the lexeme matched last and where it starts and ends.
    /// </summary>
    public class LexBuffer<T>
    {
        internal LexBuffer(T[] buffer)
        {
            Buffer = buffer;
        }

        internal T[] Buffer { get; }

        public static LexBuffer<byte> FromBytes(byte[] bytes)
        {
            return new LexBuffer<byte>(bytes);
        }

        public T[] Lexeme
        {
            get { return Buffer.AsSpan(StartPos.pos_cnum, EndPos.pos_cnum - StartPos.pos_cnum).ToArray(); }
        }

        public Position StartPos { get; internal set; }

        public Position EndPos { get; internal set; }

        /// <summary>
        /// True once a lexer has matched the end of the input.
        /// </summary>
        public bool IsPastEndOfStream { get; internal set; }
    }

    /// <summary>
    /// Runs a lexer's DFA over a byte buffer; the longest match wins.
    /// </summary>
    public class AsciiTables
    {
        private const int NoEntry = 65535;
        private const int EndOfInput = 256;

        private readonly ushort[][] _trans;
        private readonly ushort[] _actions;

        public AsciiTables(ushort[][] trans, ushort[] actions)
        {
            _trans = trans;
            _actions = actions;
        }

        /// <summary>
        /// Matches the next lexeme from initialState on, sets it as the buffer's lexeme and returns
        /// the number of its rule.
        /// </summary>
        public int Interpret(int initialState, LexBuffer<byte> lexbuf)
        {
            byte[] input = lexbuf.Buffer;
            int start = lexbuf.EndPos.pos_cnum, pos = start, state = initialState;
            int rule = NoEntry, ruleEnd = start;
            bool atEnd = false, ruleAtEnd = false;
            while (true)
            {
                if (_actions[state] != NoEntry)
                {
                    rule = _actions[state];
                    ruleEnd = pos;
                    ruleAtEnd = atEnd;
                }
                if (atEnd)
                    break;
                int column = pos < input.Length ? input[pos] : EndOfInput;
                int next = _trans[state][column];
                if (next == NoEntry)
                    break;
                if (column == EndOfInput)
                    atEnd = true;
                else
                    pos++;
                state = next;
            }
            if (rule == NoEntry)
                throw new Exception("unrecognized input at offset " + start);
            lexbuf.StartPos = new Position(start);
            lexbuf.EndPos = new Position(ruleEnd);
            lexbuf.IsPastEndOfStream |= ruleAtEnd;
            return rule;
        }
    }
}
