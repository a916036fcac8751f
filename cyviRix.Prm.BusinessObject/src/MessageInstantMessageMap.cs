/*
 * Describes the MessageInstantMessage table to the Neo mapping layer: its column, attribute and
 * relation names, the type, requiredness and date handling of each property, and how to build an
 * in-memory DataTable schema and DataSet relations for it. The name arrays are static, so every
 * instance shares them, and the properties hand them out directly. WriteBasicSchema builds the
 * columns and primary key of one table. WriteRelations then links that table to whichever related
 * tables are already in the same DataSet. The per-property lookups switch on the same eight names
 * held in columns.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region MessageInstantMessageMap
	
	///<summary>
	///	This object represents the properties and methods of a MessageInstantMessageMap.
	///</summary>
	[ExcludeFromCodeCoverage()]
	public class MessageInstantMessageMap : EntityMap 
	{
		#region fields
		/// <summary>
		/// MessageUid is the only key column, and it is also the join column for the Message
		/// relation, where this table is the parent side.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "MessageUid" };
		/// <summary>
		/// Holds the same eight names in the same order as attributes; HasColumn searches this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[] { "MessageUid", "InstantMessageUid", "SuperbillUid", "VisitUid", "DepositUid", "AccountResponsiblePartyUid", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = new string[] { "MessageUid", "InstantMessageUid", "SuperbillUid", "VisitUid", "DepositUid", "AccountResponsiblePartyUid", "LastModifiedDate", "LastModifiedByUid" };
		/// <summary>
		/// Each name here is also a key in the table built by GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "AccountResponsibleParty", "Deposit", "InstantMessage", "Message", "Superbill", "Visit" };
		/// <summary>
		/// Left empty, so UniqueIndexes returns an empty array rather than null.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Left null, so ClassMaps returns null; ClassMapColumn is null as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
    
	
		#region function CreateEntityList
		/// <summary>
		/// A null input gives an empty typed list rather than null; otherwise every item of the
		/// sequence is added in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList (IEnumerable<IEntityObject> list)
		{
			EntityObjectList<MessageInstantMessage> col = new EntityObjectList<MessageInstantMessage>();
			if (list != null)
			{
				col.AddRange (list);
			}
			return col;
		}
		#endregion
		
				
		#region properties
			
	    
		public override Type ObjectType 
		{
			get { return typeof(MessageInstantMessage); }
		}

		public override Type ObjectTypeList 
		{
			get { return typeof(EntityObjectList<MessageInstantMessage>); }
		}

		public override string TableName 
		{
			get { return "MessageInstantMessage";}
		}

	    public override string[] PrimaryKeyColumns 
		{
			get { return pkcolumns; }
		}

		public override string[] Columns 
		{
			get	{ return columns; }
		}

		public override string[] Attributes 
		{
			get	{ return attributes; }
		}

		public override string[] Relations 
		{
			get	{ return relations; }
		}

		public override string[] LargeProperties 
		{
			get	{ return largeProperties; }
		}
		
		public override IDictionary<object, Type> ClassMaps 
		{
			get	{ return classMaps; }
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
		/// Returns null for any name, which matches the empty UniqueIndexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{
			return null;
		}
			

		public override StringDictionary ExtendedProperties 
	    {
		   get { return extendedProperties; }
	    }
    
		#endregion
	
		
		#region GetRelationInfos
				
		/// <summary>
		/// Builds six entries keyed by the names in relations. For five of them the related type is
		/// passed first and this type second, joined on a column of the same name on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos() 
		{
			IDictionary h = new Hashtable(6);
			h.Add("AccountResponsibleParty", new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(MessageInstantMessage), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid"));
			h.Add("Deposit", new RelationInfo(Factory, typeof(Deposit), typeof(MessageInstantMessage), "DepositUid", "DepositUid"));
			h.Add("InstantMessage", new RelationInfo(Factory, typeof(InstantMessage), typeof(MessageInstantMessage), "InstantMessageUid", "InstantMessageUid"));
			// The type order is reversed here, and both rules are given explicitly as Rule.None;
			// WriteRelations makes the same reversal.
			h.Add("Message", new RelationInfo(Factory, typeof(MessageInstantMessage), typeof(Message), "MessageUid", "MessageUid", Rule.None, Rule.None));
			h.Add("Superbill", new RelationInfo(Factory, typeof(Superbill), typeof(MessageInstantMessage), "SuperbillUid", "SuperbillUid"));
			h.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(MessageInstantMessage), "VisitUid", "VisitUid"));
			return h;
		}
		#endregion

		/// <summary>
		/// Returns a new initializer object on each call.
		/// </summary>
		public override IPkInitializer GetPkInitializer() 
		{
			return new NewGuidPkInitializer();
			
		}


		#region SCHEMA
		/// <summary>
		/// Column order and types match columns and GetPropertyType; a change in one place has to
		/// be made in the others.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table) 
		{
			DataColumn dc;
			
			dc = table.Columns.Add("MessageUid", typeof(System.Guid));
			// Redundant with the primary key set below, because assigning DataTable.PrimaryKey
			// also makes the column unique and non-null.
			dc.Unique = true; // set as unique
			dc = table.Columns.Add("InstantMessageUid", typeof(System.Guid));
			dc = table.Columns.Add("SuperbillUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("VisitUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("DepositUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("AccountResponsiblePartyUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			dc.AllowDBNull = true;
			
			// primary key
			table.PrimaryKey = new DataColumn[] { table.Columns["MessageUid"] };
		} 
		#endregion  
		
		#region Relations
		/// <summary>
		/// Each block adds a relation only when its name is not yet in the DataSet and the other
		/// table is present. Calling this again does no harm, and a relation to a table added later
		/// is made only on a later call. Names follow the pattern "Parent*Child.Column".
		/// </summary>
		protected override void WriteRelations(DataTable table) 
		{
			DataRelation relation;

			if (table.DataSet.Relations["AccountResponsibleParty*MessageInstantMessage.AccountResponsiblePartyUid"] == null
				      && table.DataSet.Tables.Contains("AccountResponsibleParty"))
			{
				relation = table.DataSet.Relations.Add("AccountResponsibleParty*MessageInstantMessage.AccountResponsiblePartyUid", 
				            table.DataSet.Tables["AccountResponsibleParty"].Columns["AccountResponsiblePartyUid"],
				            table.DataSet.Tables["MessageInstantMessage"].Columns["AccountResponsiblePartyUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;	
			}
				
			if (table.DataSet.Relations["Deposit*MessageInstantMessage.DepositUid"] == null
				      && table.DataSet.Tables.Contains("Deposit"))
			{
				relation = table.DataSet.Relations.Add("Deposit*MessageInstantMessage.DepositUid", 
				            table.DataSet.Tables["Deposit"].Columns["DepositUid"],
				            table.DataSet.Tables["MessageInstantMessage"].Columns["DepositUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;	
			}
				
			if (table.DataSet.Relations["InstantMessage*MessageInstantMessage.InstantMessageUid"] == null
				      && table.DataSet.Tables.Contains("InstantMessage"))
			{
				relation = table.DataSet.Relations.Add("InstantMessage*MessageInstantMessage.InstantMessageUid", 
				            table.DataSet.Tables["InstantMessage"].Columns["InstantMessageUid"],
				            table.DataSet.Tables["MessageInstantMessage"].Columns["InstantMessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// This is the only cascading rule: deleting an InstantMessage row in the DataSet
				// also deletes its MessageInstantMessage rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;	
			}
				
			// Here this table is the parent and Message is the child. The foreign-key constraint
			// therefore checks Message.MessageUid values against this table's keys whenever the
			// DataSet enforces constraints.
			if (table.DataSet.Relations["MessageInstantMessage*Message.MessageUid"] == null
				      && table.DataSet.Tables.Contains("Message"))
			{
				relation = table.DataSet.Relations.Add("MessageInstantMessage*Message.MessageUid", 
				            table.DataSet.Tables["MessageInstantMessage"].Columns["MessageUid"],
				            table.DataSet.Tables["Message"].Columns["MessageUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;	
			}
				
			if (table.DataSet.Relations["Superbill*MessageInstantMessage.SuperbillUid"] == null
				      && table.DataSet.Tables.Contains("Superbill"))
			{
				relation = table.DataSet.Relations.Add("Superbill*MessageInstantMessage.SuperbillUid", 
				            table.DataSet.Tables["Superbill"].Columns["SuperbillUid"],
				            table.DataSet.Tables["MessageInstantMessage"].Columns["SuperbillUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;	
			}
				
			if (table.DataSet.Relations["Visit*MessageInstantMessage.VisitUid"] == null
				      && table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("Visit*MessageInstantMessage.VisitUid", 
				            table.DataSet.Tables["Visit"].Columns["VisitUid"],
				            table.DataSet.Tables["MessageInstantMessage"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;	
			}
				
		}
		#endregion
		
		#region HasColumn
		/// <summary>
		/// A linear, case-sensitive ordinal comparison over the eight column names; null or unknown
		/// names return false.
		/// </summary>
		public override bool HasColumn( string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName) 
				{
					return true;
				}
			}
			return false;
		}


		#endregion

		#region IsRequired
        /// <summary>
        /// Only these three names are required; every other name, including unknown ones, returns
        /// false.
        /// </summary>
        public override bool IsRequired(string propName) 
		{
			switch (propName) 
			{
				case "MessageUid":
					return true;
				case "InstantMessageUid":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}
		#endregion

		#region IsHidden
        /// <summary>
        /// Returns false for every name, including names this map does not have.
        /// </summary>
        public override bool IsHidden(string propName)
        {
			return false;
        }
		#endregion
		
		#region IsLargeProperty
        public override bool IsLargeProperty(string propName) 
		{
			return false;
		}
		#endregion

		#region GetPropertyMaxSize
		/// <summary>
		/// Returns -1 for every name, with no size recorded for any column; the scale and precision
		/// lookups below do the same.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
        {
			return -1;
        }
		#endregion

		#region GetPropertyScale
		public override int GetPropertyScale(string propName)
        {
			return -1;
        }
		#endregion

		#region GetPropertyPrecision
		public override int GetPropertyPrecision(string propName)
        {
			return -1;
        }
		#endregion

		#region GetPropertyDateTimeBehavior
		/// <summary>
		/// Only LastModifiedDate is marked as UTC, so every other name, known or not, gets
		/// DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) 
		{
			switch (propName) 
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}
		#endregion

		#region GetPropertyTypeName
		/// <summary>
		/// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
		/// class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName) 
			{
				case "MessageUid":
					return "UNIQUEIDENTIFIER";
				case "InstantMessageUid":
					return "UNIQUEIDENTIFIER";
				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "DepositUid":
					return "UNIQUEIDENTIFIER";
				case "AccountResponsiblePartyUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			throw new ApplicationException( "Unable to find property " + propName );
		}
		#endregion

		#region GetPropertyType
		/// <summary>
		/// Names other than the eight columns go to the base implementation.
		/// </summary>
		public override Type GetPropertyType(string propName) 
		{
			switch (propName) 
			{
				case  "MessageUid":
					return typeof(System.Guid);
				case  "InstantMessageUid":
					return typeof(System.Guid);
				case  "SuperbillUid":
					return typeof(System.Guid);
				case  "VisitUid":
					return typeof(System.Guid);
				case  "DepositUid":
					return typeof(System.Guid);
				case  "AccountResponsiblePartyUid":
					return typeof(System.Guid);
				case  "LastModifiedDate":
					return typeof(System.DateTime);
				case  "LastModifiedByUid":
					return typeof(System.Guid);
			}
			return base.GetPropertyType(propName);
		}
		#endregion

		#region GetPropertyRelationInfo
		/// <summary>
		/// Builds a new RelationInfo on each call. MessageUid, LastModifiedDate, LastModifiedByUid
		/// and unknown names return null, so the Message relation cannot be reached through this
		/// lookup.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch (propName) 
			{
				case  "AccountResponsiblePartyUid":
					return new RelationInfo(Factory, typeof(AccountResponsibleParty), typeof(MessageInstantMessage), "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
				case  "DepositUid":
					return new RelationInfo(Factory, typeof(Deposit), typeof(MessageInstantMessage), "DepositUid", "DepositUid");
				case  "InstantMessageUid":
					return new RelationInfo(Factory, typeof(InstantMessage), typeof(MessageInstantMessage), "InstantMessageUid", "InstantMessageUid");
				case  "SuperbillUid":
					return new RelationInfo(Factory, typeof(Superbill), typeof(MessageInstantMessage), "SuperbillUid", "SuperbillUid");
				case  "VisitUid":
					return new RelationInfo(Factory, typeof(Visit), typeof(MessageInstantMessage), "VisitUid", "VisitUid");
			}
			return null;
		}
		#endregion
		

		#region GetXmlName
		/// <summary>
		/// Throws for every name, including the eight known columns.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) 
		{
			throw new ApplicationException( "Unable to find property " + propName );
		}
		#endregion
		
	}
	#endregion
	
}
