/*
 * Calls MyParser's factory methods directly on hand-built nodes and checks their printed code and
 * type. The tests share MyParser's static scope stack and refactorer, so each test that changes
 * them restores them in finally. Every pos argument is an end offset; for example, "total" at 9
 * gives a Location of 4.
 */
using System.Collections.Generic;
using Quaratia.StringFunctionsParser;
using Xunit;
using Type = Quaratia.StringFunctionsParser.Type;

public class MyParserTests
{
    [Fact]
    public void NumericOperatorsWantNumbersFromTheirOperands()
    {
        var product = MyParser.BinaryOperation(MyParser.Item("$price", 6, false), MyParser.Item("$qty", 15, false), BinaryOperator.MULTIPLICATION);
        Assert.Equal("GetNum($price) * GetNum($qty)", product.ToString());
        Assert.Equal(Type.Int, product.Type);

        // A comparison is Boolean, so no DesiredType is set and $a prints without GetNum.
        var comparison = MyParser.BinaryOperation(MyParser.Item("$a", 2, false), new LiteralSTO(Type.Float, 1.5), BinaryOperator.LESS_THAN);
        Assert.Equal("$a < 1.5", comparison.ToString());
        Assert.Equal(Type.Boolean, comparison.Type);

        var negated = MyParser.UnaryOperation(new LiteralSTO(Type.Float, 2.5), UnaryOperator.NEGATIVE);
        Assert.Equal("-2.5", negated.ToString());
        Assert.Equal(Type.Float, negated.Type);
    }

    [Fact]
    public void ParenKeepsTheGrouping()
    {
        var sum = MyParser.BinaryOperation(new LiteralSTO(Type.Int, 1.0), new LiteralSTO(Type.Int, 2.0), BinaryOperator.ADDITION);
        var product = MyParser.BinaryOperation(MyParser.Paren(sum), new LiteralSTO(Type.Int, 3.0), BinaryOperator.MULTIPLICATION);
        Assert.Equal("(1 + 2) * 3", product.ToString());
    }

    [Fact]
    public void NamesAreLookedUpInnermostScopeFirstAndUnknownNamesThrow()
    {
        var outer = TestScope.S();
        var inner = new TestScope();
        // The inner scope defines total, so the lookup below must find this entry before anything
        // further out.
        inner.Vars["total"] = new VarSTO("total", Type.Int, "cart.total");
        MyParser.AddScope(outer);
        MyParser.AddScope(inner);
        try
        {
            var total = MyParser.ID("total", 9);
            Assert.Equal("cart.total", total.ToString());
            Assert.Equal(Type.Int, total.Type);
            // 9 is the end of the five-letter name, so Location is 9 - 5 = 4.
            Assert.Equal(4, total.Location);
            // name is not in the inner scope, so the lookup falls through to the outer one.
            Assert.Equal("customer.name", MyParser.ID("name", 4).ToString());
            Assert.Same(outer.Funcs["upper"], MyParser.GetFunc("upper"));
            Assert.Throws<KeyNotFoundException>(() => MyParser.ID("missing", 7));
            // Functions and properties are separate tables: a property name is not found as a
            // function, and the reverse.
            Assert.Throws<KeyNotFoundException>(() => MyParser.GetFunc("length"));
            Assert.Throws<KeyNotFoundException>(() => MyParser.GetProp("upper"));
        }
        finally
        {
            // Both scopes are popped even when an assertion fails, since the stack is static and
            // later tests would see them.
            MyParser.CloseScope();
            MyParser.CloseScope();
        }
        Assert.Throws<KeyNotFoundException>(() => MyParser.ID("total", 5));
    }

    [Fact]
    public void CallsGiveThisTheTypeTheFunctionNeeds()
    {
        var scope = TestScope.S();
        // round's required type goes to the receiver, which prints as GetNum($qty), while the
        // arguments print as built.
        var round = MyParser.FuncCall(MyParser.Item("$qty", 4, false), scope.Funcs["round"], new List<STO> { new LiteralSTO(Type.Int, 2.0), MyParser.Item("$n", 16, false) });
        Assert.Equal("GetNum($qty).toFixed(2, $n)", round.ToString());
        Assert.Equal(Type.Float, round.Type);

        var length = MyParser.PropCall(MyParser.Item("$s", 2, false), scope.Props["length"]);
        Assert.Equal("$s.length", length.ToString());
        Assert.Equal(Type.Int, length.Type);
    }

    [Fact]
    public void RefactorerCollectsOnlyRegisteredNamesAtTheirStart()
    {
        var refactorer = new Refractorer();
        refactorer.AddItemToRefactor("$old", "$renamed");
        MyParser.SetRefactorer(refactorer);
        try
        {
            // The end offsets 4, 13 and 20 put the three names at 0, 7 and 16 in "$old + $other +
            // $old". Only the two $old nodes are rewritten.
            MyParser.Item("$old", 4, false);
            MyParser.Item("$other", 13, false);
            MyParser.Item("$old", 20, false);
            Assert.Equal("$renamed + $other + $renamed", MyParser.Refactor("$old + $other + $old"));

            // Once cleared, no positions remain, so Refactor leaves the text unchanged even though
            // $old is still registered.
            MyParser.ClearRefactorerInstances();
            Assert.Equal("$old", MyParser.Refactor("$old"));
        }
        finally
        {
            // Setting the refactorer back to null stops later MyParser calls from reporting nodes
            // to this one.
            MyParser.SetRefactorer(null);
        }
    }
}
