using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

public class UserDefinedFunctions
{
    [Microsoft.SqlServer.Server.SqlFunction]
    public static SqlString CLRFunktionTest()
    {
        // Returns the same fixed string on every call, reading no input or database state.
        return new SqlString("CLR-Testfunktion funktioniert!");
    }
    [Microsoft.SqlServer.Server.SqlFunction]
    public static SqlInt32 UFN_HashFromText(SqlString Zeile)
    {
        // Returns SqlString's own hash code, converting the int implicitly to SqlInt32.
        return Zeile.GetHashCode();
    }
}
