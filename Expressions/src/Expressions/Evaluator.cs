/*
 * Turns text with double-bracketed expressions into generated code or refactored text. A regular
 * expression finds each [[...]] span, and its inner text is lexed and parsed into an F# expression
 * tree. evalExpr walks that tree recursively and hands each node to MyParser to build an STO.
 * generate and refactor each push a scope on MyParser before the replacement pass and close it
 * afterward, so every match in one call shares that scope and refactorer state. A span whose
 * evaluation yields an ErrorSTO is left as written by generate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Quaratia.StringFunctionsParser;

public static partial class Evaluator
{
    /// <summary>
    /// Recursive dispatch over the expression union. Leaves become MyParser items, identifiers or
    /// LiteralSTO values. Every operator node evaluates its operands first, left before right, and
    /// then combines their STOs. For example, the tree Plus(Int 1, Times(Int 2, Int 3)) evaluates
    /// Int 1, then the whole Times subtree, then calls BinaryOperation with ADDITION.
    /// </summary>
    public static STO evalExpr(Tokens.expr expr)
    {

        if (expr.IsItem)
        {
            var myItem = (Tokens.expr.Item)expr;
            // The third argument separates plain items (false) from target items (true), and
            // pos_cnum passes the token's character offset in the source.
            return MyParser.Item(myItem.Item1, myItem.Item2.pos_cnum, false);
        }
        else if (expr.IsTargetItem)
        {
            var myTargetItem = (Tokens.expr.TargetItem)expr;
            return MyParser.Item(myTargetItem.Item1, myTargetItem.Item2.pos_cnum, true);
        }
        else if (expr.IsVal)
        {
            var myVal = (Tokens.expr.Val)expr;
            return MyParser.ID(myVal.Item1, myVal.Item2.pos_cnum);
        }
        else if (expr.IsInt) //int
        {
            var myNumber = (Tokens.expr.Int)expr;
            // Integer literals are stored as a double but keep the Int type tag.
            return new LiteralSTO(Quaratia.StringFunctionsParser.Type.Int, (double)myNumber.Item);
        }
        else if (expr.IsFloat) //float
        {
            var myNumber = (Tokens.expr.Float)expr;
            return new LiteralSTO(Quaratia.StringFunctionsParser.Type.Float, myNumber.Item);
        }
        else if (expr.IsBoolean) //bool
        {
            var myBool = (Tokens.expr.Boolean)expr;
            return new LiteralSTO(Quaratia.StringFunctionsParser.Type.Boolean, myBool.Item);
        }
        else if (expr.IsString) //str
        {
            var myStr = (Tokens.expr.String)expr;
            return MyParser.String(myStr.Item);
        }
        else if (expr.IsParen) //(a)
        {
            var myParen = (Tokens.expr.Paren)expr;
            // The inner expression is evaluated first, so MyParser.Paren receives a finished STO.
            return MyParser.Paren(evalExpr(myParen.Item));
        }
        else if (expr.IsPositive) //+a
        {
            var myPositive = (Tokens.expr.Positive)expr;
            return MyParser.UnaryOperation(evalExpr(myPositive.Item), UnaryOperator.POSITIVE);
        }
        else if (expr.IsNegative) //-a
        {
            var myNegative = (Tokens.expr.Negative)expr;
            return MyParser.UnaryOperation(evalExpr(myNegative.Item), UnaryOperator.NEGATIVE);
        }
        else if (expr.IsNot) //!a
        {
            var myNot = (Tokens.expr.Not)expr;
            return MyParser.UnaryOperation(evalExpr(myNot.Item), UnaryOperator.NOT);
        }
        else if (expr.IsPlus) //a + b
        {
            var myAddition = (Tokens.expr.Plus)expr;
            return MyParser.BinaryOperation(evalExpr(myAddition.Item1), evalExpr(myAddition.Item2), BinaryOperator.ADDITION);
        }
        else if (expr.IsMinus) //a - b
        {
            var mySubtraction = (Tokens.expr.Minus)expr;
            return MyParser.BinaryOperation(evalExpr(mySubtraction.Item1), evalExpr(mySubtraction.Item2), BinaryOperator.SUBTRACTION);
        }
        else if (expr.IsTimes) // a * b
        {
            var myMultiplication = (Tokens.expr.Times)expr;
            return MyParser.BinaryOperation(evalExpr(myMultiplication.Item1), evalExpr(myMultiplication.Item2), BinaryOperator.MULTIPLICATION);
        }
        else if (expr.IsDivide) // a / b
        {
            var myDivision = (Tokens.expr.Divide)expr;
            return MyParser.BinaryOperation(evalExpr(myDivision.Item1), evalExpr(myDivision.Item2), BinaryOperator.DIVISION);
        }
        else if (expr.IsModulo) // a % b
        {
            var myModulo = (Tokens.expr.Modulo)expr;
            return MyParser.BinaryOperation(evalExpr(myModulo.Item1), evalExpr(myModulo.Item2), BinaryOperator.MODULUS);
        }
        else if (expr.IsEqual) // a == b
        {
            var myEqual = (Tokens.expr.Equal)expr;
            return MyParser.BinaryOperation(evalExpr(myEqual.Item1), evalExpr(myEqual.Item2), BinaryOperator.EQUAL);
        }
        else if (expr.IsNotEqual) // a != b
        {
            var myNotEqual = (Tokens.expr.NotEqual)expr;
            return MyParser.BinaryOperation(evalExpr(myNotEqual.Item1), evalExpr(myNotEqual.Item2), BinaryOperator.NOT_EQUAL);
        }
        else if (expr.IsLessThan) // a < b
        {
            var myLessThan = (Tokens.expr.LessThan)expr;
            return MyParser.BinaryOperation(evalExpr(myLessThan.Item1), evalExpr(myLessThan.Item2), BinaryOperator.LESS_THAN);
        }
        else if (expr.IsLessThanEqual) // a <= b
        {
            var myLessThanEqual = (Tokens.expr.LessThanEqual)expr;
            return MyParser.BinaryOperation(evalExpr(myLessThanEqual.Item1), evalExpr(myLessThanEqual.Item2), BinaryOperator.LESS_THAN_EQUAL);
        }
        else if (expr.IsGreaterThan) // a > b
        {
            var myGreaterThan = (Tokens.expr.GreaterThan)expr;
            return MyParser.BinaryOperation(evalExpr(myGreaterThan.Item1), evalExpr(myGreaterThan.Item2), BinaryOperator.GREATER_THAN);
        }
        else if (expr.IsGreaterThanEqual) // a >= b
        {
            var myGreaterThanEqual = (Tokens.expr.GreaterThanEqual)expr;
            return MyParser.BinaryOperation(evalExpr(myGreaterThanEqual.Item1), evalExpr(myGreaterThanEqual.Item2), BinaryOperator.GREATER_THAN_EQUAL);
        }
        else if (expr.IsAnd) // a && b
        {
            var myAnd = (Tokens.expr.And)expr;
            return MyParser.BinaryOperation(evalExpr(myAnd.Item1), evalExpr(myAnd.Item2), BinaryOperator.AND);
        }
        else if (expr.IsOr) // a || b
        {
            var myOr = (Tokens.expr.Or)expr;
            return MyParser.BinaryOperation(evalExpr(myOr.Item1), evalExpr(myOr.Item2), BinaryOperator.OR);
        }
        else if (expr.IsFuncCall) // a.b(...)
        {
            var myFuncCall = (Tokens.expr.FuncCall)expr;
            // The receiver is evaluated, the member name is resolved through GetFunc, and the
            // arguments are evaluated into a List<STO> in order.
            return MyParser.FuncCall(evalExpr(myFuncCall.Item1), MyParser.GetFunc(myFuncCall.Item2), EvaluateExprList(myFuncCall.Item3));

        }
        else
        { //a.b
             // Any case not tested above is cast to PropCall; a different case would throw an
             // invalid cast here, which eval turns into an ErrorSTO.
             var myPropCall = (Tokens.expr.PropCall)expr;
             return MyParser.PropCall(evalExpr(myPropCall.Item1), MyParser.GetProp(myPropCall.Item2));

        }
    }

    /// <summary>
    /// Copies the F# list returned by evalExprList into a .NET List&lt;STO&gt; in list order, using
    /// ListCollector as the per-element callback.
    /// </summary>
    public static List<STO> EvaluateExprList(FSharpList<Tokens.expr> exprList)
    {
        var myNewList = new List<STO>();
        ListModule.Iterate<STO>(new ListCollector(myNewList), evalExprList(exprList));
        return myNewList;
    }

    /// <summary>
    /// F# function object that appends each STO it receives to the shared list; Iterate calls it
    /// once per element.
    /// </summary>
    [Serializable]
    internal class ListCollector : FSharpFunc<STO, Microsoft.FSharp.Core.Unit>
    {
        public List<STO> myNewList;

        internal ListCollector(List<STO> myNewList)
        {
            this.myNewList = myNewList;
        }

        public override Microsoft.FSharp.Core.Unit Invoke(STO arg00)
        {
            myNewList.Add(arg00);
            // F# unit is represented as null in .NET, so returning null completes the call.
            return null;
        }
    }

    /// <summary>
    /// Parses and evaluates one expression string. The text is encoded as ASCII, so any non-ASCII
    /// character becomes a question mark before lexing. The parser starts from start state 0 and
    /// pulls tokens through TokenReader. Any exception from lexing, parsing or evaluation is
    /// returned as an ErrorSTO rather than thrown.
    /// </summary>
    public static STO eval(String str)
    {
        try
        {
            var lexbuf = Microsoft.FSharp.Text.Lexing.LexBuffer<byte>.FromBytes(Encoding.ASCII.GetBytes(str));
            return evalExpr((Tokens.expr)Parser.tables().Interpret<byte>(new TokenReader(), lexbuf, 0));

        }
        catch (Exception e)
        {
            // A thrown object that is not Exception-derived arrives wrapped, so the inner object
            // is unwrapped before building the error.
            var thrown = e is RuntimeWrappedException ? ((RuntimeWrappedException)e).WrappedException : e;
            return ErrorSTO.GetOverallErrorSTO((Exception)thrown);
        }

    }

    /// <summary>
    /// Adapter that lets the generated parser pull one token at a time from the lexer, always in
    /// lexer state 0.
    /// </summary>
    [Serializable]
    internal class TokenReader : FSharpFunc<Microsoft.FSharp.Text.Lexing.LexBuffer<byte>, Parser.token>
    {
        internal TokenReader()
        {
        }

        public override Parser.token Invoke(Microsoft.FSharp.Text.Lexing.LexBuffer<byte> lexbuf)
        {
            return Lexer._fslex_token(0, lexbuf);
        }
    }

    /// <summary>
    /// Shared compiled pattern that finds [[...]] spans; both generate and refactor use it.
    /// </summary>
    public static Regex EXPR_REGEX
    {
        get
        {
            return Expressions.ExpressionRegexes.Pattern;
        }
    }

    /// <summary>
    /// Replacement for one [[...]] match during generate, where group 1 is the text between the
    /// brackets. If evaluation gives an ErrorSTO, the whole match is returned unchanged, so the
    /// brackets stay in the output. Otherwise the result is spliced into a single-quoted string: if
    /// the STO prints as foo, the match becomes ' + (foo) + ', which closes the literal, appends
    /// the parenthesized code and reopens it.
    /// </summary>
    public static string generateMatch(Match m)
    {

        var sto = eval(m.Groups[1].ToString());

        if (sto is ErrorSTO)
        {
            return m.ToString();
        }

        var code = sto.ToString();
        if (code != null)
        {
            return "' + (" + code + ") + '";
        }

        // A null code string still closes and reopens the literal, adding nothing between them.
        return "' + '";

    }

    /// <summary>
    /// Stateless per-match callback for Regex.Replace that forwards to generateMatch.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class MatchGenerator
    {
        public MatchGenerator()
        {
            
        }

        internal string Invoke(Match match)
        {
            return Evaluator.generateMatch(match);
        }
    }

    /// <summary>
    /// The scope is added before Replace because every match is evaluated against it, and it is
    /// closed afterward so later calls do not see it.
    /// </summary>
    public static string generate(string str, IScope scope)
    {
        MyParser.AddScope(scope);
        var myNewString = EXPR_REGEX.Replace(str, new MatchEvaluator(new MatchGenerator().Invoke));
        MyParser.CloseScope();
        return myNewString;
    }

    /// <summary>
    /// Refactorer instances are cleared at the start of each match. The expression is then
    /// evaluated only for its effect on MyParser, and its result, including any error, is
    /// discarded. The brackets are rebuilt around MyParser.Refactor's rewrite of the same text.
    /// </summary>
    public static string refactorMatch(Match m)
    {
        MyParser.ClearRefactorerInstances();
        var expression = m.Groups[1].ToString();
        eval(expression);

        return "[[" + MyParser.Refactor(expression) + "]]";
    }

    
    /// <summary>
    /// Stateless per-match callback for refactor that forwards to refactorMatch.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.Closure)]
    internal sealed class RefactorMatcher
    {

        public RefactorMatcher()
        {
        }

        internal string Invoke(Match match)
        {
            return Evaluator.refactorMatch(match);
        }
    }
    
    /// <summary>
    /// The refactorer is installed and the scope pushed before the pass, then both are undone in
    /// reverse order, leaving MyParser with no refactorer set.
    /// </summary>
    public static string refactor(string str, IScope scope, Refractorer refactorer)
    {
        MyParser.SetRefactorer(refactorer);
        MyParser.AddScope(scope);
        var myNewString = EXPR_REGEX.Replace(str, new MatchEvaluator(new RefactorMatcher().Invoke));
        MyParser.CloseScope();
        MyParser.SetRefactorer(null);

        return myNewString;
    }

}

namespace Expressions
{
    static class ExpressionRegexes
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly Regex Pattern;

        static ExpressionRegexes()
        {
            // Matches [[ only when a third [ does not follow it, then lazily captures up to the
            // first ]]; the capture cannot span lines because . does not match a newline by
            // default. In [[[x]]] the match at the first bracket is rejected, so the match starts
            // one bracket later as [[x]] with group 1 equal to x, and the outer brackets stay in
            // the text.
            Pattern = new Regex("\\[\\[(?!\\[)(.*?)\\]\\](?=\\]*)");
        }
    }
}
