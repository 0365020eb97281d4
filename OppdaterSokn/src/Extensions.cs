/*
 * Holds two extension helpers: one turns a null string into an empty one, and the other builds a
 * dictionary from a DataTable's rows, where a later row replaces an earlier row with the same key.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace OppdaterSokn
{
    public static class Extensions
    {
        public static string EmptyIfNull(this string value)
        {
            return value ?? String.Empty;
        }

        public static Dictionary<TKey, TValue> TableToDictionary<TKey, TValue>(this DataTable table, Func<DataRow, TKey> keySelector, Func<DataRow, TValue> valueSelector)
        {
            var dict = new Dictionary<TKey, TValue>();
            foreach (DataRow row in table.Rows)
                dict[keySelector(row)] = valueSelector(row);
            return dict;
        }
    }
}
