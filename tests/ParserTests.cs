/*
 * Runs the lexer and parser over ASCII bytes and compares the trees they build with trees written
 * by hand, using the structural equality, hashing and ordering of Tokens.expr. Val and Item
 * positions are end offsets of their lexemes: in "a.b(1, 2) + $x * 3", a ends at 1 and $x at 14.
 */
using System.Text;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Text.Lexing;
using Xunit;
using E = Tokens.expr;

public class ParserTests
{
    static E Parse(string text)
    {
        return Parser.start(FuncConvert.FromFunc<LexBuffer<byte>, Parser.token>(Lexer.token), LexBuffer<byte>.FromBytes(Encoding.ASCII.GetBytes(text)));
    }

    static Position At(int offset)
    {
        return new Position(offset);
    }

    [Fact]
    public void ParseGivesATreeThatComparesStructurally()
    {
        var expected = E.NewPlus(
            E.NewFuncCall(E.NewVal("a", At(1)), "b", ListModule.OfArray(new[] { E.NewInt(1), E.NewInt(2) })),
            E.NewTimes(E.NewItem("$x", At(14)), E.NewInt(3)));
        var tree = Parse("a.b(1, 2) + $x * 3");
        var again = Parse("a.b(1, 2) + $x * 3");
        var other = Parse("a.b(1, 3) + $x * 3");

        Assert.Equal(expected, tree);
        Assert.True(tree.Equals(again));
        Assert.Equal(tree.GetHashCode(), again.GetHashCode());
        Assert.Equal(0, tree.CompareTo(again));
        Assert.False(tree.Equals(other));
        Assert.True(tree.CompareTo(other) < 0);
    }

    [Fact]
    public void OperatorsBindByPrecedenceAndFromTheLeft()
    {
        Assert.Equal(E.NewMinus(E.NewMinus(E.NewInt(1), E.NewInt(2)), E.NewInt(3)), Parse("1 - 2 - 3"));
        Assert.Equal(E.NewEqual(E.NewNot(E.NewVal("a", At(2))), E.NewVal("b", At(7))), Parse("!a == b"));
        // % binds tighter than +, + tighter than <, < tighter than &&, and && tighter than ||.
        // Unary minus applies to 6 alone.
        Assert.Equal(
            E.NewOr(E.NewAnd(E.NewLessThan(E.NewInt(1), E.NewPlus(E.NewInt(2), E.NewModulo(E.NewInt(3), E.NewInt(4)))), E.NewInt(5)), E.NewNegative(E.NewInt(6))),
            Parse("1 < 2 + 3 % 4 && 5 || -6"));
        // "1.f()" lexes as 1, a dot and f, because the dangling point after 1 accepts nothing and
        // the lexer falls back to the integer.
        Assert.Equal(E.NewPropCall(E.NewParen(E.NewFuncCall(E.NewInt(1), "f", FSharpList<E>.Empty)), "g"), Parse("(1.f()).g"));
    }

    [Fact]
    public void LexerReadsLiteralsItemsAndSkipsBlanks()
    {
        // The \r\n and \t are skipped as blanks, and $$t ends at 3. trueish ends at 24 and is one
        // ID, not true followed by ish.
        Assert.Equal(
            E.NewOr(
                E.NewEqual(E.NewTargetItem("$$t", At(3)), E.NewString("\"a b\"")),
                E.NewNotEqual(E.NewVal("trueish", At(24)), E.NewBoolean(false))),
            Parse("$$t ==\r\n\"a b\"\t|| trueish != false"));
        // No blanks are needed: the longest match takes >= over >, and true alone is BOOLEAN.
        Assert.Equal(E.NewGreaterThanEqual(E.NewFloat(1.5), E.NewBoolean(true)), Parse("1.5>=true"));
    }

    [Fact]
    public void BadInputThrows()
    {
        // "1 # 2" and "$ x" fail in the lexer, since # has no edge and a lone $ accepts nothing.
        // "1 +" and "(1" fail in the parser.
        Assert.ThrowsAny<System.Exception>(() => Parse("1 +"));
        Assert.ThrowsAny<System.Exception>(() => Parse("(1"));
        Assert.ThrowsAny<System.Exception>(() => Parse("1 # 2"));
        Assert.ThrowsAny<System.Exception>(() => Parse("$ x"));
    }
}
