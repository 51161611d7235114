/*
 * Models an immutable expression tree as a tagged class hierarchy: the abstract expr stores an
 * integer tag, and each of its 26 nested case classes passes a fixed tag from 0 to 25 to the base
 * constructor and holds its own readonly fields, which range from named references with a
 * Position, through literals and unary and binary operators, to function and property calls on a
 * target expression. Nodes are built through the static New… factories, and Tag and the Is…
 * properties read the stored tag back. Ordering compares tags first and, for equal tags, hands
 * both nodes to Tokens.CompareExprs, whose helpers call CompareTo on child nodes, so a comparison
 * recurses through the whole tree. Equality is defined as a zero comparison, hashing folds the tag
 * and every field into one int, and each case has a debugger proxy that shows its otherwise hidden
 * fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Text.Lexing;

[CompilationMappingAttribute(SourceConstructFlags.Module)]
public static partial class Tokens
{
  /// <summary>
  /// Compares two nodes that CompareTo has already found to carry the same tag, field by field in
  /// declaration order, and returns the first non-zero result. Strings are compared ordinally,
  /// numbers by value, and child nodes, positions and argument lists through their own structural
  /// CompareTo. Nodes with different tags must not be passed in, because the second node is cast to
  /// the first node's case class and that cast would throw InvalidCastException.
  /// </summary>
  internal static int CompareExprs(expr first, expr second, Unit unitVar) {
    // expr.CompareTo(object, IComparer) ignores this comparer, so it only affects how Position
    // values, NaN doubles and FSharpList arguments are compared.
    IComparer comparer = LanguagePrimitives.GenericComparer;
    switch (first.Tag) {
      case 0 :
      // Tag 0 and any tag not listed below fall into this Item branch.
      default : {
        expr.Item x = (expr.Item) first;
        expr.Item y = (expr.Item) second;
        // The name decides first and the position only breaks ties, so an Item named "a" at any
        // position sorts before an Item named "b".
        return CompareNamed(x.item1, x.item2, y.item1, y.item2, comparer);
      }
      case 1 : {
        expr.TargetItem x = (expr.TargetItem) first;
        expr.TargetItem y = (expr.TargetItem) second;
        // TargetItem follows the same name-then-position rule as Item.
        return CompareNamed(x.item1, x.item2, y.item1, y.item2, comparer);
      }
      case 2 : {
        expr.Val x = (expr.Val) first;
        expr.Val y = (expr.Val) second;
        // Because positions take part, the same Val name read at two different places gives two
        // unequal nodes.
        return CompareNamed(x.item1, x.item2, y.item1, y.item2, comparer);
      }
      case 3 : {
        expr.String x = (expr.String) first;
        expr.String y = (expr.String) second;
        // Ordinal comparison works on UTF-16 code units, so the result does not depend on culture
        // and "B" (0x42) sorts before "a" (0x61).
        return string.CompareOrdinal(x.item, y.item);
      }
      case 4 : {
        int a = ((expr.Int) first).item;
        int b = ((expr.Int) second).item;
        // Explicit tests instead of a - b avoid overflow: for a = int.MinValue and b = 1, a - b
        // would wrap to int.MaxValue and report a as the larger value.
        if (a < b) {
          return -1;
        }
        return a > b ? 1 : 0;
      }
      case 5 : {
        double a = ((expr.Float) first).item;
        double b = ((expr.Float) second).item;
        // For ordinary numbers one of the three operator tests below settles the result.
        if (a < b) {
          return -1;
        }
        if (a > b) {
          return 1;
        }
        if (a == b) {
          return 0;
        }
        // Reached only when none of <, > and == holds, which for doubles means at least one side
        // is NaN; the result is then left to F#'s generic comparison with the comparer fetched
        // above.
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, a, b);
      }
      case 6 : {
        // Mapping false to 0 and true to 1 orders false before true.
        int a = ((expr.Boolean) first).item ? 1 : 0;
        int b = ((expr.Boolean) second).item ? 1 : 0;
        if (a < b) {
          return -1;
        }
        return a > b ? 1 : 0;
      }
      case 7 :
        // Paren, Positive, Negative and Not each wrap one child, so comparing the two children is
        // the whole comparison; the call re-enters the tag-first ordering of CompareTo.
        return ((expr.Paren) first).item.CompareTo(((expr.Paren) second).item, comparer);
      case 8 :
        // Positive(Int 1) against Positive(Int 2) becomes Int 1 against Int 2, which gives -1.
        return ((expr.Positive) first).item.CompareTo(((expr.Positive) second).item, comparer);
      case 9 :
        // Two Negative nodes whose children are of different cases are ordered by those children's
        // tags.
        return ((expr.Negative) first).item.CompareTo(((expr.Negative) second).item, comparer);
      case 10 :
        return ((expr.Not) first).item.CompareTo(((expr.Not) second).item, comparer);
      case 11 : {
        expr.Plus x = (expr.Plus) first;
        expr.Plus y = (expr.Plus) second;
        // Binary operators compare the first operands of both nodes and look at the second
        // operands only on a tie, so Plus(Int 1, Int 9) sorts before Plus(Int 2, Int 0).
        return ComparePair(x.item1, y.item1, x.item2, y.item2, comparer);
      }
      case 12 : {
        expr.Minus x = (expr.Minus) first;
        expr.Minus y = (expr.Minus) second;
        // With this order, Minus(a, b) and Minus(b, a) compare equal only when a and b are
        // themselves equal.
        return ComparePair(x.item1, y.item1, x.item2, y.item2, comparer);
      }
      case 13 : {
        expr.Times x = (expr.Times) first;
        expr.Times y = (expr.Times) second;
        return ComparePair(x.item1, y.item1, x.item2, y.item2, comparer);
      }
      case 14 : {
        expr.Divide x = (expr.Divide) first;
        expr.Divide y = (expr.Divide) second;
        return ComparePair(x.item1, y.item1, x.item2, y.item2, comparer);
      }
      case 15 : {
        expr.Modulo x = (expr.Modulo) first;
        expr.Modulo y = (expr.Modulo) second;
        return ComparePair(x.item1, y.item1, x.item2, y.item2, comparer);
      }
      case 16 : {
        expr.Equal x = (expr.Equal) first;
        expr.Equal y = (expr.Equal) second;
        // Comparison operators carry no data beyond their tag, which CompareTo has already
        // matched, so only the operands remain to compare.
        return ComparePair(x.item1, y.item1, x.item2, y.item2, comparer);
      }
      case 17 : {
        expr.NotEqual x = (expr.NotEqual) first;
        expr.NotEqual y = (expr.NotEqual) second;
        return ComparePair(x.item1, y.item1, x.item2, y.item2, comparer);
      }
      case 18 : {
        expr.LessThan x = (expr.LessThan) first;
        expr.LessThan y = (expr.LessThan) second;
        return ComparePair(x.item1, y.item1, x.item2, y.item2, comparer);
      }
      case 19 : {
        expr.LessThanEqual x = (expr.LessThanEqual) first;
        expr.LessThanEqual y = (expr.LessThanEqual) second;
        return ComparePair(x.item1, y.item1, x.item2, y.item2, comparer);
      }
      case 20 : {
        expr.GreaterThan x = (expr.GreaterThan) first;
        expr.GreaterThan y = (expr.GreaterThan) second;
        return ComparePair(x.item1, y.item1, x.item2, y.item2, comparer);
      }
      case 21 : {
        expr.GreaterThanEqual x = (expr.GreaterThanEqual) first;
        expr.GreaterThanEqual y = (expr.GreaterThanEqual) second;
        return ComparePair(x.item1, y.item1, x.item2, y.item2, comparer);
      }
      case 22 : {
        expr.And x = (expr.And) first;
        expr.And y = (expr.And) second;
        // And and Or are compared operand by operand like every other binary node; no logical
        // meaning is involved.
        return ComparePair(x.item1, y.item1, x.item2, y.item2, comparer);
      }
      case 23 : {
        expr.Or x = (expr.Or) first;
        expr.Or y = (expr.Or) second;
        return ComparePair(x.item1, y.item1, x.item2, y.item2, comparer);
      }
      case 24 : {
        expr.FuncCall x = (expr.FuncCall) first;
        expr.FuncCall y = (expr.FuncCall) second;
        // FuncCall orders by its target expression first, then by function name, then by argument
        // list.
        int c = x.item1.CompareTo(y.item1, comparer);
        if (c != 0) {
          return c;
        }
        // A null name sorts before any non-null name and equals another null name under ordinal
        // comparison.
        c = string.CompareOrdinal(x.item2, y.item2);
        if (c != 0) {
          return c;
        }
        // The argument lists are compared with FSharpList's own structural CompareTo, which is
        // handed the generic comparer.
        return x.item3.CompareTo(y.item3, comparer);
      }
      case 25 : {
        expr.PropCall x = (expr.PropCall) first;
        expr.PropCall y = (expr.PropCall) second;
        // PropCall compares the target expressions first and the property names only when the
        // targets are equal.
        int c = x.item1.CompareTo(y.item1, comparer);
        if (c != 0) {
          return c;
        }
        return string.CompareOrdinal(x.item2, y.item2);
      }
    }
  }
  
  /// <summary>
  /// Shared by the three name-and-position cases: an ordinal name comparison, then the positions'
  /// structural CompareTo with the supplied comparer when the names match.
  /// </summary>
  private static int CompareNamed(string name1, Position pos1, string name2, Position pos2, IComparer comparer) {
    int c = string.CompareOrdinal(name1, name2);
    if (c != 0) {
      return c;
    }
    // Only reached when the names are ordinally equal, including when both are null.
    return pos1.CompareTo(pos2, comparer);
  }
  
  /// <summary>
  /// left1 and right1 are the first operands of the two nodes and left2 and right2 their second
  /// operands, as the callers pass them. left1, and left2 when reached, must be non-null because
  /// CompareTo is called on them, while a null right-hand argument simply compares as smaller.
  /// </summary>
  private static int ComparePair(expr left1, expr right1, expr left2, expr right2, IComparer comparer) {
    int c = left1.CompareTo(right1, comparer);
    if (c != 0) {
      return c;
    }
    return left2.CompareTo(right2, comparer);
  }

  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMappingAttribute(SourceConstructFlags.SumType)]
  public abstract partial class expr : 
    IEquatable<expr>, IStructuralEquatable, IComparable<expr>, System.IComparable, IStructuralComparable {
    
    /// <summary>
    /// Case discriminator from 0 to 25, set once by the base constructor; ordering, the Is…
    /// properties and GetHashCode all switch on it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    
    /// <summary>
    /// Internal, so code outside this assembly cannot subclass expr or invent tags; each nested
    /// case constructor passes its own fixed tag.
    /// </summary>
    [DebuggerNonUserCode]
    internal expr(int _tag) {
      this._tag = _tag;
    }  
    
    /// <summary>
    /// Tag 0 factory; a null name is accepted, since ordinal comparison orders nulls and hashing
    /// lets a null name contribute 0.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
    public static expr NewItem(string item1, Position item2) {
      return new Item(item1, item2);
    }
    
    /// <summary>
    /// True exactly when the tag is 0; the DebuggerBrowsable setting keeps these tag tests out of
    /// the debugger's member list.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsItem {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 0;
      }
    }
    
    /// <summary>
    /// Tag 1 factory with the same name-and-position shape as NewItem; an Item and a TargetItem
    /// never compare equal because their tags differ.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
    public static expr NewTargetItem(string item1, Position item2) {
      return new TargetItem(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsTargetItem {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 1;
      }
    }
    
    /// <summary>
    /// Tag 2 factory; when cases differ, Val sorts after Item and TargetItem because CompareTo
    /// subtracts tags.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
    public static expr NewVal(string item1, Position item2) {
      return new Val(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsVal {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 2;
      }
    }
    
    /// <summary>
    /// Tag 3 factory; the text is stored as given, and a null text is handled by both ordinal
    /// comparison and hashing.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
    public static expr NewString(string item) {
      return new String(item);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsString {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 3;
      }
    }
    
    /// <summary>
    /// Tag 4 factory; any int is allowed, including int.MinValue, which the comparison handles
    /// without subtracting.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
    public static expr NewInt(int item) {
      return new Int(item);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsInt {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 4;
      }
    }
    
    /// <summary>
    /// Tag 5 factory; NaN is accepted and leaves its ordering to the generic comparer path in
    /// CompareExprs.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
    public static expr NewFloat(double item) {
      return new Float(item);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsFloat {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 5;
      }
    }
    
    /// <summary>
    /// Tag 6 factory; in ordering, false sorts before true.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
    public static expr NewBoolean(bool item) {
      return new Boolean(item);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsBoolean {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 6;
      }
    }
    
    /// <summary>
    /// Tag 7 factory; the child must be non-null for comparison and hashing, both of which call
    /// methods on it.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
    public static expr NewParen(expr item) {
      return new Paren(item);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsParen {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 7;
      }
    }
    
    /// <summary>
    /// Tag 8 factory; a Positive and a Paren around the same child still differ, since both
    /// ordering and hashing start from the tag.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
    public static expr NewPositive(expr item) {
      return new Positive(item);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsPositive {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 8;
      }
    }
    
    /// <summary>
    /// Tag 9 factory; comparing or hashing two Negative nodes recurses into their children, so
    /// nesting depth sets recursion depth.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
    public static expr NewNegative(expr item) {
      return new Negative(item);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNegative {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 9;
      }
    }
    
    /// <summary>
    /// Tag 10 factory; like the other single-child cases, its hash is the tag mixed with the
    /// child's recursive hash.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 10)]
    public static expr NewNot(expr item) {
      return new Not(item);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNot {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 10;
      }
    }
    
    /// <summary>
    /// Tag 11 factory; operand order counts for comparison, so Plus(a, b) and Plus(b, a) are
    /// unequal unless a equals b.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 11)]
    public static expr NewPlus(expr item1, expr item2) {
      return new Plus(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsPlus {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 11;
      }
    }
    
    /// <summary>
    /// Tag 12 factory; both operands must be non-null, because hashing calls GetHashCode on each of
    /// them.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 12)]
    public static expr NewMinus(expr item1, expr item2) {
      return new Minus(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsMinus {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 12;
      }
    }
    
    /// <summary>
    /// Tag 13 factory; it shares the binary layout of the other operator cases, and only the tag
    /// tells a Times from a Plus over the same operands.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 13)]
    public static expr NewTimes(expr item1, expr item2) {
      return new Times(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsTimes {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 13;
      }
    }
    
    /// <summary>
    /// Tag 14 factory; nothing is evaluated here, so a zero divisor is stored like any other
    /// operand.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 14)]
    public static expr NewDivide(expr item1, expr item2) {
      return new Divide(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsDivide {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 14;
      }
    }
    
    /// <summary>
    /// Tag 15 factory; like Divide, it only records the two operands.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 15)]
    public static expr NewModulo(expr item1, expr item2) {
      return new Modulo(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsModulo {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 15;
      }
    }
    
    /// <summary>
    /// Tag 16 factory for the equality node; the Equals methods further down are unrelated and
    /// compare whole trees.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 16)]
    public static expr NewEqual(expr item1, expr item2) {
      return new Equal(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsEqual {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 16;
      }
    }
    
    /// <summary>
    /// Tag 17 factory; in ordering across cases, NotEqual nodes come directly after Equal nodes.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 17)]
    public static expr NewNotEqual(expr item1, expr item2) {
      return new NotEqual(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNotEqual {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 17;
      }
    }
    
    /// <summary>
    /// Tag 18 factory; the four relational cases occupy tags 18 to 21, so across cases they sort
    /// together between NotEqual and And.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 18)]
    public static expr NewLessThan(expr item1, expr item2) {
      return new LessThan(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLessThan {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 18;
      }
    }
    
    [CompilationMapping(SourceConstructFlags.UnionCase, 19)]
    public static expr NewLessThanEqual(expr item1, expr item2) {
      return new LessThanEqual(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLessThanEqual {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 19;
      }
    }
    
    [CompilationMapping(SourceConstructFlags.UnionCase, 20)]
    public static expr NewGreaterThan(expr item1, expr item2) {
      return new GreaterThan(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsGreaterThan {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 20;
      }
    }
    
    [CompilationMapping(SourceConstructFlags.UnionCase, 21)]
    public static expr NewGreaterThanEqual(expr item1, expr item2) {
      return new GreaterThanEqual(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsGreaterThanEqual {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 21;
      }
    }
    
    /// <summary>
    /// Tag 22 factory; operand order counts, so And(a, b) and And(b, a) are unequal unless a equals
    /// b.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 22)]
    public static expr NewAnd(expr item1, expr item2) {
      return new And(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsAnd {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 22;
      }
    }
    
    /// <summary>
    /// Tag 23 factory; Or has the highest operator tag, so it sorts after every other operator
    /// case.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 23)]
    public static expr NewOr(expr item1, expr item2) {
      return new Or(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsOr {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 23;
      }
    }
    
    /// <summary>
    /// Tag 24 factory; comparison and hashing call into the target and the argument list, so both
    /// must be non-null, while a null name is handled.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 24)]
    public static expr NewFuncCall(expr item1, string item2, FSharpList<expr> item3) {
      return new FuncCall(item1, item2, item3);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsFuncCall {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 24;
      }
    }
    
    /// <summary>
    /// Tag 25 factory, the last case; it holds a target and a name but no argument list, so it
    /// never equals a FuncCall, even one with no arguments.
    /// </summary>
    [CompilationMapping(SourceConstructFlags.UnionCase, 25)]
    public static expr NewPropCall(expr item1, string item2) {
      return new PropCall(item1, item2);
    }
    
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsPropCall {
      [DebuggerNonUserCode]
      get {
        return this.Tag == 25;
      }
    }
    
    /// <summary>
    /// Reads the discriminator stored by the base constructor; every Is… property and both switch
    /// statements depend on it.
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag {
      [DebuggerNonUserCode]
      get {
        return this._tag;
      }
    }
    
    /// <summary>
    /// Backs the DebuggerDisplay attribute on expr and on each case: the node is rendered with F#'s
    /// structured %A formatting.
    /// </summary>
    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<expr, string>>(new PrintfFormat<FSharpFunc<expr, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }
    
    /// <summary>
    /// Case 0, a name with a Position. The first number of every CompilationMapping on its
    /// properties is 0, matching the tag passed to base, and the second is the field index; the two
    /// must stay in step.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(ItemDebugView))]
    public class Item : expr {
      /// <summary>
      /// Written as System.String because inside expr the simple name String refers to the nested
      /// String case class.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly System.String item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly Position item2;
      /// <summary>
      /// Internal, so code outside this assembly goes through NewItem.
      /// </summary>
      [DebuggerNonUserCode]
      internal Item(string item1, Position item2) : base(0) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public string Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
      [DebuggerNonUserCode]
      public Position Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Proxy the debugger shows in place of an Item, because the Item's own fields are marked never
    /// browsable; it keeps a reference to the node and reads the fields on each access.
    /// </summary>
    [SpecialName]
    internal class ItemDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Item _obj;
      
      [DebuggerNonUserCode]
      public ItemDebugView(Item obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
      [DebuggerNonUserCode]
      public string Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
      [DebuggerNonUserCode]
      public Position Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 1, tag 1, with the same name-and-position shape as Item; comparison and hashing treat
    /// it the same way apart from the tag.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(TargetItemDebugView))]
    public class TargetItem : expr {
      /// <summary>
      /// System.String again, for the same shadowing reason as in Item.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly System.String item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly Position item2;
      [DebuggerNonUserCode]
      internal TargetItem(string item1, Position item2) : base(1) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public string Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
      [DebuggerNonUserCode]
      public Position Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for TargetItem, exposing the same two fields as the Item proxy under case
    /// number 1.
    /// </summary>
    [SpecialName]
    internal class TargetItemDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal TargetItem _obj;
      
      [DebuggerNonUserCode]
      public TargetItemDebugView(TargetItem obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
      [DebuggerNonUserCode]
      public string Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
      [DebuggerNonUserCode]
      public Position Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 2, tag 2, holding a name and a Position; compared and hashed exactly like Item except
    /// for the tag seed.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(ValDebugView))]
    public class Val : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly System.String item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly Position item2;
      [DebuggerNonUserCode]
      internal Val(string item1, Position item2) : base(2) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      [DebuggerNonUserCode]
      public string Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
      [DebuggerNonUserCode]
      public Position Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Val; its properties read through _obj, so the debugger always shows the
    /// node's current fields.
    /// </summary>
    [SpecialName]
    internal class ValDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Val _obj;
      
      [DebuggerNonUserCode]
      public ValDebugView(Val obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 2, 0)]
      [DebuggerNonUserCode]
      public string Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 2, 1)]
      [DebuggerNonUserCode]
      public Position Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 3, a text literal. Naming the class String shadows System.String inside expr, which is
    /// why the other case classes spell out System.String for their fields.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(StringDebugView))]
    public class String : expr {
      /// <summary>
      /// Also System.String, for the same shadowing reason; the keyword string in the constructor
      /// always means System.String.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly System.String item;
      [DebuggerNonUserCode]
      internal String(string item) : base(3) {
        this.item = item;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      [DebuggerNonUserCode]
      public string Item {
        [DebuggerNonUserCode]
        get {
          return this.item;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for String, showing its single text field under case number 3.
    /// </summary>
    [SpecialName]
    internal class StringDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal String _obj;
      
      [DebuggerNonUserCode]
      public StringDebugView(String obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 3, 0)]
      [DebuggerNonUserCode]
      public string Item {
        [DebuggerNonUserCode]
        get {
          return this._obj.item;
        }
      }
    }
    
    /// <summary>
    /// Case 4, a 32-bit integer literal, compared by value and hashed by adding the value itself
    /// into the tag mix.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(IntDebugView))]
    public class Int : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly int item;
      [DebuggerNonUserCode]
      internal Int(int item) : base(4) {
        this.item = item;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
      [DebuggerNonUserCode]
      public int Item {
        [DebuggerNonUserCode]
        get {
          return this.item;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Int, showing the stored integer.
    /// </summary>
    [SpecialName]
    internal class IntDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Int _obj;
      
      [DebuggerNonUserCode]
      public IntDebugView(Int obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
      [DebuggerNonUserCode]
      public int Item {
        [DebuggerNonUserCode]
        get {
          return this._obj.item;
        }
      }
    }
    
    /// <summary>
    /// Case 5, a double literal, compared with the ordinary operators and, when NaN is involved,
    /// with F#'s generic comparison.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(FloatDebugView))]
    public class Float : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly double item;
      [DebuggerNonUserCode]
      internal Float(double item) : base(5) {
        this.item = item;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
      [DebuggerNonUserCode]
      public double Item {
        [DebuggerNonUserCode]
        get {
          return this.item;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Float, showing the stored double.
    /// </summary>
    [SpecialName]
    internal class FloatDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Float _obj;
      
      [DebuggerNonUserCode]
      public FloatDebugView(Float obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 5, 0)]
      [DebuggerNonUserCode]
      public double Item {
        [DebuggerNonUserCode]
        get {
          return this._obj.item;
        }
      }
    }
    
    /// <summary>
    /// Case 6, a bool literal. Like String, its name shadows a System type inside expr, so the
    /// field uses the keyword bool.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(BooleanDebugView))]
    public class Boolean : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly bool item;
      [DebuggerNonUserCode]
      internal Boolean(bool item) : base(6) {
        this.item = item;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
      [DebuggerNonUserCode]
      public bool Item {
        [DebuggerNonUserCode]
        get {
          return this.item;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Boolean, showing the stored flag.
    /// </summary>
    [SpecialName]
    internal class BooleanDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Boolean _obj;
      
      [DebuggerNonUserCode]
      public BooleanDebugView(Boolean obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 6, 0)]
      [DebuggerNonUserCode]
      public bool Item {
        [DebuggerNonUserCode]
        get {
          return this._obj.item;
        }
      }
    }
    
    /// <summary>
    /// Case 7. The grouping is part of the tree, so a parenthesised expression never equals the
    /// bare expression it wraps.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(ParenDebugView))]
    public class Paren : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item;
      [DebuggerNonUserCode]
      internal Paren(expr item) : base(7) {
        this.item = item;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
      [DebuggerNonUserCode]
      public expr Item {
        [DebuggerNonUserCode]
        get {
          return this.item;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Paren, showing the wrapped child node.
    /// </summary>
    [SpecialName]
    internal class ParenDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Paren _obj;
      
      [DebuggerNonUserCode]
      public ParenDebugView(Paren obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 7, 0)]
      [DebuggerNonUserCode]
      public expr Item {
        [DebuggerNonUserCode]
        get {
          return this._obj.item;
        }
      }
    }
    
    /// <summary>
    /// Case 8, a single-child node compared and hashed only through its child and its tag.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(PositiveDebugView))]
    public class Positive : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item;
      [DebuggerNonUserCode]
      internal Positive(expr item) : base(8) {
        this.item = item;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
      [DebuggerNonUserCode]
      public expr Item {
        [DebuggerNonUserCode]
        get {
          return this.item;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Positive, showing the child node.
    /// </summary>
    [SpecialName]
    internal class PositiveDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Positive _obj;
      
      [DebuggerNonUserCode]
      public PositiveDebugView(Positive obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 8, 0)]
      [DebuggerNonUserCode]
      public expr Item {
        [DebuggerNonUserCode]
        get {
          return this._obj.item;
        }
      }
    }
    
    /// <summary>
    /// Case 9, one child; nothing is folded, so Negative(Int 1) stays distinct from Int -1.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(NegativeDebugView))]
    public class Negative : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item;
      [DebuggerNonUserCode]
      internal Negative(expr item) : base(9) {
        this.item = item;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
      [DebuggerNonUserCode]
      public expr Item {
        [DebuggerNonUserCode]
        get {
          return this.item;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Negative, showing the child node.
    /// </summary>
    [SpecialName]
    internal class NegativeDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Negative _obj;
      
      [DebuggerNonUserCode]
      public NegativeDebugView(Negative obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 9, 0)]
      [DebuggerNonUserCode]
      public expr Item {
        [DebuggerNonUserCode]
        get {
          return this._obj.item;
        }
      }
    }
    
    /// <summary>
    /// Case 10, one child; it takes part in ordering and hashing exactly like the other
    /// single-child cases.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(NotDebugView))]
    public class Not : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item;
      [DebuggerNonUserCode]
      internal Not(expr item) : base(10) {
        this.item = item;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 10, 0)]
      [DebuggerNonUserCode]
      public expr Item {
        [DebuggerNonUserCode]
        get {
          return this.item;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Not, showing the child node.
    /// </summary>
    [SpecialName]
    internal class NotDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Not _obj;
      
      [DebuggerNonUserCode]
      public NotDebugView(Not obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 10, 0)]
      [DebuggerNonUserCode]
      public expr Item {
        [DebuggerNonUserCode]
        get {
          return this._obj.item;
        }
      }
    }
    
    /// <summary>
    /// Case 11, the first binary case. Every binary case from 11 to 23 shares this layout of two
    /// readonly child nodes, and item1 is the operand compared first.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(PlusDebugView))]
    public class Plus : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item2;
      [DebuggerNonUserCode]
      internal Plus(expr item1, expr item2) : base(11) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 11, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Plus; it exposes both operands because the case's fields are hidden from
    /// the debugger.
    /// </summary>
    [SpecialName]
    internal class PlusDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Plus _obj;
      
      [DebuggerNonUserCode]
      public PlusDebugView(Plus obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 11, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 11, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 12, two children; comparison looks at item1 before item2.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(MinusDebugView))]
    public class Minus : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item2;
      [DebuggerNonUserCode]
      internal Minus(expr item1, expr item2) : base(12) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 12, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 12, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Minus, showing both operands under case number 12.
    /// </summary>
    [SpecialName]
    internal class MinusDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Minus _obj;
      
      [DebuggerNonUserCode]
      public MinusDebugView(Minus obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 12, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 12, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 13, two children; hashing mixes item2 before item1, the reverse of the comparison
    /// order.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(TimesDebugView))]
    public class Times : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item2;
      [DebuggerNonUserCode]
      internal Times(expr item1, expr item2) : base(13) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 13, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Times, showing both operands under case number 13.
    /// </summary>
    [SpecialName]
    internal class TimesDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Times _obj;
      
      [DebuggerNonUserCode]
      public TimesDebugView(Times obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 13, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 13, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 14, two children, with nothing evaluated at construction.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(DivideDebugView))]
    public class Divide : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item2;
      [DebuggerNonUserCode]
      internal Divide(expr item1, expr item2) : base(14) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 14, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 14, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Divide, showing both operands under case number 14.
    /// </summary>
    [SpecialName]
    internal class DivideDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Divide _obj;
      
      [DebuggerNonUserCode]
      public DivideDebugView(Divide obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 14, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 14, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 15, two children, laid out like every other binary case.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(ModuloDebugView))]
    public class Modulo : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item2;
      [DebuggerNonUserCode]
      internal Modulo(expr item1, expr item2) : base(15) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 15, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 15, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Modulo, showing both operands under case number 15.
    /// </summary>
    [SpecialName]
    internal class ModuloDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Modulo _obj;
      
      [DebuggerNonUserCode]
      public ModuloDebugView(Modulo obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 15, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 15, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 16, two children; only the tag separates it from NotEqual and the relational cases.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(EqualDebugView))]
    public class Equal : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item2;
      [DebuggerNonUserCode]
      internal Equal(expr item1, expr item2) : base(16) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 16, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 16, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Equal, showing both operands under case number 16.
    /// </summary>
    [SpecialName]
    internal class EqualDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Equal _obj;
      
      [DebuggerNonUserCode]
      public EqualDebugView(Equal obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 16, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 16, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 17, two children, laid out like Equal but with tag 17.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(NotEqualDebugView))]
    public class NotEqual : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item2;
      [DebuggerNonUserCode]
      internal NotEqual(expr item1, expr item2) : base(17) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 17, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 17, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for NotEqual, showing both operands under case number 17.
    /// </summary>
    [SpecialName]
    internal class NotEqualDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal NotEqual _obj;
      
      [DebuggerNonUserCode]
      public NotEqualDebugView(NotEqual obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 17, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 17, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 18, the first of the four relational cases at tags 18 to 21.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(LessThanDebugView))]
    public class LessThan : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item2;
      [DebuggerNonUserCode]
      internal LessThan(expr item1, expr item2) : base(18) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 18, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 18, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for LessThan, showing both operands under case number 18.
    /// </summary>
    [SpecialName]
    internal class LessThanDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal LessThan _obj;
      
      [DebuggerNonUserCode]
      public LessThanDebugView(LessThan obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 18, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 18, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 19, two children, compared and hashed like every other binary case.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(LessThanEqualDebugView))]
    public class LessThanEqual : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item2;
      [DebuggerNonUserCode]
      internal LessThanEqual(expr item1, expr item2) : base(19) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 19, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 19, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for LessThanEqual, showing both operands under case number 19.
    /// </summary>
    [SpecialName]
    internal class LessThanEqualDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal LessThanEqual _obj;
      
      [DebuggerNonUserCode]
      public LessThanEqualDebugView(LessThanEqual obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 19, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 19, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 20, two children; within the relational cases it sorts after LessThanEqual.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(GreaterThanDebugView))]
    public class GreaterThan : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item2;
      [DebuggerNonUserCode]
      internal GreaterThan(expr item1, expr item2) : base(20) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 20, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 20, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for GreaterThan, showing both operands under case number 20.
    /// </summary>
    [SpecialName]
    internal class GreaterThanDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal GreaterThan _obj;
      
      [DebuggerNonUserCode]
      public GreaterThanDebugView(GreaterThan obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 20, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 20, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 21, the last relational case.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(GreaterThanEqualDebugView))]
    public class GreaterThanEqual : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item2;
      [DebuggerNonUserCode]
      internal GreaterThanEqual(expr item1, expr item2) : base(21) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 21, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 21, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for GreaterThanEqual, showing both operands under case number 21.
    /// </summary>
    [SpecialName]
    internal class GreaterThanEqualDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal GreaterThanEqual _obj;
      
      [DebuggerNonUserCode]
      public GreaterThanEqualDebugView(GreaterThanEqual obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 21, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 21, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 22, two children; operand order is kept and counts in comparison and hashing.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(AndDebugView))]
    public class And : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item2;
      [DebuggerNonUserCode]
      internal And(expr item1, expr item2) : base(22) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 22, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 22, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for And, showing both operands under case number 22.
    /// </summary>
    [SpecialName]
    internal class AndDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal And _obj;
      
      [DebuggerNonUserCode]
      public AndDebugView(And obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 22, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 22, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 23, the last binary case.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(OrDebugView))]
    public class Or : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item2;
      [DebuggerNonUserCode]
      internal Or(expr item1, expr item2) : base(23) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 23, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 23, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for Or, showing both operands under case number 23.
    /// </summary>
    [SpecialName]
    internal class OrDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal Or _obj;
      
      [DebuggerNonUserCode]
      public OrDebugView(Or obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 23, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 23, 1)]
      [DebuggerNonUserCode]
      public expr Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Case 24, the only case with three fields: a target node, a name and an FSharpList of
    /// argument nodes, compared and hashed in that order and its reverse respectively.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(FuncCallDebugView))]
    public class FuncCall : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      /// <summary>
      /// A plain string keyword is used here, which always means System.String despite the nested
      /// String class.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string item2;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly FSharpList<expr> item3;
      [DebuggerNonUserCode]
      internal FuncCall(expr item1, string item2, FSharpList<expr> item3) : base(24) {
        this.item1 = item1;
        this.item2 = item2;
        this.item3 = item3;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 24, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 24, 1)]
      [DebuggerNonUserCode]
      public string Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 24, 2)]
      [DebuggerNonUserCode]
      public FSharpList<expr> Item3 {
        [DebuggerNonUserCode]
        get {
          return this.item3;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for FuncCall, exposing the target, the name and the argument list.
    /// </summary>
    [SpecialName]
    internal class FuncCallDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal FuncCall _obj;
      
      [DebuggerNonUserCode]
      public FuncCallDebugView(FuncCall obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 24, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 24, 1)]
      [DebuggerNonUserCode]
      public string Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 24, 2)]
      [DebuggerNonUserCode]
      public FSharpList<expr> Item3 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item3;
        }
      }
    }
    
    /// <summary>
    /// Case 25, a target node and a name; comparison looks at the target first.
    /// </summary>
    [Serializable]
    [SpecialName]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [DebuggerTypeProxy(typeof(PropCallDebugView))]
    public class PropCall : expr {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly expr item1;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal readonly string item2;
      [DebuggerNonUserCode]
      internal PropCall(expr item1, string item2) : base(25) {
        this.item1 = item1;
        this.item2 = item2;
      
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 25, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 25, 1)]
      [DebuggerNonUserCode]
      public string Item2 {
        [DebuggerNonUserCode]
        get {
          return this.item2;
        }
      }
    }
    
    /// <summary>
    /// Debugger proxy for PropCall, exposing the target and the name under case number 25.
    /// </summary>
    [SpecialName]
    internal class PropCallDebugView {
      
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      internal PropCall _obj;
      
      [DebuggerNonUserCode]
      public PropCallDebugView(PropCall obj) {
        this._obj = obj;
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 25, 0)]
      [DebuggerNonUserCode]
      public expr Item1 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item1;
        }
      }
      
      [CompilationMapping(SourceConstructFlags.Field, 25, 1)]
      [DebuggerNonUserCode]
      public string Item2 {
        [DebuggerNonUserCode]
        get {
          return this._obj.item2;
        }
      }
    }
    
    /// <summary>
    /// Orders nodes first by tag and only then by content. A null argument sorts before any node
    /// (result 1), and differing tags return their difference, e.g. Int (4) against Plus (11) gives
    /// -7; with tags from 0 to 25 the difference stays within -25 to 25 and cannot overflow.
    /// </summary>
    public int CompareTo(expr obj) {
      if ((this != null)) {
        if ((obj != null)) {
          int c1 = this._tag;
          int c2 = obj._tag;
          // Equal tags mean both nodes are the same case class, which CompareExprs relies on when
          // it casts the second node.
          if ((c1 == c2)) {
            return Tokens.CompareExprs(this, obj, null);
          }
          else {
            return (c1 - c2);
          }
        }
        else {
          return 1;
        }
      }
      else if ((obj != null)) {
        return -1;
      }
      else {
        return 0;
      }
    }
    
    /// <summary>
    /// The explicit cast makes a non-expr argument throw InvalidCastException, while null passes
    /// through and compares as smaller than this node.
    /// </summary>
    public int CompareTo(object obj) {
      return this.CompareTo((Tokens.expr) obj);
    }
    
    /// <summary>
    /// Structural like CompareTo(object): the comparer is not consulted, since CompareExprs compares
    /// child nodes with the generic comparer.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      // This is the overload CompareExprs and ComparePair call on child nodes, so every recursive
      // step re-enters the tag-first CompareTo(expr).
      return this.CompareTo((Tokens.expr) obj);
    }
    
    /// <summary>
    /// Two nodes are equal when CompareTo finds no difference between them, so equal nodes also
    /// hash alike. A null node is never equal.
    /// </summary>
    public bool Equals(expr obj) {
      // Because equality rests on CompareTo, two Float nodes holding NaN are equal only when the
      // generic comparer reports 0 for them.
      return this.CompareTo(obj) == 0;
    }
    
    /// <summary>
    /// The comparer is not consulted; anything that is not an expr, including null, is unequal.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      Tokens.expr that = obj as Tokens.expr;
      return that != null && this.Equals(that);
    }
    
    /// <summary>
    /// Mixes the tag and then each field, last field first, with the step num = -1640531527 + (h +
    /// (num &lt;&lt; 6) + (num &gt;&gt; 2)), where h is the field's hash. Child nodes and positions
    /// hash through GetHashCode(comp), names and texts through string.GetHashCode, so hashing walks
    /// the whole subtree.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      if ((this != null)) {
        // Seeding with the tag keeps cases with identical fields apart: an Item and a TargetItem
        // with the same name and position start from 0 and 1.
        int num = 0;
        switch (this.Tag) {
          case 0 : {
            Tokens.expr.Item item = (Tokens.expr.Item) this;
            num = 0;
            // The position is mixed in before the name, the reverse of the comparison order.
            num = -1640531527 + (item.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            // A null name contributes 0 instead of a call on the null reference.
            num = -1640531527 + ((item.item1 != null ? item.item1.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 1 : {
            Tokens.expr.TargetItem targetItem = (Tokens.expr.TargetItem) this;
            num = 1;
            num = -1640531527 + (targetItem.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((targetItem.item1 != null ? targetItem.item1.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 2 : {
            Tokens.expr.Val val = (Tokens.expr.Val) this;
            num = 2;
            num = -1640531527 + (val.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((val.item1 != null ? val.item1.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 3 : {
            Tokens.expr.String stringExpr = (Tokens.expr.String) this;
            num = 3;
            // A null text contributes 0 in the same way.
            num = -1640531527 + ((stringExpr.item != null ? stringExpr.item.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 4 : {
            Tokens.expr.Int intExpr = (Tokens.expr.Int) this;
            num = 4;
            // Worked step: for Int 7, num starts at 4, (4 << 6) + (4 >> 2) = 257, adding 7 gives
            // 264, and the constant brings num to -1640531263.
            num = -1640531527 + (intExpr.item + ((num << 6) + (num >> 2)));
            return num;
          }
          case 5 : {
            Tokens.expr.Float floatExpr = (Tokens.expr.Float) this;
            num = 5;
            // The double is hashed by F#'s generic hash with the supplied comparer rather than by
            // a direct call on the double.
            num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, floatExpr.item) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 6 : {
            Tokens.expr.Boolean boolean = (Tokens.expr.Boolean) this;
            num = 6;
            // true adds 1 and false adds 0: with seed 6, (6 << 6) + (6 >> 2) = 385, so true gives
            // 386 before the constant and false gives 385.
            num = -1640531527 + ((boolean.item ? 1 : 0) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 7 : {
            Tokens.expr.Paren paren = (Tokens.expr.Paren) this;
            num = 7;
            // Single-child cases add the child's full recursive hash to the mixed tag seed; the
            // child must be non-null.
            num = -1640531527 + (paren.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 8 : {
            Tokens.expr.Positive positive = (Tokens.expr.Positive) this;
            num = 8;
            num = -1640531527 + (positive.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 9 : {
            Tokens.expr.Negative negative = (Tokens.expr.Negative) this;
            num = 9;
            num = -1640531527 + (negative.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 10 : {
            Tokens.expr.Not not = (Tokens.expr.Not) this;
            num = 10;
            num = -1640531527 + (not.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 11 : {
            Tokens.expr.Plus plus = (Tokens.expr.Plus) this;
            num = 11;
            // The right operand is mixed in first and the left second; since each step shifts the
            // running value, swapping operands normally changes the hash.
            num = -1640531527 + (plus.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (plus.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 12 : {
            Tokens.expr.Minus minus = (Tokens.expr.Minus) this;
            num = 12;
            num = -1640531527 + (minus.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (minus.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 13 : {
            Tokens.expr.Times times = (Tokens.expr.Times) this;
            num = 13;
            num = -1640531527 + (times.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (times.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 14 : {
            Tokens.expr.Divide divide = (Tokens.expr.Divide) this;
            num = 14;
            num = -1640531527 + (divide.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (divide.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 15 : {
            Tokens.expr.Modulo modulo = (Tokens.expr.Modulo) this;
            num = 15;
            num = -1640531527 + (modulo.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (modulo.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 16 : {
            Tokens.expr.Equal equal = (Tokens.expr.Equal) this;
            num = 16;
            num = -1640531527 + (equal.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (equal.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 17 : {
            Tokens.expr.NotEqual notEqual = (Tokens.expr.NotEqual) this;
            num = 17;
            num = -1640531527 + (notEqual.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (notEqual.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 18 : {
            Tokens.expr.LessThan lessThan = (Tokens.expr.LessThan) this;
            num = 18;
            num = -1640531527 + (lessThan.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (lessThan.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 19 : {
            Tokens.expr.LessThanEqual lessThanEqual = (Tokens.expr.LessThanEqual) this;
            num = 19;
            num = -1640531527 + (lessThanEqual.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (lessThanEqual.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 20 : {
            Tokens.expr.GreaterThan greaterThan = (Tokens.expr.GreaterThan) this;
            num = 20;
            num = -1640531527 + (greaterThan.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (greaterThan.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 21 : {
            Tokens.expr.GreaterThanEqual greaterThanEqual = (Tokens.expr.GreaterThanEqual) this;
            num = 21;
            num = -1640531527 + (greaterThanEqual.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (greaterThanEqual.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 22 : {
            Tokens.expr.And and = (Tokens.expr.And) this;
            num = 22;
            num = -1640531527 + (and.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (and.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 23 : {
            Tokens.expr.Or or = (Tokens.expr.Or) this;
            num = 23;
            num = -1640531527 + (or.item2.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (or.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 24 : {
            Tokens.expr.FuncCall funcCall = (Tokens.expr.FuncCall) this;
            num = 24;
            // FuncCall folds the argument list first, then the name, then the target; the list is
            // hashed structurally through comp.
            num = -1640531527 + (funcCall.item3.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            num = -1640531527 + ((funcCall.item2 != null ? funcCall.item2.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (funcCall.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          case 25 : {
            Tokens.expr.PropCall propCall = (Tokens.expr.PropCall) this;
            num = 25;
            // PropCall mixes the name before the target.
            num = -1640531527 + ((propCall.item2 != null ? propCall.item2.GetHashCode() : 0) + ((num << 6) + (num >> 2)));
            num = -1640531527 + (propCall.item1.GetHashCode(comp) + ((num << 6) + (num >> 2)));
            return num;
          }
          // A tag outside 0 to 25 hashes as 0.
          default : {
            return 0;
          }
        }
      }
      else {
        return 0;
      }
    }
    
    /// <summary>
    /// Object.GetHashCode goes through F#'s generic equality comparer, so dictionaries and hash
    /// sets keyed by expr use this structural hash.
    /// </summary>
    public override sealed int GetHashCode() {
      return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }
    
    /// <summary>
    /// Null and non-expr arguments give false; expr arguments go through the comparison-based
    /// Equals(expr).
    /// </summary>
    public override sealed bool Equals(object obj) {
      Tokens.expr that = obj as Tokens.expr;
      if ((that != null)) {
        return this.Equals(that);
      }
      return false;
    }
  }
}
