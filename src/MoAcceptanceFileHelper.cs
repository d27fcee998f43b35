/*
 * Writes an ASCII acceptance file: a summary line with the record count and gross total, a header
 * line, then one line per record. The file goes under Constants.CurrentExecuteDir and
 * Constants.AcceptanceFileFolder, and the folder is created if needed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace MOAcceptanceFilegenerator
{
    public static class MoAcceptanceFileHelper
    {

        public static string GenerateAccantanceFile(string MoName, List<MOAcceptanceFileRecord> records)
        {
            // An empty list makes Min throw, so at least one record is required.
            var startDt = records.Select(r => r.ACTIVITY_DATE).Min();
            string fileName = GetFileName(MoName, startDt);

            var fullFilePath = Path.Combine(Constants.CurrentExecuteDir, Constants.AcceptanceFileFolder, fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(fullFilePath));
            StringBuilder fileContent = new StringBuilder();

            fileContent.AppendLine(string.Format(Constants.FirstLineFormat, records.Count(), records.Select(p => p.GROSS_AMOUNT).Sum()));
            fileContent.AppendLine(Constants.DataHeader);
            records.ForEach(r => fileContent.AppendLine(r.ToString()));

            File.WriteAllText(fullFilePath, fileContent.ToString(), Encoding.ASCII);

            return fullFilePath;
        }


        private static string GetFileName(string MoName, DateTime startDt)
        {
            DateTime nextMonth = startDt.AddMonths(1);
            // Resetting to day 1 after AddMonths means the clamp for shorter months has no effect.
            // One tick earlier is then the last instant of startDt's month, for example
            // 23:59:59.9999999 on its last day.
            nextMonth = new DateTime(nextMonth.Year, nextMonth.Month, 1);
            DateTime endOfMonth = nextMonth.AddTicks(-1);
            return string.Format(Constants.AcceptanceFileNameFormart, MoName, startDt, endOfMonth);
        }
    }
}
