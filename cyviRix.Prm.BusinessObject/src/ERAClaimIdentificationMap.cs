/*
 * Describes the ERAClaimIdentification table to the framework: its name, key, columns, SQL type
 * names, sizes, date behaviour and the foreign key to ERAClaimPaymentInfo. WriteBasicSchema builds
 * the DataTable columns and key, and WriteRelations then links the table to ERAClaimPaymentInfo if
 * that table is already in the same DataSet. New keys come from NewGuidPkInitializer. The column
 * and relation arrays are static readonly, so all instances share them.
 */
using System;
using System.Collections;
using System.Data;

using Neo.Framework;
using Neo.Core;

using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ERAClaimIdentificationMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var l = new EntityObjectList<ERAClaimIdentification>();
			if (list != null)
			   l.AddRange(list);
			return l;
		}

		public override Type ObjectType
		{
			get { return typeof(ERAClaimIdentification); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ERAClaimIdentification>); }
		}

		public override string TableName { get {
			return "ERAClaimIdentification"; }
		}
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}

		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		public override IDictionary<object, Type> ClassMaps 
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// The flags below mark a plain table with default insert, update and delete commands and
		/// no class-map column.
		/// </summary>
		public override bool IsView { get {
			return false; }
		}
		public override bool IsUDFView { get {return false; }}
		public override bool CustomUpdateCommand { get {return false; }}
		public override bool CustomInsertCommand { get {return false; }}
		public override bool CustomDeleteCommand { get {return false; }}
		public override string DatabaseSuffix { get {return ""; }}
		public override string ClassMapColumn {get {return null; }}

		public override string[] UniqueIndexes
		{
		    get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns null for every name, matching the empty UniqueIndexes array.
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
		/// Holds one entry, keyed by the relation name the entity registers in its constructor. It
		/// links ERAClaimPaymentInfo.ERAClaimPaymentInfoUid as the parent to the column of the same
		/// name in this table.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary l = new Hashtable(1);
			l.Add("ERAClaimPaymentInfo", new RelationInfo(Factory, typeof(ERAClaimPaymentInfo), typeof(ERAClaimIdentification), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid"));
		    return l;
		}


		/// <summary>
		/// Primary keys for new objects are fresh Guids.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
		    return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// The key column is made unique when it is added and set as the primary key last, once
			// it exists in the table.
			DataColumn newcol = table.Columns.Add("ERAClaimIdentificationUid", typeof(System.Guid));
			newcol.Unique = true;
			newcol = table.Columns.Add("ERAClaimPaymentInfoUid", typeof(System.Guid));
			newcol = table.Columns.Add("ReferenceIDQualifier", typeof(System.String));
			newcol = table.Columns.Add("ReferenceID", typeof(System.String));
			newcol = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
          	table.PrimaryKey = new DataColumn[] {table.Columns["ERAClaimIdentificationUid"]};
		}
		
		protected override void WriteRelations( DataTable table) 
		{
			 // The relation is added only once per DataSet, checked by name, and only if the
			 // parent table is already present. If the parent table is added later, this call
			 // creates no relation.
			 if (table.DataSet.Relations["ERAClaimPaymentInfo*ERAClaimIdentification.ERAClaimPaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAClaimPaymentInfo")) {
			 	DataRelation tempRelation = table.DataSet.Relations.Add ("ERAClaimPaymentInfo*ERAClaimIdentification.ERAClaimPaymentInfoUid", table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ERAClaimPaymentInfoUid"], table.DataSet.Tables["ERAClaimIdentification"].Columns["ERAClaimPaymentInfoUid"]);
	 				// Changing a parent key is not propagated to the child rows, while deleting a
	 				// parent row also deletes its child rows in the DataSet.
	 				tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
	 				tempRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			 }
		}
		
		public override bool HasColumn(string propName) 
		{
		    // Builds a new HashSet from the five column names on every call. The default comparer
		    // makes the match exact and case-sensitive.
		    var columnSet = new HashSet<string>(columns);
            return columnSet.Contains(propName);
		}
		/// <summary>
		/// All five columns are reported as required, although the entity's IsComplete checks only
		/// four of them.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName) 
			{
				case "ERAClaimIdentificationUid": return true;
				case "ERAClaimPaymentInfoUid": return true;
				case "ReferenceIDQualifier": return true;
				case "ReferenceID": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			switch (propName) 
			{
				default: return false;
			}
		}
		public override bool IsLargeProperty(string propName)
		{
			switch (propName) 
			{
				default: return false;
			}
		}
		/// <summary>
		/// Only the two VARCHAR columns have sizes, 3 and 30; every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName) 
			{
				case "ReferenceIDQualifier": return 3;
				case "ReferenceID": return 30;
				default: return -1;
			}
		}
		public override int GetPropertyScale(string propName)
		{
			switch (propName) 
			{
				default: return -1;
			}
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName) 
			{
				default: return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// Matches the entity's conversion of LastModifiedDate to UTC on write and to local
				// time on read.
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) 
			{
				case "ERAClaimIdentificationUid": return "UNIQUEIDENTIFIER";
				case "ERAClaimPaymentInfoUid": return "UNIQUEIDENTIFIER";
				case "ReferenceIDQualifier": return "VARCHAR";
				case "ReferenceID": return "VARCHAR";
				case "LastModifiedDate": return "DATETIME";
				// An unknown name throws here, whereas GetPropertyType falls back to the base
				// class.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}	
		public override Type GetPropertyType(string propName)
		{
			switch (propName) 
			{
				case "ERAClaimIdentificationUid": return typeof(System.Guid);
				case "ERAClaimPaymentInfoUid": return typeof(System.Guid);
				case "ReferenceIDQualifier": return typeof(System.String);
				case "ReferenceID": return typeof(System.String);
				case "LastModifiedDate": return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}	

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the foreign key column has relation info; a new RelationInfo is built on each
			// call, with the same arguments as in GetRelationInfos.
			if (propName == "ERAClaimPaymentInfoUid")
				return new RelationInfo(Factory, typeof(ERAClaimPaymentInfo), typeof(ERAClaimIdentification), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid");
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, because no property is mapped to XML.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = new string[] {"ERAClaimIdentificationUid"};
		private static readonly string[] columns = new string[] {"ERAClaimIdentificationUid","ERAClaimPaymentInfoUid","ReferenceIDQualifier","ReferenceID","LastModifiedDate"};
		private static readonly string[] attributes = new string[] {"ERAClaimIdentificationUid","ERAClaimPaymentInfoUid","ReferenceIDQualifier","ReferenceID","LastModifiedDate"};
		private static readonly string[] relations = new string[] {"ERAClaimPaymentInfo"};
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// This field has no initializer, so ClassMaps returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps;
	}
}
