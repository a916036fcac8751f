/*
 * Describes how the ReleRxWSPharmacyClearinghouseLogin entity maps onto its table for the Neo
 * framework: table and column names, primary key, unique indexes, relations, column types, sizes
 * and required flags. Static arrays hold the names once and the property overrides return them.
 * The per-property lookups switch on a name and fall to a default for unknown names, which differs
 * by method: false, -1, null, the base result, or an exception. WriteBasicSchema builds the
 * DataTable columns and key, and WriteRelations links that table to tables already in the same
 * DataSet.
 */
#pragma warning disable


namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;
	using System.Xml.Serialization;
	using System.Data.Common;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Generic;
	using System.Collections.Specialized;


	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	[ExcludeFromCodeCoverage]
	public class ReleRxWSPharmacyClearinghouseLoginMap : EntityMap
	{
		/// <summary>
		/// One key column, so the factory wraps its Guid key in a one-element array.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"ReleRxWSPharmacyClearinghouseLoginUid"};
		/// <summary>
		/// Columns and attributes hold the same twenty names in the same order; HasColumn searches
		/// this array, so a new column must be added here as well as in the schema and type
		/// switches.
		/// </summary>
		private static readonly string[] columns = new string[] {"ReleRxWSPharmacyClearinghouseLoginUid","eRxWSPharmacyClearinghouseUid","Name","TestMode","URL","ParticipantID","Password","HTTPUsername","HTTPPassword","Account","AccountID","DeactivatePortal","DeactivatePortalID","Portal","PortalID","DataProviderID","DataProviderUserName","DataProviderPassword","LastModifiedDate","LastModifiedByUid"};
		private static readonly string[] attributes = new string[] {"ReleRxWSPharmacyClearinghouseLoginUid","eRxWSPharmacyClearinghouseUid","Name","TestMode","URL","ParticipantID","Password","HTTPUsername","HTTPPassword","Account","AccountID","DeactivatePortal","DeactivatePortalID","Portal","PortalID","DataProviderID","DataProviderUserName","DataProviderPassword","LastModifiedDate","LastModifiedByUid"};
		/// <summary>
		/// These names are the keys GetRelationInfos puts in its table; the two lists must stay in
		/// step.
		/// </summary>
		private static readonly string[] relations = new string[] {"eRxWSPharmacyClearinghouse","ReleRxWSPharmacyClearinghouseLogin","ReleRxWSPharmacyClearinghouseLoginReleRxWSPharmacyClearinghouseLogin"};
		/// <summary>
		/// Each name here is resolved to its columns by GetUniqueIndexColumns.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {"IX_eRxWSPharmacyClearinghouseUid_Name","IX_ReleRxWSPharmacyClearinghouseLogin"};
		/// <summary>
		/// Empty, in line with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] { };


		/// <summary>
		/// A null input yields an empty typed list rather than null, so callers can iterate the
		/// result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ReleRxWSPharmacyClearinghouseLogin> retList = new EntityObjectList<ReleRxWSPharmacyClearinghouseLogin>();
			if (list != null)
			{
			    retList.AddRange(list);
			}
			return retList;
		}

		public override Type ObjectType
		{
			get { return typeof(ReleRxWSPharmacyClearinghouseLogin); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ReleRxWSPharmacyClearinghouseLogin>); }
		}

		public override string TableName
		{
			get { return "ReleRxWSPharmacyClearinghouseLogin"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Static and never filled here, so every map instance shares one empty dictionary.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Both ClassMaps and ClassMapColumn return null for this entity.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// This flag and the four after it are all false: the map reports a table rather than a
		/// view or UDF view, and no custom insert, update or delete command.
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


		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Both index names map to the same pair of columns; for example
		/// "IX_ReleRxWSPharmacyClearinghouseLogin" yields eRxWSPharmacyClearinghouseUid and Name.
		/// Any other name returns null, so callers must check before using the result.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == "IX_eRxWSPharmacyClearinghouseUid_Name")
				return new string[]{"eRxWSPharmacyClearinghouseUid","Name"};
			if (uniqueIndex == "IX_ReleRxWSPharmacyClearinghouseLogin")
				return new string[]{"eRxWSPharmacyClearinghouseUid","Name"};
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get {return extendedProperties; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The capacity of 3 matches the three entries added below.
			System.Collections.Hashtable returnObject = new System.Collections.Hashtable(3);

			// Links the parent ListeRxWSPharmacyClearinghouse to this type through
			// eRxWSPharmacyClearinghouseUid on both sides; no update or delete rules are given
			// here, unlike the two entries that follow.
			returnObject.Add("eRxWSPharmacyClearinghouse", new RelationInfo(Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(ReleRxWSPharmacyClearinghouseLogin), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid"));
			// Relates this type to itself over its own key column, with Rule.None for both update
			// and delete.
			returnObject.Add("ReleRxWSPharmacyClearinghouseLogin", new RelationInfo(Factory, typeof(ReleRxWSPharmacyClearinghouseLogin), typeof(ReleRxWSPharmacyClearinghouseLogin), "ReleRxWSPharmacyClearinghouseLoginUid", "ReleRxWSPharmacyClearinghouseLoginUid", System.Data.Rule.None, System.Data.Rule.None));
			returnObject.Add("ReleRxWSPharmacyClearinghouseLoginReleRxWSPharmacyClearinghouseLogin", new RelationInfo(Factory, typeof(ReleRxWSPharmacyClearinghouseLogin), typeof(ReleRxWSPharmacyClearinghouseLogin), "ReleRxWSPharmacyClearinghouseLoginUid", "ReleRxWSPharmacyClearinghouseLoginUid", System.Data.Rule.None, System.Data.Rule.None));

			return returnObject;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New objects get their key from NewGuidPkInitializer, matching the Guid key column.
			return new NewGuidPkInitializer();
		}

        protected override void WriteBasicSchema(DataTable table)
        {
			// Columns that are not set explicitly, such as Name, TestMode and LastModifiedDate,
			// keep DataColumn's default, which also allows DBNull; the required set is reported by
			// IsRequired, not enforced by this schema.
			table.Columns.Add("ReleRxWSPharmacyClearinghouseLoginUid", typeof(System.Guid)).Unique = true;
			table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(System.Guid)).AllowDBNull = true;
			table.Columns.Add("Name", typeof(string));
			table.Columns.Add("TestMode", typeof(bool));
			table.Columns.Add("URL", typeof(string)).AllowDBNull = true;
			table.Columns.Add("ParticipantID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Password", typeof(string)).AllowDBNull = true;
			table.Columns.Add("HTTPUsername", typeof(string)).AllowDBNull = true;
			table.Columns.Add("HTTPPassword", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Account", typeof(string)).AllowDBNull = true;
			table.Columns.Add("AccountID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DeactivatePortal", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DeactivatePortalID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("Portal", typeof(string)).AllowDBNull = true;
			table.Columns.Add("PortalID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DataProviderID", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DataProviderUserName", typeof(string)).AllowDBNull = true;
			table.Columns.Add("DataProviderPassword", typeof(string)).AllowDBNull = true;
			table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
			// Making this column the primary key also makes ADO.NET treat it as unique and
			// non-null.
			table.PrimaryKey = new DataColumn[] {table.Columns["ReleRxWSPharmacyClearinghouseLoginUid"]};
        }

        protected override void WriteRelations(DataTable table)
        {
			// The relation is added only when it is not yet in the DataSet and the parent table is
			// already loaded, so repeated calls, or calls made before the parent table exists, add
			// nothing. Relation names follow the pattern Parent*Child.Column.
			if (table.DataSet.Relations["ListeRxWSPharmacyClearinghouse*ReleRxWSPharmacyClearinghouseLogin.eRxWSPharmacyClearinghouseUid"] == null &&
			table.DataSet.Tables.Contains("ListeRxWSPharmacyClearinghouse"))
			{
				System.Data.DataRelation rel = table.DataSet.Relations.Add("ListeRxWSPharmacyClearinghouse*ReleRxWSPharmacyClearinghouseLogin.eRxWSPharmacyClearinghouseUid", table.DataSet.Tables["ListeRxWSPharmacyClearinghouse"].Columns["eRxWSPharmacyClearinghouseUid"], table.DataSet.Tables["ReleRxWSPharmacyClearinghouseLogin"].Columns["eRxWSPharmacyClearinghouseUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a parent clearinghouse row in the DataSet deletes its login rows too,
				// while key updates are not propagated.
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}

			if (table.DataSet.Relations["ReleRxWSPharmacyClearinghouseLogin*ReleRxWSPharmacyClearinghouseLogin.ReleRxWSPharmacyClearinghouseLoginUid"] == null &&
			table.DataSet.Tables.Contains("ReleRxWSPharmacyClearinghouseLogin"))
			{
				// A self-relation in which the parent and child column are the same key column;
				// neither updates nor deletes are propagated.
				System.Data.DataRelation rel = table.DataSet.Relations.Add("ReleRxWSPharmacyClearinghouseLogin*ReleRxWSPharmacyClearinghouseLogin.ReleRxWSPharmacyClearinghouseLoginUid", table.DataSet.Tables["ReleRxWSPharmacyClearinghouseLogin"].Columns["ReleRxWSPharmacyClearinghouseLoginUid"], table.DataSet.Tables["ReleRxWSPharmacyClearinghouseLogin"].Columns["ReleRxWSPharmacyClearinghouseLoginUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["ReleRxWSPharmacyClearinghouseLogin*ReleRxWSPharmacyClearinghouseLogin.ReleRxWSPharmacyClearinghouseLoginUid"] == null &&
			table.DataSet.Tables.Contains("ReleRxWSPharmacyClearinghouseLogin"))
			{
				System.Data.DataRelation rel = table.DataSet.Relations.Add("ReleRxWSPharmacyClearinghouseLogin*ReleRxWSPharmacyClearinghouseLogin.ReleRxWSPharmacyClearinghouseLoginUid", table.DataSet.Tables["ReleRxWSPharmacyClearinghouseLogin"].Columns["ReleRxWSPharmacyClearinghouseLoginUid"], table.DataSet.Tables["ReleRxWSPharmacyClearinghouseLogin"].Columns["ReleRxWSPharmacyClearinghouseLoginUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
        }

		/// <summary>
		/// Uses a linear, case-sensitive search over the column names; a null or unknown name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string n in columns)
			{
				if (n == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Exactly these four names are required; every other name, including an unknown one,
		/// returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ReleRxWSPharmacyClearinghouseLoginUid":
					return true;
				case "Name":
					return true;
				case "TestMode":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns false for every name, so no property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// URL allows 1028 characters and every other string column allows 512. Guid, bool, date
		/// and unknown names return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Name":
					return 512;
				case "URL":
					return 1028;
				case "ParticipantID":
					return 512;
				case "Password":
					return 512;
				case "HTTPUsername":
					return 512;
				case "HTTPPassword":
					return 512;
				case "Account":
					return 512;
				case "AccountID":
					return 512;
				case "DeactivatePortal":
					return 512;
				case "DeactivatePortalID":
					return 512;
				case "Portal":
					return 512;
				case "PortalID":
					return 512;
				case "DataProviderID":
					return 512;
				case "DataProviderUserName":
					return 512;
				case "DataProviderPassword":
					return 512;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every property, as does GetPropertyPrecision below.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
					return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
					return -1;
		}

		/// <summary>
		/// Both branches return None, so every property gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database type name for each column; an unknown name throws
		/// ApplicationException with the name appended, whereas GetPropertyType defers to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ReleRxWSPharmacyClearinghouseLoginUid":
					return "UNIQUEIDENTIFIER";
				case "eRxWSPharmacyClearinghouseUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "TestMode":
					return "BIT";
				case "URL":
					return "VARCHAR";
				case "ParticipantID":
					return "VARCHAR";
				case "Password":
					return "VARCHAR";
				case "HTTPUsername":
					return "VARCHAR";
				case "HTTPPassword":
					return "VARCHAR";
				case "Account":
					return "VARCHAR";
				case "AccountID":
					return "VARCHAR";
				case "DeactivatePortal":
					return "VARCHAR";
				case "DeactivatePortalID":
					return "VARCHAR";
				case "Portal":
					return "VARCHAR";
				case "PortalID":
					return "VARCHAR";
				case "DataProviderID":
					return "VARCHAR";
				case "DataProviderUserName":
					return "VARCHAR";
				case "DataProviderPassword":
					return "VARCHAR";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
            }
		}

		/// <summary>
		/// These CLR types match the ones WriteBasicSchema gives each column; an unknown name is
		/// passed to the base.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ReleRxWSPharmacyClearinghouseLoginUid":
					return typeof(System.Guid);
				case "eRxWSPharmacyClearinghouseUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(string);
				case "TestMode":
					return typeof(bool);
				case "URL":
					return typeof(string);
				case "ParticipantID":
					return typeof(string);
				case "Password":
					return typeof(string);
				case "HTTPUsername":
					return typeof(string);
				case "HTTPPassword":
					return typeof(string);
				case "Account":
					return typeof(string);
				case "AccountID":
					return typeof(string);
				case "DeactivatePortal":
					return typeof(string);
				case "DeactivatePortalID":
					return typeof(string);
				case "Portal":
					return typeof(string);
				case "PortalID":
					return typeof(string);
				case "DataProviderID":
					return typeof(string);
				case "DataProviderUserName":
					return typeof(string);
				case "DataProviderPassword":
					return typeof(string);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the eRxWSPharmacyClearinghouseUid foreign key yields relation info, built the same
		/// way as the first GetRelationInfos entry and new on each call; every other name returns
		/// null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "eRxWSPharmacyClearinghouseUid":
					return new RelationInfo(Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(ReleRxWSPharmacyClearinghouseLogin), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// The switch has only a default case, so every name, known or not, throws
		/// ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
#pragma warning restore
