using Mono.Data.Sqlite;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Xunit;

namespace MOAcceptanceFilegenerator.Tests
{
    public class AcceptanceFileTests
    {
        // Each test starts from the database made from the stubs/ script, where the program's App.config points.
        public AcceptanceFileTests()
        {
            using (SqliteConnection connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["MoBillingAppDb"].ConnectionString))
            using (SqliteCommand command = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MobileBilling_Dev.sql")), connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void GetAllMoNameListsEachMoOnce()
        {
            Assert.Equal(new[] { "MO_EAST", "MO_NORTH", "MO_SOUTH" }, DataAccessHelper.GetAllMoName().OrderBy(name => name));
        }
    }
}
