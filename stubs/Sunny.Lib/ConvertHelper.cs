// Stand-in for the maker's Sunny.Lib library, which cannot be had here: fills an entity from a result row.
using System;
using System.Data;
using System.Globalization;
using System.Reflection;

namespace Sunny.Lib
{
    public static class ConvertHelper
    {
        // Each property takes the row's column of the same name, converted to its type; DBNull leaves it unset.
        public static T GetEntityFromSPResult<T>(DataRow row) where T : new()
        {
            T entity = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                if (row.Table.Columns.Contains(property.Name) && row[property.Name] != DBNull.Value)
                {
                    property.SetValue(entity, Convert.ChangeType(row[property.Name], property.PropertyType, CultureInfo.InvariantCulture));
                }
            }
            return entity;
        }
    }
}
