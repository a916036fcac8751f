/*
 * Describes the CreditCardServiceCall table to the mapping framework: its table name, column and
 * key lists, a DataTable schema, and per-property metadata. The name lists live in static readonly
 * arrays that every instance shares, and the property getters return them directly. Each
 * per-property method is a case-sensitive switch on the property name, and property names are the
 * same as column names. Most methods give unknown names a neutral default, but GetPropertyTypeName
 * and GetXmlPropertyRootName throw instead. Relations, unique indexes, large properties and class
 * maps are all empty or null, so the relation and index lookups return nothing.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Collections.Specialized;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class CreditCardServiceCallMap : EntityMap
    {

        /// <summary>
        /// Copies the untyped items into a typed list. A null input gives an empty list, never
        /// null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            EntityObjectList<CreditCardServiceCall> entityList = new EntityObjectList<CreditCardServiceCall>();
            if (list != null)
            {
                entityList.AddRange(list);
            }
            return entityList;
        }

        public override Type ObjectType
        {
            get { return typeof(CreditCardServiceCall); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<CreditCardServiceCall>); }
        }

        public override string TableName
        {
            get { return "CreditCardServiceCall"; }
        }

        /// <summary>
        /// Returns the shared static array itself. Array elements stay writable even though the
        /// field is readonly, so a caller that changed them would affect every map instance.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get { return CreditCardServiceCallMap.pkcolumns; }
        }

        public override string[] Columns
        {
            get { return CreditCardServiceCallMap.columns; }
        }

        public override string[] Attributes
        {
            get { return CreditCardServiceCallMap.attributes; }
        }

        public override string[] Relations
        {
            get { return CreditCardServiceCallMap.relations; }
        }

        public override string[] LargeProperties
        {
            get { return CreditCardServiceCallMap.largeProperties; }
        }

        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return CreditCardServiceCallMap.classMaps; }
        }

        /// <summary>
        /// Every flag from here through CustomDeleteCommand is fixed at false for this entity.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        /// Null here matches the null classMaps: there is no discriminator column choosing among
        /// subclasses.
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for every name, which fits the empty uniqueindexes list.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// An empty Hashtable with capacity 0, matching the empty relations array.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relationInfos = new Hashtable(0);

            return relationInfos;
        }

        /// <summary>
        /// A new initializer is created on each call, so none is shared between callers.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the 14 columns in the same order as the columns array. AllowDBNull is set
        /// explicitly only on the five properties that IsRequired reports as optional: the four
        /// argument columns and LastModifiedByUid. SubmitDate is stored as DateTime here, while
        /// GetPropertyType reports NeoDate.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;

            column = table.Columns.Add("CreditCardServiceCallUid", typeof(Guid));
            // Marks only the key column unique; no other column has a uniqueness rule.
            column.Unique = true;
            column = table.Columns.Add("UserPRMUid", typeof(Guid));
            column = table.Columns.Add("RemoteSessionId", typeof(string));
            column = table.Columns.Add("DralanoEndPointName", typeof(string));
            column = table.Columns.Add("DralanoInArgs", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("DralanoOutArgs", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("ServiceEndPointName", typeof(string));
            column = table.Columns.Add("ServiceCallInArgs", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("ServiceCallOutArgs", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("SubmitDate", typeof(DateTime));
            column = table.Columns.Add("SubmitDateTime", typeof(DateTime));
            column = table.Columns.Add("ResponseDateTime", typeof(DateTime));
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            // Set after the key column exists. Assigning DataTable.PrimaryKey also makes that
            // column non-nullable and unique.
            table.PrimaryKey = new DataColumn[] { table.Columns["CreditCardServiceCallUid"]};
        }

        /// <summary>
        /// A linear, case-sensitive search of the 14 names. For example, "creditcardservicecalluid"
        /// returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Nine names return true. The other four known names, and any unknown name, fall through
        /// to false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "CreditCardServiceCallUid":
                    return true;
                case "UserPRMUid":
                    return true;
                case "RemoteSessionId":
                    return true;
                case "DralanoEndPointName":
                    return true;
                case "ServiceEndPointName":
                    return true;
                case "SubmitDate":
                    return true;
                case "SubmitDateTime":
                    return true;
                case "ResponseDateTime":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// No property is hidden, and unknown names get the same false result.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                    return false;
            }
        }

        /// <summary>
        /// Only the three VARCHAR columns have a size: 500 for RemoteSessionId and 250 for each
        /// endpoint name. TEXT, NVARCHAR, date, Guid and unknown names all get -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "RemoteSessionId":
                    return 500;
                case "DralanoEndPointName":
                    return 250;
                case "ServiceEndPointName":
                    return 250;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// No property has a scale or precision, so both this method and GetPropertyPrecision
        /// return -1 for every name.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// The three explicit cases return the same None value as the default, so every name, known
        /// or not, gets None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
				case "SubmitDateTime":
                    return Neo.Core.DateTimeBehavior.None;

				case "ResponseDateTime":
                    return Neo.Core.DateTimeBehavior.None;

				case "LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.None;

                default:
                    return Neo.Core.DateTimeBehavior.None;

            }
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
        /// falling back to the base class. ServiceCallInArgs is NVARCHAR while the other three
        /// argument columns are TEXT.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "CreditCardServiceCallUid":
                    return "UNIQUEIDENTIFIER";
                case "UserPRMUid":
                    return "UNIQUEIDENTIFIER";
                case "RemoteSessionId":
                    return "VARCHAR";
                case "DralanoEndPointName":
                    return "VARCHAR";
                case "DralanoInArgs":
                    return "TEXT";
                case "DralanoOutArgs":
                    return "TEXT";
                case "ServiceEndPointName":
                    return "VARCHAR";
                case "ServiceCallInArgs":
                    return "NVARCHAR";
                case "ServiceCallOutArgs":
                    return "TEXT";
                // SubmitDate is DATE while the other three timestamps are DATETIME. This matches
                // the NeoDate type that GetPropertyType reports for it.
                case "SubmitDate":
                    return "DATE";
                case "SubmitDateTime":
                    return "DATETIME";
                case "ResponseDateTime":
                    return "DATETIME";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Unknown names go to the base implementation instead of throwing, so this can succeed
        /// where GetPropertyTypeName fails.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "CreditCardServiceCallUid":
                    return typeof(Guid);
                case "UserPRMUid":
                    return typeof(Guid);
                case "RemoteSessionId":
                    return typeof(string);
                case "DralanoEndPointName":
                    return typeof(string);
                case "DralanoInArgs":
                    return typeof(string);
                case "DralanoOutArgs":
                    return typeof(string);
                case "ServiceEndPointName":
                    return typeof(string);
                case "ServiceCallInArgs":
                    return typeof(string);
                case "ServiceCallOutArgs":
                    return typeof(string);
                case "SubmitDate":
                    // Only SubmitDate uses NeoDate; the other date properties are System.DateTime.
                    return typeof(Neo.Core.NeoDate);
                case "SubmitDateTime":
                    return typeof(System.DateTime);
                case "ResponseDateTime":
                    return typeof(System.DateTime);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// The relations list is empty, so every name yields null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }

        /// <summary>
        /// Throws for every name, including known ones, using the same message as
        /// GetPropertyTypeName.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// A single-column key. The factory's one-element key arrays depend on this.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { 
            "CreditCardServiceCallUid"};

        /// <summary>
        /// Same order as WriteBasicSchema. HasColumn searches this array.
        /// </summary>
        private static readonly string[] columns = new string[] {
            "CreditCardServiceCallUid",
			"UserPRMUid",
			"RemoteSessionId",
			"DralanoEndPointName",
			"DralanoInArgs",
			"DralanoOutArgs",
			"ServiceEndPointName",
			"ServiceCallInArgs",
			"ServiceCallOutArgs",
			"SubmitDate",
			"SubmitDateTime",
			"ResponseDateTime",
			"LastModifiedDate",
			"LastModifiedByUid"};

        /// <summary>
        /// Holds the same 14 names as columns because each property maps to a column of the same
        /// name.
        /// </summary>
        private static readonly string[] attributes = new string[] {
            "CreditCardServiceCallUid",
			"UserPRMUid",
			"RemoteSessionId",
			"DralanoEndPointName",
			"DralanoInArgs",
			"DralanoOutArgs",
			"ServiceEndPointName",
			"ServiceCallInArgs",
			"ServiceCallOutArgs",
			"SubmitDate",
			"SubmitDateTime",
			"ResponseDateTime",
			"LastModifiedDate",
			"LastModifiedByUid"};

        private static readonly string[] relations = new string[] {  };

        private static readonly string[] uniqueindexes = new string[] {  };
        /// <summary>
        /// Empty, which fits IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[] { };

        /// <summary>
        /// One empty dictionary shared by all instances through ExtendedProperties.
        /// StringDictionary is mutable, so any entry added through it is seen by every map
        /// instance.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Returned as-is by ClassMaps, so callers receive null rather than an empty dictionary.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
    }

}
