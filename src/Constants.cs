/*
 * Holds the fixed names and format strings for an acceptance CSV file: a first line with record
 * count and gross total, a header line, then one formatted line per record, in a folder under the
 * program's base directory.
 */
using System;

namespace MOAcceptanceFilegenerator
{
    public static class Constants
    {
        /// <summary>
        /// Base directory of the running program; the acceptance file folder is placed beneath it.
        /// </summary>
        public static readonly string CurrentExecuteDir = AppDomain.CurrentDomain.BaseDirectory;

        public const string AcceptanceFileFolder = "AcceptanceFiles";

        // {0} MO name, {1} first activity date, {2} end of that month
        public const string AcceptanceFileNameFormart = "{0}_{1:yyyyMMdd}_{2:yyyyMMdd}.csv";

        // {0} record count, {1} gross total
        public const string FirstLineFormat = "{0},{1}";

        public const string DataHeader = "MS_TRANSACTION_ID,ACTIVITY_DATE,ACTIVITY_ID,ACTIVITY_TYPE,PARENT_MO_ACTIVITY_ID,PARENT_MS_ACTIVITY_ID,TAX_AMOUNT,GROSS_AMOUNT,CURRENCY,PRODUCT_ID,PRODUCT_NAME,AUTHORIZATION_ID,REFUND_AMOUNT,REFUND_REASON,REFUND_COMMENT,TAX_CITY_NAME,TAX_CITY_TAX,TAX_CITY_TAX_RATE,TAX_CITY_TAX_TYPE,TAX_COUNTY_CODE,TAX_COUNTY_NAME,TAX_COUNTY_TAX,TAX_COUNTY_TAX_RATE,TAX_COUNTY_TAX_TYPE,TAX_STATE_NAME,TAX_STATE_TAX,TAX_STATE_TAX_RATE,TAX_STATE_TAX_TYPE,TAX_COUNTRY_NAME,TAX_COUNTRY_TAX,TAX_COUNTRY_TAX_RATE,TAX_COUNTRY_TAX_TYPE,TAX_CATEGORY,TAX_ZIP,ACCEPTANCE_DATE,REMITTANCE_AMOUNT,REMITTANCE_REVSHARE_AMOUNT,REMITTANCE_REVSHARE_RULE,MS_TAX_AMOUNT";

        /// <summary>
        /// Its 39 placeholders match the 39 header columns in order; only the second, the activity
        /// date, carries a format.
        /// </summary>
        public const string DataRowFormat = "{0},{1:yyyy-MM-dd HH:mm:ss},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},{27},{28},{29},{30},{31},{32},{33},{34},{35},{36},{37},{38}";
    }
}
