/*
 * The program's stored text formats, looked up by key. "MSSQL" lays out one SQL Server condition
 * of the query builder (PosFront's ctrlQueryBuilderItem): {0} field, {1} operator, {2} value.
 */
using System;

namespace CommonLib
{
    public static class MfgInfo
    {
        public static string GetRegFormat(string key)
        {
            switch (key)
            {
                case "MSSQL": return "{0} {1} {2}";
                default: throw new ArgumentException("No format for key '" + key + "'.", "key");
            }
        }
    }
}
