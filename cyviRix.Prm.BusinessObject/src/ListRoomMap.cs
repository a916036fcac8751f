/*
 * Describes the ListRoom table to the Neo framework: column and attribute names, the primary key,
 * relations, the DataTable schema and per-column metadata such as SQL type names, sizes, precision
 * and date handling. The static arrays are shared by every instance and returned by reference from
 * the properties. The per-column switches, the arrays and WriteBasicSchema all list the same
 * column names, so a new column has to be added to each of them.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Data.SqlClient;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ListRoomMap : Neo.Framework.EntityMap
	{	
	    /// <summary>
	    /// Single-column key; GetPkInitializer supplies a new Guid for it.
	    /// </summary>
	    private static readonly string[] pkcolumns
			= new string[] {
							"RoomUid"
			              };
		/// <summary>
		/// Columns and attributes hold the same eleven names in the same order, so every property
		/// name here equals its column name.
		/// </summary>
		private static readonly string[] columns
			= new string[] {
							"RoomUid"
							,"ExternalID"
							,"Inactive"
							,"Name"
							,"DisplayOrder"
							,"Notes"
							,"ServiceSiteUid"
							,"RoomType"
							,"LastModifiedDate"
							,"LastModifiedByUid"
							,"UserDefined"
			               };
		private static readonly string[] attributes
			= new string[] {
							"RoomUid"
							,"ExternalID"
							,"Inactive"
							,"Name"
							,"DisplayOrder"
							,"Notes"
							,"ServiceSiteUid"
							,"RoomType"
							,"LastModifiedDate"
							,"LastModifiedByUid"
							,"UserDefined"
			               };
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations
			= new string[] {
							"ServiceSite"
							,"AppointmentRoom"
			               };

		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes
			= new string[] {
			               };

		private static readonly string[] largeProperties
			= new string[] {
			               };

		private static readonly StringDictionary extendedProperties
			= new StringDictionary();

		/// <summary>
		/// Null here and a null ClassMapColumn mean no class mapping is done by column value.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<Object, Type> classMaps = null;
	
		/// <summary>
		/// Wraps the given entities in a typed ListRoom list; a null input gives an empty list
		/// instead of an exception.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ListRoom> aList = new EntityObjectList<ListRoom>();

			if(list != null)
			{
				aList.AddRange(list);
			}
			return aList;
		}

		public override System.Type ObjectType { get { return typeof(ListRoom); } }
		public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<ListRoom>); } }
		
		public override string TableName { get { return "ListRoom"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override System.Collections.Generic.IDictionary<Object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[]  GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 2 matches the two entries. ServiceSite makes ListServiceSite the parent of
			// ListRoom through ServiceSiteUid, and AppointmentRoom makes ListRoom the parent of
			// Appointment through RoomUid with both rules set to None.
			IDictionary relations = new Hashtable(2);

			relations.Add("ServiceSite", new RelationInfo(base.Factory, typeof(ListServiceSite), typeof(ListRoom), "ServiceSiteUid", "ServiceSiteUid"));
			relations.Add("AppointmentRoom", new RelationInfo(base.Factory, typeof(ListRoom), typeof(Appointment), "RoomUid", "RoomUid", System.Data.Rule.None, System.Data.Rule.None));

			return relations;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			
			// Columns are added in the same order as the columns array; RoomUid is marked unique
			// and becomes the primary key below. The four columns explicitly marked AllowDBNull
			// are exactly the ones IsRequired reports as not required.
			column = table.Columns.Add("RoomUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(System.String)); column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			column = table.Columns.Add("Notes", typeof(System.String)); column.AllowDBNull = true;
			column = table.Columns.Add("ServiceSiteUid", typeof(System.Guid)); column.AllowDBNull = true;
			column = table.Columns.Add("RoomType", typeof(System.Int16));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["RoomUid"]};
		}
		
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation relation;
			// A relation is added only when it is not already in the DataSet and the other table
			// is present; for example, if Appointment has not been loaded yet, the second relation
			// is skipped here. Names follow the pattern Parent*Child.Column.
			if(table.DataSet.Relations["ListServiceSite*ListRoom.ServiceSiteUid"] == null
			   && table.DataSet.Tables.Contains("ListServiceSite"))
			{
				relation = table.DataSet.Relations.Add("ListServiceSite*ListRoom.ServiceSiteUid",
				                                       table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"],
				                                       table.DataSet.Tables["ListRoom"].Columns["ServiceSiteUid"]);
				// With Rule.None, updating or deleting a ListServiceSite row takes no action on
				// its ListRoom child rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["ListRoom*Appointment.RoomUid"] == null
			   && table.DataSet.Tables.Contains("Appointment"))
			{
				relation = table.DataSet.Relations.Add("ListRoom*Appointment.RoomUid",
				                                       table.DataSet.Tables["ListRoom"].Columns["RoomUid"],
				                                       table.DataSet.Tables["Appointment"].Columns["RoomUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of the eleven column names.
			foreach(string c in columns)
				if(c == propName)
					return true;
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch(propName) {
				case "RoomUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "DisplayOrder": return true;
				case "RoomType": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName) {
				default: return false;
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName) {
				// Sizes are given only for the two VARCHAR columns; every other column, including
				// the TEXT column Notes, returns -1.
				case "ExternalID": return 25;
				case "Name": return 50;
				default: return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch(propName) {
				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName) {
				// INTEGER gets precision 10 and TINYINT gets 3; the TINYINT columns are held as
				// Int16, whose range covers TINYINT's 0 to 255.
				case "DisplayOrder": return 10;
				case "RoomType": return 3;
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName) {
				// Only LastModifiedDate is flagged as UTC.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName) {
				case "RoomUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "DisplayOrder": return "INTEGER";
				case "Notes": return "TEXT";
				case "ServiceSiteUid": return "UNIQUEIDENTIFIER";
				case "RoomType": return "TINYINT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "UserDefined": return "TINYINT";
				// Unknown names throw here, while GetPropertyType passes them on to the base
				// class.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName) {
				case "RoomUid": return typeof(System.Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "DisplayOrder": return typeof(int);
				case "Notes": return typeof(string);
				case "ServiceSiteUid": return typeof(System.Guid);
				case "RoomType": return typeof(System.Int16);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "UserDefined": return typeof(System.Int16);
				default: return base.GetPropertyType(propName);
			}
		}
		
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName) {
				// Only ServiceSiteUid has a relation; a new RelationInfo is built on each call,
				// and every other name returns null.
				case "ServiceSiteUid": return new Neo.Core.Util.RelationInfo(Factory, typeof(ListServiceSite), typeof(ListRoom), "ServiceSiteUid", "ServiceSiteUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName) {
				// Every name throws, since no property here has an XML root name.
				default : throw new System.ApplicationException("Unable to find property " + propName);
			}	
		}
	}
}
