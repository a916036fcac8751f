/*
 * Describes the RelPatientStatus table to the Neo mapping layer: table name, column and attribute
 * lists, primary key, relations, and per-property metadata such as SQL type, CLR type and whether
 * a value is required. WriteBasicSchema builds the in-memory DataTable columns and key.
 * WriteRelations then links that table to the ListPatientStatus and Patient tables when they are
 * in the same DataSet. GetRelationInfos, GetPropertyRelationInfo and WriteRelations each describe
 * the same two foreign keys, so a change to one must be repeated in the others. The static arrays
 * are shared by every instance and returned directly, not copied.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	#region RelPatientStatusMap

	/// <summary>
	///	RelPatientStatusMap
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPatientStatusMap : EntityMap
	{

		#region IObjectMap Members
		/// <summary>
		/// Wraps the given entity objects in a typed RelPatientStatus list; a null input yields an
		/// empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelPatientStatus> entityList = new EntityObjectList<RelPatientStatus>();
			if (list != null)
			{
				entityList.AddRange(list);
			}
			return entityList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(RelPatientStatus);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelPatientStatus>);
			}
		}

		public override string TableName
		{
			get
			{
				return "RelPatientStatus";
			}
		}

		/// <summary>
		/// Single-column key; WriteBasicSchema makes the same column the DataTable primary key, and
		/// GetPkInitializer supplies the Guid initializer used for it.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelPatientStatusUid" };

        public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// HasColumn scans these names in this order. The same five names appear in attributes, and
		/// each must also have a case in GetPropertyTypeName, or that method throws for it.
		/// </summary>
		private static readonly string [] columns = new string [] { "RelPatientStatusUid", "PatientUid", "PatientStatusUid", "LastModifiedByUid", "LastModifiedDate" };

		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		private static readonly string [] attributes = new string [] { "RelPatientStatusUid", "PatientUid", "PatientStatusUid", "LastModifiedByUid", "LastModifiedDate" };

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string [] relations = new string [] { "PatientStatus", "Patient" };

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		private static readonly string[] uniqueindexes = new string [] {};

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		/// <summary>
		/// No unique indexes are declared, and this returns null for any name rather than an empty
		/// array, so callers must handle null.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex )
		{
			return null;
		}

		private static readonly string[] largeProperties = new string [] {};
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// A single static, initially empty dictionary; anything added to it is seen through every
		/// instance of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds a new table on each call. "PatientStatus" joins
		/// ListPatientStatus.PatientStatusUid to this table's PatientStatusUid. "Patient" joins
		/// Patient.PersonUid to PatientUid, so the parent key name differs from the child column
		/// name. Hashtable.Add throws if a key is added twice.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(2);
			relations.Add("PatientStatus", new RelationInfo(Factory, typeof(ListPatientStatus), typeof(RelPatientStatus), "PatientStatusUid", "PatientStatusUid"));
			relations.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(RelPatientStatus), "PersonUid", "PatientUid"));
			return relations;
		}

		/// <summary>
		/// Stays null, as does ClassMapColumn, so callers get null here rather than an empty
		/// dictionary.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object,System.Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object,System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns with their CLR types, then sets the primary key, which must come after
		/// the key column has been added.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn column;
			
			// create columns.
			column	= table.Columns.Add( "RelPatientStatusUid", typeof(Guid) );
			column.Unique = true;
			column	= table.Columns.Add( "PatientUid", typeof(Guid));
			column	= table.Columns.Add( "PatientStatusUid", typeof(Guid));
			column.AllowDBNull = true;
			column	= table.Columns.Add( "LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column	= table.Columns.Add( "LastModifiedDate", typeof(DateTime));
			
			// ADO.NET makes a primary-key column unique and non-nullable, so RelPatientStatusUid
			// rejects DBNull in the DataTable.
			table.PrimaryKey = new DataColumn[] { table.Columns[ "RelPatientStatusUid" ] };
		}

		/// <summary>
		/// A relation is added only if none of that name exists yet and the parent table is already
		/// in the DataSet. Calling this again, or calling it before the parent table is loaded,
		/// therefore adds nothing. Relation names follow the pattern "Parent*Child.Column".
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			if ( table.DataSet.Relations[ "ListPatientStatus*RelPatientStatus.PatientStatusUid" ] == null && table.DataSet.Tables.Contains( "ListPatientStatus" ) )
			{
				DataRelation relation = table.DataSet.Relations.Add( "ListPatientStatus*RelPatientStatus.PatientStatusUid", table.DataSet.Tables[ "ListPatientStatus" ].Columns[ "PatientStatusUid" ], table.DataSet.Tables[ "RelPatientStatus" ].Columns[ "PatientStatusUid" ] );
				// Rule.None means an update or delete of a ListPatientStatus key is not cascaded
				// to these rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if ( table.DataSet.Relations[ "Patient*RelPatientStatus.PatientUid" ] == null && table.DataSet.Tables.Contains( "Patient" ) )
			{
				// The parent column is Patient.PersonUid, not a PatientUid column, matching the
				// "Patient" RelationInfo.
				DataRelation relation = table.DataSet.Relations.Add( "Patient*RelPatientStatus.PatientUid", table.DataSet.Tables[ "Patient" ].Columns[ "PersonUid" ], table.DataSet.Tables[ "RelPatientStatus" ].Columns[ "PatientUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Linear, case-sensitive scan of the five column names; relation names such as "Patient"
		/// return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach ( string property in columns )
			{
				if ( property == propName )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only the key, PatientUid and LastModifiedDate are required. PatientStatusUid and
		/// LastModifiedByUid are optional, and any unknown name returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch ( propName )
			{
				case "RelPatientStatusUid":
					return true;
				case "PatientUid":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch ( propName )
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch ( propName )
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// The switch has only a default branch, so every property reports -1 here, as it does for
		/// scale and precision below.
		/// </summary>
		public override int GetPropertyMaxSize(String propName)
		{
			switch ( propName )
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(String propName)
		{
			switch ( propName )
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(String propName)
		{
			switch ( propName )
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so LastModifiedDate is treated like every other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch ( propName )
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike IsRequired and GetPropertyType, this throws ApplicationException for an unknown
		/// name instead of returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch ( propName )
			{
				case "RelPatientStatusUid":
					return "UNIQUEIDENTIFIER";
				case "PatientUid":
					return "UNIQUEIDENTIFIER";
				case "PatientStatusUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException( "Unable to find property " + propName );
			}
		}

		/// <summary>
		/// Names outside the five columns are passed to the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch ( propName )
			{
				case "RelPatientStatusUid":
					return typeof(Guid);
				case "PatientUid":
					return typeof(Guid);
				case "PatientStatusUid":
					return typeof(Guid);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns a new RelationInfo on each call, built the same way as the entries in
		/// GetRelationInfos. Only the two foreign-key columns get one; every other name gets null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch ( propName )
			{
				case "PatientStatusUid":
					return new RelationInfo(Factory, typeof(ListPatientStatus), typeof(RelPatientStatus), "PatientStatusUid", "PatientStatusUid");
				case "PatientUid":
					return new RelationInfo(Factory, typeof(Patient), typeof(RelPatientStatus), "PersonUid", "PatientUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws for every name, including valid columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException( "Unable to find property " + propName );
		}

		#endregion
	}
		
	#endregion
}//namespace
