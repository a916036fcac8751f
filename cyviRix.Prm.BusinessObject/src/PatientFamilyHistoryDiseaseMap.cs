/*
 * Describes to the Neo persistence layer how PatientFamilyHistoryDisease entities map onto a table
 * of the same name: its columns, GUID primary key, links to ListDisease and PatientFamilyHistory,
 * and per-property metadata. Static arrays hold the column, attribute and relation names, shared
 * by every instance of the map. WriteBasicSchema builds the DataTable columns and key.
 * WriteRelations then links that table to parent tables already present in the same DataSet, and
 * skips any parent table that is absent. The lookup methods answer by property name through switch
 * statements and fall back to false, -1, None or null for names they do not list, while
 * GetPropertyTypeName and GetXmlPropertyRootName throw instead.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Framework;
	using Neo.Core;
	using System.Data;
	using Neo.Core.Util;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;


	/// <summary>
	/// ObjectMap for PatientFamilyHistoryDisease
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PatientFamilyHistoryDiseaseMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed list; a null argument gives an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PatientFamilyHistoryDisease> objectList = new EntityObjectList<PatientFamilyHistoryDisease>();
			if (list != null) objectList.AddRange(list);
			return objectList;
		}

		public override Type  ObjectType
		{
			get{ return typeof(PatientFamilyHistoryDisease); }
		}

		public override Type  ObjectTypeList
		{
			get{ return typeof(EntityObjectList<PatientFamilyHistoryDisease>); }
		}

		public override string  TableName
		{
			get{ return "PatientFamilyHistoryDisease"; }
		}

		/// <summary>
		/// The single key column, whose values come from the GUID initializer returned by
		/// GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PatientFamilyHistoryDiseaseUid"};

		public override string[]  PrimaryKeyColumns
		{
			get{ return pkcolumns; }
		}

		/// <summary>
		/// Columns and attributes hold the same 18 names in the same order, so each property maps
		/// to the column of the same name. A new property also needs entries in WriteBasicSchema
		/// and in the type switches below, since GetPropertyTypeName throws for any name it lacks.
		/// </summary>
		private static readonly string[] columns = new string[] {"PatientFamilyHistoryDiseaseUid", "PatientFamilyHistoryUid", "DiseaseUid", "Name", "AgeAtOnsetTimeFrame", "AgeAtOnsetDate", "IsDelete", "IsCauseOfDeath", "Denies", "Notes", "DisplayOrder", "RecordDateTime", "ActiveDate", "InactiveDate", "IsPatientInput", "LastModifiedByUid", "LastModifiedDate", "NotesHTML"}; 

		public override string[]  Columns
		{
			get{ return columns; }
		}

		private static readonly string[] attributes = new string[] {"PatientFamilyHistoryDiseaseUid", "PatientFamilyHistoryUid", "DiseaseUid", "Name", "AgeAtOnsetTimeFrame", "AgeAtOnsetDate", "IsDelete", "IsCauseOfDeath", "Denies", "Notes", "DisplayOrder", "RecordDateTime", "ActiveDate", "InactiveDate", "IsPatientInput", "LastModifiedByUid", "LastModifiedDate", "NotesHTML"}; 

		public override string[]  Attributes
		{
			get{ return attributes; }
		}

		/// <summary>
		/// These names are the keys that GetRelationInfos uses in its table.
		/// </summary>
		private static readonly string[] relations = new string[] {"Disease", "PatientFamilyHistory"}; 

		public override string[]  Relations
		{
			get{ return relations; }
		}

		private static readonly string[] largeProperties = new string[] {}; 

		public override string[]  LargeProperties
		{
			get{ return largeProperties; }
		}

		/// <summary>
		/// Null, like ClassMapColumn, so no column selects a subtype for a row.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		public override bool IsView
		{
			get{ return false; }
		}

		public override bool IsUDFView
		{
			get{ return false; }
		}

		public override bool  CustomUpdateCommand
		{
			get{ return false; }
		}
		
		public override bool  CustomInsertCommand
		{
			get{ return false; }
		}
		
		public override bool  CustomDeleteCommand
		{
			get{ return false; }
		}

		public override string DatabaseSuffix
		{
			get{ return ""; }
		}

		public override string ClassMapColumn
		{
			get{ return null; }
		}

		private static readonly string[] uniqueindexes = new string[] {}; 
		
		public override string[]  UniqueIndexes
		{
			get{ return uniqueindexes; }
		}
		
		
		/// <summary>
		/// Returns null for any index name, which matches the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// A single static, empty dictionary shared by all instances; anything added to it is seen
		/// through every map of this type.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Keys match the relations array. Each RelationInfo pairs the parent type with this
		/// entity, joined on a column of the same name on both sides; the Disease relation points
		/// at the ListDisease type.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary relations = new Hashtable(2);
			relations.Add("Disease", new RelationInfo(Factory, typeof( ListDisease ), typeof( PatientFamilyHistoryDisease ), "DiseaseUid", "DiseaseUid"));
			relations.Add("PatientFamilyHistory", new RelationInfo(Factory, typeof( PatientFamilyHistory ), typeof( PatientFamilyHistoryDisease ), "PatientFamilyHistoryUid", "PatientFamilyHistoryUid"));
			
			return relations;
		}


		/// <summary>
		/// Each new entity gets a fresh Guid as its PatientFamilyHistoryDiseaseUid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();;
		}

		/// <summary>
		/// The columns that are not given AllowDBNull = true here are the same nine that IsRequired
		/// reports as required.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add("PatientFamilyHistoryDiseaseUid", typeof(System.Guid));
			// Unique is set on the key column first; the PrimaryKey assignment at the end also
			// relies on this column holding distinct values.
			column.Unique = true;
			column = table.Columns.Add("PatientFamilyHistoryUid", typeof(System.Guid));
			column = table.Columns.Add("DiseaseUid", typeof(System.Guid));
			column = table.Columns.Add("Name", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AgeAtOnsetTimeFrame", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AgeAtOnsetDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsDelete", typeof(bool));
			column = table.Columns.Add("IsCauseOfDeath", typeof(bool));
			column = table.Columns.Add("Denies", typeof(bool));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(int));
			column = table.Columns.Add("RecordDateTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ActiveDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("InactiveDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsPatientInput", typeof(bool));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("NotesHTML", typeof(string));
			column.AllowDBNull = true;
			// Set after every column exists, so the table can look rows up by their Guid key.
			table.PrimaryKey = new DataColumn[] {table.Columns["PatientFamilyHistoryDiseaseUid"] };
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			
			// The relation name joins the parent table, child table and column. Checking by name
			// first avoids a duplicate-name failure when this method runs again on the same
			// DataSet. If ListDisease is not loaded, no relation or constraint is created.
			if (table.DataSet.Relations["ListDisease*PatientFamilyHistoryDisease.DiseaseUid"] == null && table.DataSet.Tables.Contains("ListDisease"))
			{
				relation = table.DataSet.Relations.Add("ListDisease*PatientFamilyHistoryDisease.DiseaseUid", 							
							 table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"],
							 table.DataSet.Tables["PatientFamilyHistoryDisease"].Columns["DiseaseUid"]);
				
				// With Rule.None, changing or deleting a ListDisease row passes nothing on to the
				// disease rows that reference it.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["PatientFamilyHistory*PatientFamilyHistoryDisease.PatientFamilyHistoryUid"] == null && table.DataSet.Tables.Contains("PatientFamilyHistory"))
			{
				relation = table.DataSet.Relations.Add("PatientFamilyHistory*PatientFamilyHistoryDisease.PatientFamilyHistoryUid", 							
							 table.DataSet.Tables["PatientFamilyHistory"].Columns["PatientFamilyHistoryUid"],
							 table.DataSet.Tables["PatientFamilyHistoryDisease"].Columns["PatientFamilyHistoryUid"]);
				
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a PatientFamilyHistory row in the DataSet also deletes its disease
				// rows, while key changes are not passed on.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			
			
		}

		#region table and property info

		/// <summary>
		/// A linear, case-sensitive scan over the column names; a null or differently cased name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string columnName in columns)
			{
				if (columnName == propName) return true;
			}

			return false;
		}	

		/// <summary>
		/// Only these nine names return true; any other string, including an unknown one, falls
		/// through to false.
		/// </summary>
		public  override bool  IsRequired(string propName)
		{
			switch(propName)
			{
								case "PatientFamilyHistoryDiseaseUid":
			return true;
								case "PatientFamilyHistoryUid":
			return true;
								case "DiseaseUid":
			return true;
								case "IsDelete":
			return true;
								case "IsCauseOfDeath":
			return true;
								case "Denies":
			return true;
								case "DisplayOrder":
			return true;
								case "IsPatientInput":
			return true;
								case "LastModifiedDate":
			return true;
			}

			return false;
		}
		
		/// <summary>
		/// No property is hidden: the empty switch always reaches false.
		/// </summary>
		public  override bool  IsHidden(string propName)
		{
			switch(propName)
			{			}

			return false;
		}
		
		
		public  override bool  IsLargeProperty(string propName)
		{
			switch(propName)
			{			}

			return false;
		}

		/// <summary>
		/// For example, "Name" gives 255 and every other name gives -1, meaning no size is
		/// declared.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
                case "Name" : return 255;
			}

            return -1;

		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{			}

			return -1;

		}

		/// <summary>
		/// Only DisplayOrder declares a precision, 10; the rest return -1. Scale above is -1 for
		/// every name.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
                case "DisplayOrder" : return 10;
			}

            return -1;

		}

		/// <summary>
		/// Both listed cases and the fallback return None, so every property gets the same
		/// behaviour.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "RecordDateTime" : return Neo.Core.DateTimeBehavior.None;
				case "LastModifiedDate" : return Neo.Core.DateTimeBehavior.None;
			}

			return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Gives the database type name. AgeAtOnsetTimeFrame is stored as XML even though
		/// GetPropertyType reports a TimeFrame, and an unknown name raises an ApplicationException
		/// that carries the name.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "PatientFamilyHistoryDiseaseUid": return "UNIQUEIDENTIFIER";
				case "PatientFamilyHistoryUid": return "UNIQUEIDENTIFIER";
				case "DiseaseUid": return "UNIQUEIDENTIFIER";
				case "Name": return "VARCHAR";
				case "AgeAtOnsetTimeFrame": return "XML";
				case "AgeAtOnsetDate": return "DATE";
				case "IsDelete": return "BIT";
				case "IsCauseOfDeath": return "BIT";
				case "Denies": return "BIT";
				case "Notes": return "TEXT";
				case "DisplayOrder": return "INTEGER";
				case "RecordDateTime": return "DATETIME";
				case "ActiveDate": return "DATE";
				case "InactiveDate": return "DATE";
				case "IsPatientInput": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "NotesHTML": return "TEXT";
				default: throw(new ApplicationException("Unable to find property " + propName));
			}
		}

	
		/// <summary>
		/// These are the property types, which can differ from the DataTable column types:
		/// AgeAtOnsetTimeFrame is a string column, and the DATE columns become NeoDate. Unknown
		/// names are passed to the base map.
		/// </summary>
		public override Type  GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "PatientFamilyHistoryDiseaseUid": return typeof( System.Guid );
				case "PatientFamilyHistoryUid": return typeof( System.Guid );
				case "DiseaseUid": return typeof( System.Guid );
				case "Name": return typeof( string );
				case "AgeAtOnsetTimeFrame": return typeof( cyviRix.Prm.BusinessObject.TimeFrame );
				case "AgeAtOnsetDate": return typeof( Neo.Core.NeoDate );
				case "IsDelete": return typeof( bool );
				case "IsCauseOfDeath": return typeof( bool );
				case "Denies": return typeof( bool );
				case "Notes": return typeof( string );
				case "DisplayOrder": return typeof( int );
				case "RecordDateTime": return typeof( System.DateTime );
				case "ActiveDate": return typeof( Neo.Core.NeoDate );
				case "InactiveDate": return typeof( Neo.Core.NeoDate );
				case "IsPatientInput": return typeof( bool );
				case "LastModifiedByUid": return typeof( System.Guid );
				case "LastModifiedDate": return typeof( System.DateTime );
				case "NotesHTML": return typeof( string );
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Keyed by the foreign-key column rather than by the relation name. Each call builds a new
		/// RelationInfo with the same arguments that GetRelationInfos uses, and any other name
		/// gives null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
							case "DiseaseUid": return new Neo.Core.Util.RelationInfo(Factory, typeof( ListDisease ), typeof( PatientFamilyHistoryDisease ), "DiseaseUid", "DiseaseUid");
							case "PatientFamilyHistoryUid": return new Neo.Core.Util.RelationInfo(Factory, typeof( PatientFamilyHistory ), typeof( PatientFamilyHistoryDisease ), "PatientFamilyHistoryUid", "PatientFamilyHistoryUid");
			}
			
			return null;
		}
		
		/// <summary>
		/// AgeAtOnsetTimeFrame is the only XML-typed property, so it is the only name with a root
		/// element. It takes the root from TimeFrameBase, and every other name throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				case "AgeAtOnsetTimeFrame": return TimeFrameBase.RootName;
				default: throw(new ApplicationException("Unable to find property " + propName));
			}
		}
		#endregion
	}
}
