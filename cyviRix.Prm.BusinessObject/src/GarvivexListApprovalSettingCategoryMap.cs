/*
 * Tells the entity framework how GarvivexListApprovalSettingCategory objects map onto their table.
 * Static arrays hold the column list, the key, the attributes and the relation names, and
 * per-property switches answer required flags, sizes, precision, database type names and CLR
 * types. GetRelationInfos and GetPropertyRelationInfo link the entity to its two parent lookup
 * tables and its one child table. WriteBasicSchema builds the DataTable columns and key, and
 * WriteRelations then adds the DataSet relations. A relation is skipped while the other table is
 * absent from the DataSet, and it is never added twice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Mapping class for domain <see cref = "GarvivexListApprovalSettingCategory"/> table GarvivexListApprovalSettingCategory
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListApprovalSettingCategoryMap : EntityMap
	{
		#region Public overrides

		/// <summary>
		/// A null argument gives an empty typed list rather than null, so callers can always
		/// enumerate the result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<GarvivexListApprovalSettingCategory> concreteList = new EntityObjectList<GarvivexListApprovalSettingCategory>();

			if (list != null) 
			{
				concreteList.AddRange(list);
			}

			return concreteList;
		}

		/// <summary>
		/// Gets the domain <see cref = "GarvivexListApprovalSettingCategory"/> type represented by this factory.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(GarvivexListApprovalSettingCategory); }
		}   

		/// <summary>
		/// Gets the type of list used to contain this domain entity.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<GarvivexListApprovalSettingCategory>); }
		}

		/// <summary>
		/// Gets the table name associated with this domain object.
		/// </summary>
		public override string TableName
		{
			get { return "GarvivexListApprovalSettingCategory"; }
		}

		/// <summary>
		/// Gets the primary key columns in order.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			// Returns the shared static array itself, so every caller sees the same one-column
			// key.
			get { return pkcolumns; }
		}

		/// <summary>
		/// Gets the array containing all the columns in the table.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		
		/// <summary>
		/// All the attributes, which can extend beyond the columns of the object.
		/// </summary>
		public override string[] Attributes
		{
			// Holds the same twelve names as Columns, since this entity has no attributes beyond
			// its table columns.
			get { return attributes; }
		}

		/// <summary>
		/// All the relations supported by the entity.
		/// </summary>
		public override string[] Relations
		{
			// Each name here must match a key that GetRelationInfos adds, or lookups by relation
			// name will not find it.
			get { return relations; }
		}

		/// <summary>
		/// Contains the names of the properties marked as being LargeProperties.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}
		
		/// <summary>
		/// Contains the class mappings for this entity.
		/// </summary>
		public override IDictionary<object, System.Type> ClassMaps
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

		/// <summary>
		/// True if the update command is constructured manually.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// True if the insert command is constructured manually.
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// True if the delete command is constructured manually.
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// Returns null here, and classMaps is null too, so no column selects among subclasses;
		/// ObjectType gives the only type built.
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// The switch has no cases, so every index name yields null; UniqueIndexes is empty in any
		/// case.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				default:
					break;
			}
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}	
	
		#endregion Public overrides

		#region Private

		static readonly string[] pkcolumns = new string[] { "ApprovalSettingCategoryUid" };

		
		/// <summary>
		/// The order here matches the column order in WriteBasicSchema and the case order in
		/// GetPropertyType and GetPropertyTypeName.
		/// </summary>
		static readonly string[] columns = new string[] { "ApprovalSettingCategoryUid", "ExternalID", "Name", "PrimaryInsTypeUid", "AddValueCode", "ValueCodeUid", "Notes", "Inactive", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

		static readonly string[] attributes = new string[] { "ApprovalSettingCategoryUid", "ExternalID", "Name", "PrimaryInsTypeUid", "AddValueCode", "ValueCodeUid", "Notes", "Inactive", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		static readonly string[] relations = new string[] { "PrimaryInsType", "ValueCode", "GarvivexRelApprovalSettingApprovalSettingCategory" };		
		static readonly string[] uniqueindexes = new string[0];
		static readonly string[] largeProperties = new string[0];		
		static readonly StringDictionary extendedProperties = new StringDictionary();
		static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Capacity 3 matches the three relations listed above. The first two make this table the
		/// child through a nullable foreign key; the third makes it the parent of
		/// GarvivexRelApprovalSetting.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(3);
			// RelationInfo takes the parent type, then the child type, then the parent and child
			// column names; here this entity is the child, joined on PrimaryInsTypeUid.
			infos.Add("PrimaryInsType", new RelationInfo(Factory, typeof(GarvivexListPrimaryInsType), typeof(GarvivexListApprovalSettingCategory), "PrimaryInsTypeUid", "PrimaryInsTypeUid"));
			infos.Add("ValueCode", new RelationInfo(Factory, typeof(ListValueCode), typeof(GarvivexListApprovalSettingCategory), "ValueCodeUid", "ValueCodeUid"));
			// Passes Rule.None for update and delete, matching the Rule.None that WriteRelations
			// sets on the same relation's DataSet constraint.
			infos.Add("GarvivexRelApprovalSettingApprovalSettingCategory", new RelationInfo(Factory, typeof(GarvivexListApprovalSettingCategory), typeof(GarvivexRelApprovalSetting), "ApprovalSettingCategoryUid", "ApprovalSettingCategoryUid", Rule.None, Rule.None));
			return infos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer instance is returned on every call; nothing is cached.
			return new NewGuidPkInitializer();
		}

		#endregion

		#region XmlSchema
		/// <summary>
		/// The five columns marked AllowDBNull here are exactly the ones that IsRequired reports as
		/// optional, and the column types match GetPropertyType.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			
			column = table.Columns.Add("ApprovalSettingCategoryUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("PrimaryInsTypeUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AddValueCode", typeof(bool));
			column = table.Columns.Add("ValueCodeUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("DisplayOrder", typeof(short));
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			// Setting PrimaryKey makes ADO.NET treat ApprovalSettingCategoryUid as unique and
			// non-null, so the table rejects duplicate or missing keys.
			table.PrimaryKey = new DataColumn[] { table.Columns["ApprovalSettingCategoryUid"]};		
		}

		/// <summary>
		/// Requires the table to already belong to a DataSet under the name
		/// GarvivexListApprovalSettingCategory, because the child and parent columns are looked up
		/// by that name. Each relation is named parent*child.column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// Relations
			DataRelation parentChildRelation;
					
			if (table.DataSet.Relations["GarvivexListPrimaryInsType*GarvivexListApprovalSettingCategory.PrimaryInsTypeUid"] == null && table.DataSet.Tables.Contains("GarvivexListPrimaryInsType"))
			{
				parentChildRelation = table.DataSet.Relations.Add("GarvivexListPrimaryInsType*GarvivexListApprovalSettingCategory.PrimaryInsTypeUid", 
				table.DataSet.Tables["GarvivexListPrimaryInsType"].Columns["PrimaryInsTypeUid"], 
				table.DataSet.Tables["GarvivexListApprovalSettingCategory"].Columns["PrimaryInsTypeUid"]);
				// Rule.None replaces ADO.NET's default Cascade rule, so changing or deleting a
				// parent row is not pushed into its child rows.
				parentChildRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				parentChildRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
				
			if (table.DataSet.Relations["ListValueCode*GarvivexListApprovalSettingCategory.ValueCodeUid"] == null && table.DataSet.Tables.Contains("ListValueCode"))
			{
				parentChildRelation = table.DataSet.Relations.Add("ListValueCode*GarvivexListApprovalSettingCategory.ValueCodeUid", 
				table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], 
				table.DataSet.Tables["GarvivexListApprovalSettingCategory"].Columns["ValueCodeUid"]);
				parentChildRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				parentChildRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
				
			// In this relation the roles are reversed: this table is the parent, and
			// GarvivexRelApprovalSetting supplies the child column.
			if (table.DataSet.Relations["GarvivexListApprovalSettingCategory*GarvivexRelApprovalSetting.ApprovalSettingCategoryUid"] == null && table.DataSet.Tables.Contains("GarvivexRelApprovalSetting"))
			{
				parentChildRelation = table.DataSet.Relations.Add("GarvivexListApprovalSettingCategory*GarvivexRelApprovalSetting.ApprovalSettingCategoryUid", 
				table.DataSet.Tables["GarvivexListApprovalSettingCategory"].Columns["ApprovalSettingCategoryUid"], 
				table.DataSet.Tables["GarvivexRelApprovalSetting"].Columns["ApprovalSettingCategoryUid"]);
				parentChildRelation.ChildKeyConstraint.UpdateRule = Rule.None;
				parentChildRelation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
		}

		#endregion

		#region IEntityMap

		/// <summary>
		/// Compares names by ordinal, case-sensitive equality over the twelve columns; for example
		/// "name" returns false, and so does null.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (String column in columns)
				if (column == propName)
					return true;
			return false;
		}

		/// <summary>
		/// The seven names listed are the columns that WriteBasicSchema leaves without AllowDBNull;
		/// any other name, known or not, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ApprovalSettingCategoryUid":
				case "Name":
				case "AddValueCode":
				case "Inactive":
				case "DisplayOrder":
				case "UserDefined":
				case "LastModifiedDate":
					return true;
					
				default:
					return false;
			}
		}

		/// <summary>
		/// The switch has no cases, so every property name is reported as not hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Only the two VARCHAR columns have a size: "ExternalID" gives 25 and "Name" gives 100.
		/// Every other name, including the TEXT column Notes, gives -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 100;

				default:
					return -1;
			}
		}
		
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{

				default:
					return -1;
			}
		}
		
		/// <summary>
		/// The precision is the digit count of each type's maximum: SMALLINT peaks at 32767, which
		/// has 5 digits, and TINYINT at 255, which has 3.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 5;
				case "UserDefined":
					return 3;

				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return DateTimeBehavior.None, so every property name gets None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
					
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unlike the lookups above, an unknown name throws ApplicationException instead of
		/// returning a default; the comparison is case-sensitive, so "notes" throws.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ApprovalSettingCategoryUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "PrimaryInsTypeUid":
					return "UNIQUEIDENTIFIER";
				case "AddValueCode":
					return "BIT";
				case "ValueCodeUid":
					return "UNIQUEIDENTIFIER";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "DisplayOrder":
					return "SMALLINT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// UserDefined maps to short, which covers TINYINT's range of 0 to 255. Names not listed
		/// fall through to the base map instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ApprovalSettingCategoryUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "PrimaryInsTypeUid":
					return typeof(System.Guid);
				case "AddValueCode":
					return typeof(bool);
				case "ValueCodeUid":
					return typeof(System.Guid);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "DisplayOrder":
					return typeof(short);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);

				default:
                    return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Only the two foreign-key columns resolve to a relation; the child relation to
		/// GarvivexRelApprovalSetting has no column on this table.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Builds a new RelationInfo on every call, with the same arguments as the matching
			// entries from GetRelationInfos.
			switch (propName)
			{
				case "PrimaryInsTypeUid": 
					return new RelationInfo(Factory, typeof(GarvivexListPrimaryInsType), typeof(GarvivexListApprovalSettingCategory), "PrimaryInsTypeUid", "PrimaryInsTypeUid");
				case "ValueCodeUid": 
					return new RelationInfo(Factory, typeof(ListValueCode), typeof(GarvivexListApprovalSettingCategory), "ValueCodeUid", "ValueCodeUid");

				default:
					return null;
			}
		}

		/// <summary>
		/// The switch has no cases, so every property name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{

				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		#endregion
	}
}
