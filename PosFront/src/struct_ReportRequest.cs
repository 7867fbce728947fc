/*
 * Plain data carriers for a report request: database connection values, report name, date range,
 * query and display query, store, time zone and a list of name-value parameters.
 */
using System;
using System.Collections.Generic;

namespace PosFront
{
    public class ReportRequest
    {
        public string DB_IP { get; set; }
        public string DB_NAME { get; set; }
        public string DB_USER { get; set; }
        public string DB_GUID { get; set; }
        public string ReportName { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Query { get; set; }
        public string QueryToDisplay { get; set; }
        public int StoreID { get; set; }
        public decimal TimeZone { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until a caller assigns a list.
        /// </summary>
        public List<ReportRequestParameter> ReportRequestParameters { get; set; }
    }

    public class ReportRequestParameter
    {
        public string parameterName { get; set; }
        public string parameterValue { get; set; }
    }
}
