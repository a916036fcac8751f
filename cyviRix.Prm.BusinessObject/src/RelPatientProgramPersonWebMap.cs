/*
 * Describes to the Neo mapping layer how RelPatientProgramPersonWeb entities sit in a table of the
 * same name: which columns exist, their CLR and SQL types, which are required, and how two Guid
 * foreign keys link to ListPatientProgram and PersonWeb. The static arrays at the top feed the
 * property getters and HasColumn, and the per-property switch methods answer questions by column
 * name. WriteBasicSchema builds the DataTable columns and key first. WriteRelations then needs
 * that table already inside a DataSet, because it reaches both tables through table.DataSet.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject

{
    #region RelPatientProgramPersonWebMap

	[ExcludeFromCodeCoverage]
	public class RelPatientProgramPersonWebMap:EntityMap
	{	
		/// <summary>
		/// Wraps the given entities in a typed list; a null input yields an empty list rather than
		/// null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelPatientProgramPersonWeb> eoList = new EntityObjectList<RelPatientProgramPersonWeb>();

			if (list != null)
			{
				eoList.AddRange(list);
			}

			return eoList;
		}

		public override Type ObjectType
		{
			get
			{
				return typeof(RelPatientProgramPersonWeb);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<RelPatientProgramPersonWeb>);
			}
		}

		/// <summary>
		/// The single Guid key column; new rows get their value from the initializer returned by
		/// GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelPatientProgramPersonWebUid" };
		/// <summary>
		/// Same names in the same order as attributes; HasColumn searches this array. The getters
		/// return these arrays themselves, not copies, so every caller shares one instance.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelPatientProgramPersonWebUid", "PatientProgramUid", "PersonUid", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = new string[] { "RelPatientProgramPersonWebUid", "PatientProgramUid", "PersonUid", "Inactive", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Each name here is also a key in the table GetRelationInfos builds.
		/// </summary>
		private static readonly string[] relations = new string[] { "PatientProgram", "Person" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		
		/// <summary>
		/// Left null; ClassMaps hands it back as is, and ClassMapColumn also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;


		public override string TableName
		{
			get
			{
				return "RelPatientProgramPersonWeb";
			}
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

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override Boolean IsView 
		{ 
			get { return false; } 
		}
		
		public override Boolean IsUDFView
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
		/// Returns null for any name, consistent with uniqueindexes being empty.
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
		/// Builds a new Hashtable on each call, keyed by the names in relations. Each RelationInfo
		/// pairs the parent type's key column with this entity's foreign key column of the same
		/// name. GetPropertyRelationInfo returns the same pairs, keyed by column instead.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relationInfos = new Hashtable();

			relationInfos.Add(
				"PatientProgram",	 
				new RelationInfo(Factory, 
					typeof(ListPatientProgram), 
					typeof(RelPatientProgramPersonWeb), 
					"PatientProgramUid",
					"PatientProgramUid"));
			relationInfos.Add(
				"Person",	 
				new RelationInfo(Factory, 
					typeof(PersonWeb), 
					typeof(RelPatientProgramPersonWeb), 
					"PersonUid",
					"PersonUid"));


			return relationInfos;
		}

		/// <summary>
		/// Each newly created row gets a fresh Guid as its primary key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Only the two LastModified columns are marked nullable explicitly; the other non-key
		/// columns keep the ADO.NET default. Requiredness is reported separately by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn colRelPatientProgramPersonWebUid = table.Columns.Add("RelPatientProgramPersonWebUid", typeof(System.Guid));
			colRelPatientProgramPersonWebUid.Unique = true;
			DataColumn colPatientProgramUid = table.Columns.Add("PatientProgramUid", typeof(System.Guid));
			DataColumn colPersonUid = table.Columns.Add("PersonUid", typeof(System.Guid));
			DataColumn colInactive = table.Columns.Add("Inactive", typeof(System.Int16));
			DataColumn colLastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			colLastModifiedDate.AllowDBNull = true;
			DataColumn colLastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			colLastModifiedByUid.AllowDBNull = true;

			// In ADO.NET, making this column the primary key also makes it non-nullable and
			// unique.
			table.PrimaryKey = new DataColumn[]{table.Columns["RelPatientProgramPersonWebUid"]};
		}

		/// <summary>
		/// Each relation is added only when no relation of that name exists yet and the parent
		/// table is present. A repeat call therefore adds no duplicate, and a DataSet without the
		/// parent table just skips that link. Child columns are looked up by the table name
		/// "RelPatientProgramPersonWeb" in the DataSet, not through the table argument.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			if(table.DataSet.Relations["ListPatientProgram*RelPatientProgramPersonWeb.PatientProgramUid"] == null && table.DataSet.Tables.Contains("ListPatientProgram"))
			{
				relation = table.DataSet.Relations.Add(
					"ListPatientProgram*RelPatientProgramPersonWeb.PatientProgramUid",
					table.DataSet.Tables["ListPatientProgram"].Columns["PatientProgramUid"],
					table.DataSet.Tables["RelPatientProgramPersonWeb"].Columns["PatientProgramUid"]);
				// With Rule.None, changing a parent key or deleting a parent row is not cascaded
				// to these link rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if(table.DataSet.Relations["PersonWeb*RelPatientProgramPersonWeb.PersonUid"] == null && table.DataSet.Tables.Contains("PersonWeb"))
			{
				relation = table.DataSet.Relations.Add(
					"PersonWeb*RelPatientProgramPersonWeb.PersonUid",
					table.DataSet.Tables["PersonWeb"].Columns["PersonUid"],
					table.DataSet.Tables["RelPatientProgramPersonWeb"].Columns["PersonUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

		}

		/// <summary>
		/// Ordinal, case-sensitive linear scan; a null or unknown name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Four of the six columns are required; LastModifiedDate and LastModifiedByUid are
		/// optional, matching their AllowDBNull setting in WriteBasicSchema.
		/// </summary>
		public override bool IsRequired(string propName) 
		{
			switch (propName) 
			{
				case "RelPatientProgramPersonWebUid":
					return true;
				case "PatientProgramUid":
					return true;
				case "PersonUid":
					return true;
				case "Inactive":
					return true;
				default:
					return false;
			}
		}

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

		public override int GetPropertyMaxSize(string propName) 
		{
			switch (propName) 
			{
				default:
					return -1;
			}
		}
	
		public override int GetPropertyScale(string propName) 
		{
			switch (propName) 
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Inactive is a SMALLINT, whose largest value 32767 has five digits; every other column
		/// reports -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) 
		{
			switch (propName) 
			{
				case "Inactive":
					return 5;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is flagged as UTC; every other name gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{				
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike GetPropertyType, which falls back to the base class, an unknown name here throws
		/// ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) 
			{	
				case "RelPatientProgramPersonWebUid":
					return "UNIQUEIDENTIFIER";
				case "PatientProgramUid":
					return "UNIQUEIDENTIFIER";
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				case "Inactive":
					return "SMALLINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName) 
			{	
				case "RelPatientProgramPersonWebUid":
					return typeof(System.Guid);
				case "PatientProgramUid":
					return typeof(System.Guid);
				case "PersonUid":
					return typeof(System.Guid);
				case "Inactive":
					return typeof(System.Int16);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
	

		/// <summary>
		/// Builds a new RelationInfo on every call for the two foreign key columns; any other name,
		/// including the key, gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "PatientProgramUid")
				return new RelationInfo(
					Factory,
					typeof(ListPatientProgram), 
					typeof(RelPatientProgramPersonWeb), 
					"PatientProgramUid",
					"PatientProgramUid");
			else if (propName == "PersonUid")
				return new RelationInfo(
					Factory,
					typeof(PersonWeb), 
					typeof(RelPatientProgramPersonWeb), 
					"PersonUid",
					"PersonUid");
			else
				return null;
		}

		/// <summary>
		/// Throws for every property name, whatever is passed.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{	
			throw new ApplicationException("Unable to find property " + propName);
		}

		#region Constructor

		public RelPatientProgramPersonWebMap() 
			: base()
		{
		}

		#endregion
	}
	#endregion
}
