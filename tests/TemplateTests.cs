/*
 * Checks that generate splices each [[...]] placeholder into the text as a quoted script
 * expression built from the scope, and leaves failing placeholders unchanged. It also checks that
 * refactor renames $-items and scope identifiers, and that both calls leave no scope behind.
 */
using Quaratia.StringFunctionsParser;
using Xunit;

public class TemplateTests
{
    [Fact]
    public void GenerateWritesEachPlaceholderAsScriptCode()
    {
        Assert.Equal(
            "Sum: ' + (order.total * 2) + ', ' + (customer.name.toUpperCase()) + ', ' + (GetNum($qty).toFixed(2)) + ', ' + (customer.name.length + 1) + '",
            Evaluator.generate("Sum: [[total * 2]], [[name.upper()]], [[$qty.round(2)]], [[name.length + 1]]", TestScope.S()));
    }

    [Fact]
    public void GenerateLeavesFailingPlaceholdersAsWrittenAndClosesItsScope()
    {
        // The unknown name and the unfinished expression both stay as written; only [[2]] becomes
        // code.
        Assert.Equal("[[missing + 1]] [[1 +]] ' + (2) + '", Evaluator.generate("[[missing + 1]] [[1 +]] [[2]]", TestScope.S()));
        // After generate returns, total no longer resolves, so the scope passed in is not kept.
        Assert.IsType<ErrorSTO>(Evaluator.eval("total"));
    }

    [Fact]
    public void RefactorRenamesItemsAtEachPlace()
    {
        var refactorer = new Refractorer();
        refactorer.AddItemToRefactor("$old", "$new");
        Assert.Equal("[[$new + 1]] and [[$new * $new]]", Evaluator.refactor("[[$old + 1]] and [[$old * $old]]", TestScope.S(), refactorer));

        // Clearing drops the rename, so $old comes back unchanged.
        refactorer.ClearInstancesToRefactor();
        Evaluator.eval("$old");
        Assert.Equal("$old", refactorer.Refractor("$old"));
    }

    [Fact]
    public void RefactorRenamesIdentifiersThroughTheScopeAndClosesIt()
    {
        var refactorer = new Refractorer();
        refactorer.AddItemToRefactor("total", "sum");
        Assert.Equal("[[sum + $x]] [[name]]", Evaluator.refactor("[[total + $x]] [[name]]", TestScope.S(), refactorer));
        Assert.IsType<ErrorSTO>(Evaluator.eval("total"));
    }
}
