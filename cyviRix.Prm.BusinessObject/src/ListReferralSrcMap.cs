/*
 * Describes the ListReferralSrc table to the Neo framework: its table name, single Guid key, eight
 * columns, and per-property metadata such as database type names, CLR types, maximum sizes and
 * required flags. It also declares three child relations from ReferralSrcUid to the same-named
 * column in Appointment, Patient and Superbill. GetRelationInfos gives those relations to the
 * framework, and WriteRelations adds them to a DataSet once the child tables are present.
 * WriteBasicSchema builds the matching DataTable columns and primary key. The static arrays are
 * shared by every instance and returned as they are, so a caller that writes into one changes it
 * for all maps.
 */
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// BusinessObject map class for the ListReferralSrc table
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListReferralSrcMap: Neo.Framework.EntityMap {
 
		/// <summary>
		/// Factory for instantiation of strongly typed collection
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// Wraps the untyped entity sequence in a list typed for ListReferralSrc; a null input
			// gives an empty list rather than null.
			Neo.Framework.EntityObjectList<ListReferralSrc> ol = new Neo.Framework.EntityObjectList<ListReferralSrc>();
			if (list != null)
				ol.AddRange(list);
			return ol;
		}
 
		public override System.Type ObjectType
		{
			get { return typeof(ListReferralSrc); }
		}

		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<ListReferralSrc>); }
		}

		public override string TableName
		{
			get { return "ListReferralSrc"; }
		}

		/// <summary>
		/// The key column named here is also made unique and set as the DataTable primary key in
		/// WriteBasicSchema.
		/// </summary>
		static readonly string[] pkcolumns = new string[] { "ReferralSrcUid" };
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// These names must match the columns added in WriteBasicSchema and the cases in
		/// GetPropertyType and GetPropertyTypeName; HasColumn searches this array.
		/// </summary>
		static readonly string[] columns = new string[] { "ReferralSrcUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Columns
		{
			get { return columns; }
		}

		static readonly string[] attributes = new string[] { "ReferralSrcUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Each name here must match a key added in GetRelationInfos and the prefix of a relation
		/// name used in WriteRelations.
		/// </summary>
		static readonly string[] relations = new string[] { "AppointmentReferralSrc", "PatientReferralSrc", "SuperbillReferralSrc" };
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Both arrays are empty, so UniqueIndexes and LargeProperties report nothing for this
		/// table.
		/// </summary>
		static readonly string[] uniqueindexes = new string[] { };
		static readonly string[] largeProperties = new string[] { };
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
 
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
 
		/// <summary>
		/// Null together with a null ClassMapColumn, so every row of this table maps to the single
		/// ListReferralSrc type.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}
 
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
		/// Returns null for any name, in line with the empty UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
 
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
 
		/// <summary>
		/// Builds a new three-slot Hashtable on each call. Every entry links the parent
		/// ReferralSrcUid to the child ReferralSrcUid with Rule.None for update and delete, so
		/// rekeying or deleting a ListReferralSrc is not cascaded to child rows. Hashtable.Add
		/// throws on a duplicate key, so the relation names must stay distinct.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary hashRelationInfos = new System.Collections.Hashtable(3);
			hashRelationInfos.Add("AppointmentReferralSrc", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReferralSrc), typeof(cyviRix.Prm.BusinessObject.Appointment), "ReferralSrcUid", "ReferralSrcUid", System.Data.Rule.None, System.Data.Rule.None));
			hashRelationInfos.Add("PatientReferralSrc", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReferralSrc), typeof(cyviRix.Prm.BusinessObject.Patient), "ReferralSrcUid", "ReferralSrcUid", System.Data.Rule.None, System.Data.Rule.None));
			hashRelationInfos.Add("SuperbillReferralSrc", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReferralSrc), typeof(cyviRix.Prm.BusinessObject.Superbill), "ReferralSrcUid", "ReferralSrcUid", System.Data.Rule.None, System.Data.Rule.None));
			return hashRelationInfos;
		}
 
 
		/// <summary>
		/// New keys are fresh GUIDs, which matches the Guid type of ReferralSrcUid.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}
 
		/// <summary>
		/// The columns marked AllowDBNull are exactly those for which IsRequired returns false:
		/// ExternalID, Notes and LastModifiedByUid.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			column = table.Columns.Add("ReferralSrcUid", typeof(System.Guid));
			// Adds a unique constraint, so a second row with the same ReferralSrcUid is rejected
			// inside the DataTable.
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
 
			// set the primary key to be the ReferralSrcUid column
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ReferralSrcUid"] };
		}
 
		/// <summary>
		/// Each block adds its relation only when no relation of that name exists yet and the child
		/// table is already in the DataSet. Repeated calls, or calls made before a child table is
		/// loaded, therefore neither throw a duplicate-name error nor refer to a missing table.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation relation;
			// connect to Appointment if its existing
			if (table.DataSet.Relations["ListReferralSrc*Appointment.ReferralSrcUid"] == null && table.DataSet.Tables.Contains("Appointment"))
			{
				relation = table.DataSet.Relations.Add("ListReferralSrc*Appointment.ReferralSrcUid",
						table.DataSet.Tables["ListReferralSrc"].Columns["ReferralSrcUid"],
						table.DataSet.Tables["Appointment"].Columns["ReferralSrcUid"]);
			// Rule.None leaves Appointment rows untouched when a ListReferralSrc row is deleted or
			// rekeyed, the same as in GetRelationInfos.
			relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// connect to Patient if its existing
			if (table.DataSet.Relations["ListReferralSrc*Patient.ReferralSrcUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				relation = table.DataSet.Relations.Add("ListReferralSrc*Patient.ReferralSrcUid",
						table.DataSet.Tables["ListReferralSrc"].Columns["ReferralSrcUid"],
						table.DataSet.Tables["Patient"].Columns["ReferralSrcUid"]);
			relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// connect to Superbill if its existing
			if (table.DataSet.Relations["ListReferralSrc*Superbill.ReferralSrcUid"] == null && table.DataSet.Tables.Contains("Superbill"))
			{
				relation = table.DataSet.Relations.Add("ListReferralSrc*Superbill.ReferralSrcUid",
						table.DataSet.Tables["ListReferralSrc"].Columns["ReferralSrcUid"],
						table.DataSet.Tables["Superbill"].Columns["ReferralSrcUid"]);
			relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
 
		/// <summary>
		/// Uses ordinal, case-sensitive string equality, so "Name" returns true and "name" returns
		/// false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in columns)
			{
				if (col == propName)
				   return true;
			}
			return false;
		}
 
		/// <summary>
		/// The five required names are the columns left non-nullable in WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ReferralSrcUid":
				case "Inactive":
				case "Name":
				case "UserDefined":
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
 
		public override bool IsHidden(string propName)
		{
			return false;
		}
 
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}
 
		/// <summary>
		/// A result of -1 means no declared limit. For example, Notes (TEXT) and any unknown name
		/// both get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				default:
					return -1;
			}
		}
 
		/// <summary>
		/// No property declares a scale, so every name gives -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}
 
		/// <summary>
		/// UserDefined is the only property with a precision, which is 3; every other name gives
		/// -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}
 
		/// <summary>
		/// Both branches return None, so every property, LastModifiedDate included, gets
		/// DateTimeBehavior.None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.None;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}
 
		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType passes unknown
		/// names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ReferralSrcUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
 
		/// <summary>
		/// The types match those in WriteBasicSchema. For example, UserDefined is short here while
		/// its database type name is TINYINT.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ReferralSrcUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
 
		/// <summary>
		/// No property here points to a parent entity, so every name gives null; this table appears
		/// only as the parent side of its relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}
 
		#region XSD Schema Support
 
		#region XML Name Constants
 
		/// <summary>
		/// With no cases, every name throws, including a valid column such as Name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
		#endregion
	}
 
}
