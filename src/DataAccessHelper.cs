/*
 * Reads MO identifiers and acceptance rows from the MoBillingAppDb database and turns the result
 * rows into strings or MOAcceptanceFileRecord objects. Both queries go through the SqlRepository
 * context that the static constructor sets once.
 */
using Sunny.DB;
using Sunny.Lib;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;

namespace MOAcceptanceFilegenerator
{
    public static class DataAccessHelper
    {
        static DataAccessHelper()
        {
            // Runs once, before either method is first used. If the connection string entry is
            // missing, the type fails to initialize and every later call throws.
            SqlRepository.Context = new SqlContext(ConfigurationManager.ConnectionStrings["MoBillingAppDb"].ToString());
        }


        public static string[] GetAllMoName()
        {
            List<string> result = new List<string>();


            string strSql = string.Format(@"select distinct [mo_id] from [dbo].[MoConfigurations]");
            var ds = SqlRepository.Context.ExecuteDataSet(strSql);
            // A missing dataset, a missing table or zero rows all give an empty array, not null.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    result.Add(row[0].ToString());
                }
            }
            return result.ToArray();
        }

        public static List<MOAcceptanceFileRecord> GetAcceptanceRecords(int maxCount, string moName, string filters)
        {
            List<MOAcceptanceFileRecord> result = new List<MOAcceptanceFileRecord>();

            string sqlStringFormat = ConfigurationHelper.GetAppSettingsConfigrationByName("GetMoAcceptanceRecordsSqlStringFormat");
            
            // Single quotes in the name are doubled so it stays inside a SQL string literal.
            // maxCount fills {0} and the name fills {1}.
            string strSql = string.Format(sqlStringFormat, maxCount, moName?.Replace("'", "''"));

            // The filters only reach the query through placeholders left over from the first pass.
            // For example, {{1}} in the template becomes {1}, which now takes the filter text.
            strSql = string.Format(strSql, maxCount, filters);

            var ds = SqlRepository.Context.ExecuteDataSet(strSql);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var entity = ConvertHelper.GetEntityFromSPResult<MOAcceptanceFileRecord>(row);
                    if (entity != null)
                    {
                        result.Add(entity);
                    }
                }
            }
            return result;
        }
    }
}
