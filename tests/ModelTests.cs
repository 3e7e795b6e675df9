/*
 * Checks that filters on the user and admin sets become SQL against the expected tables and
 * columns, by reading each query's SQL text through ToString without running it.
 */
using System.Linq;
using Desktop_App2;
using Xunit;

public class ModelTests
{
    [Fact]
    public void PagesQueriesMapToTheTables()
    {
        using (var DE = new Desktop_AbbEntities())
        {
            // Captured locals appear in the SQL as the parameter @p__linq__0, not as literal
            // values.
            string phone = "01000000000", username = "admin";
            string users = DE.User_.Where(x => x.Phone_Number == phone).ToString();
            string admins = DE.Admin_.Where(x => x.Username == username).ToString();

            Assert.Contains("FROM [dbo].[User_]", users);
            Assert.Contains("[Phone_Number] = @p__linq__0", users);
            Assert.Contains("[Password_]", users);
            Assert.Contains("FROM [dbo].[Admin_]", admins);
            Assert.Contains("[Username] = @p__linq__0", admins);
        }
    }
}
