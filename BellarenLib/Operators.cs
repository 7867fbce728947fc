/*
 * The comparison operators of the query builder (PosFront's ctrlQueryBuilderItem), loaded by name; each
 * holds its SQL Server text. Only these names load, so no other text reaches the SQL.
 */
using System;
using System.Collections.Generic;

namespace BellarenLib
{
    public class Operators
    {
        private static readonly Dictionary<string, string> sql = new Dictionary<string, string>
        {
            { "Equal", "=" }, { "NotEqual", "<>" }, { "GreaterThan", ">" }, { "GreaterThanOrEqual", ">=" },
            { "LessThan", "<" }, { "LessThanOrEqual", "<=" }, { "Like", "LIKE" }, { "NotLike", "NOT LIKE" }
        };

        public string MSSQL;

        public static Operators Load(string name)
        {
            string text;
            if (name == null || !sql.TryGetValue(name, out text))
                throw new ArgumentException("Unknown operator '" + name + "'.", "name");
            return new Operators { MSSQL = text };
        }
    }
}
