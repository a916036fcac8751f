/*
 * Describes how MessageClaimError entities map onto the MessageClaimError table: its column and
 * key names, the three relations to Deposit, Message and Superbill, and per-property metadata such
 * as required flags, database type names and CLR types. The static arrays are shared by every
 * instance and returned by the properties, so the lists and the name switches below must stay in
 * step. WriteBasicSchema builds the DataTable columns and key, and WriteRelations then links that
 * table to whichever related tables are already in the same DataSet. GetRelationInfos supplies the
 * same three relations as RelationInfo objects, keyed by the names in relations.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region MessageClaimErrorMap
	/// <summary>
	/// Entity map class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageClaimErrorMap : EntityMap
	{
		/// <summary>
		/// Key, column and attribute names share one spelling and order; HasColumn scans columns
		/// and the property switches below repeat the same names, so a renamed column has to change
		/// in every list and every case.
		/// </summary>
		private static readonly string[] pkcolumns = {"MessageUid"};
		private static readonly string[] columns = {"MessageUid", "SuperbillUid", "Notes", "LastModifiedDate", "LastModifiedByUid", "DepositUid"};
		private static readonly string[] attributes = {"MessageUid", "SuperbillUid", "Notes", "LastModifiedDate", "LastModifiedByUid", "DepositUid"};
		/// <summary>
		/// These names are the keys GetRelationInfos adds, so the two must be kept in step.
		/// </summary>
		private static readonly string[] relations = {"Deposit", "Message", "Superbill"};
		private static readonly string[] uniqueindexes = {};
		private static readonly string[] largeProperties = {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class maps are defined: ClassMaps returns this null, and ClassMapColumn returns null
		/// as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list rather than null; otherwise every item is added
		/// in input order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<MessageClaimError> eol = new EntityObjectList<MessageClaimError>();
			if (list != null)
				eol.AddRange(list);
		    return eol;
		}
		public override Type ObjectType { get { return typeof(MessageClaimError); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<MessageClaimError>); } }
		public override string TableName { get { return "MessageClaimError"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		/// <summary>
		/// No unique indexes are declared, so this returns null for any index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// Builds three entries keyed by the names in relations. For Deposit and Superbill,
		/// MessageClaimError is the second type and the join is on the same-named column; for
		/// Message the order flips, with MessageClaimError first and Message second, plus update
		/// rule None and delete rule Cascade, the same rules WriteRelations puts on the DataSet
		/// relation.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			IDictionary list = new Hashtable(3);
			list.Add("Deposit", new RelationInfo(Factory, typeof(Deposit), typeof(MessageClaimError), "DepositUid", "DepositUid"));
			list.Add("Message", new RelationInfo(Factory, typeof(MessageClaimError), typeof(Message), "MessageUid", "MessageUid", Rule.None, Rule.Cascade));
			list.Add("Superbill", new RelationInfo(Factory, typeof(Superbill), typeof(MessageClaimError), "SuperbillUid", "SuperbillUid"));
			return list;
		}
		
		/// <summary>
		/// Returns a new initializer instance on each call rather than a shared one.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Column order here matches the columns array. Notes, LastModifiedByUid and DepositUid are
		/// marked nullable explicitly. Setting PrimaryKey at the end also makes MessageUid
		/// non-null, on top of the Unique flag set when that column is added.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) 
		{
			DataColumn col;
			col = table.Columns.Add("MessageUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("SuperbillUid", typeof(Guid));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("DepositUid", typeof(Guid));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[]{table.Columns["MessageUid"]}; 
		}
		
		/// <summary>
		/// Expects table to belong to a DataSet that also holds a table named MessageClaimError,
		/// since both are read by name. Each relation is added only when no relation of that name
		/// exists yet and the other table is present. Calling this again, or before the other table
		/// is loaded, therefore adds no duplicate and does not fail on the absent table. Relation
		/// names follow the pattern Parent*Child.Column.
		/// </summary>
		protected override void WriteRelations(DataTable table) 
		{
			DataRelation rel;
			if (table.DataSet.Relations["Deposit*MessageClaimError.DepositUid"] == null && table.DataSet.Tables.Contains("Deposit"))
			{
				rel = table.DataSet.Relations.Add("Deposit*MessageClaimError.DepositUid", 
					          table.DataSet.Tables["Deposit"].Columns["DepositUid"], 
					          table.DataSet.Tables["MessageClaimError"].Columns["DepositUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; 
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None; 
			}
			// Here MessageClaimError is the parent and Message the child. With DeleteRule Cascade,
			// deleting a MessageClaimError row in the DataSet also deletes the Message rows that
			// share its MessageUid.
			if (table.DataSet.Relations["MessageClaimError*Message.MessageUid"] == null && table.DataSet.Tables.Contains("Message"))
			{
				rel = table.DataSet.Relations.Add("MessageClaimError*Message.MessageUid", 
					          table.DataSet.Tables["MessageClaimError"].Columns["MessageUid"], 
					          table.DataSet.Tables["Message"].Columns["MessageUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; 
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade; 
			}
			if (table.DataSet.Relations["Superbill*MessageClaimError.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill"))
			{
				rel = table.DataSet.Relations.Add("Superbill*MessageClaimError.SuperbillUid", 
					          table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], 
					          table.DataSet.Tables["MessageClaimError"].Columns["SuperbillUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None; 
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None; 
			}
		}

		/// <summary>
		/// Uses an exact, case-sensitive linear scan of columns, so relation names such as Deposit
		/// return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Only these three names are required; any other name, unknown ones included, returns
		/// false. The DataTable columns from WriteBasicSchema do not mark SuperbillUid or
		/// LastModifiedDate as non-null.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "MessageUid": return true;
				case "SuperbillUid": return true;
				case "LastModifiedDate": return true;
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
		/// Returns -1 for every name, known or not; scale and precision below do the same.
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
		/// Only LastModifiedDate is flagged Utc; every other name, unknown ones included, gets the
		/// enum's default value.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
			}
			return default(DateTimeBehavior);
		}
    
		/// <summary>
		/// Returns database type names for the six columns. Unlike GetPropertyType, which falls
		/// back to the base class, an unknown name here throws ApplicationException.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MessageUid": return "UNIQUEIDENTIFIER";
				case "SuperbillUid": return "UNIQUEIDENTIFIER";
				case "Notes": return "TEXT";
				case "LastModifiedDate": return "DATETIME";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "DepositUid": return "UNIQUEIDENTIFIER";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MessageUid": return typeof(Guid);
				case "SuperbillUid": return typeof(Guid);
				case "Notes": return typeof(string);
				case "LastModifiedDate": return typeof(DateTime);
				case "LastModifiedByUid": return typeof(Guid); 
				case "DepositUid": return typeof(Guid);
				default: return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Only the two foreign-key columns yield relation info, and each call builds a new
		/// RelationInfo. MessageUid returns null even though GetRelationInfos has a Message entry.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "DepositUid": return new RelationInfo(Factory, typeof(Deposit), typeof(MessageClaimError), "DepositUid", "DepositUid"); 
				case "SuperbillUid": return new RelationInfo(Factory, typeof(Superbill), typeof(MessageClaimError), "SuperbillUid", "SuperbillUid"); 
				default: return null;
			}
		}
		
		/// <summary>
		/// Throws for every name, so no property of this entity has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
	#endregion MessageClaimErrorMap
}
