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
    /// Maps one parsed expression node onto the matching MyParser call, walking child nodes
    /// recursively, left operand before right. Source positions (pos_cnum) are passed on for items
    /// and identifiers.
    /// </summary>
    public static STO evalExpr(Tokens.expr expr)
    {

        if (expr.IsItem)
        {
            var myStr = (Tokens.expr.Item)expr;
            return MyParser.Item(myStr.Item1, myStr.Item2.pos_cnum, false);
        }
        else if (expr.IsTargetItem)
        {
            var myStr = (Tokens.expr.TargetItem)expr;
            // The third argument separates a target item from a plain item; both otherwise take
            // the same path.
            return MyParser.Item(myStr.Item1, myStr.Item2.pos_cnum, true);
        }
        else if (expr.IsVal)
        {
            var myAssignment = (Tokens.expr.Val)expr;
            return MyParser.ID(myAssignment.Item1, myAssignment.Item2.pos_cnum);
        }
        else if (expr.IsInt) //int
        {
            var myNumber = (Tokens.expr.Int)expr;
            // Integers are stored as double, so INT and FLOAT literals hold the same numeric type
            // and only the Type tag tells them apart.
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
            return MyParser.Paren(evalExpr(myParen.Item));
        }
        else if (expr.IsPositive) //+a
        {
            var myPositive = (Tokens.expr.Positive)expr;
            var body = myPositive.Item;
            return MyParser.UnaryOperation(evalExpr(body), UnaryOperator.POSITIVE);
        }
        else if (expr.IsNegative) //-a
        {
            var myNegative = (Tokens.expr.Negative)expr;
            var body = myNegative.Item;
            return MyParser.UnaryOperation(evalExpr(body), UnaryOperator.NEGATIVE);
        }
        else if (expr.IsNot) //!a
        {
            var myNot = (Tokens.expr.Not)expr;
            var body = myNot.Item;
            return MyParser.UnaryOperation(evalExpr(body), UnaryOperator.NOT);
        }
        else if (expr.IsPlus) //a + b
        {
            var myAddition = (Tokens.expr.Plus)expr;
            var firstBody = myAddition.Item1;
            var secondBody = myAddition.Item2;
            return MyParser.BinaryOperation(evalExpr(firstBody), evalExpr(secondBody), BinaryOperator.ADDITION);
        }
        else if (expr.IsMinus) //a - b
        {
            var mySubtraction = (Tokens.expr.Minus)expr;
            var firstBody = mySubtraction.Item1;
            var secondBody = mySubtraction.Item2;
            return MyParser.BinaryOperation(evalExpr(firstBody), evalExpr(secondBody), BinaryOperator.SUBTRACTION);
        }
        else if (expr.IsTimes) // a * b
        {
            var myMultiplication = (Tokens.expr.Times)expr;
            var firstBody = myMultiplication.Item1;
            var secondBody = myMultiplication.Item2;
            return MyParser.BinaryOperation(evalExpr(firstBody), evalExpr(secondBody), BinaryOperator.MULTIPLICATION);
        }
        else if (expr.IsDivide) // a / b
        {
            var myDivision = (Tokens.expr.Divide)expr;
            var firstBody = myDivision.Item1;
            var secondBody = myDivision.Item2;
            return MyParser.BinaryOperation(evalExpr(firstBody), evalExpr(secondBody), BinaryOperator.DIVISION);
        }
        else if (expr.IsModulo) // a % b
        {
            var myModulo = (Tokens.expr.Modulo)expr;
            var firstBody = myModulo.Item1;
            var secondBody = myModulo.Item2;
            return MyParser.BinaryOperation(evalExpr(firstBody), evalExpr(secondBody), BinaryOperator.MODULUS);
        }
        else if (expr.IsEqual) // a == b
        {
            var myEqual = (Tokens.expr.Equal)expr;
            var firstBody = myEqual.Item1;
            var secondBody = myEqual.Item2;
            return MyParser.BinaryOperation(evalExpr(firstBody), evalExpr(secondBody), BinaryOperator.EQUAL);
        }
        else if (expr.IsNotEqual) // a != b
        {
            var myNotEqual = (Tokens.expr.NotEqual)expr;
            var firstBody = myNotEqual.Item1;
            var secondBody = myNotEqual.Item2;
            return MyParser.BinaryOperation(evalExpr(firstBody), evalExpr(secondBody), BinaryOperator.NOT_EQUAL);
        }
        else if (expr.IsLessThan) // a < b
        {
            var myLessThan = (Tokens.expr.LessThan)expr;
            var firstBody = myLessThan.Item1;
            var secondBody = myLessThan.Item2;
            return MyParser.BinaryOperation(evalExpr(firstBody), evalExpr(secondBody), BinaryOperator.LESS_THAN);
        }
        else if (expr.IsLessThanEqual) // a <= b
        {
            var myLessThanEqual = (Tokens.expr.LessThanEqual)expr;
            var firstBody = myLessThanEqual.Item1;
            var secondBody = myLessThanEqual.Item2;
            return MyParser.BinaryOperation(evalExpr(firstBody), evalExpr(secondBody), BinaryOperator.LESS_THAN_EQUAL);
        }
        else if (expr.IsGreaterThan) // a > b
        {
            var myGreaterThan = (Tokens.expr.GreaterThan)expr;
            var firstBody = myGreaterThan.Item1;
            var secondBody = myGreaterThan.Item2;
            return MyParser.BinaryOperation(evalExpr(firstBody), evalExpr(secondBody), BinaryOperator.GREATER_THAN);
        }
        else if (expr.IsGreaterThanEqual) // a >= b
        {
            var myGreaterThanEqual = (Tokens.expr.GreaterThanEqual)expr;
            var firstBody = myGreaterThanEqual.Item1;
            var secondBody = myGreaterThanEqual.Item2;
            return MyParser.BinaryOperation(evalExpr(firstBody), evalExpr(secondBody), BinaryOperator.GREATER_THAN_EQUAL);
        }
        else if (expr.IsAnd) // a && b
        {
            var myAnd = (Tokens.expr.And)expr;
            var firstBody = myAnd.Item1;
            var secondBody = myAnd.Item2;
            return MyParser.BinaryOperation(evalExpr(firstBody), evalExpr(secondBody), BinaryOperator.AND);
        }
        else if (expr.IsOr) // a || b
        {
            var myOr = (Tokens.expr.Or)expr;
            var firstBody = myOr.Item1;
            var secondBody = myOr.Item2;
            return MyParser.BinaryOperation(evalExpr(firstBody), evalExpr(secondBody), BinaryOperator.OR);
        }
        else if (expr.IsFuncCall) // a.b(...)
        {
            var myFuncCall = (Tokens.expr.FuncCall)expr;
            var instance = myFuncCall.Item1;
            var name = myFuncCall.Item2;
            var args = myFuncCall.Item3;
            // The instance is evaluated before the function is looked up and before the arguments
            // are evaluated.
            return MyParser.FuncCall(evalExpr(instance), MyParser.GetFunc(name), EvaluateExprList(args));

        }
        else
        { //a.b
             var myPropCall = (Tokens.expr.PropCall)expr;
             var instance = myPropCall.Item1;
             var name = myPropCall.Item2;
             return MyParser.PropCall(evalExpr(instance), MyParser.GetProp(name));

        }
    }

    /// <summary>
    /// Copies the F# list that evalExprList returns into a List&lt;STO&gt;, keeping its order.
    /// </summary>
    public static List<STO> EvaluateExprList(FSharpList<Tokens.expr> exprList)
    {
        var myIterableList = evalExprList(exprList);
        var myNewList = new List<STO>();
        ListModule.Iterate<STO>((Microsoft.FSharp.Core.FSharpFunc<STO, Microsoft.FSharp.Core.Unit>) new ListCollector(myNewList), myIterableList);
        return myNewList;
    }

    [Serializable]
    internal class ListCollector : FSharpFunc<STO, Microsoft.FSharp.Core.Unit>
    {
        public List<STO> myNewList;

        internal ListCollector(List<STO> myNewList)
        {
            this.myNewList = myNewList;
        }

        /// <summary>
        /// F# Unit is represented as null, so returning null here is the unit value.
        /// </summary>
        public override Microsoft.FSharp.Core.Unit Invoke(STO arg00)
        {
            myNewList.Add(arg00);
            return null;
        }
    }

    public static STO eval(String str)
    {
        try
        {
            // Input is read as ASCII bytes; characters outside ASCII reach the lexer as '?'.
            var lexbuf = Microsoft.FSharp.Text.Lexing.LexBuffer<byte>.FromBytes(Encoding.ASCII.GetBytes(str));
            // Parser start state 0 is used, and TokenReader feeds tokens from lexer state 0.
            return evalExpr((Tokens.expr)Parser.tables().Interpret<byte>((FSharpFunc<Microsoft.FSharp.Text.Lexing.LexBuffer<byte>, Parser.token>) new TokenReader(), lexbuf, 0));

        }
        catch (Exception e)
        {
            // Objects thrown that are not Exception arrive wrapped; unwrapping hands the inner
            // object to the error reporter.
            var de = e is RuntimeWrappedException ? ((RuntimeWrappedException)e).WrappedException : e;
            var wdw = (Exception)de;
            // Errors are returned as an ErrorSTO instead of being thrown, so callers test the type
            // of the result.
            return ErrorSTO.GetOverallErrorSTO(wdw);
        }

    }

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

    public static Regex EXPR_REGEX
    {
        get
        {
            return Expressions.ExpressionRegexes.Pattern;
        }
    }

    public static string generateMatch(Match m)
    {

        var asObj = eval(m.Groups[1].ToString());
        var isErr = asObj is ErrorSTO;

        if (isErr)
        {
            // An expression that fails to parse or evaluate is returned unchanged, brackets and
            // all.
            return m.ToString();
        }

        var rlfs = asObj.ToString();
        if (rlfs != null)
        {
            // The output sits inside a single-quoted string literal in generated script, so the
            // quotes close and reopen it around the value. For "a [[x]] b" this yields "a ' + (x)
            // + ' b".
            return "' + (" + rlfs + ") + '";
        }

        // A null rendering becomes an empty concatenation, so the surrounding literal still
        // balances.
        return "' + '";

    }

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

    public static string generate(string str, IScope scope)
    {
        MyParser.AddScope(scope);
        // Scope is opened before the regex runs and closed after it, so every match is evaluated
        // in this scope. If Replace throws, CloseScope is skipped and the scope stays open.
        var myNewString = EXPR_REGEX.Replace(str, new MatchEvaluator(new MatchGenerator().Invoke));
        MyParser.CloseScope();
        return myNewString;
    }

    public static string refactorMatch(Match m)
    {
        // Instances are cleared per match, so state from an earlier match in the same string does
        // not carry into this one.
        MyParser.ClearRefactorerInstances();
        var rlfs = m.Groups[1].ToString();
        // The result is not used; the parse is run so that MyParser's refactorer instances are
        // filled in before Refactor reads them.
        var asObj = eval(rlfs);

        // On a parse error the result is still wrapped in double brackets, so the text keeps its
        // form whether or not it parsed.
        return "[[" + MyParser.Refactor(rlfs) + "]]";
    }

    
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
    
    public static string refactor(string str, IScope scope, Refractorer refactorer)
    {
        // The refactorer is set before any match is handled and reset to null only after the scope
        // is closed. An exception in Replace leaves both the refactorer and the scope in place.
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
            // Group 1 is the lazy body between the first "[[" not followed by a third "[" and the
            // next "]]". For "[[[x]]" the match starts at the second "[", giving body "[x". The
            // trailing lookahead accepts zero brackets, so it never rejects a match.
            Pattern = new Regex("\\[\\[(?!\\[)(.*?)\\]\\](?=\\]*)");
        }
    }
}
