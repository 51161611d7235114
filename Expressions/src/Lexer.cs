/*
 * Turns a byte buffer into parser tokens, one token per call. token starts matching in state 0,
 * and _fslex_token asks the AsciiTables object from LexerTables which action the matched text
 * selects. It then either drops that text and scans on, or builds the corresponding Parser.token.
 * Literal and name tokens carry the matched bytes decoded as ASCII, and numbers are parsed under
 * the invariant culture. The static constructor touches LexerTables first, so its tables are ready
 * before any scan.
 */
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
    /// Entry point for callers. Each call consumes input from lexbuf and returns the next token,
    /// always starting from state 0.
    /// </summary>
    public static global::Parser.token token(global::Microsoft.FSharp.Text.Lexing.LexBuffer<byte> lexbuf) {
        return Lexer._fslex_token(0, lexbuf);
    }

    [global::Microsoft.FSharp.Core.CompilationArgumentCounts(new int[] { 1, 1 })]
    public static global::Parser.token _fslex_token(int _fslex_state, global::Microsoft.FSharp.Text.Lexing.LexBuffer<byte> lexbuf) {
        // Interpret consumes the next match from lexbuf and returns its action index.
        // lexbuf.Lexeme then holds the matched bytes, which the cases below decode.
        while (true) switch(Lexer._fslex_tables.Interpret(_fslex_state, lexbuf))
        {
        // Actions 0 and 1 produce no token. Resetting to state 0 and looping discards the matched
        // text and continues scanning from where it ended.
        case 0:
        {
            _fslex_state = 0;
            continue;
        }
        case 1:
        {
            _fslex_state = 0;
            continue;
        }
        case 2:
        {
            // int.Parse throws FormatException or OverflowException unless the text is a valid
            // Int32. For example, "2147483648" overflows.
            return global::Parser.token.NewINT(int.Parse(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length), System.Globalization.CultureInfo.InvariantCulture));
        }
        case 3:
        {
            // The invariant culture makes "1.5" parse as 1.5 whatever the machine's locale.
            return global::Parser.token.NewFLOAT(double.Parse(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length), System.Globalization.CultureInfo.InvariantCulture));
        }
        case 4:
        {
            // bool.Parse accepts "true" or "false" in any letter case and throws FormatException
            // for anything else.
            return global::Parser.token.NewBOOLEAN(bool.Parse(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length)));
        }
        case 5:
        {
            // Encoding.ASCII turns each byte above 127 into '?', so non-ASCII input does not reach
            // the token unchanged.
            return global::Parser.token.NewSTRING(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length));
        }
        case 6:
        {
            return global::Parser.token.NewTARGET_ITEM(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length));
        }
        case 7:
        {
            return global::Parser.token.NewITEM(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length));
        }
        case 8:
        {
            return global::Parser.token.NewID(System.Text.Encoding.ASCII.GetString(lexbuf.Lexeme, 0, lexbuf.Lexeme.Length));
        }
        case 9:
        {
            return global::Parser.token.PLUS;
        }
        case 10:
        {
            return global::Parser.token.MINUS;
        }
        case 11:
        {
            return global::Parser.token.TIMES;
        }
        case 12:
        {
            return global::Parser.token.DIVIDE;
        }
        case 13:
        {
            return global::Parser.token.MODULO;
        }
        case 14:
        {
            return global::Parser.token.EQ;
        }
        case 15:
        {
            return global::Parser.token.NEQ;
        }
        case 16:
        {
            return global::Parser.token.LTE;
        }
        case 17:
        {
            return global::Parser.token.LT;
        }
        case 18:
        {
            return global::Parser.token.GTE;
        }
        case 19:
        {
            return global::Parser.token.GT;
        }
        case 20:
        {
            return global::Parser.token.AND;
        }
        case 21:
        {
            return global::Parser.token.OR;
        }
        case 22:
        {
            return global::Parser.token.NOT;
        }
        case 23:
        {
            return global::Parser.token.LPAREN;
        }
        case 24:
        {
            return global::Parser.token.RPAREN;
        }
        case 25:
        {
            return global::Parser.token.DOT;
        }
        case 26:
        {
            return global::Parser.token.COMMA;
        }
        case 27:
        {
            return global::Parser.token.EOF;
        }
        default:
        {
            // Any action index outside 0 to 27 ends the scan with this exception instead of
            // returning a token.
            throw new global::System.Exception("token");
        }
        }
    }

    /// <summary>
    /// Writing InitCheck makes the LexerTables type initialize before any Lexer member uses its
    /// tables.
    /// </summary>
    static Lexer() {
        global::Expressions.LexerTables.InitCheck = 0;
    }
}
