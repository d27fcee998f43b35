/*
 * Holds one acceptance-file row of 39 values read from a query row: a date, an amount, and the
 * rest as text. MoAcceptanceFileHelper reads ACTIVITY_DATE and GROSS_AMOUNT across all records to
 * name the file and build its first line. It then calls ToString on each record to produce one
 * data line. Nothing here checks or converts values, so the file contains what the query returned,
 * except that commas are removed from the product name.
 */
using System;

namespace MOAcceptanceFilegenerator
{
    public class MOAcceptanceFileRecord
    {
        /// <summary>
        /// Backing fields for the properties below. Only ACTIVITY_DATE and GROSS_AMOUNT are typed;
        /// every other column is held as text and inserted into the output as it was received.
        /// </summary>
        private string _MS_TRANSACTION_ID;
        /// <summary>
        /// A DateTime, so the file helper can take the earliest value across all records as the
        /// start of the period named in the file name.
        /// </summary>
        private DateTime _ACTIVITY_DATE;
        private string _ACTIVITY_ID;
        private string _ACTIVITY_TYPE;
        private string _PARENT_MO_ACTIVITY_ID;
        private string _PARENT_MS_ACTIVITY_ID;
        private string _TAX_AMOUNT;
        /// <summary>
        /// A decimal, so the file helper can sum it across all records for the total on the file's
        /// first line.
        /// </summary>
        private decimal _GROSS_AMOUNT;
        private string _CURRENCY;
        private string _PRODUCT_ID;
        private string _PRODUCT_NAME;
        private string _AUTHORIZATION_ID;
        private string _REFUND_AMOUNT;
        private string _REFUND_REASON;
        private string _REFUND_COMMENT;
        private string _TAX_CITY_NAME;
        private string _TAX_CITY_TAX;
        private string _TAX_CITY_TAX_RATE;
        private string _TAX_CITY_TAX_TYPE;
        private string _TAX_COUNTY_CODE;
        private string _TAX_COUNTY_NAME;
        private string _TAX_COUNTY_TAX;
        private string _TAX_COUNTY_TAX_RATE;
        private string _TAX_COUNTY_TAX_TYPE;
        private string _TAX_STATE_NAME;
        private string _TAX_STATE_TAX;
        private string _TAX_STATE_TAX_RATE;
        private string _TAX_STATE_TAX_TYPE;
        private string _TAX_COUNTRY_NAME;
        private string _TAX_COUNTRY_TAX;
        private string _TAX_COUNTRY_TAX_RATE;
        private string _TAX_COUNTRY_TAX_TYPE;
        private string _TAX_CATEGORY;
        private string _TAX_ZIP;
        private string _ACCEPTANCE_DATE;
        private string _REMITTANCE_AMOUNT;
        private string _REMITTANCE_REVSHARE_AMOUNT;
        private string _REMITTANCE_REVSHARE_RULE;
        private string _MS_TAX_AMOUNT;

