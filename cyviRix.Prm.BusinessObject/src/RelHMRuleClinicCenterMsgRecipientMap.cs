/*
 * Describes the RelHMRuleClinicCenterMsgRecipient table to the Neo entity framework: its name, its
 * single GUID key, six columns, three relations and per-property metadata such as required flags,
 * database type names and date handling. The static arrays here feed the overridden properties,
 * and `HasColumn` scans the same `columns` array. `WriteBasicSchema` builds the DataTable columns
 * and primary key. `WriteRelations` links the table to its parent tables in the same DataSet. The
 * relation names in `relations`, the keys in `GetRelationInfos` and the cases in
 * `GetPropertyRelationInfo` describe the same three links, so a change to one must be made in all
 * of them.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region Using directives

	using System;
	using System.Data;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	#endregion
	
	[ExcludeFromCodeCoverage]	
	public class RelHMRuleClinicCenterMsgRecipientMap : EntityMap
	{
		/// <summary>
		/// Wraps any sequence of entity objects in a list typed for this entity. A null argument
		/// gives back an empty list, not null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelHMRuleClinicCenterMsgRecipient> result = 
				new EntityObjectList<RelHMRuleClinicCenterMsgRecipient>();

			if (list != null)
			{
				result.AddRange(list);
			}

			return result;
		}

		#region Table Level Properties
    
		public override Type ObjectType
		{
			get { return typeof(RelHMRuleClinicCenterMsgRecipient); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelHMRuleClinicCenterMsgRecipient>); }
		}
    
		public override string TableName { get { return @"RelHMRuleClinicCenterMsgRecipient"; } }

		/// <summary>
		/// The key is one column, and its Guid type matches `WriteBasicSchema` and
		/// `GetPropertyType`.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "HMRuleClinicCenterMsgRecipientUid" };
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// `columns` and `attributes` hold the same six names in the same order. `HasColumn`
		/// searches `columns`, so a new column must be added here as well as to the type switches
		/// below.
		/// </summary>
		private static readonly string[] columns = new string[] { "HMRuleClinicCenterMsgRecipientUid", "HMRuleClinicCenterUid", "UserUid", "UserGroupUid", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Columns { get { return columns; } }

		private static readonly string[] attributes = new string[] { "HMRuleClinicCenterMsgRecipientUid", "HMRuleClinicCenterUid", "UserUid", "UserGroupUid", "LastModifiedByUid", "LastModifiedDate" };
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// Each name here is also a key in the hashtable built by `GetRelationInfos`. Adding a
		/// relation needs both entries.
		/// </summary>
		private static readonly string[] relations = new string[] { "UserGroup", "HMRuleClinicCenter", "User" };
		public override string[] Relations { get { return relations; } }
		
		private static readonly string[] uniqueindexes = new string[] {  };
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// No unique indexes are declared, so every name falls through the empty switch and the
		/// method returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex)
		{
			switch(uniqueIndex)
			{
			}
			return null;
		}		
		
		private static readonly string[] largeProperties = new string[] {  };
		public override string[] LargeProperties { get { return largeProperties; } }
		
		/// <summary>
		/// One static, empty dictionary is shared by every instance of this map.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
		
		/// <summary>
		/// The capacity of 3 matches the three relations. The "User" entry joins UserPRM.PersonUid
		/// to this table's UserUid, the same columns `WriteRelations` uses. The other two entries
		/// use the same column name on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary result = new Hashtable(3);
			
			result.Add("UserGroup", new RelationInfo(Factory, typeof(ListUserGroup), typeof(RelHMRuleClinicCenterMsgRecipient), "UserGroupUid", "UserGroupUid"));
			result.Add("HMRuleClinicCenter", new RelationInfo(Factory, typeof(RelHMRuleClinicCenter), typeof(RelHMRuleClinicCenterMsgRecipient), "HMRuleClinicCenterUid", "HMRuleClinicCenterUid"));
			result.Add("User", new RelationInfo(Factory, typeof(UserPRM), typeof(RelHMRuleClinicCenterMsgRecipient), "PersonUid", "UserUid"));
			
			return result;
		}
		
		/// <summary>
		/// ClassMaps is null, and `ClassMapColumn` below is also null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps => classMaps;

		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
    
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
    
		/// <summary>
		/// Each call returns a new initializer instance.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		public override string DatabaseSuffix { get { return ""; } }
		
		#endregion
		
		public override string ClassMapColumn { get { return null; } }
		
		#region Table Schema ( Minimal )

		/// <summary>
		/// Assigning `PrimaryKey` at the end makes the key column unique and non-null in the
		/// DataTable. `IsRequired` reports HMRuleClinicCenterUid and LastModifiedDate as required,
		/// but this schema does not enforce that.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
    		// NOTE: No Identity column properties defined

			DataColumn colHMRuleClinicCenterMsgRecipientUid = table.Columns.Add(@"HMRuleClinicCenterMsgRecipientUid", typeof(System.Guid));
			colHMRuleClinicCenterMsgRecipientUid.Unique = true;
			// Primary Key Column found.

			DataColumn colHMRuleClinicCenterUid = table.Columns.Add(@"HMRuleClinicCenterUid", typeof(System.Guid));
			// Foreign Key Column found.

			DataColumn colUserUid = table.Columns.Add(@"UserUid", typeof(System.Guid));
			colUserUid.AllowDBNull = true;
			// Foreign Key Column found.

			DataColumn colUserGroupUid = table.Columns.Add(@"UserGroupUid", typeof(System.Guid));
			colUserGroupUid.AllowDBNull = true;
			// Foreign Key Column found.

			DataColumn colLastModifiedByUid = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
			colLastModifiedByUid.AllowDBNull = true;

			DataColumn colLastModifiedDate = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new DataColumn[] { table.Columns[@"HMRuleClinicCenterMsgRecipientUid"] };
		}

		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the parent table
		/// is already in the DataSet. `Relations.Add` throws on a duplicate name, so a repeated
		/// call is harmless. A relation whose parent table is loaded later is skipped until the
		/// method runs again. The child column is looked up by the table name
		/// "RelHMRuleClinicCenterMsgRecipient", so `table` must carry that name.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["ListUserGroup*RelHMRuleClinicCenterMsgRecipient.UserGroupUid"] == null && table.DataSet.Tables.Contains(@"ListUserGroup"))
			{
				DataRelation dataRelationListUserGroup_RelHMRuleClinicCenterMsgRecipient = table.DataSet.Relations.Add("ListUserGroup*RelHMRuleClinicCenterMsgRecipient.UserGroupUid", table.DataSet.Tables[@"ListUserGroup"].Columns[@"UserGroupUid"], table.DataSet.Tables[@"RelHMRuleClinicCenterMsgRecipient"].Columns[@"UserGroupUid"]);
				// `Rule.None` means that changing or deleting a ListUserGroup row leaves this
				// table's UserGroupUid values untouched.
				dataRelationListUserGroup_RelHMRuleClinicCenterMsgRecipient.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelationListUserGroup_RelHMRuleClinicCenterMsgRecipient.ChildKeyConstraint.DeleteRule = Rule.None;
			}
  		
			if (table.DataSet.Relations["RelHMRuleClinicCenter*RelHMRuleClinicCenterMsgRecipient.HMRuleClinicCenterUid"] == null && table.DataSet.Tables.Contains(@"RelHMRuleClinicCenter"))
			{
				DataRelation dataRelationRelHMRuleClinicCenter_RelHMRuleClinicCenterMsgRecipient = table.DataSet.Relations.Add("RelHMRuleClinicCenter*RelHMRuleClinicCenterMsgRecipient.HMRuleClinicCenterUid", table.DataSet.Tables[@"RelHMRuleClinicCenter"].Columns[@"HMRuleClinicCenterUid"], table.DataSet.Tables[@"RelHMRuleClinicCenterMsgRecipient"].Columns[@"HMRuleClinicCenterUid"]);
				// `Rule.Cascade` means that changing a RelHMRuleClinicCenter key rewrites the
				// matching HMRuleClinicCenterUid values here, and deleting that row deletes its
				// recipient rows in the DataSet.
				dataRelationRelHMRuleClinicCenter_RelHMRuleClinicCenterMsgRecipient.ChildKeyConstraint.UpdateRule = Rule.Cascade;
				dataRelationRelHMRuleClinicCenter_RelHMRuleClinicCenterMsgRecipient.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
  		
			if (table.DataSet.Relations["UserPRM*RelHMRuleClinicCenterMsgRecipient.UserUid"] == null && table.DataSet.Tables.Contains(@"UserPRM"))
			{
				DataRelation dataRelationUserPRM_RelHMRuleClinicCenterMsgRecipient = table.DataSet.Relations.Add("UserPRM*RelHMRuleClinicCenterMsgRecipient.UserUid", table.DataSet.Tables[@"UserPRM"].Columns[@"PersonUid"], table.DataSet.Tables[@"RelHMRuleClinicCenterMsgRecipient"].Columns[@"UserUid"]);
				// As with the group relation, changes to UserPRM rows do not propagate to this
				// table.
				dataRelationUserPRM_RelHMRuleClinicCenterMsgRecipient.ChildKeyConstraint.UpdateRule = Rule.None;
				dataRelationUserPRM_RelHMRuleClinicCenterMsgRecipient.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		#endregion
		
		#region Properties and Validation
		
		/// <summary>
		/// The match is exact and case-sensitive. A null name finds no column and returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach( string column in columns)
			{
				if( column == propName ) 
					return true;
			}

			return false;
		}
		
		/// <summary>
		/// Only these three columns are required. Every other name, including an unknown one,
		/// returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "HMRuleClinicCenterMsgRecipientUid":
				case "HMRuleClinicCenterUid":
				case "LastModifiedDate":
					return true;
				default:
					break;
			}
			return false;
		}
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					break;
			}
			return false;
		}
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					break;
			}
			return false;
		}
		
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				default:
					break;
			}
			// No column has a size limit. The -1 result here, and in the scale and precision
			// methods below, stands for every name.
			return -1;
		}
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					break;
			}
			return -1;
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:
					break;
			}
			return -1;
		}
		
		/// <summary>
		/// Only LastModifiedDate is marked UTC. Every other name gets `None`.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					break;
			}
			return DateTimeBehavior.None;
		}
		
		/// <summary>
		/// An unknown name throws ApplicationException, whereas `GetPropertyType` passes unknown
		/// names on to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "HMRuleClinicCenterMsgRecipientUid":
					return "UNIQUEIDENTIFIER";
				case "HMRuleClinicCenterUid":
					return "UNIQUEIDENTIFIER";
				case "UserUid":
					return "UNIQUEIDENTIFIER";
				case "UserGroupUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "HMRuleClinicCenterMsgRecipientUid":
					return typeof(System.Guid);
				case "HMRuleClinicCenterUid":
					return typeof(System.Guid);
				case "UserUid":
					return typeof(System.Guid);
				case "UserGroupUid":
					return typeof(System.Guid);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);

				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments `GetRelationInfos` uses.
		/// Here it is keyed by the foreign-key column name instead of the relation name. Any other
		/// name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "UserGroupUid":
					return new RelationInfo(Factory, typeof(ListUserGroup), typeof(RelHMRuleClinicCenterMsgRecipient), "UserGroupUid", "UserGroupUid");
				case "HMRuleClinicCenterUid":
					return new RelationInfo(Factory, typeof(RelHMRuleClinicCenter), typeof(RelHMRuleClinicCenterMsgRecipient), "HMRuleClinicCenterUid", "HMRuleClinicCenterUid");
				case "UserUid":
					return new RelationInfo(Factory, typeof(UserPRM), typeof(RelHMRuleClinicCenterMsgRecipient), "PersonUid", "UserUid");
				default:
					break;
			}
			return null;
		}

		/// <summary>
		/// The switch has no cases, so every name reaches the throw.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default:
					break;
			}
			throw new ApplicationException("Unable to find property " + propName);
		}
		
		#endregion
	}
}
