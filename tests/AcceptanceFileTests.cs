/*
 * Checks data access and file generation against a SQLite database that a script beside the test
 * binaries rebuilds before each test: the MO name list, the written CSV's path and lines, and how
 * extra filter text and the record limit narrow the records.
 */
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
                // The whole script runs as one command, so every statement in it executes on this
                // connection.
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void GetAllMoNameListsEachMoOnce()
        {
            Assert.Equal(new[] { "MO_EAST", "MO_NORTH", "MO_SOUTH" }, DataAccessHelper.GetAllMoName().OrderBy(name => name));
        }

        [Fact]
        public void GenerateWritesTheFileOfTheChosenMo()
        {
            var records = DataAccessHelper.GetAcceptanceRecords(10000, "MO_NORTH", string.Empty);
            string path = MoAcceptanceFileHelper.GenerateAccantanceFile("MO_NORTH", records);

            // The name joins the MO name, the earliest activity date and the last day of that
            // date's month.
            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AcceptanceFiles", "MO_NORTH_20260105_20260131.csv"), path);
            string[] lines = File.ReadAllLines(path);
            // Five lines are expected: the count and gross total line, the header and three data
            // rows.
            Assert.Equal(5, lines.Length);
            Assert.Equal("3,15.97", lines[0]);
            Assert.Equal(39, lines[1].Split(',').Length);
            Assert.StartsWith("MS_TRANSACTION_ID,ACTIVITY_DATE,ACTIVITY_ID,", lines[1]);
            Assert.EndsWith(",REMITTANCE_REVSHARE_RULE,MS_TAX_AMOUNT", lines[1]);
            // Values left unset in the record come out as empty fields between commas.
            Assert.Equal("T-1002,2026-01-20 18:40:00,A-1002,PURCHASE,,,0.32,4.99,USD,P-20,Puzzle Pack Monthly,AUTH-A-1002,,,,,,,,,,,,,WA,0.32,0.065,SALES,US,,,,DIGITAL,98052,2026-01-21,3.50,,,", lines[3]);
        }

        [Fact]
        public void GetAcceptanceRecordsKeepsToFiltersAndMaxRecords()
        {
            // The filter text is passed as a raw SQL fragment that begins with "and".
            Assert.Equal(new[] { "T-1002", "T-1003" }, DataAccessHelper.GetAcceptanceRecords(10000, "MO_NORTH", "and [GROSS_AMOUNT] > 1").Select(record => record.MS_TRANSACTION_ID));
            Assert.Equal(new[] { "T-1001", "T-1002" }, DataAccessHelper.GetAcceptanceRecords(2, "MO_NORTH", string.Empty).Select(record => record.MS_TRANSACTION_ID));
        }
    }
}
