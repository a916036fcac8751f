/*
 * Describes the ScheduledPQRIUpdate table to the Neo framework: its key, column and relation name
 * lists, the DataTable schema, and the DataSet relations to ListPQRIGroup, Patient and Visit.
 * WriteBasicSchema builds the columns and primary key first; WriteRelations then links them to
 * whichever parent tables the DataSet already holds. The per-property lookups below switch on the
 * same six names, so adding a column means updating every array and switch together.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Entity map class for ScheduledPQRIUpdate.  
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ScheduledPQRIUpdateMap : EntityMap
	{
		#region Static Fields
		/// <summary>
		/// A single-column key, the same column WriteBasicSchema sets as the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"ScheduledPQRIUpdateUid"};

		/// <summary>
		/// Property names and column names are identical here, so HasColumn can check property
		/// names against this array directly.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"ScheduledPQRIUpdateUid",
			"PatientUid",
			"PQRIGroupUid",
			"VisitUid",
			"LastModifiedByUid",
			"LastModifiedDate"};

		private static readonly string[] attributes = new string[] {
			"ScheduledPQRIUpdateUid",
			"PatientUid",
			"PQRIGroupUid",
			"VisitUid",
			"LastModifiedByUid",
			"LastModifiedDate"};

		/// <summary>
		/// Each name must match a key added in GetRelationInfos and a relation the entity
		/// constructor registers.
		/// </summary>
		private static readonly string[] relations = new string[]{
			"PQRIGroup",
			"Patient",
			"Visit"};

		/// <summary>
		/// UniqueIndexes returns this empty array, and GetUniqueIndexColumns returns null for any
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{};

		private static readonly string[] largeProperties = new string[]{};
                						
		private static readonly StringDictionary extendedProperties = new StringDictionary();
						
		/// <summary>
		/// ClassMaps returns this null value, in line with ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
						
		#endregion
		#region Create list and protect against null.
		/// <summary>
		/// Do not call this method directly. Used internally.
		/// </summary>
		/// <returns></returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The result is always a new typed list, so a null input gives an empty list rather
			// than null.
			var entityList = new Neo.Framework.EntityObjectList<ScheduledPQRIUpdate>();
			// when instantiating an entity list with overloaded constructor, it
			// may pass null, so make sure it doesn't happen.
			if (list != null) entityList.AddRange(list);
			return entityList;
		}
		#endregion
		// These are required overrides.
		public override Type ObjectType 
		{
			get { return typeof(ScheduledPQRIUpdate); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ScheduledPQRIUpdate>); }
		}
		public override string TableName 
		{
			get { return "ScheduledPQRIUpdate"; }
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
			get { return String.Empty; }
		}
		public override string ClassMapColumn 
		{
			get { return null; }
		}
		public override string[] UniqueIndexes 
		{
			get { return uniqueindexes; }
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			return null;
		}
		public override StringDictionary ExtendedProperties 
		{
			get { return extendedProperties; }
		}
		protected override IDictionary GetRelationInfos()
		{
			// Keys match the relations array. Each RelationInfo takes the target type, this type,
			// the parent key column, then this table's column, so Patient joins Patient.PersonUid
			// to PatientUid.
			var rels = new Hashtable(3);
			rels.Add( "PQRIGroup", new RelationInfo( Factory, typeof(ListPQRIGroup), typeof(ScheduledPQRIUpdate), "PQRIGroupUid", "PQRIGroupUid" ));
			rels.Add( "Patient", new RelationInfo( Factory, typeof(Patient), typeof(ScheduledPQRIUpdate), "PersonUid", "PatientUid" ));
			rels.Add( "Visit", new RelationInfo( Factory, typeof(Visit), typeof(ScheduledPQRIUpdate), "VisitUid", "VisitUid" ));

			return rels;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}


		public override IDictionary<object, Type> ClassMaps 
		{ 
			get { return classMaps; } 
		}

		/// <summary>
		/// Setting PrimaryKey after the columns are added also makes ScheduledPQRIUpdateUid
		/// non-null and unique at the DataTable level. Required-ness for the other columns is
		/// reported by IsRequired rather than enforced here.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			var column = table.Columns.Add("ScheduledPQRIUpdateUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("PatientUid", typeof(Guid));
			column = table.Columns.Add("PQRIGroupUid", typeof(Guid));
			column = table.Columns.Add("VisitUid", typeof(Guid));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.PrimaryKey = new[] {table.Columns["ScheduledPQRIUpdateUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;

			// A relation is added only if none with that name exists and the parent table is
			// already in the DataSet. Calling this again after a parent table loads therefore adds
			// just the missing links. With Cascade, changing or deleting a parent row updates or
			// removes matching ScheduledPQRIUpdate rows in the DataSet.
			if (table.DataSet.Relations["ListPQRIGroup*ScheduledPQRIUpdate.PQRIGroupUid"] == null
				&& table.DataSet.Tables.Contains("ListPQRIGroup") )
			{
				relation = table.DataSet.Relations.Add("ListPQRIGroup*ScheduledPQRIUpdate.PQRIGroupUid",
				table.DataSet.Tables["ListPQRIGroup"].Columns["PQRIGroupUid"],
				table.DataSet.Tables["ScheduledPQRIUpdate"].Columns["PQRIGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["Patient*ScheduledPQRIUpdate.PatientUid"] == null
				&& table.DataSet.Tables.Contains("Patient") )
			{
				relation = table.DataSet.Relations.Add("Patient*ScheduledPQRIUpdate.PatientUid",
				table.DataSet.Tables["Patient"].Columns["PersonUid"],
				table.DataSet.Tables["ScheduledPQRIUpdate"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			if (table.DataSet.Relations["Visit*ScheduledPQRIUpdate.VisitUid"] == null
				&& table.DataSet.Tables.Contains("Visit") )
			{
				relation = table.DataSet.Relations.Add("Visit*ScheduledPQRIUpdate.VisitUid",
				table.DataSet.Tables["Visit"].Columns["VisitUid"],
				table.DataSet.Tables["ScheduledPQRIUpdate"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}
		/// <summary>
		/// The comparison is an exact, case-sensitive match, so "patientuid" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach ( var col in Columns )
			{
				if ( col == propName ) return true;
			}
			return false;
		}
		/// <summary>
		/// Every column except LastModifiedByUid is required; that is the one column
		/// WriteBasicSchema explicitly allows to be null.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch ( propName )
			{
				case  "ScheduledPQRIUpdateUid" : return true;
				case  "PatientUid" : return true;
				case  "PQRIGroupUid" : return true;
				case  "VisitUid" : return true;
				case  "LastModifiedDate" : return true;
			}
			return false;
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
		/// No column has a size, scale or precision, so all three lookups return -1 for any name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Only LastModifiedDate is stored as UTC. Every other name, including the Guid columns and
		/// unknown names, gets Local.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.Local;
		}

		/// <summary>
		/// Unknown names throw here, whereas GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch ( propName )
			{
				case "ScheduledPQRIUpdateUid": return "UNIQUEIDENTIFIER";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "PQRIGroupUid": return "UNIQUEIDENTIFIER";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " + propName );
		}

		public override Type GetPropertyType(string propName)
		{
			switch ( propName )
			{
				case "ScheduledPQRIUpdateUid": return typeof(Guid);
				case "PatientUid": return typeof(Guid);
				case "PQRIGroupUid": return typeof(Guid);
				case "VisitUid": return typeof(Guid);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Only the three foreign-key properties get a RelationInfo, built fresh on each call with
		/// the same arguments as GetRelationInfos; any other name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			if (propName == "PQRIGroupUid") return new RelationInfo( Factory, typeof(ListPQRIGroup), typeof(ScheduledPQRIUpdate), "PQRIGroupUid", "PQRIGroupUid" );
			if (propName == "PatientUid") return new RelationInfo( Factory, typeof(Patient), typeof(ScheduledPQRIUpdate), "PersonUid", "PatientUid" );
			if (propName == "VisitUid") return new RelationInfo( Factory, typeof(Visit), typeof(ScheduledPQRIUpdate), "VisitUid", "VisitUid" );

			return null;
		}

		/// <summary>
		/// Throws for every name, so no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName );
		}
	}
}
