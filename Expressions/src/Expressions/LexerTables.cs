/*
 * Builds a byte-level DFA in the static constructor as two aligned arrays: row i of
 * TransitionTable holds state i's 257 next states, and ActionTable[i] holds the rule state i
 * accepts. Three local helpers add states, edges and whole symbols, and each token kind gets its
 * own states reached from start, state 0. Tables wraps both arrays for AsciiTables.Interpret,
 * which follows edges while they exist and returns the rule of the last accepting state it passed.
 */
using System.Collections.Generic;
using Microsoft.FSharp.Text.Lexing;

namespace Expressions
{
    /// <summary>
    /// The DFA for the rules whose numbers Lexer._fslex_token switches on, in the layout that
    /// stubs/Lexing.cs describes. The longest match wins; on a tie the state accepts the lower rule
    /// number, so "true" is BOOLEAN (4) and not ID (8).
    /// </summary>
    static class LexerTables
    {
        private const ushort None = 65535;
        private const int EndOfInput = 256;
        private const string Digits = "0123456789";
        private const string IdentifierStart = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ_";
        private const string IdentifierPart = IdentifierStart + Digits;

        internal static int InitCheck;

        internal static readonly ushort[][] TransitionTable;

        internal static readonly ushort[] ActionTable;

        internal static readonly AsciiTables Tables;

        static LexerTables()
        {
            var trans = new List<ushort[]>();
            var actions = new List<ushort>();

            int State(int rule)
            {
                var row = new ushort[EndOfInput + 1];
                System.Array.Fill(row, None);
                trans.Add(row);
                actions.Add((ushort)rule);
                return trans.Count - 1;
            }

            void Edge(int from, IEnumerable<char> chars, int to)
            {
                foreach (char c in chars)
                    trans[from][c] = (ushort)to;
            }

            // Follows text from the start state, adding the states it lacks, and accepts the rule at
            // its end.
            void Token(string text, int rule)
            {
                int at = 0;
                foreach (char c in text)
                {
                    // Reuses states that earlier symbols made. "!=" creates the state for "!"
                    // before "!" is added, so Token("!") only marks that state as accepting 22,
                    // and "!=" still reaches 15 by the longest match.
                    if (trans[at][c] == None)
                        trans[at][c] = (ushort)State(None);
                    at = trans[at][c];
                }
                actions[at] = (ushort)rule;
            }

            int start = State(None);

            int blank = State(0);
            Edge(start, " \t", blank);
            Edge(blank, " \t", blank);

            int newline = State(1);
            int carriageReturn = State(1);
            Edge(start, "\n", newline);
            Edge(start, "\r", carriageReturn);
            Edge(carriageReturn, "\n", newline);

            int integer = State(2);
            // point accepts nothing, so in "1.f()" the match falls back to the integer "1" and the
            // dot is lexed next as rule 25.
            int point = State(None);
            int fraction = State(3);
            Edge(start, Digits, integer);
            Edge(integer, Digits, integer);
            Edge(integer, ".", point);
            Edge(point, Digits, fraction);
            Edge(fraction, Digits, fraction);

            int identifier = State(8);
            Edge(start, IdentifierStart, identifier);
            Edge(identifier, IdentifierPart, identifier);
            // Each letter of true and false gets its own state: ID (8) until the last letter,
            // BOOLEAN (4) there. Every such state also leads to identifier, so "tr" and "trueish"
            // stay IDs. Setting trans[at] after Edge lets each next letter override the identifier
            // edge of the state before it.
            foreach (var word in new[] { "true", "false" })
            {
                int at = start;
                for (int i = 0; i < word.Length; i++)
                {
                    int next = State(i == word.Length - 1 ? 4 : 8);
                    Edge(next, IdentifierPart, identifier);
                    trans[at][word[i]] = (ushort)next;
                    at = next;
                }
            }

            // Any byte but a quote stays in the string, and stringEnd has no edges. So a string
            // ends at the first closing quote, both quotes included, with no escapes. Input that
            // ends inside a string reaches no accepting state.
            int inString = State(None);
            int stringEnd = State(5);
            Edge(start, "\"", inString);
            for (int c = 0; c < EndOfInput; c++)
                trans[inString][c] = (ushort)(c == '"' ? stringEnd : inString);

            int dollar = State(None);
            int dollars = State(None);
            int item = State(7);
            int targetItem = State(6);
            Edge(start, "$", dollar);
            Edge(dollar, "$", dollars);
            Edge(dollar, IdentifierStart, item);
            Edge(item, IdentifierPart, item);
            Edge(dollars, IdentifierStart, targetItem);
            Edge(targetItem, IdentifierPart, targetItem);

            // Rule numbers follow array order from 9, so "+" is 9, "==" is 14 and "," is 26. A
            // lone "=", "&" or "|" reaches only a non-accepting state.
            var symbols = new[] { "+", "-", "*", "/", "%", "==", "!=", "<=", "<", ">=", ">", "&&", "||", "!", "(", ")", ".", "," };
            for (int i = 0; i < symbols.Length; i++)
                Token(symbols[i], 9 + i);

            // Only the start state has an end-of-input edge, so a lexeme that runs into the end
            // stops before it. The next call then matches an empty rule 27 lexeme, which marks the
            // buffer past its end.
            trans[start][EndOfInput] = (ushort)State(27);

            TransitionTable = trans.ToArray();
            ActionTable = actions.ToArray();
            Tables = new AsciiTables(TransitionTable, ActionTable);
        }
    }
}
