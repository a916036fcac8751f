/*
 * Describes the RelDiagnosisDisease entity to the Neo mapping layer: its table, its nine columns
 * with their database and .NET types, sizes and required flags, and its single relation to
 * ListDisease through DiseaseUid. Column and relation names are kept in static readonly arrays
 * shared by every instance, and HasColumn scans the same array that Columns returns.
 * WriteBasicSchema builds the ADO.NET DataTable from those columns, and WriteRelations then links
 * it to a ListDisease table only when one is present in the same DataSet. The "Disease" name in
 * relations must match the key used in GetRelationInfos, and the DiseaseUid relation is built the
 * same way in two places.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region class RelDiagnosisDiseaseMap

	/// <summary>
	/// Every member returns a constant or a static field, so all instances describe the same
	/// mapping and differ only in state held by the EntityMap base, such as Factory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelDiagnosisDiseaseMap
		: EntityMap
	{
		#region method CreateEntityList

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input yields an empty typed list rather than null; otherwise the given
			// objects are copied into a new list.
			EntityObjectList<RelDiagnosisDisease> rellist = new EntityObjectList<RelDiagnosisDisease>();
			if (list != null)
				rellist.AddRange(list);
			return rellist;
		}

		#endregion

		#region property ObjectType

		public override Type ObjectType
		{
			get { return typeof(RelDiagnosisDisease); }
		}

		#endregion
		#region property ObjectTypeList

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelDiagnosisDisease>); }
		}

		#endregion
		#region property TableName

		public override String TableName
		{
			get { return "RelDiagnosisDisease"; }
		}

		#endregion
		#region property PrimaryKeyColumns

		/// <summary>
		/// Returns the shared static array itself, so a caller that writes into it changes the key
		/// list for every instance of this map.
		/// </summary>
		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		#endregion
		#region property Columns

		public override String[] Columns
		{
			get { return columns; }
		}

		#endregion
		#region property Attributes

		public override String[] Attributes
		{
			get { return attributes; }
		}

		#endregion
		#region property Relations

		public override String[] Relations
		{
			get { return relations; }
		}

		#endregion
		#region property LargeProperties

		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}

		#endregion
		#region property IsView

		public override Boolean IsView
		{
			get { return false; }
		}

		#endregion
		#region property IsUDFView
		
		public override Boolean IsUDFView
		{
			get	{ return false;	}
		}

		#endregion

		#region property CustomUpdateCommand

		public override Boolean CustomUpdateCommand
		{
			get { return false; }
		}

		#endregion
		#region property CustomInsertCommand

		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}

		#endregion
		#region property CustomDeleteCommand

		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}

		#endregion

		#region property DatabaseSuffix

		public override String DatabaseSuffix
		{
			get { return ""; }
		}

		#endregion
		#region property ClassMapColumn

		public override string ClassMapColumn
		{
			get { return null; }
		}

		#endregion
		#region property ClassMaps

		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		
		#endregion

		#region property UniqueIndexes

		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		#endregion
		#region method GetUniqueIndexColumns

		/// <summary>
		/// Returns null for any index name, which is consistent with the empty UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		#endregion

		#region property ExtendedProperties

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		#endregion

		#region method GetRelationInfos

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 1 because the table has exactly one relation; the "Disease" key must match
			// the entry in the relations array.
			System.Collections.IDictionary rels = new System.Collections.Hashtable(1);
			rels.Add("Disease", new RelationInfo(this.Factory, typeof(ListDisease), typeof(RelDiagnosisDisease), "DiseaseUid", "DiseaseUid"));
			return rels;
		}

		#endregion
		#region method GetPkInitializer

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#endregion

		#region WriteBasicSchema

		/// <summary>
		/// Adds the columns in the same order as the columns array, and each type matches
		/// GetPropertyType, for example SnomedCTConceptId as Int64, which pairs with BIGINT in
		/// GetPropertyTypeName.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			column = table.Columns.Add("RelDiagnosisDiseaseUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("DiseaseUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Code9", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Code10", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("CodeDescription", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("SnomedCTConceptId", typeof(System.Int64));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			// The key can only be set after its column exists; setting a DataTable primary key
			// also makes that column non-nullable and unique.
			table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["RelDiagnosisDiseaseUid"]};
		}

		#endregion
		#region WriteRelations

		protected override void WriteRelations(System.Data.DataTable table)
		{
			// The name check stops a second call from adding a relation with the same name, which
			// DataRelationCollection rejects, and the table check is needed because the parent
			// column is read from ListDisease; if that table is missing, nothing is linked.
			if (table.DataSet.Relations["ListDisease*RelDiagnosisDisease.DiseaseUid"] == null &&
			    table.DataSet.Tables.Contains("ListDisease"))
			{
				System.Data.DataRelation relation = table.DataSet.Relations.Add("ListDisease*RelDiagnosisDisease.DiseaseUid", table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], table.DataSet.Tables["RelDiagnosisDisease"].Columns["DiseaseUid"]);
				// Rule.None means that changing or deleting a ListDisease key does not cascade to
				// these rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		#endregion

		#region method HasColumn

		public override Boolean HasColumn(string propName)
		{
			// The comparison is exact and case-sensitive, so "code9" returns false although
			// "Code9" is a column.
			foreach (string columnName in Columns)
				if (columnName == propName) return true;
			return false;
		}

		#endregion
		#region method IsRequired

		public override Boolean IsRequired(string propName)
		{
			// Only these three names are required; every other name, including unknown ones,
			// returns false.
			switch (propName)
			{
				case "RelDiagnosisDiseaseUid" : return true;
				case "LastModifiedDate" : return true;
				case "UserDefined" : return true;
			}
			return false;
		}

		#endregion
		#region method IsHidden

		public override Boolean IsHidden(string propName)
		{
			return false;
		}

		#endregion
		#region method IsLargeProperty

		public override Boolean IsLargeProperty(string propName)
		{
			return false;
		}

		#endregion

		#region method GetPropertyMaxSize

		public override Int32 GetPropertyMaxSize(string propName)
		{
			// Only the three string columns have a size; every other name gets -1, including names
			// that are not columns.
			switch (propName)
			{
				case "Code9" : return 25;
				case "Code10" : return 25;
				case "CodeDescription" : return 255;
			}
			return -1;
		}

		#endregion
		#region method GetPropertyScale

		public override Int32 GetPropertyScale(string propName)
		{
			return -1;
		}

		#endregion
		#region method GetPropertyPrecision

		public override Int32 GetPropertyPrecision(string propName)
		{
			// UserDefined is the only property with a precision; all others get -1.
			switch (propName)
			{
			case "UserDefined" : return 3;
			}
			return -1;
		}

		#endregion

		#region method GetPropertyDateTimeBehavior

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both paths return None, so every property gets the same behavior.
			switch (propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		#endregion

		#region method GetPropertyTypeName

		public override String GetPropertyTypeName(string propName)
		{
			// Unlike IsRequired and GetPropertyMaxSize, an unknown name is not given a default
			// here; it throws with the name in the message.
			switch (propName)
			{
					case "RelDiagnosisDiseaseUid": return "UNIQUEIDENTIFIER";
					case "DiseaseUid": return "UNIQUEIDENTIFIER";
					case "Code9": return "VARCHAR";
					case "Code10": return "VARCHAR";
					case "CodeDescription": return "VARCHAR";
					case "SnomedCTConceptId": return "BIGINT";
					case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
					case "LastModifiedDate": return "DATETIME";
					case "UserDefined": return "TINYINT";
			}
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion
		#region method GetPropertyType

		public override Type GetPropertyType(string propName)
		{
					// Names not listed here are passed to the base implementation instead of
					// throwing, unlike GetPropertyTypeName.
					switch (propName)
			{
			case "RelDiagnosisDiseaseUid" : return typeof(System.Guid);
					case "DiseaseUid" : return typeof(System.Guid);
					case "Code9" : return typeof(System.String);
					case "Code10" : return typeof(System.String);
					case "CodeDescription" : return typeof(System.String);
					case "SnomedCTConceptId" : return typeof(System.Int64);
					case "LastModifiedByUid" : return typeof(System.Guid);
					case "LastModifiedDate" : return typeof(DateTime);
					case "UserDefined" : return typeof(Int16);
			}
			return base.GetPropertyType(propName);
		}

		#endregion
		#region method GetPropertyRelationInfo

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// A new RelationInfo is built on each call, with the same arguments as the "Disease"
			// entry in GetRelationInfos; every other property returns null.
			switch (propName)
			{
			case "DiseaseUid" : return new RelationInfo(this.Factory, typeof(ListDisease), typeof(RelDiagnosisDisease), "DiseaseUid", "DiseaseUid");
			}
			return null;
		}

		#endregion

		#region method GetXmlPropertyRootName

		public override string GetXmlPropertyRootName(string propName)
		{
			// Every call throws with the given name in the message, whatever that name is.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#endregion

		#region static fields

		/// <summary>
		/// columns and attributes hold the same nine names in the same order as WriteBasicSchema;
		/// the key array holds only the Guid column.
		/// </summary>
		private readonly static string[] 
			pkcolumns = new string[] {"RelDiagnosisDiseaseUid"},
			columns = new string[] {"RelDiagnosisDiseaseUid","DiseaseUid","Code9","Code10","CodeDescription","SnomedCTConceptId","LastModifiedByUid","LastModifiedDate","UserDefined"},
			attributes = new string[] {"RelDiagnosisDiseaseUid","DiseaseUid","Code9","Code10","CodeDescription","SnomedCTConceptId","LastModifiedByUid","LastModifiedDate","UserDefined"},
			relations = new string[] {"Disease"},
			uniqueindexes = new string[] {},
			largeProperties = new string[] {};

		/// <summary>
		/// The same empty dictionary instance is returned to every caller.
		/// </summary>
		private readonly static System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		private readonly static System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		#endregion
	}

	#endregion
}
