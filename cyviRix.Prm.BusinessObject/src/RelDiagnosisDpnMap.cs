using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region class RelDiagnosisDpnMap

	/// <summary>
	/// This is a class for mapping the RelDiagnosisDpn class to the RelDiagnosisDpn database table.  
	///	You can extend this class but make sure to copy your extensions to the next generation.
	/// </summary>
	[ExcludeFromCodeCoverage] // remove this if you want code coverage
	public class RelDiagnosisDpnMap
		: EntityMap
	{
		/// <summary>
		/// Constructs a list object suitable for the metadata
		/// </summary>
		/// <returns></returns>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelDiagnosisDpn> rellist = new EntityObjectList<RelDiagnosisDpn>();
			if (list != null)
				rellist.AddRange(list);
			return rellist;
		}

		/// <summary>
		/// Obtains the mapped object type.
		/// </summary>
		/// <returns></returns>
		public override System.Type ObjectType
		{
			get { return typeof(RelDiagnosisDpn); }
		}

		/// <summary>
		/// Obtains the mapped object list type
		/// </summary>
		/// <returns></returns>
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelDiagnosisDpn>); }
		}

		/// <summary>
		/// Database table name mapped to the Type
		/// </summary>
		public override String TableName
		{
			get { return "RelDiagnosisDpn"; }
		}

		/// <summary>
		/// Returns an array of strings containing the primary key object properties.
		/// </summary>
		public override String[] PrimaryKeyColumns
		{
			get {return pkcolumns;}
		}

		/// <summary>
		/// Returns an array of strings containing all data properties, including primary keys and
		/// relational properties.
		/// </summary>
		public override String[] Columns
		{
			get {return columns;}
		}

		/// <summary>
		/// Returns an array of strings containing all data properties, excluding primary keys and
		/// relational properties.
		/// </summary>
		public override String[] Attributes
		{
			get {return attributes;}
		}

		/// <summary>
		/// Returns an array of strings containing all relation properties.
		/// </summary>
		public override String[] Relations
		{
			get {return relations;}
		}

		/// <summary>
		/// Returns an array of strings containing properties which are "large", such as 
		/// varbinary, text or image.
		/// </summary>
		public override String[] LargeProperties
		{
			get {return largeProperties;}
		}

		/// <summary>
		/// Returns the class maps of this map.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Returns true if the data type represents a database view instead of a table.
		/// </summary>
		public override Boolean IsView
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if the data type has user defined fields
		/// </summary>
		public override Boolean IsUDFView
		{
			get	{ return false;	}
		}
		/// <summary>
		/// Returns true if the ObjectMap uses a custom update command
		/// </summary>
		public override Boolean CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if the ObjectMap uses a custom insert command
		/// </summary>
		public override Boolean CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if the ObjectMap uses a custom delete command
		/// </summary>
		public override Boolean CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the database suffix for this database
		/// </summary>
		public override String DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// returns the class map column of this map.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		/// <summary>
		/// returns a list of unique indexes for the current map
		/// </summary>
		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// returns a list of unique index columns for the given index
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// returns a StringDictionary of Extended Properties
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// returns a hashtable of relation infos
		/// </summary>
		/// <returns></returns>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// The key "DpnGroup" must match the relations array and the name the entity registers
			// in its constructor.
			System.Collections.IDictionary rels = new System.Collections.Hashtable(1);
			// Links ListDpnGroup.DpnGroupUid (parent) to RelDiagnosisDpn.DpnGroupUid (child), the
			// pair returned for DpnGroupUid below.
			rels.Add("DpnGroup", new RelationInfo(this.Factory, typeof(ListDpnGroup), typeof(RelDiagnosisDpn), "DpnGroupUid", "DpnGroupUid"));
			return rels;
		}

		/// <summary>
		/// Returns a pk initializer that is featured by this map.
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Helper methods to define the ADO.NET schema
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Only DiagnosisSearchDefinition, Notes and LastModifiedByUid are marked nullable. The
			// columns left at the DataColumn default match the four IsRequired names.
			System.Data.DataColumn column;
			column = table.Columns.Add("RelDiagnosisDpnUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("DpnGroupUid", typeof(System.Guid));
			column = table.Columns.Add("DiagnosisSearchDefinition", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			column = table.Columns.Add("Notes", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["RelDiagnosisDpnUid"]};
		}

		/// <summary>
		/// Helper method to define the ADO.NET relations
		/// </summary>
		/// <param name="table"></param>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// Adds the relation once per DataSet and only when ListDpnGroup is present, avoiding a
			// duplicate-name or missing-table exception.
			if (table.DataSet.Relations["ListDpnGroup*RelDiagnosisDpn.DpnGroupUid"] == null &&
			    table.DataSet.Tables.Contains("ListDpnGroup"))
			{
				System.Data.DataRelation relation = table.DataSet.Relations.Add("ListDpnGroup*RelDiagnosisDpn.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["RelDiagnosisDpn"].Columns["DpnGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Unlike the disease link, deleting a ListDpnGroup row in the DataSet cascades and
				// removes its RelDiagnosisDpn rows.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

		#region Property Methods
		
		/// <summary>
		/// Helper method to determine if a named property exists
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Boolean HasColumn(string propName)
		{
			foreach (string columnName in Columns)
				if (columnName == propName) return true;
			return false;
		}
		
		/// <summary>
		/// Helper method to determine if a named property is required
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Boolean IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelDiagnosisDpnUid" : return true;
				case "DpnGroupUid" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
			}
			return false;
		}
			
		/// <summary>
		/// Helper method to determine if a named property should be hidden from client
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Boolean IsHidden(string propName)
		{ 
			return false;
		}
		
		/// <summary>
		/// Helper method to determine if a named property should be flagged as a "large" property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Boolean IsLargeProperty(string propName) 
		{ 
			return false;
		}		

		/// <summary>
		/// Returns the max size of the named property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Int32 GetPropertyMaxSize(string propName)
		{
			// No column here reports a maximum size. The TEXT columns are still not listed as
			// large properties.
			return -1;
		}

		/// <summary>
		/// Returns the scale of the named property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Int32 GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// Returns the precision of the named property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Int32 GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			// UserDefined reports precision 3, matching its TINYINT type, while it is held as
			// Int16.
			case "UserDefined" : return 3;
			}
			return -1;
		}

		/// <summary>
		/// Returns how the named DateTime property is interpreted within NEO.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the database type name of the named property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override String GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
					case "RelDiagnosisDpnUid": return "UNIQUEIDENTIFIER";
					case "DpnGroupUid": return "UNIQUEIDENTIFIER";
					case "DiagnosisSearchDefinition": return "TEXT";
					case "UserDefined": return "TINYINT";
					case "Notes": return "TEXT";
					case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
					case "LastModifiedDate": return "DATETIME";
			}
			// Unknown names throw here, whereas GetPropertyType defers to the base class.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Returns the property type of the named property
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override Type GetPropertyType(string propName)
		{
					switch (propName)
			{
			case "RelDiagnosisDpnUid" : return typeof(System.Guid);
					case "DpnGroupUid" : return typeof(System.Guid);
					case "DiagnosisSearchDefinition" : return typeof(System.String);
					case "UserDefined" : return typeof(System.Int16);
					case "Notes" : return typeof(System.String);
					case "LastModifiedByUid" : return typeof(System.Guid);
					case "LastModifiedDate" : return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns the relation information for the given property.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			case "DpnGroupUid" : return new RelationInfo(this.Factory, typeof(ListDpnGroup), typeof(RelDiagnosisDpn), "DpnGroupUid", "DpnGroupUid");
			}
			return null;
		}

		/// <summary>
		/// returns the XML property name
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This table has no XML properties, so every name throws.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion

		#region static fields

		/// <summary>
		/// The attributes array repeats columns exactly, primary key and foreign key included. Keep
		/// both in the same order as WriteBasicSchema.
		/// </summary>
		private readonly static String[] 
			pkcolumns = new String[] {"RelDiagnosisDpnUid"},
			columns = new String[] {"RelDiagnosisDpnUid","DpnGroupUid","DiagnosisSearchDefinition","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"},
			attributes = new String[] {"RelDiagnosisDpnUid","DpnGroupUid","DiagnosisSearchDefinition","UserDefined","Notes","LastModifiedByUid","LastModifiedDate"},
			relations = new String[] {"DpnGroup"},
			uniqueindexes = new String[] {},
			largeProperties = new String[] {};

		private readonly static System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		private readonly static System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		#endregion
	}

	#endregion
}
