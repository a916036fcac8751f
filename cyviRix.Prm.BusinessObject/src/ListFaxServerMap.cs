/*
 * Describes the ListFaxServer table to the Neo entity framework so that ListFaxServer objects can
 * be loaded, validated and saved. The static arrays back the plain property getters, and the
 * switch methods answer per-property questions (required, size, precision, SQL type, CLR type) by
 * exact property name. WriteBasicSchema builds the DataTable columns and key. WriteRelations then
 * links that table to FaxQueue and RelDpnGroupOrderAction inside the shared DataSet, looking the
 * parent table up by the name "ListFaxServer", so it needs the schema columns to exist first.
 * GetRelationInfos states the same two links, with the same update and delete rules, for the
 * object layer.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;

	#region Summary
	/// <summary>
	/// Maps the Prm.ListFaxServer
	/// </summary>
	#endregion
	
	[ExcludeFromCodeCoverage]
	public class ListFaxServerMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// The single key column; it matches the PrimaryKey set in WriteBasicSchema and the Guid
		/// produced by GetPkInitializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"FaxServerUid"};
		/// <summary>
		/// Columns and attributes hold the same 17 names in the same order. HasColumn searches this
		/// array, so a column added to WriteBasicSchema and the switches must be added here too.
		/// </summary>
		private static readonly string[] columns = new string[] {"FaxServerUid", "ExternalID", "Name", "UserName", "Password", "DocType", "DocName", "DocData", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "AQN", "ServiceURL", "OrderActionTemplateXml", "OutboundFolder"};
		private static readonly string[] attributes = new string[] {"FaxServerUid", "ExternalID", "Name", "UserName", "Password", "DocType", "DocName", "DocData", "Notes", "Inactive", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "AQN", "ServiceURL", "OrderActionTemplateXml", "OutboundFolder"};
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {"FaxQueueFaxServer", "RelDpnGroupOrderActionFaxServer"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, and ClassMapColumn also returns null, so this map declares no per-row class
		/// choice.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Always returns a typed list, and null input yields an empty one. The cast reaches the
		/// AddRange defined on EntityObjectCollection, which accepts
		/// IEnumerable&lt;IEntityObject&gt;.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListFaxServer> newList = new EntityObjectList<ListFaxServer>();
			if (list != null)
				((EntityObjectCollection<ListFaxServer>)newList).AddRange(list);
			return newList;
		}

		public override Type ObjectType
		{
			get {return typeof(ListFaxServer);}
		}
		
		public override Type ObjectTypeList
		{
			get {return typeof(EntityObjectList<ListFaxServer>);}
		}
		
		public override string TableName
		{
			get {return "ListFaxServer";}
		}

		public override string[] PrimaryKeyColumns
		{
			get {return pkcolumns;}
		}
		
		public override string[] Columns
		{
			get {return columns;}
		}
		
		public override string[] Attributes
		{
			get {return attributes;}
		}
		
		public override string[] Relations
		{
			get {return relations;}
		}

		public override string[] LargeProperties
		{
			get {return largeProperties;}
		}
		
		public override IDictionary<object, Type> ClassMaps
		{
			get {return classMaps;}
		}
		
		public override bool IsView
		{
			get {return false;}
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get {return false;}
		}
		
		public override bool CustomInsertCommand
		{
			get {return false;}
		}
		
		public override bool CustomDeleteCommand
		{
			get {return false;}
		}
		
		public override string DatabaseSuffix
		{
			get {return "";}
		}
		
		public override string ClassMapColumn
		{
			get { return null; }
		}
			
		public override string[] UniqueIndexes
		{
			get {return uniqueindexes;}
		}
		
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return (null);
		}
		
		public override StringDictionary ExtendedProperties
		{
			get{return extendedProperties;}
		}

		protected override IDictionary GetRelationInfos()
		{
			// Capacity 2 matches the two relations added below.
			IDictionary relations = new Hashtable(2);
	
			// FaxQueue rows point at a server through FaxServerUid; with Rule.None on update and
			// delete, deleting a server leaves those rows unchanged.
			relations.Add("FaxQueueFaxServer", new RelationInfo(Factory, typeof(ListFaxServer), typeof(FaxQueue), "FaxServerUid", "FaxServerUid", Rule.None, Rule.None));
			// Deleting a server cascades to its RelDpnGroupOrderAction rows, the same rule
			// WriteRelations puts on the DataSet constraint.
			relations.Add("RelDpnGroupOrderActionFaxServer", new RelationInfo(Factory, typeof(ListFaxServer), typeof(RelDpnGroupOrderAction), "FaxServerUid", "FaxServerUid", Rule.None, Rule.Cascade));
			return (relations);
		}
		
		public override IPkInitializer GetPkInitializer()
		{
			// Each new object gets a fresh Guid key, which fits the Guid type of FaxServerUid.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			// Marked unique here; it becomes the primary key at the end of this method.
			col = table.Columns.Add("FaxServerUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;
			// Name, Inactive, UserDefined and LastModifiedDate skip the AllowDBNull line.
			// IsRequired is where they are reported as required.
			col = table.Columns.Add("Name", typeof(System.String));
			col = table.Columns.Add("UserName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Password", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DocType", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DocName", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DocData", typeof(Byte[]));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col = table.Columns.Add("UserDefined", typeof(System.Int16));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("AQN", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ServiceURL", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("OrderActionTemplateXml", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("OutboundFolder", typeof(System.String));
			col.AllowDBNull = true;
			// Setting the primary key makes ADO.NET also enforce uniqueness and non-null on
			// FaxServerUid.
			table.PrimaryKey = new DataColumn[] {table.Columns["FaxServerUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// The name check keeps repeated calls from adding a relation twice, since
			// Relations.Add throws on a duplicate name. The relation is skipped while FaxQueue is
			// not yet in the DataSet.
			if (table.DataSet.Relations["ListFaxServer*FaxQueue.FaxServerUid"] == null)
			{
				if (table.DataSet.Tables.Contains("FaxQueue"))
				{
					relation = table.DataSet.Relations.Add("ListFaxServer*FaxQueue.FaxServerUid", table.DataSet.Tables["ListFaxServer"].Columns["FaxServerUid"], table.DataSet.Tables["FaxQueue"].Columns["FaxServerUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			}
			if (table.DataSet.Relations["ListFaxServer*RelDpnGroupOrderAction.FaxServerUid"] == null)
			{
				if (table.DataSet.Tables.Contains("RelDpnGroupOrderAction"))
				{
					// The parent column is fetched by the table name "ListFaxServer", so the table
					// passed in must carry that name in its DataSet.
					relation = table.DataSet.Relations.Add("ListFaxServer*RelDpnGroupOrderAction.FaxServerUid", table.DataSet.Tables["ListFaxServer"].Columns["FaxServerUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["FaxServerUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					// A delete in the DataSet removes the matching RelDpnGroupOrderAction child
					// rows, while key updates are not propagated.
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			}
		}

		public override bool HasColumn(string propName)
		{
			// A linear scan with case-sensitive string equality, so "name" returns false while
			// "Name" returns true.
			foreach (string s in columns)
				if (s == propName)
					return (true);
			return (false);
		}

		public override bool IsRequired(string propName)
		{
			// The five names that return true are those without AllowDBNull in WriteBasicSchema;
			// the key is among them. Any other or unknown name returns false.
			switch (propName)
			{
				case "FaxServerUid": 
					return (true);
				case "Name": 
					return (true);
				case "Inactive": 
					return (true);
				case "UserDefined": 
					return (true);
				case "LastModifiedDate": 
					return (true);
				default: 
					return (false);
			}
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: 
					return (false);
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: 
					return (false);
			}
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// These are lengths for the VARCHAR columns. Any name not listed returns -1, including
			// Notes, DocData, OrderActionTemplateXml and unknown names, e.g. "Notes" gives -1.
			switch (propName)
			{
				case "ExternalID": 
					return (25);
				case "Name": 
					return (10);
				case "UserName": 
					return (100);
				case "Password": 
					return (100);
				case "DocType": 
					return (10);
				case "DocName": 
					return (100);
				case "AQN": 
					return (512);
				case "ServiceURL": 
					return (200);
				case "OutboundFolder": 
					return (512);
				default: 
					return (-1);
			}
		}

		public override int GetPropertyScale(string propName)
		{
			// Every name gives -1, so no property declares a scale.
			switch (propName)
			{
				default: 
					return (-1);
			}
		}
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Only UserDefined has a precision (3); every other name gives -1.
				case "UserDefined": 
					return (3);
				default: 
					return (-1);
			}
		}
		
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// Both branches return None, so every property, listed or not, gets
			// DateTimeBehavior.None.
			switch (propName)
			{
				case "LastModifiedDate": 
					return (DateTimeBehavior.None);
				default: 
					return (DateTimeBehavior.None);
			}
		}

		public override string GetPropertyTypeName(string propName)
		{
			// These are the database type names. An unknown name throws ApplicationException with
			// the name appended, unlike GetPropertyType, which passes unknown names to the base
			// class.
			switch (propName)
			{
				case "FaxServerUid": 
					return "UNIQUEIDENTIFIER";
				case "ExternalID": 
					return "VARCHAR";
				case "Name": 
					return "VARCHAR";
				case "UserName": 
					return "VARCHAR";
				case "Password": 
					return "VARCHAR";
				case "DocType": 
					return "VARCHAR";
				case "DocName": 
					return "VARCHAR";
				case "DocData": 
					return "VARBINARY";
				case "Notes": 
					return "TEXT";
				case "Inactive": 
					return "BIT";
				case "UserDefined": 
					return "TINYINT";
				case "LastModifiedByUid": 
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": 
					return "DATETIME";
				case "AQN": 
					return "VARCHAR";
				case "ServiceURL": 
					return "VARCHAR";
				case "OrderActionTemplateXml": 
					return "XML";
				case "OutboundFolder": 
					return "VARCHAR";
				default: 
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			// These match the DataColumn types in WriteBasicSchema; for example,
			// OrderActionTemplateXml (XML) is carried as a string and UserDefined (TINYINT) as
			// Int16.
			switch (propName)
			{
				case "FaxServerUid": 
					return typeof(System.Guid);
				case "ExternalID": 
					return typeof(System.String);
				case "Name": 
					return typeof(System.String);
				case "UserName": 
					return typeof(System.String);
				case "Password": 
					return typeof(System.String);
				case "DocType": 
					return typeof(System.String);
				case "DocName": 
					return typeof(System.String);
				case "DocData": 
					return typeof(Byte[]);
				case "Notes": 
					return typeof(System.String);
				case "Inactive": 
					return typeof(System.Boolean);
				case "UserDefined": 
					return typeof(System.Int16);
				case "LastModifiedByUid": 
					return typeof(System.Guid);
				case "LastModifiedDate": 
					return typeof(System.DateTime);
				case "AQN": 
					return typeof(System.String);
				case "ServiceURL": 
					return typeof(System.String);
				case "OrderActionTemplateXml": 
					return typeof(System.String);
				case "OutboundFolder": 
					return typeof(System.String);
				default: 
					return (base.GetPropertyType(propName));
			}
		}
		
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Returns null for every name, including the key column named in both relations.
			return (null);
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
