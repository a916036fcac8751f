/*
 * Maps rows of a read-only view of statement and responsible-party data onto entity objects
 * through overrides of the EntityMap base class. The map names the view and its 34 columns, sets a
 * composite key, and reports each column's type, size, precision and whether it is required. Each
 * per-property lookup switches on the exact, case-sensitive column name, so a column name must be
 * spelled the same in the arrays, the schema builder and every switch. The column arrays and
 * dictionaries are static, so every instance returns the same shared objects rather than copies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
   /// <summary>
   /// ExcludeFromCodeCoverage keeps coverage tools from counting this class. IsView returns true
   /// and all three custom command flags return false.
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ViewStatementResponsiblePartyStringDatesMap : EntityMap {
      /// <summary>
      /// Wraps any sequence of entity objects in a list typed for this view's entity class. A null
      /// argument gives an empty list rather than null, so callers can enumerate the result without
      /// a null check.
      /// </summary>
      public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
         EntityObjectList<ViewStatementResponsiblePartyStringDates> entiList = new EntityObjectList<ViewStatementResponsiblePartyStringDates>();
         if (list != null) {
            entiList.AddRange(list);
         }
         return entiList;
      }

      /// <summary>
      /// ObjectType, ObjectTypeList and CreateEntityList must all name the same entity class, or
      /// the lists this map builds will not match the type it reports.
      /// </summary>
      public override Type ObjectType {
         get { return typeof(ViewStatementResponsiblePartyStringDates); }
      }

      public override Type ObjectTypeList {
         get { return typeof(EntityObjectList<ViewStatementResponsiblePartyStringDates>); }
      }

      /// <summary>
      /// The view name is returned as a literal and happens to match the entity class name.
      /// Renaming either one does not update the other.
      /// </summary>
      public override string TableName {
         get { return "ViewStatementResponsiblePartyStringDates"; }
      }

      #region PkColumns
      /// <summary>
      /// The key is composite, and both parts are needed to identify a row. RPUid is a Guid, but
      /// FinancialCenterUid is a string of at most 36 characters. WriteBasicSchema sets its
      /// DataTable key in the same order.
      /// </summary>
      private static readonly string[] pkcolumns = new[] { 
         "RPUid",
         "FinancialCenterUid",
      };
      public override string[] PrimaryKeyColumns {
         get { return pkcolumns; }
      }
      #endregion

      #region Columns
      /// <summary>
      /// The order here matches the column order WriteBasicSchema adds to the DataTable. HasColumn
      /// searches this array, so a name missing here reports false even if a switch below handles
      /// it.
      /// </summary>
      private static readonly string[] columns = new[] { 
         "RPUid",
         "FinancialCenterUid",
         "CustomerName",
         "CustomerAddress1",
         "CustomerAddress2",
         "CustomerCity",
         "CustomerState",
         "CustomerZip",
         "CustomerPhone",
         "RemitToName",
         "RemitToAddress1",
         "RemitToAddress2",
         "RemitToCity",
         "RemitToState",
         "RemitToZip",
         "RPID",
         "RPName",
         "RPAddress1",
         "RPAddress2",
         "RPCity",
         "RPState",
         "RPZip",
         "RPEmail1",
         "RPPhone1",
         "RPLanguage",
         "StatementDate",
         "DueDate",
         "MinimumPaymentDue",
         "AmountDue",
         "TotalBalance",
         "InsuranceBalance",
         "DunningMsg",
         "StatementFooter",
         "PaymentTypes",
      };
      public override string[] Columns {
         get { return columns; }
      }
      #endregion

      #region Attributes
      /// <summary>
      /// The property names are the same, one for one, as the column names. A new column has to be
      /// added to both arrays, to WriteBasicSchema, and to the GetPropertyType and
      /// GetPropertyTypeName switches.
      /// </summary>
      private static readonly string[] attributes = new[] { 
         "RPUid",
         "FinancialCenterUid",
         "CustomerName",
         "CustomerAddress1",
         "CustomerAddress2",
         "CustomerCity",
         "CustomerState",
         "CustomerZip",
         "CustomerPhone",
         "RemitToName",
         "RemitToAddress1",
         "RemitToAddress2",
         "RemitToCity",
         "RemitToState",
         "RemitToZip",
         "RPID",
         "RPName",
         "RPAddress1",
         "RPAddress2",
         "RPCity",
         "RPState",
         "RPZip",
         "RPEmail1",
         "RPPhone1",
         "RPLanguage",
         "StatementDate",
         "DueDate",
         "MinimumPaymentDue",
         "AmountDue",
         "TotalBalance",
         "InsuranceBalance",
         "DunningMsg",
         "StatementFooter",
         "PaymentTypes",
      };
      public override string[] Attributes {
         get { return attributes; }
      }
      #endregion

      #region Relations
      /// <summary>
      /// No relations are declared. This agrees with GetRelationInfos, which returns an empty
      /// table, and with GetPropertyRelationInfo, which returns null for every name.
      /// </summary>
      private static readonly string[] relations = {
      };
      public override string[] Relations {
         get { return relations; }
      }
      #endregion

      #region UniqueIndexes
      /// <summary>
      /// There are no unique indexes, so GetUniqueIndexColumns returns null for any index name.
      /// </summary>
      private static readonly string[] uniqueindexes = {
      };
      public override string[] UniqueIndexes {
         get { return uniqueindexes; }
      }
      #endregion

      #region LargeProperties
      /// <summary>
      /// No properties are marked large, and IsLargeProperty returns false for every name to match.
      /// </summary>
      private static readonly string[] largeProperties = {
      };
      public override string[] LargeProperties {
         get { return largeProperties; }
      }
      #endregion

      #region ExtendedProperties
      /// <summary>
      /// One empty dictionary is created once and shared by all instances, because the field is
      /// static.
      /// </summary>
      private static readonly StringDictionary extendedProperties = new StringDictionary();
      public override StringDictionary ExtendedProperties {
         get { return extendedProperties; }
      }
      #endregion

      #region ClassMaps
      /// <summary>
      /// A null class map, together with the null ClassMapColumn, means rows are not split into
      /// subtypes by a discriminator column.
      /// </summary>
      private static readonly IDictionary<object, Type> classMaps = null;
      public override IDictionary<object, Type> ClassMaps {
         get { return classMaps; }
      }
      #endregion

      #region IsView
      public override bool IsView {
         get {
            return true;
         }
      }
      #endregion

      #region IsUDFView
      public override bool IsUDFView {
         get { return false; }
      }
      #endregion

      #region CustomUpdateCommand
      public override bool CustomUpdateCommand {
         get { return false; }
      }
      #endregion

      #region CustomInsertCommand
      public override bool CustomInsertCommand {
         get { return false; }
      }
      #endregion

      #region CustomDeleteCommand
      public override bool CustomDeleteCommand {
         get { return false; }
      }
      #endregion

      #region DatabaseSuffix
      public override string DatabaseSuffix {
         get {
             return "";
         }
      }
      #endregion

      #region ClassMapColumn
      public override string ClassMapColumn {
         get { return null; }
      }
      #endregion

      #region GetUniqueIndexColumns
      public override string[] GetUniqueIndexColumns(string uniqueIndex) {
         return null;
      }
      #endregion

      #region GetRelationInfos
      protected override IDictionary GetRelationInfos() {
         IDictionary ri = new Hashtable(0);
         return ri;
      }
      #endregion

      #region GetPkInitializer
      /// <summary>
      /// A new NewGuidPkInitializer is created on each call, so callers do not share one
      /// initializer instance.
      /// </summary>
      public override IPkInitializer GetPkInitializer() {
         return new NewGuidPkInitializer();
      }
      #endregion

      #region WriteBasicSchema
      /// <summary>
      /// Builds the DataTable schema column by column in the same order as the columns array. The
      /// variable c is reused so each AllowDBNull line applies to the column just added.
      /// AllowDBNull is set to true for exactly the columns where IsRequired returns false:
      /// RemitToAddress1 through RPName, the two dates, the four amounts and the three NVARCHAR
      /// texts. Keep these two methods in step when nullability changes.
      /// </summary>
      protected override void WriteBasicSchema(DataTable table) {
         DataColumn c = table.Columns.Add("RPUid", typeof(Guid));
         c = table.Columns.Add("FinancialCenterUid", typeof(String));
         c = table.Columns.Add("CustomerName", typeof(String));
         c = table.Columns.Add("CustomerAddress1", typeof(String));
         c = table.Columns.Add("CustomerAddress2", typeof(String));
         c = table.Columns.Add("CustomerCity", typeof(String));
         c = table.Columns.Add("CustomerState", typeof(String));
         c = table.Columns.Add("CustomerZip", typeof(String));
         c = table.Columns.Add("CustomerPhone", typeof(String));
         c = table.Columns.Add("RemitToName", typeof(String));
         c = table.Columns.Add("RemitToAddress1", typeof(String));
         c.AllowDBNull = true;
         c = table.Columns.Add("RemitToAddress2", typeof(String));
         c.AllowDBNull = true;
         c = table.Columns.Add("RemitToCity", typeof(String));
         c.AllowDBNull = true;
         c = table.Columns.Add("RemitToState", typeof(String));
         c.AllowDBNull = true;
         c = table.Columns.Add("RemitToZip", typeof(String));
         c.AllowDBNull = true;
         c = table.Columns.Add("RPID", typeof(String));
         c.AllowDBNull = true;
         c = table.Columns.Add("RPName", typeof(String));
         c.AllowDBNull = true;
         c = table.Columns.Add("RPAddress1", typeof(String));
         c = table.Columns.Add("RPAddress2", typeof(String));
         c = table.Columns.Add("RPCity", typeof(String));
         c = table.Columns.Add("RPState", typeof(String));
         c = table.Columns.Add("RPZip", typeof(String));
         c = table.Columns.Add("RPEmail1", typeof(String));
         c = table.Columns.Add("RPPhone1", typeof(String));
         c = table.Columns.Add("RPLanguage", typeof(String));
         // Both dates are held as String here, in GetPropertyType and as VARCHAR with a maximum of
         // 10, and GetPropertyDateTimeBehavior gives None. This map does no date conversion, and a
         // date value longer than 10 characters goes past the reported maximum size.
         c = table.Columns.Add("StatementDate", typeof(String));
         c.AllowDBNull = true;
         c = table.Columns.Add("DueDate", typeof(String));
         c.AllowDBNull = true;
         // The four amounts are Decimal columns, reported as MONEY with precision 19 and scale -1.
         // Their maximum size is -1 because size does not apply to them.
         c = table.Columns.Add("MinimumPaymentDue", typeof(Decimal));
         c.AllowDBNull = true;
         c = table.Columns.Add("AmountDue", typeof(Decimal));
         c.AllowDBNull = true;
         c = table.Columns.Add("TotalBalance", typeof(Decimal));
         c.AllowDBNull = true;
         c = table.Columns.Add("InsuranceBalance", typeof(Decimal));
         c.AllowDBNull = true;
         c = table.Columns.Add("DunningMsg", typeof(String));
         c.AllowDBNull = true;
         c = table.Columns.Add("StatementFooter", typeof(String));
         c.AllowDBNull = true;
         c = table.Columns.Add("PaymentTypes", typeof(String));
         c.AllowDBNull = true;
         // The key must be set after both columns exist, because it looks them up by name. Setting
         // a DataTable primary key also makes both columns non-null and requires each pair of
         // values to be unique. For example, two rows with the same RPUid but different
         // FinancialCenterUid values are both allowed.
         table.PrimaryKey = new DataColumn[] { table.Columns["RPUid"], table.Columns["FinancialCenterUid"]};
      }
      #endregion

      #region HasColumn
      /// <summary>
      /// Does a linear, ordinal, case-sensitive search of the columns array. For example, "RPUid"
      /// returns true, while "rpuid" and null both return false.
      /// </summary>
      public override bool HasColumn(string propName) {
         foreach(string aColumn in columns) {
            if(aColumn == propName) {
               return true;
            }
         }
         return false;
      }
      #endregion

      #region IsRequired
      /// <summary>
      /// Returns true for 18 names: the two key columns, the seven Customer fields, RemitToName,
      /// and RPAddress1 through RPLanguage. Any other name, including an unknown or null one,
      /// returns false instead of throwing.
      /// </summary>
      public override bool IsRequired(string propName) {
         switch(propName) {
            case "RPUid": return true;
            case "FinancialCenterUid": return true;
            case "CustomerName": return true;
            case "CustomerAddress1": return true;
            case "CustomerAddress2": return true;
            case "CustomerCity": return true;
            case "CustomerState": return true;
            case "CustomerZip": return true;
            case "CustomerPhone": return true;
            case "RemitToName": return true;
            case "RPAddress1": return true;
            case "RPAddress2": return true;
            case "RPCity": return true;
            case "RPState": return true;
            case "RPZip": return true;
            case "RPEmail1": return true;
            case "RPPhone1": return true;
            case "RPLanguage": return true;
            default: return false;
         }
      }
      #endregion

      #region IsHidden
      /// <summary>
      /// No property is hidden; every name, known or unknown, gives false.
      /// </summary>
      public override bool IsHidden(string propName) {
         return false;
      }
      #endregion

      #region IsLargeProperty
      public override bool IsLargeProperty(string propName) {
         return false;
      }
      #endregion

      #region GetPropertyMaxSize
      /// <summary>
      /// Returns the maximum text length for the VARCHAR columns. For example, "RPName" returns
      /// 230, "RPID" returns 25 and "RPLanguage" returns 50. The default of -1 covers RPUid, the
      /// four MONEY columns, the three NVARCHAR columns and any unknown name.
      /// </summary>
      public override int GetPropertyMaxSize(string propName) {
         switch(propName) {
            case "FinancialCenterUid": return 36;
            case "CustomerName": return 100;
            case "CustomerAddress1": return 100;
            case "CustomerAddress2": return 100;
            case "CustomerCity": return 100;
            case "CustomerState": return 100;
            case "CustomerZip": return 100;
            case "CustomerPhone": return 100;
            case "RemitToName": return 100;
            case "RemitToAddress1": return 100;
            case "RemitToAddress2": return 100;
            case "RemitToCity": return 100;
            case "RemitToState": return 100;
            case "RemitToZip": return 100;
            case "RPID": return 25;
            case "RPName": return 230;
            case "RPAddress1": return 100;
            case "RPAddress2": return 100;
            case "RPCity": return 100;
            case "RPState": return 100;
            case "RPZip": return 100;
            case "RPEmail1": return 100;
            case "RPPhone1": return 100;
            case "RPLanguage": return 50;
            case "StatementDate": return 10;
            case "DueDate": return 10;
            default: return -1;
         }
      }
      #endregion

      #region GetPropertyScale
      /// <summary>
      /// Scale is not defined for any column, so every name returns -1, including the MONEY
      /// columns.
      /// </summary>
      public override int GetPropertyScale(string propName) {
         switch(propName) {
            default: return -1;
         }
      }
      #endregion

      #region GetPropertyPrecision
      /// <summary>
      /// Only the four MONEY columns report a precision, which is 19. Every other name, including
      /// an unknown one, returns -1.
      /// </summary>
      public override int GetPropertyPrecision(string propName) {
         switch(propName) {
            case "MinimumPaymentDue": return 19;
            case "AmountDue": return 19;
            case "TotalBalance": return 19;
            case "InsuranceBalance": return 19;
            default: return -1;
         }
      }
      #endregion

      #region GetPropertyDateTimeBehavior
      /// <summary>
      /// Every property, known or not, gets DateTimeBehavior.None. This fits the two date columns
      /// being stored as strings.
      /// </summary>
      public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
         switch(propName) {
            default: return DateTimeBehavior.None;
         }
      }
      #endregion

      #region GetPropertyTypeName
      /// <summary>
      /// Returns the database type name for each column. Unlike the other lookups, this one throws
      /// for an unmapped name. For example, "rpuid" raises an ApplicationException with the message
      /// "Unable to find property rpuid", so callers must pass exact column names.
      /// </summary>
      public override string GetPropertyTypeName(string propName) {
         switch(propName) {
            case "RPUid": return "UNIQUEIDENTIFIER";
            case "FinancialCenterUid": return "VARCHAR";
            case "CustomerName": return "VARCHAR";
            case "CustomerAddress1": return "VARCHAR";
            case "CustomerAddress2": return "VARCHAR";
            case "CustomerCity": return "VARCHAR";
            case "CustomerState": return "VARCHAR";
            case "CustomerZip": return "VARCHAR";
            case "CustomerPhone": return "VARCHAR";
            case "RemitToName": return "VARCHAR";
            case "RemitToAddress1": return "VARCHAR";
            case "RemitToAddress2": return "VARCHAR";
            case "RemitToCity": return "VARCHAR";
            case "RemitToState": return "VARCHAR";
            case "RemitToZip": return "VARCHAR";
            case "RPID": return "VARCHAR";
            case "RPName": return "VARCHAR";
            case "RPAddress1": return "VARCHAR";
            case "RPAddress2": return "VARCHAR";
            case "RPCity": return "VARCHAR";
            case "RPState": return "VARCHAR";
            case "RPZip": return "VARCHAR";
            case "RPEmail1": return "VARCHAR";
            case "RPPhone1": return "VARCHAR";
            case "RPLanguage": return "VARCHAR";
            case "StatementDate": return "VARCHAR";
            case "DueDate": return "VARCHAR";
            case "MinimumPaymentDue": return "MONEY";
            case "AmountDue": return "MONEY";
            case "TotalBalance": return "MONEY";
            case "InsuranceBalance": return "MONEY";
            // Only these three free-text columns use NVARCHAR, and GetPropertyMaxSize gives them
            // no length limit, returning -1. All other text columns are VARCHAR.
            case "DunningMsg": return "NVARCHAR";
            case "StatementFooter": return "NVARCHAR";
            case "PaymentTypes": return "NVARCHAR";
            default: throw new ApplicationException("Unable to find property " + propName);
         }
      }
      #endregion

      #region GetPropertyType
      /// <summary>
      /// Returns the same .NET types that WriteBasicSchema gives each DataTable column: Guid for
      /// RPUid, Decimal for the four amounts, and String for the rest. Unlike GetPropertyTypeName,
      /// an unmapped name does not throw here; it goes to the base class implementation.
      /// </summary>
      public override Type GetPropertyType(string propName) {
         switch(propName) {
            case "RPUid": return typeof(Guid);
            case "FinancialCenterUid": return typeof(String);
            case "CustomerName": return typeof(String);
            case "CustomerAddress1": return typeof(String);
            case "CustomerAddress2": return typeof(String);
            case "CustomerCity": return typeof(String);
            case "CustomerState": return typeof(String);
            case "CustomerZip": return typeof(String);
            case "CustomerPhone": return typeof(String);
            case "RemitToName": return typeof(String);
            case "RemitToAddress1": return typeof(String);
            case "RemitToAddress2": return typeof(String);
            case "RemitToCity": return typeof(String);
            case "RemitToState": return typeof(String);
            case "RemitToZip": return typeof(String);
            case "RPID": return typeof(String);
            case "RPName": return typeof(String);
            case "RPAddress1": return typeof(String);
            case "RPAddress2": return typeof(String);
            case "RPCity": return typeof(String);
            case "RPState": return typeof(String);
            case "RPZip": return typeof(String);
            case "RPEmail1": return typeof(String);
            case "RPPhone1": return typeof(String);
            case "RPLanguage": return typeof(String);
            case "StatementDate": return typeof(String);
            case "DueDate": return typeof(String);
            case "MinimumPaymentDue": return typeof(Decimal);
            case "AmountDue": return typeof(Decimal);
            case "TotalBalance": return typeof(Decimal);
            case "InsuranceBalance": return typeof(Decimal);
            case "DunningMsg": return typeof(String);
            case "StatementFooter": return typeof(String);
            case "PaymentTypes": return typeof(String);
            default: return base.GetPropertyType(propName);
         }
      }
      #endregion

      #region GetPropertyRelationInfo
      /// <summary>
      /// Every listed column returns null, and so does the default branch, so the result is null
      /// for any name. This agrees with the empty relations array.
      /// </summary>
      public override RelationInfo GetPropertyRelationInfo(string propName) {
         switch(propName) {
            case "RPUid": return null;
            case "FinancialCenterUid": return null;
            case "CustomerName": return null;
            case "CustomerAddress1": return null;
            case "CustomerAddress2": return null;
            case "CustomerCity": return null;
            case "CustomerState": return null;
            case "CustomerZip": return null;
            case "CustomerPhone": return null;
            case "RemitToName": return null;
            case "RemitToAddress1": return null;
            case "RemitToAddress2": return null;
            case "RemitToCity": return null;
            case "RemitToState": return null;
            case "RemitToZip": return null;
            case "RPID": return null;
            case "RPName": return null;
            case "RPAddress1": return null;
            case "RPAddress2": return null;
            case "RPCity": return null;
            case "RPState": return null;
            case "RPZip": return null;
            case "RPEmail1": return null;
            case "RPPhone1": return null;
            case "RPLanguage": return null;
            case "StatementDate": return null;
            case "DueDate": return null;
            case "MinimumPaymentDue": return null;
            case "AmountDue": return null;
            case "TotalBalance": return null;
            case "InsuranceBalance": return null;
            case "DunningMsg": return null;
            case "StatementFooter": return null;
            case "PaymentTypes": return null;
            default: return null;
         }
      }
      #endregion

      #region GetXmlPropertyRootName
      /// <summary>
      /// No property has an XML root name. Every call throws ApplicationException, even for mapped
      /// columns such as "RPUid", so callers must not ask this map for XML root names.
      /// </summary>
      public override string GetXmlPropertyRootName(string propName) {
         switch(propName) {
            default: throw new ApplicationException("Unable to find property " + propName);
         }
      }
      #endregion
   }
}
