/*
 * Calls the CLR functions directly as static methods with SqlTypes values, and checks the test
 * function's fixed text. The hash must match for equal text, differ for "Hallo" and "Welt", and be
 * 0 for SqlString.Null.
 */
using System.Data.SqlTypes;
using Xunit;

public class UserDefinedFunctionsTests
{
    [Fact]
    public void TheClrFunctionsAnswerAsSqlServerCallsThem()
    {
        Assert.Equal("CLR-Testfunktion funktioniert!", UserDefinedFunctions.CLRFunktionTest().Value);

        SqlInt32 hallo = UserDefinedFunctions.UFN_HashFromText(new SqlString("Hallo"));
        Assert.Equal(hallo, UserDefinedFunctions.UFN_HashFromText(new SqlString("Hal" + "lo")));
        Assert.NotEqual(hallo.Value, UserDefinedFunctions.UFN_HashFromText(new SqlString("Welt")).Value);
        Assert.Equal(0, UserDefinedFunctions.UFN_HashFromText(SqlString.Null).Value);
    }
}
