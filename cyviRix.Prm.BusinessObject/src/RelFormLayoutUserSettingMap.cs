/*
    NOTICE: This file was machine generated, any modifications will
    be overwritten the next time it is generated.
*/

using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;
using RelFormLayoutUserSettingObject = cyviRix.Prm.BusinessObject.RelFormLayoutUserSetting;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelFormLayoutUserSettingMap : EntityMap
	{
		/// <summary>
		/// The single key column is a Guid. It matches the primary key that WriteBasicSchema sets
		/// and the NewGuidPkInitializer that GetPkInitializer returns.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelFormLayoutUserSettingUid" };
		/// <summary>
		/// Holds the same ten names in the same order as attributes. HasColumn scans this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelFormLayoutUserSettingUid", "FormLayoutUid", "UserSettingUid", "Caption", "DataTag", "DisplayOrder", "Type", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "RelFormLayoutUserSettingUid", "FormLayoutUid", "UserSettingUid", "Caption", "DataTag", "DisplayOrder", "Type", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// These names are the keys that GetRelationInfos adds to its Hashtable, so a lookup by any
		/// name in this array finds an entry.
		/// </summary>
		private static readonly string[] relations = new string[] { "FormLayout", "UserSetting" };
		private static readonly string[] uniqueindexes = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		private static readonly IDictionary<object, Type> classMaps;

		/// <summary>
		/// Wraps the given objects in a list typed for RelFormLayoutUserSetting. A null input gives
		/// an empty list, not null, so callers can enumerate the result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var cols = new Neo.Framework.EntityObjectList<RelFormLayoutUserSetting>();
			if (list != null)
			{
				cols.AddRange(list);
			}
			return cols;
		}

		/// <summary>
		/// The getters below return the shared static arrays themselves, so every map instance
		/// hands out the same array objects.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof (RelFormLayoutUserSetting); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof (Neo.Framework.EntityObjectList<RelFormLayoutUserSetting>); }
		}

		public override string TableName
		{
			get { return "RelFormLayoutUserSetting"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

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

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}



		/// <summary>
		/// Builds both relations named in relations. Each joins the parent List table's key column
		/// to the same-named foreign key column in this table, for example
		/// ListFormLayout.FormLayoutUid to FormLayoutUid.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			var h = new Hashtable(2);
			h.Add("FormLayout", new RelationInfo(Factory, typeof (ListFormLayout), typeof (RelFormLayoutUserSetting), "FormLayoutUid", "FormLayoutUid"));
			h.Add("UserSetting", new RelationInfo(Factory, typeof (ListUserSetting), typeof (RelFormLayoutUserSetting), "UserSettingUid", "UserSettingUid"));
			return h;
		}

		/// <summary>
		/// Each newly created row gets a freshly generated Guid as its key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the ten columns with their CLR types in the order of the columns array. The primary
		/// key is set only after all columns exist, because it refers to
		/// RelFormLayoutUserSettingUid by name.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			var c = table.Columns.Add("RelFormLayoutUserSettingUid", typeof (Guid));
			c.Unique = true;

			c = table.Columns.Add("FormLayoutUid", typeof (Guid));

			c = table.Columns.Add("UserSettingUid", typeof (Guid));

			c = table.Columns.Add("Caption", typeof (String));

			c = table.Columns.Add("DataTag", typeof (String));

			c = table.Columns.Add("DisplayOrder", typeof (Int16));

			c = table.Columns.Add("Type", typeof (String));

			c = table.Columns.Add("UserDefined", typeof (Int16));
			c.AllowDBNull = true;

			c = table.Columns.Add("LastModifiedByUid", typeof (Guid));
			c.AllowDBNull = true;

			c = table.Columns.Add("LastModifiedDate", typeof (DateTime));

			table.PrimaryKey = new DataColumn[] { table.Columns["RelFormLayoutUserSettingUid"] };
		}

		/// <summary>
		/// Adds each DataRelation only if one with that name is not already in the DataSet and the
		/// parent table is loaded. Calling this again, or before the parent table exists, does not
		/// throw. The relation name has the form parent*child.column.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation r;
			if (table.DataSet.Relations[@"ListFormLayout*RelFormLayoutUserSetting.FormLayoutUid"] == null && table.DataSet.Tables.Contains("ListFormLayout"))
			{
				r = table.DataSet.Relations.Add(@"ListFormLayout*RelFormLayoutUserSetting.FormLayoutUid", table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"], table.DataSet.Tables["RelFormLayoutUserSetting"].Columns["FormLayoutUid"]);
				// Updating or deleting a ListFormLayout row does not change or remove the rows
				// here that point to it.
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				r.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			
			if (table.DataSet.Relations[@"ListUserSetting*RelFormLayoutUserSetting.UserSettingUid"] == null && table.DataSet.Tables.Contains("ListUserSetting"))
			{
				r = table.DataSet.Relations.Add(@"ListUserSetting*RelFormLayoutUserSetting.UserSettingUid", table.DataSet.Tables["ListUserSetting"].Columns["UserSettingUid"], table.DataSet.Tables["RelFormLayoutUserSetting"].Columns["UserSettingUid"]);
				r.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a ListUserSetting row in the DataSet also deletes its child rows here,
				// while key updates are not carried over.
				r.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			
		}

		/// <summary>
		/// A linear, case-sensitive comparison against the ten column names. Relation names such as
		/// FormLayout return false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string str in columns)
			{
				if(str == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// UserDefined and LastModifiedByUid fall through to false, which matches the two columns
		/// WriteBasicSchema marks AllowDBNull. Unknown names also return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelFormLayoutUserSettingUid": return true;
				case "FormLayoutUid": return true;
				case "UserSettingUid": return true;
				case "Caption": return true;
				case "DataTag": return true;
				case "DisplayOrder": return true;
				case "Type": return true;
				
				case "LastModifiedDate": return true;
				
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				
				
			}
			return false;
		}
		
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				
			}
			return false;
		}

		/// <summary>
		/// Only the three VARCHAR columns have a limit of 50. Every other name, known or not, gets
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Caption": return 50;
				case "DataTag": return 50;
				case "Type": return 50;
				
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				
				
			}
			return -1;
		}
		
		/// <summary>
		/// DisplayOrder (SMALLINT) reports 5 digits and UserDefined (TINYINT) reports 3. Every
		/// other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder" : return 5;
				case "UserDefined" : return 3;
				
			}
			return -1;
		}
		
		/// <summary>
		/// Every name, including LastModifiedDate and unknown names, returns DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate" : return DateTimeBehavior.None;
				
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Unlike the other lookups, an unknown name here throws ApplicationException instead of
		/// returning a default.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelFormLayoutUserSettingUid" : return "UNIQUEIDENTIFIER";
				case "FormLayoutUid" : return "UNIQUEIDENTIFIER";
				case "UserSettingUid" : return "UNIQUEIDENTIFIER";
				case "Caption" : return "VARCHAR";
				case "DataTag" : return "VARCHAR";
				case "DisplayOrder" : return "SMALLINT";
				case "Type" : return "VARCHAR";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				
			}

			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Names not listed here, for example relation names, are resolved by the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelFormLayoutUserSettingUid" : return typeof (Guid);
				case "FormLayoutUid" : return typeof (Guid);
				case "UserSettingUid" : return typeof (Guid);
				case "Caption" : return typeof (String);
				case "DataTag" : return typeof (String);
				case "DisplayOrder" : return typeof (Int16);
				case "Type" : return typeof (String);
				case "UserDefined" : return typeof (Int16);
				case "LastModifiedByUid" : return typeof (Guid);
				case "LastModifiedDate" : return typeof (DateTime);
				
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, with the same arguments GetRelationInfos uses.
		/// Non-foreign-key names return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "FormLayoutUid": return new RelationInfo(Factory, typeof (ListFormLayout), typeof (RelFormLayoutUserSetting), "FormLayoutUid", "FormLayoutUid");
				case "UserSettingUid": return new RelationInfo(Factory, typeof (ListUserSetting), typeof (RelFormLayoutUserSetting), "UserSettingUid", "UserSettingUid");
				
			}
			
			return null;
		}

		/// <summary>
		/// Throws for every name, so no property of this entity has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
