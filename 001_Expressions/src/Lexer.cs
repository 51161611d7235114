using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Text;
using Microsoft.FSharp.Text.Lexing;
using Microsoft.FSharp.Collections;
using System.Text;
using System.Numerics;
using System.Globalization;

[global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
public static class Lexer
{
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static ushort[][] trans {
        get {
            return global::Expressions.LexerTables.TransitionTable;
        }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static ushort[] actions {
        get {
            return global::Expressions.LexerTables.ActionTable;
        }
    }

    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Value)]
    public static Microsoft.FSharp.Text.Lexing.AsciiTables _fslex_tables {
        get {
            return global::Expressions.LexerTables.Tables;
        }
    }

    public static T _fslex_dummy<T>() {
        while (true) { }
    }

    /// <summary>
    /// Each call returns exactly one token, starting from state 0. The parser keeps calling until
    /// it receives EOF.
    /// </summary>
    public static global::Parser.token token(global::Microsoft.FSharp.Text.Lexing.LexBuffer<byte> lexbuf) {
        return Lexer._fslex_token(0, lexbuf);
    }

    [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
    public static global::Parser.token _fslex_token(int _fslex_state, global::Microsoft.FSharp.Text.Lexing.LexBuffer<byte> lexbuf) {
        // Interpret returns the index of the rule that matched, and the switch maps each index to
        // a token. Only cases 0 and 1 loop; every other case returns or throws.
        while (true) switch(Lexer._fslex_tables.Interpret(_fslex_state, lexbuf))
        {
        // Text matched by rules 0 and 1 is dropped and scanning restarts at state 0, so skipped
        // input never reaches the parser.
        case 0:
        {
            int
              _fslex_state_8 = 0;
            lexbuf = lexbuf;
            _fslex_state = _fslex_state_8;
            continue;
        }
        case 1:
        {
            int
              _fslex_state_9 = 0;
            lexbuf = lexbuf;
            _fslex_state = _fslex_state_9;
            continue;
        }
        case 2:
        {
            // The invariant culture keeps digit parsing the same on every machine. A literal
            // outside the Int32 range, such as "2147483648", throws OverflowException instead of
            // producing a token.
            global::Parser.token
              _ = global::Parser.token.NewINT(int.Parse(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length), System.Globalization.CultureInfo.InvariantCulture));
            return _;
        }
        case 3:
        {
            // The invariant culture means "1.5" is read with a dot as the decimal separator
            // whatever the current culture is.
            global::Parser.token
              _2 = global::Parser.token.NewFLOAT(double.Parse(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length), System.Globalization.CultureInfo.InvariantCulture));
            return _2;
        }
        case 4:
        {
            // bool.Parse ignores case and throws FormatException for any text other than true or
            // false.
            global::Parser.token
              _3 = global::Parser.token.NewBOOLEAN(bool.Parse(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length)));
            return _3;
        }
        case 5:
        {
            // The whole lexeme is kept as it is, with no delimiters removed. Encoding.ASCII
            // decodes any byte above 127 as '?'.
            global::Parser.token
              _4 = global::Parser.token.NewSTRING(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length));
            return _4;
        }
        case 6:
        {
            global::Parser.token
              _5 = global::Parser.token.NewTARGET_ITEM(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length));
            return _5;
        }
        case 7:
        {
            global::Parser.token
              _6 = global::Parser.token.NewITEM(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length));
            return _6;
        }
        case 8:
        {
            global::Parser.token
              _7 = global::Parser.token.NewID(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length));
            return _7;
        }
        case 9:
        {
            global::Parser.token
              _8 = global::Parser.token.PLUS;
            return _8;
        }
        case 10:
        {
            global::Parser.token
              _9 = global::Parser.token.MINUS;
            return _9;
        }
        case 11:
        {
            global::Parser.token
              _10 = global::Parser.token.TIMES;
            return _10;
        }
        case 12:
        {
            global::Parser.token
              _11 = global::Parser.token.DIVIDE;
            return _11;
        }
        case 13:
        {
            global::Parser.token
              _12 = global::Parser.token.MODULO;
            return _12;
        }
        case 14:
        {
            global::Parser.token
              _13 = global::Parser.token.EQ;
            return _13;
        }
        case 15:
        {
            global::Parser.token
              _14 = global::Parser.token.NEQ;
            return _14;
        }
        case 16:
        {
            global::Parser.token
              _15 = global::Parser.token.LTE;
            return _15;
        }
        case 17:
        {
            global::Parser.token
              _16 = global::Parser.token.LT;
            return _16;
        }
        case 18:
        {
            global::Parser.token
              _17 = global::Parser.token.GTE;
            return _17;
        }
        case 19:
        {
            global::Parser.token
              _18 = global::Parser.token.GT;
            return _18;
        }
        case 20:
        {
            global::Parser.token
              _19 = global::Parser.token.AND;
            return _19;
        }
        case 21:
        {
            global::Parser.token
              _20 = global::Parser.token.OR;
            return _20;
        }
        case 22:
        {
            global::Parser.token
              _21 = global::Parser.token.NOT;
            return _21;
        }
        case 23:
        {
            global::Parser.token
              _22 = global::Parser.token.LPAREN;
            return _22;
        }
        case 24:
        {
            global::Parser.token
              _23 = global::Parser.token.RPAREN;
            return _23;
        }
        case 25:
        {
            global::Parser.token
              _24 = global::Parser.token.DOT;
            return _24;
        }
        case 26:
        {
            global::Parser.token
              _25 = global::Parser.token.COMMA;
            return _25;
        }
        case 27:
        {
            global::Parser.token
              _26 = global::Parser.token.EOF;
            return _26;
        }
        // This is reached only if the tables return an action index that has no case above.
        default:
        {
            throw new global::System.Exception("token");
        }
        }
    }

    /// <summary>
    /// Writing and then reading InitCheck makes the LexerTables type initialize before any Lexer
    /// member uses its tables.
    /// </summary>
    static Lexer() {
        int _;
        global::Expressions.LexerTables.InitCheck = (0);
        _ = global::Expressions.LexerTables.InitCheck;
    }
}
