/*
 * Reads and writes named product parameters. Each parameter is a row holding its value in one of
 * several typed columns, such as StringValue or IntegerValue. The generic GetParameterValue and
 * SetParameterValue map the CLR type to a column name, open a sibling of the caller's context,
 * find the active row by name or uid, and read or write that column. Writes are saved in the
 * sibling context only when it has changes. A missing row reads as a default for the type, and
 * ProductParameterXmlValue marks values bound for the XML column. GetUpdatesInformation renders
 * parameter and update rows as a fixed-width text report.
 */
using System;
using System.Data;
using System.Text;

using Neo.Core;

using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Prm.BusinessObject
{
	public partial class ListProductParameter : ListProductParameterBase
	{
		#region protected
		/// <summary>
		/// Protected constructor, creates a new uninitialized object.
		/// </summary>
		protected internal ListProductParameter(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
        }
        #endregion

        #region Parameter names
        /// <summary>
        /// (string)
        /// </summary>
        public const string TerminologyApi_BaseUrl = "TerminologyApi.BaseUrl";

        /// <summary>
        /// (string)
        /// </summary>
        public const string TerminologyApi_StandaloneBaseUrl = "TerminologyApi.StandaloneBaseUrl";

        /// <summary>
        /// (string)
        /// </summary>
        public const string TerminologyApi_StandaloneAuthorization = "TerminologyApi.StandaloneAuthorization";

        /// <summary>
        /// (bool)
        /// </summary>
        public const string Imo_StandaloneEnabled = "Imo.StandaloneEnabled";

        /// <summary>
        /// (string)
        /// Foxit.NET Serial Number
        /// </summary>
        public const string Foxit_NET_LicenseSN = "Foxit.NET.LicenseSN";

        /// <summary>
        /// (string)
        /// Foxit.NET License Key
        /// </summary>
        public const string Foxit_NET_LicenseKey = "Foxit.NET.LicenseKey";

        #endregion

        #region methods
        /// <summary>
        /// Looks up iMO path, iMO version and iMO effective date in ProductParameter
        /// Does its own transaction.
        /// </summary>
        public static string GetUpdatesInformation(IDBContext dbContext)
        {
            // The report is built from the two result tables of the "GetUpdatesInformation" data
            // set: parameter values first, then update entries.
            var aLogBuilder = new System.Text.StringBuilder("");

            // The context comes from dbContext and is disposed once the report text is built,
            // before the string is returned.
            using (var context = dbContext.GetObjectContext("GetUpdatesInformation"))
            {

                var resultSet = context.DbDataStore.FetchDataSet("GetUpdatesInformation");

                // The header columns line up with the padded row format below.
                aLogBuilder.AppendFormat("Name                         Version                          Date");
                aLogBuilder.AppendLine("");
                foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                {
                    // Each field is left-aligned in a fixed width; for example, the name "Foo" is
                    // followed by 23 spaces to fill 26 characters. A database null prints as
                    // "None". Longer fields are not cut, so they push the later columns to the
                    // right.
                    aLogBuilder.AppendFormat(
                        "  {0,-26} {1,-32} {2,-32} ",
                        (dataRow["ParameterName"]).ToString(),
                        (dataRow["StringValue"] == System.DBNull.Value ? "None" : dataRow["StringValue"].ToString()).ToString(),
                        (dataRow["DateTimeValue"] == System.DBNull.Value ? "None" : dataRow["DateTimeValue"].ToString())
                        );
                    aLogBuilder.AppendLine("");
                }
                aLogBuilder.AppendLine("");

                aLogBuilder.AppendFormat("Update                       PkgDate                          RunDate                        Status");
                aLogBuilder.AppendLine("");
                // The second table lists updates with package date, run date and status, taken
                // from DateTimeValue, LastModifiedDate and IntegerValue.
                foreach (DataRow dataRow in resultSet.Tables[1].Rows)
                {
                    // Rows without a StringValue are left out of the report entirely.
                    if (dataRow["StringValue"] != System.DBNull.Value)
                    {
                        aLogBuilder.AppendFormat("  {0,-26} {1,-32} {2,-32} {3,-32}",
                            dataRow["StringValue"].ToString(),
                            (dataRow["DateTimeValue"] == System.DBNull.Value ? "None" : dataRow["DateTimeValue"].ToString()),
                            (dataRow["LastModifiedDate"] == System.DBNull.Value ? "None" : dataRow["LastModifiedDate"].ToString()),
                            (dataRow["IntegerValue"] == System.DBNull.Value ? "None" : dataRow["IntegerValue"].ToString())
                            );
                        aLogBuilder.AppendLine("");
                    }
                }
            }

            return aLogBuilder.ToString();
        }

        /// <summary>
        /// type is a string containing the type of the requested parameter
        /// </summary>
        private static object GetParameterValueWithSiblingObjectContextByUid(ObjectContext objectContext, Guid parameterUid, string valueType)
        {
            // Each of the four sibling wrappers rejects a null context with DeveloperException. It
            // then works in a sibling context that is disposed at the end of the call.
            if (objectContext == null)
            {
                throw new DeveloperException("objectContext is required");
            }

            using (ObjectContext siblingObjectContext = objectContext.CreateSiblingContext())
            {
                // The value is taken before the sibling context is disposed; a found row's column
                // is returned as read, and a missing row gives the default.
                return GetParameterValueByUid(siblingObjectContext, parameterUid, valueType);
            }
        }

        private static object GetParameterValueWithSiblingObjectContextByName(ObjectContext objectContext, string parameterName, string valueType)
        {
            if (objectContext == null)
            {
                throw new DeveloperException("objectContext is required");
            }

            using (ObjectContext siblingObjectContext = objectContext.CreateSiblingContext())
            {
                return GetParameterValueByName(siblingObjectContext, parameterName, valueType);
            }
        }

        /// <summary>
        /// Only the sibling context's SaveChanges is called; SaveChanges is never called on the
        /// caller's objectContext here.
        /// </summary>
        private static void SetParameterValueWithSiblingObjectContextByName(ObjectContext objectContext, string parameterName, string valueType, object value, bool createIfDoesNotExist = false)
        {
            if (objectContext == null)
            {
                throw new DeveloperException("objectContext is required");
            }

            using (ObjectContext siblingObjectContext = objectContext.CreateSiblingContext())
            {
                SetParameterValueByName(siblingObjectContext, parameterName, valueType, value, createIfDoesNotExist);

                // Skips the save when the set changed nothing, for example for a null value, or
                // for a missing row when createIfDoesNotExist is false.
                if (siblingObjectContext.HasChanges)
                {
                    siblingObjectContext.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Same as the name-based writer, but the row is found, and if allowed created, by its
        /// ProductParameterUid.
        /// </summary>
        private static void SetParameterValueWithSiblingObjectContextByUid(ObjectContext objectContext, Guid parameterUid, string valueType, object value, bool createIfDoesNotExist = false)
        {
            if (objectContext == null)
            {
                throw new DeveloperException("objectContext is required");
            }

            using (ObjectContext siblingObjectContext = objectContext.CreateSiblingContext())
            {
                SetParameterValueByUid(siblingObjectContext, parameterUid, valueType, value, createIfDoesNotExist);

                if (siblingObjectContext.HasChanges)
                {
                    siblingObjectContext.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Only an active row (Inactive=0) with the given uid counts; a missing or inactive row
        /// falls through to the default branch below.
        /// </summary>
        private static object GetParameterValueByUid(ObjectContext objectContext, Guid parameterUid, string valueType)
        {
            ListProductParameterFactory pf = new ListProductParameterFactory(objectContext);
            ListProductParameter productParameter =
                pf.FindFirst("ProductParameterUid={0} AND Inactive=0", parameterUid);

            return GetParameterValueByProductParameter(productParameter, valueType);
        }

        /// <summary>
        /// Looks up the first active row with this ParameterName; when several exist, FindFirst
        /// decides which one is used.
        /// </summary>
        private static object GetParameterValueByName(ObjectContext objectContext, string parameterName, string valueType)
        {
            ListProductParameterFactory pf = new ListProductParameterFactory(objectContext);
            ListProductParameter productParameter =
                pf.FindFirst("ParameterName={0} AND Inactive=0", parameterName);

            return GetParameterValueByProductParameter(productParameter, valueType);
        }

        /// <summary>
        /// Turns a found row into the value for valueType, or supplies a per-type default when no
        /// row was found.
        /// </summary>
        private static object GetParameterValueByProductParameter(ListProductParameter productParameter, string valueType)
        {
            if (productParameter != null)
            {
                if (valueType == "DateTimeValue")
                {
                    // The stored value is cast to DateTime?, so a null stored value yields null.
                    return (System.DateTime?)productParameter.GetProperty(valueType);
                }
                else if (valueType == "XMLValue")
                {
                    // The XML column text is wrapped in ProductParameterXmlValue, so callers ask
                    // with T = ProductParameterXmlValue rather than string.
                    return new ProductParameterXmlValue((string)productParameter.GetProperty(valueType));
                }
                else
                {
                    // Other columns are returned as GetProperty gives them, and the caller's (T)
                    // cast then needs the boxed value to be of type T.
                    return productParameter.GetProperty(valueType);
                }
            }
            else
            {
                // Defaults for a missing row are an empty XML wrapper, an empty string,
                // Guid.Empty, false, 0, null for dates and 0m. So GetParameterValue<int> on an
                // unknown name returns 0 instead of throwing.
                if (valueType == "XMLValue")
                {
                    return new ProductParameterXmlValue("");
                }
                else if (valueType == "StringValue")
                {
                    return String.Empty;
                }
                else if (valueType == "GuidValue")
                {
                    return Guid.Empty;
                }
                else if (valueType == "BoolValue")
                {
                    return false;
                }
                else if (valueType == "IntegerValue")
                {
                    return 0;
                }
                else if (valueType == "DateTimeValue")
                {
                    return null;
                }
                else if (valueType == "DecimalValue")
                {
                    return 0m;
                }
                else if (valueType == "RealValue")
                {
                    return 0.0F;
                }
            }

            // A valueType not listed above yields null.
            return null;
        }

        /// <summary>
        /// A null value returns without touching the store, as does a missing row unless
        /// createIfDoesNotExist is true. Nothing is saved here; the calling wrapper does that.
        /// </summary>
        private static void SetParameterValueByName(ObjectContext objectContext, string parameterName, string valueType, object value, bool createIfDoesNotExist = false)
        {
            if (value == null)
            {
                return;
            }

            ListProductParameterFactory pf = new ListProductParameterFactory(objectContext);
            ListProductParameter productParameter =
                pf.FindFirst("ParameterName={0} AND Inactive=0", parameterName);

            if (productParameter == null && !createIfDoesNotExist)
            {
                return;
            }

            if (valueType == "XMLValue")
            {
                // The XML wrapper is unwrapped to its string before storing; a value of any other
                // type fails this cast.
                value = ((ProductParameterXmlValue)value).XmlValue;
            }

            if (productParameter == null)
            {
                // A created row gets only its ParameterName and the one typed column set below.
                productParameter = pf.CreateObject();
                productParameter.ParameterName = parameterName;
                productParameter.SetProperty(valueType, value);
            }
            else
            {
                productParameter.SetProperty(valueType, value);
            }
        }

        private static void SetParameterValueByUid(ObjectContext objectContext, Guid parameterUid, string valueType, object value, bool createIfDoesNotExist = false)
        {
            if (value == null)
            {
                return;
            }

            ListProductParameterFactory pf = new ListProductParameterFactory(objectContext);
            ListProductParameter productParameter =
                pf.FindFirst("ProductParameterUid={0} AND Inactive=0", parameterUid);

            if (productParameter == null && !createIfDoesNotExist)
            {
                return;
            }

            if (valueType == "XMLValue")
            {
                value = ((ProductParameterXmlValue)value).XmlValue;
            }

            if (productParameter == null)
            {
                // The created row uses parameterUid as its key, so later lookups by that uid find
                // it.
                productParameter = pf.CreateObject(parameterUid);
                productParameter.ParameterName = "TestParameter";
                productParameter.SetProperty(valueType, value);
            }
            else
            {
                productParameter.SetProperty(valueType, value);
            }
        }

        /// <summary>
        /// For example, GetParameterValue&lt;bool&gt;(ctx, "X") maps bool to "BoolValue", reads the
        /// first active row named "X" in a sibling context, and returns false when no such row
        /// exists. Unsupported types throw DeveloperException before any lookup.
        /// </summary>
        public static T GetParameterValue<T>(ObjectContext objectContext, string parameterName)
        {
            string valueType = GetValueTypeFromType(typeof(T));
            if (valueType == string.Empty)
            {
                throw new DeveloperException("Type: " + typeof(T).ToString() + " not supported in ListProductParameter");
            }
            object value = GetParameterValueWithSiblingObjectContextByName(objectContext, parameterName, valueType);

            return (T)value;
        }

        /// <summary>
        /// Same as the name overload, but keyed by ProductParameterUid.
        /// </summary>
        public static T GetParameterValue<T>(ObjectContext objectContext, Guid parameterUid)
        {
            string valueType = GetValueTypeFromType(typeof(T));
            if (valueType == string.Empty)
            {
                throw new DeveloperException("Type: " + typeof(T).ToString() + " not supported in ListProductParameter");
            }
            object value = GetParameterValueWithSiblingObjectContextByUid(objectContext, parameterUid, valueType);

            return (T)value;
        }

        /// <summary>
        /// Return defaultValue if doesn't exist
        /// </summary>
        public static int GetIntegerValueWithDefault(ObjectContext objectContext, string parameterName, int defaultValue)
        {
            // Unlike GetParameterValue, this queries the caller's context directly. The
            // IntegerValue != null filter makes a row with a null integer count as missing, so
            // defaultValue is returned.
            ListProductParameterFactory pf = new ListProductParameterFactory(objectContext);
            ListProductParameter productParameter =
                pf.FindFirst("ParameterName={0} AND Inactive=0 AND IntegerValue != null", parameterName);

            if (productParameter == null)
            {
                return defaultValue;
            }
            else
            {
                return productParameter.IntegerValue;
            }
        }

        /// <summary>
        /// Return defaultValue if doesn't exist
        /// </summary>
        public static bool GetBoolValueWithDefault(ObjectContext objectContext, string parameterName, bool defaultValue)
        {
            // Same pattern for BoolValue: a missing or inactive row, or a null BoolValue, returns
            // defaultValue.
            ListProductParameterFactory pf = new ListProductParameterFactory(objectContext);
            ListProductParameter productParameter =
                pf.FindFirst("ParameterName={0} AND Inactive=0 AND BoolValue != null", parameterName);

            if (productParameter == null)
            {
                return defaultValue;
            }
            else
            {
                return productParameter.BoolValue;
            }
        }

        /// <summary>
        /// Writes value into the column for T on the active row with this uid. When there is no
        /// such row, nothing happens unless createIfDoesNotExist is true, in which case a row with
        /// that uid is created. The change is saved at once through a sibling context.
        /// </summary>
        public static void SetParameterValue<T>(ObjectContext objectContext, Guid parameterUid, T value, bool createIfDoesNotExist = false)
        {
            string valueType = GetValueTypeFromType(typeof(T));
            if (valueType == string.Empty)
            {
                throw new DeveloperException("Type: " + typeof(T).ToString() + " not supported in ListProductParameter");
            }
            SetParameterValueWithSiblingObjectContextByUid(objectContext, parameterUid, valueType, value, createIfDoesNotExist);
        }

        /// <summary>
        /// Name-keyed form; a row created here gets parameterName as its ParameterName.
        /// </summary>
        public static void SetParameterValue<T>(ObjectContext objectContext, string parameterName, T value, bool createIfDoesNotExist = false)
        {
            string valueType = GetValueTypeFromType(typeof(T));
            if (valueType == string.Empty)
            {
                throw new DeveloperException("Type: " + typeof(T).ToString() + " not supported in ListProductParameter");
            }
            SetParameterValueWithSiblingObjectContextByName(objectContext, parameterName, valueType, value, createIfDoesNotExist);
        }

        /// <summary>
        /// Maps a CLR type to its column name, where an empty string means unsupported. Only
        /// DateTime? maps to DateTimeValue, so a plain DateTime is rejected, as are types such as
        /// float.
        /// </summary>
        private static string GetValueTypeFromType(Type type)
        {
            if (type == typeof(ProductParameterXmlValue))
            {
                return "XMLValue";
            }
            else if (type == typeof(string))
            {
                return "StringValue";
            }
            else if (type == typeof(Guid))
            {
                return "GuidValue";
            }
            else if (type == typeof(bool))
            {
                return "BoolValue";
            }
            else if (type == typeof(int))
            {
                return "IntegerValue";
            }
            else if (type == typeof(DateTime?))
            {
                return "DateTimeValue";
            }
            else if (type == typeof(decimal))
            {
                return "DecimalValue";
            }
            else
            {
                return string.Empty;
            }
        }

        #endregion methods
    }

    /// <summary>
    /// Used for making sure a XML type is passed into the Get/Set APIs for ProductParameter
    /// We originally cannot use a plain string because we always assume it is a String for a
    /// string type.
    /// </summary>
    public class ProductParameterXmlValue
    {
        /// <summary>
        /// The constructor is internal, so code outside this assembly obtains instances from this
        /// assembly, for example through GetParameterValue&lt;ProductParameterXmlValue&gt;.
        /// </summary>
        internal ProductParameterXmlValue(string value)
        {
            XmlValue = value;
        }

        /// <summary>
        /// Set once in the constructor; the private setter stops code outside the class from
        /// changing it.
        /// </summary>
        public string XmlValue { get; private set; }
    }
}
