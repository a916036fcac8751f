namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
    using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using cyviRix.Prm.BusinessObject;

	/// <summary>
	/// Entity map for the ListCDASection table: names its columns, relations, database types and
	/// sizes, and builds the DataTable schema the object context loads rows into.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCDASectionMap : EntityMap
	{
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			// The list is always non-null; a null input gives back an empty list rather than
			// failing.
			EntityObjectList<ListCDASection> aList = new EntityObjectList<ListCDASection>();
			if (list != null) aList.AddRange(list);
			return aList;
		}

		#region Public Members
		///<summary>Gets the object type of the objects in this EntityList.</summary>
		public override Type ObjectType
		{
			get { return typeof(ListCDASection); }
		}

		///<summary>Gets the object type of a list of the objects in this EntityList.</summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListCDASection>); }
		}

		///<summary>Gets the table name from the database for the class.</summary>
		public override string TableName
		{
			get { return "ListCDASection"; }
		}

		///<summary>Gets the list of primary key columns in the database for the class.</summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		///<summary>Gets the list of columns in the database for the class.</summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		///<summary>Gets the list of attributes (and no relations) of the entity object.</summary>
		/// <value>The attributes.</value>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		///<summary>Gets the list of relations (and not attributes) of the entity object.</summary>
		/// <value>The relations.</value>
		public override string[] Relations
		{
			get { return relations; }
		}

		///<summary>Gets the properties that are considered large properties.</summary>
		/// <value>The large properties.</value>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<Object, Type> ClassMaps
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

		public override String DatabaseSuffix
		{
			get { return ""; }
		}
		
		public override String ClassMapColumn
		{
			get { return null; }
		}
		
		public override String[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		
		public override String[] GetUniqueIndexColumns(String uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		#endregion

		#region Protected Methods
		///<summary>Gets a collection of relation info.</summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary ht = new Hashtable(5);
			// The first two entries point from the list tables to ListCDASection; the other three
			// point from ListCDASection to child tables and carry explicit update and delete
			// rules.
			ht.Add("AttachmentType", new RelationInfo(Factory, typeof(ListAttachmentType), typeof(ListCDASection), "AttachmentTypeUid", "AttachmentTypeUid"));
			ht.Add("RuleMeasure", new RelationInfo(Factory, typeof(ListRuleMeasure), typeof(ListCDASection), "RuleMeasureUid", "RuleMeasureUid"));
			ht.Add("AttachmentCDASection", new RelationInfo(Factory, typeof(ListCDASection), typeof(Attachment), "CDASectionUid", "CDASectionUid", Rule.None, Rule.None));
			ht.Add("ListUserSettingReceiveCDASection", new RelationInfo(Factory, typeof(ListCDASection), typeof(ListUserSetting), "CDASectionUid", "ReceiveCDASectionUid", Rule.None, Rule.None));
			// Only this relation cascades deletes, so removing a section also removes its
			// RelPatientProviderCDAFormatting rows, while Attachment and ListUserSetting rows are
			// left to block or dangle.
			ht.Add("RelPatientProviderCDAFormattingCDASection", new RelationInfo(Factory, typeof(ListCDASection), typeof(RelPatientProviderCDAFormatting), "CDASectionUid", "CDASectionUid", Rule.None, Rule.Cascade));
			return ht;
		}

		///<summary>Gets the IPkInitializer that initializes primary keys.</summary>
		public override IPkInitializer GetPkInitializer()
		{
			// New rows get a fresh Guid key, so CDASectionUid never needs to be supplied by
			// callers.
			return new NewGuidPkInitializer();
		}

		///<summary>Writes the basic schema to a datatable.</summary>
		/// <param name="table">The DataTable where the schema information w'll be written.</param>
		protected override void WriteBasicSchema(DataTable table)
		{
			// The key column is set Unique here, and the primary key is set after all columns are
			// added.
			DataColumn col = table.Columns.Add(@"CDASectionUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add(@"ExternalID", typeof(String));
			col.AllowDBNull =true;
			// Columns added without AllowDBNull keep the DataColumn default, which allows null;
			// the required set is reported by IsRequired.
			col = table.Columns.Add(@"Name", typeof(String));
			col = table.Columns.Add(@"Notes", typeof(String));
			col.AllowDBNull =true;
			col = table.Columns.Add(@"Inactive", typeof(Boolean));
			col = table.Columns.Add(@"SectionsIncluded", typeof(String));
			col.AllowDBNull =true;
			col = table.Columns.Add(@"AttachmentTypeUid", typeof(Guid));
			col.AllowDBNull =true;
			// UserDefined is held as Int16 although the database type is TINYINT, so values
			// outside 0 to 255 pass the DataTable but not the database.
			col = table.Columns.Add(@"UserDefined", typeof(Int16));
			col = table.Columns.Add(@"LastModifiedByUid", typeof(Guid));
			col.AllowDBNull =true;
			col = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add(@"StoreIntermediateData", typeof(Boolean));
			col = table.Columns.Add(@"UseCat1DocumentGenerator", typeof(Boolean));
			col = table.Columns.Add(@"RuleMeasureUid", typeof(Guid));
			col.AllowDBNull =true;
			col = table.Columns.Add(@"FileExtension", typeof(String));
			col.AllowDBNull =true;
			// Primary Key
			table.PrimaryKey = new DataColumn[] { table.Columns["CDASectionUid"] };
		}

		///<summary>Writes relational schema to a datatable.</summary>
		/// <param name="table">The DataTable where the schema information w'll be written.</param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Each relation is added only when the other table is already in the DataSet and the
			// relation is not yet there, so the method can run once per table in any load order
			// without adding duplicates.
			if (table.DataSet.Relations["ListAttachmentType*ListCDASection.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType"))
			{
				// The relation name follows "Parent*Child.ChildColumn"; the existence checks above
				// depend on that exact text, so change both together.
				rel = table.DataSet.Relations.Add("ListAttachmentType*ListCDASection.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ListCDASection"].Columns["AttachmentTypeUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListRuleMeasure*ListCDASection.RuleMeasureUid"] == null && table.DataSet.Tables.Contains("ListRuleMeasure"))
			{
				rel = table.DataSet.Relations.Add("ListRuleMeasure*ListCDASection.RuleMeasureUid", table.DataSet.Tables["ListRuleMeasure"].Columns["RuleMeasureUid"], table.DataSet.Tables["ListCDASection"].Columns["RuleMeasureUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCDASection*Attachment.CDASectionUid"] == null && table.DataSet.Tables.Contains("Attachment"))
			{
				rel = table.DataSet.Relations.Add("ListCDASection*Attachment.CDASectionUid", table.DataSet.Tables["ListCDASection"].Columns["CDASectionUid"], table.DataSet.Tables["Attachment"].Columns["CDASectionUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCDASection*ListUserSetting.ReceiveCDASectionUid"] == null && table.DataSet.Tables.Contains("ListUserSetting"))
			{
				rel = table.DataSet.Relations.Add("ListCDASection*ListUserSetting.ReceiveCDASectionUid", table.DataSet.Tables["ListCDASection"].Columns["CDASectionUid"], table.DataSet.Tables["ListUserSetting"].Columns["ReceiveCDASectionUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCDASection*RelPatientProviderCDAFormatting.CDASectionUid"] == null && table.DataSet.Tables.Contains("RelPatientProviderCDAFormatting"))
			{
				rel = table.DataSet.Relations.Add("ListCDASection*RelPatientProviderCDAFormatting.CDASectionUid", table.DataSet.Tables["ListCDASection"].Columns["CDASectionUid"], table.DataSet.Tables["RelPatientProviderCDAFormatting"].Columns["CDASectionUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// The delete cascade must match the Rule.Cascade given for the same relation in
				// GetRelationInfos.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}
		
		///<summary>A function that returns whether the columns HasColumn.</summary>
		/// <param name="propName">The name of the property to check for.</param>
		/// <returns>Whether the columns HasColumn.</returns>
		public override Boolean HasColumn(String propName)
		{
			// Matching is exact and case-sensitive; a name that differs only in case is reported
			// as absent.
			foreach (String column in columns)
			{
				if (column == propName)
				{
					return true;
				}
			}
			return false;
		}
		
		///<summary>Gets a value that says if a column IsRequired.</summary>
		/// <param name="propName">The name of the property to check for.</param>
		/// <returns>Whether the column IsRequired.</returns>
		public override Boolean IsRequired(String propName)
		{
			switch (propName)
			{
				// Attributes
				case @"CDASectionUid": return true;
				// Keep this list in line with the columns left non-nullable in the database;
				// relations and all other names count as not required.
				case @"Name": return true;
				case @"Inactive": return true;
				case @"UserDefined": return true;
				case @"LastModifiedDate": return true;
				case @"StoreIntermediateData": return true;
				case @"UseCat1DocumentGenerator": return true;
				// Relations
				default: return false;
			} // switch
		}
		
		///<summary>Gets a value that says if a column IsHidden.</summary>
		/// <param name="propName">The name of the property to check for.</param>
		/// <returns>Whether the column IsHidden.</returns>
		public override Boolean IsHidden(String propName)
		{
			switch (propName)
			{
				// Attributes
				// Relations
				default: return false;
			} // switch
		}
		
		///<summary>Gets a value that says if a column IsLargeProperty.</summary>
		/// <param name="propName">The name of the property to check for.</param>
		/// <returns>Whether the column IsLargeProperty.</returns>
		public override Boolean IsLargeProperty(String propName)
		{
			switch (propName)
			{
				// Attributes
				// Relations
				default: return false;
			} // switch
		}
		
		///<summary>Gets the max size of a specified property.</summary>
		/// <param name="propName">The name of the property to get the value for.</param>
		/// <returns>The max size of the specified property.</returns>
		public override Int32 GetPropertyMaxSize(String propName)
		{
			switch (propName)
			{
				// Attributes
				case @"ExternalID": return 25;
				case @"Name": return 100;
				case @"FileExtension": return 10;
				// Relations
				default: return -1;
			} // switch
		}
		
		///<summary>Gets the scale of a specified property.</summary>
		/// <param name="propName">The name of the property to get the value for.</param>
		/// <returns>The scale of the specified property.</returns>
		public override Int32 GetPropertyScale(String propName)
		{
			switch (propName)
			{
				// Attributes
				// Relations
				default: return -1;
			} // switch
		}
		
		///<summary>Gets the precision of a specified property.</summary>
		/// <param name="propName">The name of the property to get the value for.</param>
		/// <returns>The precision of the specified property.</returns>
		public override Int32 GetPropertyPrecision(String propName)
		{
			switch (propName)
			{
				// Attributes
				case @"UserDefined": return 3;
				// Relations
				default: return -1;
			} // switch
		}
		
		///<summary>Gets the Date Time Behavior of a specified property.</summary>
		/// <param name="propName">The name of the property to get the value for.</param>
		/// <returns>The Date Time Behavior of the specified property.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch (propName)
			{
				// Attributes
				case @"LastModifiedDate": return DateTimeBehavior.Utc;
				// Relations
				default: return DateTimeBehavior.None;
			} // switch
		}
		
		///<summary>Gets the Type Name of a specified property.</summary>
		/// <param name="propName">The name of the property to get the value for.</param>
		/// <returns>The Type Name of the specified property.</returns>
		public override String GetPropertyTypeName(String propName)
		{
			switch (propName)
			{
				// Attributes
				case @"CDASectionUid": return "UNIQUEIDENTIFIER";
				case @"ExternalID": return "VARCHAR";
				case @"Name": return "VARCHAR";
				case @"Notes": return "TEXT";
				case @"Inactive": return "BIT";
				case @"SectionsIncluded": return "XML";
				case @"AttachmentTypeUid": return "UNIQUEIDENTIFIER";
				case @"UserDefined": return "TINYINT";
				case @"LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case @"LastModifiedDate": return "DATETIME";
				case @"StoreIntermediateData": return "BIT";
				case @"UseCat1DocumentGenerator": return "BIT";
				case @"RuleMeasureUid": return "UNIQUEIDENTIFIER";
				// NCHAR is fixed-length, so values read back may be padded with spaces up to 10
				// characters.
				case @"FileExtension": return "NCHAR";
				// Relations
				default: throw new ApplicationException("Unable to find property " + propName);
			} // switch
		}
		
		///<summary>Gets the System type of a specified property.</summary>
		/// <param name="propName">The name of the property to get the value for.</param>
		/// <returns>The System.Type of the specified property.</returns>
		public override Type GetPropertyType(String propName)
		{
			switch (propName)
			{
				// Attributes
				case @"CDASectionUid": return typeof(Guid);
				case @"ExternalID": return typeof(String);
				case @"Name": return typeof(String);
				case @"Notes": return typeof(String);
				case @"Inactive": return typeof(Boolean);
				case @"SectionsIncluded": return typeof(String);
				case @"AttachmentTypeUid": return typeof(Guid);
				case @"UserDefined": return typeof(Int16);
				case @"LastModifiedByUid": return typeof(Guid);
				case @"LastModifiedDate": return typeof(DateTime);
				case @"StoreIntermediateData": return typeof(Boolean);
				case @"UseCat1DocumentGenerator": return typeof(Boolean);
				case @"RuleMeasureUid": return typeof(Guid);
				case @"FileExtension": return typeof(String);
				// Relations
				default: return base.GetPropertyType(propName);
			} // switch
		}
		
		///<summary>Gets the relationship info of a specified property from a property name.</summary>
		/// <param name="propName">The name of the property to get the value for.</param>
		/// <returns>A RelationInfo object containing the relationship information.</returns>
		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			switch (propName)
			{
				// Attributes
				case @"AttachmentTypeUid": return new RelationInfo(Factory, typeof(ListAttachmentType), typeof(ListCDASection), "AttachmentTypeUid", "AttachmentTypeUid");
				case @"RuleMeasureUid": return new RelationInfo(Factory, typeof(ListRuleMeasure), typeof(ListCDASection), "RuleMeasureUid", "RuleMeasureUid");
				// Relations
				default: return null;
			} // switch
		}
		
		public override String GetXmlPropertyRootName(String propName)
		{
			// No property of this table is stored as rooted XML, so every name, SectionsIncluded
			// included, throws.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
		#region Private
		private static string[] pkcolumns = new string[] {@"CDASectionUid"};
        /// <summary>
        /// The columns and attributes arrays must keep the same order as the columns added in
        /// WriteBasicSchema.
        /// </summary>
        private static string[] columns =new string[] {@"CDASectionUid", @"ExternalID", @"Name", @"Notes", @"Inactive", @"SectionsIncluded", @"AttachmentTypeUid", @"UserDefined", @"LastModifiedByUid", @"LastModifiedDate", @"StoreIntermediateData", @"UseCat1DocumentGenerator", @"RuleMeasureUid", @"FileExtension"};
        private static string[] attributes = new string[] {@"CDASectionUid", @"ExternalID", @"Name", @"Notes", @"Inactive", @"SectionsIncluded", @"AttachmentTypeUid", @"UserDefined", @"LastModifiedByUid", @"LastModifiedDate", @"StoreIntermediateData", @"UseCat1DocumentGenerator", @"RuleMeasureUid", @"FileExtension"};
        /// <summary>
        /// These names must match the keys added in GetRelationInfos.
        /// </summary>
        private static string[] relations = new string[] {"AttachmentType", "RuleMeasure", "AttachmentCDASection", "ListUserSettingReceiveCDASection", "RelPatientProviderCDAFormattingCDASection"};
		private static string[] uniqueindexes = new string[] {};
		private static string[] largeProperties = new string[] {};
		private static StringDictionary extendedProperties = new StringDictionary();
	    /// <summary>
	    /// Null means this table has no class-map column, matching ClassMapColumn returning null.
	    /// </summary>
	    private static readonly IDictionary<Object, Type> classMaps = null;
		#endregion
	} // public class ListCDASectionMap
}
