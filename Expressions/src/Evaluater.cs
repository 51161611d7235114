/*
 * Rewrites every [[...]] span in a template string, either splicing each evaluated expression into
 * string-concatenation text or rewriting it through MyParser.Refractor. The generate and refractor
 * entry points push a scope onto MyParser, run a regex replacement whose callback calls eval on
 * each captured expression, and then close the scope. eval lexes and parses the text with the F#
 * lexer and parser tables, and evalExpr walks the resulting tree recursively into STO values
 * through MyParser. MyParser's current scope and refractorer are state shared by all of these
 * calls.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Microsoft.FSharp.Text.Lexing;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Collections;
using Quaratia.StringFunctionsParser;
using Type = Quaratia.StringFunctionsParser.Type;

public static partial class Evaluater {
  // evalExpr takes an expr as in Parser.fs and returns its STO

  public static STO evalExpr(Tokens.expr expr) {
    // Dispatches on the F# union case, casting to the case type to read its fields; the final else
    // treats every remaining case as PropCall.
    if (expr.IsVal) {
      var x = (Tokens.expr.Val) expr;
      string id = x.Item1;
      Position pos = x.Item2;
      // The identifier is resolved with pos_cnum, its character offset in the input.
      return MyParser.ID(id, pos.pos_cnum);
    } else if (expr.IsInt) {
      var x = (Tokens.expr.Int) expr;
      int val = x.Item;
      // Integer literals are stored as double but keep the Type.Int tag.
      return new LiteralSTO(Type.Int, (double) val);
    } else if (expr.IsFloat) {
      var x = (Tokens.expr.Float) expr;
      double val = x.Item;
      return new LiteralSTO(Type.Float, val);
    } else if (expr.IsParen) {
      var x = (Tokens.expr.Paren) expr;
      Tokens.expr value = x.Item;
      return MyParser.Paren(evalExpr(value));
    } else if (expr.IsPositive) {
      var x = (Tokens.expr.Positive) expr;
      Tokens.expr op1 = x.Item;
      return MyParser.UnaryOperation(evalExpr(op1), new PositiveOperator());
    } else if (expr.IsNegative) {
      var x = (Tokens.expr.Negative) expr;
      Tokens.expr op1 = x.Item;
      return MyParser.UnaryOperation(evalExpr(op1), new NegativeOperator());
    } else if (expr.IsPlus) {
      var x = (Tokens.expr.Plus) expr;
      Tokens.expr op1 = x.Item1;
      Tokens.expr op2 = x.Item2;
      // Both operands are evaluated recursively, left first, before the operator is applied.
      return MyParser.BinaryOperation(evalExpr(op1), evalExpr(op2), new AdditionOperator());
    } else if (expr.IsMinus) {
      var x = (Tokens.expr.Minus) expr;
      Tokens.expr op1 = x.Item1;
      Tokens.expr op2 = x.Item2;
      return MyParser.BinaryOperation(evalExpr(op1), evalExpr(op2), new SubtractionOperator());
    } else if (expr.IsTimes) {
      var x = (Tokens.expr.Times) expr;
      Tokens.expr op1 = x.Item1;
      Tokens.expr op2 = x.Item2;
      return MyParser.BinaryOperation(evalExpr(op1), evalExpr(op2), new MultiplicationOperator());
    } else if (expr.IsDivide) {
      var x = (Tokens.expr.Divide) expr;
      Tokens.expr op1 = x.Item1;
      Tokens.expr op2 = x.Item2;
      return MyParser.BinaryOperation(evalExpr(op1), evalExpr(op2), new DivisionOperator());
    } else if (expr.IsModulo) {
      var x = (Tokens.expr.Modulo) expr;
      Tokens.expr op1 = x.Item1;
      Tokens.expr op2 = x.Item2;
      return MyParser.BinaryOperation(evalExpr(op1), evalExpr(op2), new ModulusOperator());
    } else if (expr.IsFuncCall) {
      var x = (Tokens.expr.FuncCall) expr;
      Tokens.expr context = x.Item1;
      string funcName = x.Item2;
      FSharpList<Tokens.expr> exprList = x.Item3;
      // The context is evaluated first, then each argument, then the call is resolved by name.
      return MyParser.FuncCall(evalExpr(context), MyParser.GetFunc(funcName), EvaluateExprList(exprList));
    } else {
      var x = (Tokens.expr.PropCall) expr;
      Tokens.expr context = x.Item1;
      string propName = x.Item2;
      return MyParser.PropCall(evalExpr(context), MyParser.GetProp(propName));
    }
  }

  // Some static variables for the regex
  private static readonly Regex exprRegex = new Regex(@"\[\[(.*?)\]\]", RegexOptions.Compiled);
  /// <summary>
  /// The lazy .*? makes "[[a]] x [[b]]" yield two matches, "a" and "b", rather than one spanning
  /// both.
  /// </summary>
  public static Regex EXPR_REGEX { get { return exprRegex; } }

  /// <summary>
  /// An ErrorSTO leaves the original [[...]] text in place; otherwise a result printing as x
  /// becomes "' + (x) + '", splicing the value into a single-quoted string concatenation.
  /// </summary>
  public static string generateMatch(Match m) {
    STO result = eval(m.Groups[1].ToString());
    if (result is ErrorSTO) {
      return m.ToString();
    }
    return "' + (" + result.ToString() + ") + '";
  }

  public static string refractorMatch(Match m) {
    string expression = m.Groups[1].ToString();
    // The evaluation result is discarded; the call runs before Refractor rewrites the same text.
    eval(expression);
    return "[[" + MyParser.Refractor(expression) + "]]";
  }

  /// <summary>
  /// Copies the F# list into a mutable List in the same order.
  /// </summary>
  public static List<STO> EvaluateExprList(FSharpList<Tokens.expr> exprList) {
    FSharpList<STO> myList = evalExprList(exprList);
    List<STO> myNewList = new List<STO>();
    foreach (var value in myList) { myNewList.Add(value); }
    return myNewList;
  }

  public static STO eval(string str) {
    try {
      // ASCII encoding turns every non-ASCII character into '?' before lexing.
      LexBuffer<byte> lexbuf = LexBuffer<byte>.FromBytes(System.Text.UTF8Encoding.ASCII.GetBytes(str));
      FSharpFunc<LexBuffer<byte>, Parser.token> lexer = FSharpFunc<LexBuffer<byte>, Parser.token>.FromConverter(buffer => Lexer._fslex_token(0, buffer));
      // The table interpreter starts in state 0 and returns a boxed value that is unboxed to expr.
      Tokens.expr expr = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<Tokens.expr>(Parser.tables().Interpret<byte>(lexer, lexbuf, 0));
      return evalExpr(expr);
    } catch (Exception ex) {
      // Any lexing, parsing or evaluation exception becomes an ErrorSTO, so eval itself does not
      // throw.
      return ErrorSTO.GetOverallErrorSTO(ex);
    }
  }

  public static string generate(string str, IScope scope) {
    // The scope must be pushed before Replace so that each match resolves names in it.
    MyParser.AddScope(scope);
    string scopedString = EXPR_REGEX.Replace(str, generateMatch);
    MyParser.CloseScope();
    return scopedString;
  }

  public static string refractor(string str, IScope scope, Refractorer refractorer) {
    // The refractorer is set before the replacement and reset to null afterwards, so it applies
    // only to this call.
    MyParser.SetRefractorer(refractorer);
    MyParser.AddScope(scope);
    string scopedString = EXPR_REGEX.Replace(str, refractorMatch);
    MyParser.CloseScope();
    MyParser.SetRefractorer(null);
    return scopedString;
  }
}