        /// <summary>
        /// Each property only reads or writes its field, with no checks or conversion. A value set
        /// through ConvertHelper.GetEntityFromSPResult in DataAccessHelper is exactly what ToString
        /// later writes.
        /// </summary>
        public string MS_TRANSACTION_ID { get => _MS_TRANSACTION_ID; set => _MS_TRANSACTION_ID = value; }
        /// <summary>
        /// Stays at DateTime.MinValue if never set. In that case it becomes the minimum the file
        /// helper picks for the file name.
        /// </summary>
        public DateTime ACTIVITY_DATE { get => _ACTIVITY_DATE; set => _ACTIVITY_DATE = value; }
        public string ACTIVITY_ID { get => _ACTIVITY_ID; set => _ACTIVITY_ID = value; }
        public string ACTIVITY_TYPE { get => _ACTIVITY_TYPE; set => _ACTIVITY_TYPE = value; }
        public string PARENT_MO_ACTIVITY_ID { get => _PARENT_MO_ACTIVITY_ID; set => _PARENT_MO_ACTIVITY_ID = value; }
        public string PARENT_MS_ACTIVITY_ID { get => _PARENT_MS_ACTIVITY_ID; set => _PARENT_MS_ACTIVITY_ID = value; }
        public string TAX_AMOUNT { get => _TAX_AMOUNT; set => _TAX_AMOUNT = value; }
        /// <summary>
        /// Stays at zero when unset, so it adds nothing to the first-line total.
        /// </summary>
        public decimal GROSS_AMOUNT { get => _GROSS_AMOUNT; set => _GROSS_AMOUNT = value; }
        public string CURRENCY { get => _CURRENCY; set => _CURRENCY = value; }
        public string PRODUCT_ID { get => _PRODUCT_ID; set => _PRODUCT_ID = value; }
        /// <summary>
        /// The only value that ToString changes before writing.
        /// </summary>
        public string PRODUCT_NAME { get => _PRODUCT_NAME; set => _PRODUCT_NAME = value; }
        public string AUTHORIZATION_ID { get => _AUTHORIZATION_ID; set => _AUTHORIZATION_ID = value; }
        public string REFUND_AMOUNT { get => _REFUND_AMOUNT; set => _REFUND_AMOUNT = value; }
        public string REFUND_REASON { get => _REFUND_REASON; set => _REFUND_REASON = value; }
        public string REFUND_COMMENT { get => _REFUND_COMMENT; set => _REFUND_COMMENT = value; }
        public string TAX_CITY_NAME { get => _TAX_CITY_NAME; set => _TAX_CITY_NAME = value; }
        public string TAX_CITY_TAX { get => _TAX_CITY_TAX; set => _TAX_CITY_TAX = value; }
        public string TAX_CITY_TAX_RATE { get => _TAX_CITY_TAX_RATE; set => _TAX_CITY_TAX_RATE = value; }
        public string TAX_CITY_TAX_TYPE { get => _TAX_CITY_TAX_TYPE; set => _TAX_CITY_TAX_TYPE = value; }
        public string TAX_COUNTY_CODE { get => _TAX_COUNTY_CODE; set => _TAX_COUNTY_CODE = value; }
        public string TAX_COUNTY_NAME { get => _TAX_COUNTY_NAME; set => _TAX_COUNTY_NAME = value; }
        public string TAX_COUNTY_TAX { get => _TAX_COUNTY_TAX; set => _TAX_COUNTY_TAX = value; }
        public string TAX_COUNTY_TAX_RATE { get => _TAX_COUNTY_TAX_RATE; set => _TAX_COUNTY_TAX_RATE = value; }
        public string TAX_COUNTY_TAX_TYPE { get => _TAX_COUNTY_TAX_TYPE; set => _TAX_COUNTY_TAX_TYPE = value; }
        public string TAX_STATE_NAME { get => _TAX_STATE_NAME; set => _TAX_STATE_NAME = value; }
        public string TAX_STATE_TAX { get => _TAX_STATE_TAX; set => _TAX_STATE_TAX = value; }
        public string TAX_STATE_TAX_RATE { get => _TAX_STATE_TAX_RATE; set => _TAX_STATE_TAX_RATE = value; }
        public string TAX_STATE_TAX_TYPE { get => _TAX_STATE_TAX_TYPE; set => _TAX_STATE_TAX_TYPE = value; }
        public string TAX_COUNTRY_NAME { get => _TAX_COUNTRY_NAME; set => _TAX_COUNTRY_NAME = value; }
        public string TAX_COUNTRY_TAX { get => _TAX_COUNTRY_TAX; set => _TAX_COUNTRY_TAX = value; }
        public string TAX_COUNTRY_TAX_RATE { get => _TAX_COUNTRY_TAX_RATE; set => _TAX_COUNTRY_TAX_RATE = value; }
        public string TAX_COUNTRY_TAX_TYPE { get => _TAX_COUNTRY_TAX_TYPE; set => _TAX_COUNTRY_TAX_TYPE = value; }
        public string TAX_CATEGORY { get => _TAX_CATEGORY; set => _TAX_CATEGORY = value; }
        public string TAX_ZIP { get => _TAX_ZIP; set => _TAX_ZIP = value; }
        public string ACCEPTANCE_DATE { get => _ACCEPTANCE_DATE; set => _ACCEPTANCE_DATE = value; }
        public string REMITTANCE_AMOUNT { get => _REMITTANCE_AMOUNT; set => _REMITTANCE_AMOUNT = value; }
        public string REMITTANCE_REVSHARE_AMOUNT { get => _REMITTANCE_REVSHARE_AMOUNT; set => _REMITTANCE_REVSHARE_AMOUNT = value; }
        public string REMITTANCE_REVSHARE_RULE { get => _REMITTANCE_REVSHARE_RULE; set => _REMITTANCE_REVSHARE_RULE = value; }
        public string MS_TAX_AMOUNT { get => _MS_TAX_AMOUNT; set => _MS_TAX_AMOUNT = value; }

        /// <summary>
        /// Fills Constants.DataRowFormat with all 39 values in property order, so {0} is
        /// MS_TRANSACTION_ID and {38} is MS_TAX_AMOUNT. Adding or moving a property means changing
        /// this list and that format together.
        /// </summary>
        public override string ToString()
        {
            // Commas are removed from PRODUCT_NAME only, so 'Pack, Large' becomes 'Pack Large'.
            // Null strings, including a null name after ?., print as empty. ACTIVITY_DATE and
            // GROSS_AMOUNT use the specifier in the format, or the current culture if there is
            // none.
            return string.Format(Constants.DataRowFormat, MS_TRANSACTION_ID, ACTIVITY_DATE, ACTIVITY_ID, ACTIVITY_TYPE, PARENT_MO_ACTIVITY_ID, PARENT_MS_ACTIVITY_ID, TAX_AMOUNT, GROSS_AMOUNT, CURRENCY, PRODUCT_ID, PRODUCT_NAME?.Replace(",", ""), AUTHORIZATION_ID, REFUND_AMOUNT, REFUND_REASON, REFUND_COMMENT, TAX_CITY_NAME, TAX_CITY_TAX, TAX_CITY_TAX_RATE, TAX_CITY_TAX_TYPE, TAX_COUNTY_CODE, TAX_COUNTY_NAME, TAX_COUNTY_TAX, TAX_COUNTY_TAX_RATE, TAX_COUNTY_TAX_TYPE, TAX_STATE_NAME, TAX_STATE_TAX, TAX_STATE_TAX_RATE, TAX_STATE_TAX_TYPE, TAX_COUNTRY_NAME, TAX_COUNTRY_TAX, TAX_COUNTRY_TAX_RATE, TAX_COUNTRY_TAX_TYPE, TAX_CATEGORY, TAX_ZIP, ACCEPTANCE_DATE, REMITTANCE_AMOUNT, REMITTANCE_REVSHARE_AMOUNT, REMITTANCE_REVSHARE_RULE, MS_TAX_AMOUNT);
        }

    }
}
