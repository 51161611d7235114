/*
 * Checks Evaluator.eval from text to result: the generated code and type for valid templates, and
 * the item start offsets. For syntax, lexing and lookup failures it expects an ErrorSTO returned
 * rather than an exception.
 */
using Quaratia.StringFunctionsParser;
using Xunit;
using Type = Quaratia.StringFunctionsParser.Type;

public class EvaluatorTests
{
    [Theory]
    [InlineData("1 + 2 * 3", "1 + 2 * 3", Type.Int)]
    [InlineData("(1 + 2) * 3", "(1 + 2) * 3", Type.Int)]
    [InlineData("$price * $qty", "GetNum($price) * GetNum($qty)", Type.Int)]
    [InlineData("1.5 + $a", "1.5 + GetNum($a)", Type.Float)]
    [InlineData("$a == \"x\" && !true", "$a == \"x\" && !True", Type.Boolean)]
    public void EvalGivesTheGeneratedCodeAndItsType(string text, string code, Type type)
    {
        var sto = Evaluator.eval(text);
        Assert.Equal(code, sto.ToString());
        Assert.Equal(type, sto.Type);
    }

    [Theory]
    [InlineData("1 +")]
    [InlineData("#")]
    [InlineData("(1")]
    [InlineData("missing")]
    public void FailuresGiveAnErrorSTO(string text)
    {
        Assert.IsType<ErrorSTO>(Evaluator.eval(text));
    }

    [Fact]
    public void ItemsKnowWhereTheyStart()
    {
        // "$$b" starts after "$a + ", so Location is offset 5, which counts from the start of the
        // template and includes both dollars.
        var sum = (BinaryOperationSTO)Evaluator.eval("$a + $$b");
        var target = (ItemSTO)sum.RightSTO;
        Assert.Equal(0, sum.LeftSTO.Location);
        Assert.Equal(5, target.Location);
        Assert.True(target.IsTarget);
        Assert.Equal("b", target.BaseName);
    }
}
