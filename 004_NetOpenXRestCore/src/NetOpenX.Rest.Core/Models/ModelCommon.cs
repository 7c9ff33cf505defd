/*
 * Maps database rows onto model properties through reflection. GetClassAllProperty collects the
 * JXCLassPropertyAttribute of each public property that names a column and stamps it with the
 * property's type. GetValue then uses that type to read and convert the matching column from a
 * NetRS or a DataRow. The remaining helpers turn a type into a JSON schema object, list a record
 * set's column names or one column's values, and format strings as a quoted SQL IN list.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Schema;
using Newtonsoft.Json.Serialization;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Models.OAuth;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace NetOpenX.Rest.Core.Models
{
    public static class ModelCommon
    {

        /// <summary>
        /// Generates the schema with Newtonsoft.Json.Schema, writes it to text and parses it back
        /// untyped. The caller therefore gets a plain Json.NET object graph rather than a
        /// JsonSchema.
        /// </summary>
        public static object GetRestObjectDescription(Type restObject)
        {
            var generator = new JsonSchemaGenerator();
            JsonSchema schema = generator.Generate(restObject);
            schema.Title = restObject.Name;
            using (StringWriter stringWriter = new StringWriter())
            using (JsonTextWriter writer = new JsonTextWriter(stringWriter))
            {
                schema.WriteTo(writer);
                return JsonConvert.DeserializeObject(stringWriter.ToString());

            }
        }
        public static JXCLassAttribute GetClassAttributeValue(Type type)
        {
            foreach (var attrb in type.GetCustomAttributes(false))
            {
                // Compares the attribute's simple type name rather than its type. The first match
                // is returned, and null if there is none.
                if (attrb.GetType().Name is nameof(JXCLassAttribute))
                    return (JXCLassAttribute)attrb;

            }
            return null;
        }
        public static JXCLassPropertyAttribute GetClassPropertyAttributeValue(Type type, string propertyName)
        {
            // The lookup ignores case, so "columnname" finds ColumnName. PropertyType is set on
            // the attribute before it is returned because GetValue uses it to choose a conversion.
            var typePropertyInfo = type.GetProperty(propertyName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance);
            if (typePropertyInfo is null)
                return null;
            var attributeArray = typePropertyInfo.GetCustomAttributes(false);
            foreach (var attr in attributeArray)
            {

                if (attr is JXCLassPropertyAttribute propAttr)
                {
                    propAttr.PropertyType = typePropertyInfo.PropertyType;
                    return propAttr;
                }
            }
            return null;
        }
        public static Dictionary<string, JXCLassPropertyAttribute> GetClassAllProperty(this Type type)
        {
            Dictionary<string, JXCLassPropertyAttribute> list = new Dictionary<string, JXCLassPropertyAttribute>();
            // GetProperties with no flags returns public instance and static properties. For each
            // property, only the first JXCLassPropertyAttribute with an assigned ColumnName is
            // kept, keyed by the property name.
            var typePropertyInfos = type.GetProperties();
            foreach (var typePropertyInfo in typePropertyInfos)
            {
                var attrlist = typePropertyInfo.GetCustomAttributes(false);
                if (attrlist.isAssigned())
                {

                    foreach (var attr in attrlist)
                    {

                        if (attr.GetType().Name is nameof(JXCLassPropertyAttribute))
                        {
                            var propAttr = attr as JXCLassPropertyAttribute;
                            if (propAttr.ColumnName.isAssigned())
                            {
                                propAttr.PropertyType = typePropertyInfo.PropertyType;
                                list.Add(typePropertyInfo.Name, propAttr);
                                break;
                            }
                        }
                    }
                }
            }
            return list;
        }
        // "using static ModelCommon" callers call these by name, which extension methods do not allow
        public static dynamic GetValue<T>(T rs, JXCLassPropertyAttribute attr) => rs is NetRS n ? GetValue(n, attr) : GetValue((DataRow)(object)rs, attr);
        public static Hashtable ColumnNames<T>(T rs) where T : NetRS => ColumnNames((NetRS)rs);
        public static Dictionary<string, JXCLassPropertyAttribute> GetClassAllProperty<T>(T type) where T : Type => GetClassAllProperty((Type)type);

        /// <summary>
        /// Returns null when the field is not assigned. Otherwise the accessor is chosen by
        /// attr.PropertyType. bool reads the field as an integer, so 0 gives false and any nonzero
        /// value gives true. Unmatched types return AsVariant.
        /// </summary>
        public static dynamic GetValue(this NetRS rs, JXCLassPropertyAttribute attr)
        {
            if (rs.FieldByName(attr.ColumnName).isAssigned())
            {
                if (attr.PropertyType == typeof(string))
                {
                    return rs.FieldByName(attr.ColumnName).AsString;
                }
                else if (attr.PropertyType == typeof(bool) || attr.PropertyType == typeof(bool?))
                {
                    return Convert.ToBoolean(rs.FieldByName(attr.ColumnName).AsInteger);
                }
                else if (attr.PropertyType == typeof(DateTime) || attr.PropertyType == typeof(DateTime?))
                {
                    return rs.FieldByName(attr.ColumnName).AsDateTime;
                }
                else if (attr.PropertyType == typeof(double) || attr.PropertyType == typeof(float?))
                {
                    return rs.FieldByName(attr.ColumnName).AsFloat;
                }
                else if (attr.PropertyType == typeof(int) || attr.PropertyType == typeof(int?))
                {
                    return rs.FieldByName(attr.ColumnName).AsInteger;
                }



                else return rs.FieldByName(attr.ColumnName).AsVariant;
            }
            else
                return null;
        }
        public static dynamic GetValue(this DataRow rs, JXCLassPropertyAttribute attr)
        {
            // A missing column or a DBNull value yields null rather than a default.
            if (rs.Table.Columns.Contains(attr.ColumnName) && rs[attr.ColumnName] != System.DBNull.Value)
            {
                if (attr.PropertyType == typeof(string))
                {
                    return rs[attr.ColumnName].ToString().ConvertToTr();
                }
                else if (attr.PropertyType == typeof(bool) || attr.PropertyType == typeof(bool?))
                {

                    // "TRUE", "1" or "E", compared case-insensitively, give true. Everything else,
                    // including "0" and "FALSE", gives false.
                    return rs[attr.ColumnName].ToString().ToUpper() == "TRUE" || rs[attr.ColumnName].ToString().ToUpper() == "1" || rs[attr.ColumnName].ToString().ToUpper() =="E"? true : false;
                    
                }
                else if (attr.PropertyType == typeof(DateTime) || attr.PropertyType == typeof(DateTime?))
                {
                    return Convert.ToDateTime(rs[attr.ColumnName]);
                }
                else if (attr.PropertyType == typeof(double) || attr.PropertyType == typeof(float?) || attr.PropertyType == typeof(double?))
                {
                    return Convert.ToDouble(rs[attr.ColumnName]);
                }
                else if (attr.PropertyType == typeof(int) || attr.PropertyType == typeof(int?))
                {
                    return Convert.ToInt32(rs[attr.ColumnName]);
                }
                else if (attr.PropertyType == typeof(sbyte) || attr.PropertyType == typeof(sbyte?))
                {
                    // Reads the value as a single character and converts its character code. A
                    // column holding "5" yields 53, not 5, and a string longer than one character
                    // throws FormatException.
                    return Convert.ToSByte(Convert.ToChar(rs[attr.ColumnName]));
                }
                else if (attr.PropertyType == typeof(short) || attr.PropertyType == typeof(short?))
                {
                    return Convert.ToInt16(rs[attr.ColumnName]);
                }
                else if (attr.PropertyType == typeof(byte[]))
                {
                    // Binary columns come back as Base64 text.
                    byte[] someBytes = (byte[])rs[attr.ColumnName];
                    return Convert.ToBase64String(someBytes);
                }



                else return rs[attr.ColumnName].ToString().ConvertToTr();
            }
            else
                return null;
        }
        /// <summary>
        /// Normalizes a loose value: strings go through ConvertToTr, decimal and floating types
        /// widen to double, short widens to int, and byte arrays become Base64. Anything unmatched
        /// becomes its ToString text, so a null o throws NullReferenceException at that last call.
        /// </summary>
        public static dynamic GetValue(this object o)

        {
            if (o is string)
            {
                return o.ToString().ConvertToTr();
            }
            if (o is bool || o is bool?)
            {

                return Convert.ToBoolean(o);
            }
            if (o is DateTime || o is DateTime?)
            {
                return Convert.ToDateTime(o);
            }
            if (o is double || o is Single? || o is float? || o is double?)
            {
                return Convert.ToDouble(o);
            }
            if (o is decimal)
            {
                return Convert.ToDouble(o);
            }
            if (o is int || o is int?)
            {
                return Convert.ToInt32(o);
            }
            if (o is short || o is short?)
            {
                return Convert.ToInt32(o);
            }

            if (o is long || o is long?)
            {
                return Convert.ToInt64(o);
            }

            if (o is byte[])
            {
                byte[] someBytes = (byte[])o;
                return Convert.ToBase64String(someBytes);
            }
            else
                return o.ToString().ConvertToTr();
        }

        /// <summary>
        /// The Hashtable serves as a set of field names with null values. A repeated field name
        /// makes Add throw ArgumentException.
        /// </summary>
        public static Hashtable ColumnNames(this NetRS rs)
        {
            Hashtable ht = new Hashtable();
            for (int i = 0; i < rs.FieldCount; i++)
            {
                ht.Add(rs.Fields(i).FieldName, null);
            }
            return ht;
        }
        public static List<string> GetColumnValueList(this NetRS rs, string columnName)
        {
            List<string> list = new List<string>();
            if (rs.isAssigned())
            {
                // Calls IlkK before the loop and SonrakiK after each row until EOF, so the record
                // set's cursor is left at EOF for later callers. An unassigned rs yields an empty
                // list.
                rs.IlkK();
                while (!rs.EOF)
                {
                    list.Add(rs.FieldByName(columnName).AsString);
                    rs.SonrakiK();
                }
            }
            return list;
        }

        /// <summary>
        /// Quotes each item and doubles any embedded quote: ["a","O'B"] gives ('a','O''B'). An
        /// empty list gives "()" and a null item gives ''.
        /// </summary>
        public static string ListToString(this List<string> list, string seperator = ",")
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("(");
            bool IsFirst = true;
            foreach (var item in list)
            {
                if (IsFirst)
                {
                    IsFirst = false;
                }
                else
                {
                    builder.Append(seperator);
                }


                builder.Append(string.Format("'{0}'", item?.Replace("'", "''")));
            }
            builder.Append(")");
            return builder.ToString();

        }
    }
}
