/*
 * Describes the RelHMRuleClinicCenter table to the Neo mapping layer: its table name, primary key,
 * columns, unique index, relations and per-column metadata such as type, size and date handling.
 * Most members return static arrays or constants, so every caller gets the same array instance.
 * GetRelationInfos and WriteRelations describe the same four links, to the ListClinicCenter and
 * ListHMRule parents and to the MsgRecipient and ProviderOptOut child tables, once as RelationInfo
 * objects and once as DataRelations in a DataSet. WriteRelations looks up columns that
 * WriteBasicSchema adds to this table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelHMRuleClinicCenterMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// A null input gives an empty typed list rather than null.
			EntityObjectList<RelHMRuleClinicCenter> eolist = new EntityObjectList<RelHMRuleClinicCenter>();
			if (list != null)
			{
			    eolist.AddRange(list);
			}
			
			return eolist;
		}		

		public override Type ObjectType
		{
			get { return typeof(RelHMRuleClinicCenter); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelHMRuleClinicCenter>); }
		}

		public override string TableName
		{
			get { return "RelHMRuleClinicCenter"; }
		}

		/// <summary>
		/// A single-column key, matching the PrimaryKey that WriteBasicSchema sets on the
		/// DataTable.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] 
		{ 
			"HMRuleClinicCenterUid"
		};
		public override string[] PrimaryKeyColumns 
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// HasColumn searches this array, so a name missing here is reported as not a column.
		/// </summary>
		private static readonly string[] columns = new string[] 
		{ 
			"HMRuleClinicCenterUid",
			"HMRuleUid",
			"ClinicCenterUid",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		public override string[] Columns 
		{
			get { return columns; }
		}

		private static readonly string[] attributes = new string[] 
		{ 
			"HMRuleClinicCenterUid",
			"HMRuleUid",
			"ClinicCenterUid",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		public override string[] Attributes 
		{
			get { return attributes; }
		}

		/// <summary>
		/// These names are the keys that GetRelationInfos fills in.
		/// </summary>
		private static readonly string[] relations = new string[] 
		{ 
			"ClinicCenter",
			"HMRule",
			"RelHMRuleClinicCenterMsgRecipientHMRuleClinicCenter",
			"RelHMRuleClinicCenterProviderOptOutHMRuleClinicCenter"
		};
		public override string[] Relations 
		{
			get { return relations; }
		}
		
		private static readonly string[] uniqueindexes = new string[] 
		{
			"IX_RelHMRuleClinicCenter"
		};
		public override string[] UniqueIndexes 
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Only the one known index name matches. Any other name, including null, returns null. The
		/// pair ClinicCenterUid and HMRuleUid allows one row per rule and clinic center
		/// combination.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			if (uniqueIndex == "IX_RelHMRuleClinicCenter")
				return new string[] 
                { 
				    "ClinicCenterUid",
                    "HMRuleUid"
                };
			
			return null;
		}


		private static readonly string[] largeProperties = new string[] 
		{ 
		};
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// A single empty dictionary shared by every instance of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// There are no class maps, and ClassMapColumn is also null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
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

		protected override IDictionary GetRelationInfos()
		{
			// Sized for the four entries added below. In the two parent links the other type comes
			// first and this type second. The two child links put this type first and pass
			// Rule.Cascade for both update and delete.
			IDictionary relations = new Hashtable(4);
			relations.Add("ClinicCenter", new RelationInfo(Factory, typeof(ListClinicCenter), typeof(RelHMRuleClinicCenter), "ClinicCenterUid", "ClinicCenterUid"));
			relations.Add("HMRule", new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleClinicCenter), "HMRuleUid", "HMRuleUid"));
			relations.Add("RelHMRuleClinicCenterMsgRecipientHMRuleClinicCenter", new RelationInfo(Factory, typeof(RelHMRuleClinicCenter), typeof(RelHMRuleClinicCenterMsgRecipient), "HMRuleClinicCenterUid", "HMRuleClinicCenterUid", Rule.Cascade, Rule.Cascade));
			relations.Add("RelHMRuleClinicCenterProviderOptOutHMRuleClinicCenter", new RelationInfo(Factory, typeof(RelHMRuleClinicCenter), typeof(RelHMRuleClinicCenterProviderOptOut), "HMRuleClinicCenterUid", "HMRuleClinicCenterUid", Rule.Cascade, Rule.Cascade));
			return relations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn newcol;

			// Unique as well as the primary key set at the end of this method.
			newcol = table.Columns.Add("HMRuleClinicCenterUid", typeof(Guid));
			newcol.Unique = true;
			
			newcol = table.Columns.Add("HMRuleUid", typeof(Guid));
			newcol = table.Columns.Add("ClinicCenterUid", typeof(Guid));
			// LastModifiedByUid is the only column marked nullable here, matching IsRequired,
			// which leaves it out.
			newcol = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			newcol.AllowDBNull = true;

			newcol = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Set after all columns exist, because it refers to the key column by name.
			table.PrimaryKey = new [] {table.Columns["HMRuleClinicCenterUid"]};
		}

		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Each relation is added only if no relation of that name exists yet and the other
			// table is already in the DataSet. Calling this for several tables in any order
			// therefore adds each link once. Names follow the form Parent*Child.Column.
			if (table.DataSet.Relations["ListClinicCenter*RelHMRuleClinicCenter.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListClinicCenter"))
			{
				rel = table.DataSet.Relations.Add("ListClinicCenter*RelHMRuleClinicCenter.ClinicCenterUid", table.DataSet.Tables["ListClinicCenter"].Columns["ClinicCenterUid"], table.DataSet.Tables["RelHMRuleClinicCenter"].Columns["ClinicCenterUid"]);
				// The clinic center link does not cascade: changing or deleting a clinic center
				// row takes no action on rows here.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListHMRule*RelHMRuleClinicCenter.HMRuleUid"] == null && table.DataSet.Tables.Contains("ListHMRule"))
			{
				rel = table.DataSet.Relations.Add("ListHMRule*RelHMRuleClinicCenter.HMRuleUid", table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"], table.DataSet.Tables["RelHMRuleClinicCenter"].Columns["HMRuleUid"]);
				// Unlike the clinic center link, changes to an HMRule row cascade to its rows in
				// this table.
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["RelHMRuleClinicCenter*RelHMRuleClinicCenterMsgRecipient.HMRuleClinicCenterUid"] == null && table.DataSet.Tables.Contains("RelHMRuleClinicCenterMsgRecipient"))
			{
				// Here this table is the parent, so deleting or rekeying a row here cascades to
				// its recipient rows.
				rel = table.DataSet.Relations.Add("RelHMRuleClinicCenter*RelHMRuleClinicCenterMsgRecipient.HMRuleClinicCenterUid", table.DataSet.Tables["RelHMRuleClinicCenter"].Columns["HMRuleClinicCenterUid"], table.DataSet.Tables["RelHMRuleClinicCenterMsgRecipient"].Columns["HMRuleClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["RelHMRuleClinicCenter*RelHMRuleClinicCenterProviderOptOut.HMRuleClinicCenterUid"] == null && table.DataSet.Tables.Contains("RelHMRuleClinicCenterProviderOptOut"))
			{
				rel = table.DataSet.Relations.Add("RelHMRuleClinicCenter*RelHMRuleClinicCenterProviderOptOut.HMRuleClinicCenterUid", table.DataSet.Tables["RelHMRuleClinicCenter"].Columns["HMRuleClinicCenterUid"], table.DataSet.Tables["RelHMRuleClinicCenterProviderOptOut"].Columns["HMRuleClinicCenterUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName)
		{
			// A linear, case-sensitive search. A null or unknown name returns false.
			foreach (string column in columns)
			{
				if (column == propName)
				{
					return true;
				}
			}
		    
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// LastModifiedByUid and any unknown name are not required.
			switch (propName)
			{
			    case "HMRuleClinicCenterUid": return true;
			    case "HMRuleUid": return true;
			    case "ClinicCenterUid": return true;
			    case "LastModifiedDate": return true;
			    default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			// No property is hidden, whatever name is given.
			switch (propName)
			{
			    default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			// No property is large, consistent with the empty largeProperties array.
			switch (propName)
			{
			    default: return false;
			}
		}

	    public override int GetPropertyMaxSize(string propName)
		{
			// Every name, known or not, yields -1.
			switch (propName)
			{
			    case "HMRuleClinicCenterUid": return -1;
			    case "HMRuleUid": return -1;
			    case "ClinicCenterUid": return -1;
			    case "LastModifiedByUid": return -1;
			    case "LastModifiedDate": return -1;
				default: return -1;
			}
		}

	    public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
			    case "HMRuleClinicCenterUid": return -1;
			    case "HMRuleUid": return -1;
			    case "ClinicCenterUid": return -1;
			    case "LastModifiedByUid": return -1;
			    case "LastModifiedDate": return -1;
			    default: return -1;
			}
		}

	    public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
			    case "HMRuleClinicCenterUid": return -1;
			    case "HMRuleUid": return -1;
			    case "ClinicCenterUid": return -1;
			    case "LastModifiedByUid": return -1;
			    case "LastModifiedDate": return -1;
			    default: return -1;
			}
		}
		
		/// <summary>
		/// Only LastModifiedDate is treated as UTC. All other names, including unknown ones, get
		/// None.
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
		/// Unknown names throw here, while GetPropertyType below defers them to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
			    case "HMRuleClinicCenterUid": return "UNIQUEIDENTIFIER";
				case "HMRuleUid": return "UNIQUEIDENTIFIER";
				case "ClinicCenterUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
			    case "HMRuleClinicCenterUid": return typeof(Guid);
			    case "HMRuleUid": return typeof(Guid);
			    case "ClinicCenterUid": return typeof(Guid);
			    case "LastModifiedByUid": return typeof(Guid);
			    case "LastModifiedDate": return typeof(DateTime);
			    default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Only the two foreign key columns have relation info. Each call builds a new RelationInfo
		/// with the same arguments used in GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
			    case "ClinicCenterUid": return new RelationInfo(Factory, typeof(ListClinicCenter), typeof(RelHMRuleClinicCenter), "ClinicCenterUid", "ClinicCenterUid");
			    case "HMRuleUid": return new RelationInfo(Factory, typeof(ListHMRule), typeof(RelHMRuleClinicCenter), "HMRuleUid", "HMRuleUid");
			    default: return null;
			}
		}
	    /// <summary>
	    /// No property has an XML root name, so every name, including a valid column, throws.
	    /// </summary>
	    public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
