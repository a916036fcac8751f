/*
 * Describes the ViewPremiumPortalMessageSurvey view to the Neo entity framework: its column
 * schema, key, SQL and CLR types, date handling and a single relation to the Message table over
 * MessageUid. WriteBasicSchema builds the DataTable columns, and WriteRelations links that table
 * to a Message table in the same DataSet when one is present. GetRelationInfos and
 * GetPropertyRelationInfo describe the same MessageUid link as RelationInfo objects. The column
 * names appear in the arrays and in every switch, so they must be kept in step.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// ViewPremiumPortalMessageSurveyMap Class
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewPremiumPortalMessageSurveyMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.CreateEntityList Method
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			// A null input yields an empty typed list rather than null.
			var result = new EntityObjectList<ViewPremiumPortalMessageSurvey>();
			if (list != null)
			{
				result.AddRange(list);
			}
			return result;
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.ObjectType Property
		/// </summary>
		public override System.Type ObjectType
		{
			get { return typeof(ViewPremiumPortalMessageSurvey); }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.ObjectTypeList Property
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewPremiumPortalMessageSurvey>); }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.TableName Property
		/// </summary>
		public override string TableName
		{
			get { return "ViewPremiumPortalMessageSurvey"; }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.PrimaryKeyColumns Property
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}	
	
		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.Columns Property
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}


		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.Attributes Property
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.Relations Property
		/// </summary>
		public override string[] Relations
		{
			// Returns a one-entry array, "Message", which matches the key GetRelationInfos adds.
			get { return relations; }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.LargeProperties Property
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.ClassMaps Property
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.IsView Property
		/// </summary>
		public override bool IsView
		{
			// Declared as a view with no custom insert, update or delete commands.
			get { return true; }	
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.IsUDFView Property
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }	
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.CustomUpdateCommand Property
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.CustomInsertCommand Property
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.CustomDeleteCommand Property
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.DatabaseSuffix Property
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.ClassMapColumn Property
		/// </summary>
		public override string ClassMapColumn
		{
			// No class-map column and a null ClassMaps, so rows are not mapped to subclasses.
			get { return null; }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.UniqueIndexes Property
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.GetUniqueIndexColumns Method
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
            // Null for every index name; UniqueIndexes is empty.
            return null;
		}
		
		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.ExtendedProperties Property
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.GetRelationInfos Method
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Holds the single relation named Message, the same key as the relations array.
			// Message is the parent type and this view the child, joined on MessageUid on both
			// sides.
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(1);
			relationInfos.Add(@"Message",
				new Neo.Core.Util.RelationInfo(Factory, typeof(Message), 
					typeof(ViewPremiumPortalMessageSurvey), "MessageUid", "MessageUid"));
			return relationInfos; 
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.GetPKInitializer Method
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// A new GUID initializer is returned on each call.
			return new Neo.Framework.NewGuidPkInitializer();
		}
		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.WriteBasicSchema Method
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			// Adds seven columns in the order of the columns array. MessageUid is unique and
			// becomes the primary key; LastModifiedDate is the only other column not explicitly
			// set to AllowDBNull, matching IsRequired.
			DataColumn column = table.Columns.Add(@"MessageUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add(@"MessageXml", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"CompleteHtml", typeof(System.String));
			column.AllowDBNull = true;
			// CompleteRequest is TINYINT in the type-name table; Int16 holds its whole 0 to 255
			// range.
			column = table.Columns.Add(@"CompleteRequest", typeof(System.Int16));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add(@"LastReadByPortalDate", typeof(System.DateTime));
			column.AllowDBNull = true;

		table.PrimaryKey = new System.Data.DataColumn[] { 
			table.Columns["MessageUid"]
		};
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.WriteRelations Method
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			// Adds the Message-to-view relation only when no relation with that name exists yet
			// and the DataSet already holds a Message table, so a repeated call adds nothing and a
			// DataSet without Message gets no relation. table must belong to a DataSet, since
			// table.DataSet is dereferenced.
			if (table.DataSet.Relations["Message*ViewPremiumPortalMessageSurvey.MessageUid"] == null &&
				table.DataSet.Tables.Contains("Message"))
			{
				// The parent column is Message.MessageUid and the child column this view's
				// MessageUid; this overload of DataRelationCollection.Add also creates the
				// constraints, which is why ChildKeyConstraint can be set below.
				var relation = table.DataSet.Relations.Add(@"Message*ViewPremiumPortalMessageSurvey.MessageUid",
					table.DataSet.Tables["Message"].Columns["MessageUid"],
					table.DataSet.Tables["ViewPremiumPortalMessageSurvey"].Columns["MessageUid"]);
				// Rule.None on both rules means changing or deleting a Message row does not
				// cascade to rows of this view.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.HasColumn Method
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// Ordinal, case-sensitive match against the columns array; unknown or null names
			// return false.
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.IsRequired Method
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// MessageUid and LastModifiedDate are required, the two columns WriteBasicSchema
			// leaves without an AllowDBNull setting.
			switch (propName)
			{
				case "MessageUid":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.IsHidden Method
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.IsLargeProperty Method
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			// False for every name, including the TEXT columns MessageXml and CompleteHtml; the
			// largeProperties array is empty as well.
			return false;
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.GetPropertyMaxSize Method
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.GetPropertyScale Method
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.GetPropertyPrecision Method
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// Only CompleteRequest has a precision: 3 digits, enough for the TINYINT maximum of
			// 255; every other name gets -1.
			switch (propName)
			{
				case "CompleteRequest":
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.GetPropertyDateTimeBehavior Method
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			// LastModifiedDate and LastReadByPortalDate are the only columns declared Utc; every
			// other name gets None.
			switch (propName)
			{
				case "LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Utc;
				case "LastReadByPortalDate":
					return Neo.Core.DateTimeBehavior.Utc;
			}
            return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.GetPropertyTypeName Method
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "MessageUid":
					return "UNIQUEIDENTIFIER";
				case "MessageXml":
					return "TEXT";
				case "CompleteHtml":
					return "TEXT";
				case "CompleteRequest":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastReadByPortalDate":
					return "DATETIME";
			}
			// Unknown names throw here, while GetPropertyType hands them to the base class.
			throw new System.ApplicationException(@"Unable to find property " + propName);
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.GetPropertyType Method
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "MessageUid":
					return typeof(System.Guid);
				case "MessageXml":
					return typeof(System.String);
				case "CompleteHtml":
					return typeof(System.String);
				case "CompleteRequest":
					return typeof(System.Int16);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastReadByPortalDate":
					return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.GetPropertyRelationInfo Method
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Builds a new RelationInfo on each call for MessageUid, with the same arguments as
			// the Message entry of GetRelationInfos; any other column returns null.
			switch (propName)
			{
				case "MessageUid":
					return new Neo.Core.Util.RelationInfo(Factory, typeof(Message), 
						typeof(ViewPremiumPortalMessageSurvey), "MessageUid", "MessageUid");
			}
			return null;
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.GetXmlPropertyRootName Method
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, mapped or not.
			throw new System.ApplicationException(@"Unable to find property " + propName); 
		}

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.ViewPremiumPortalMessageSurveyMap Constructor
		/// </summary>
		public ViewPremiumPortalMessageSurveyMap() : base ()
		{
		}

        /// <summary>
		/// ViewPremiumPortalMessageSurveyMap.pkcolumns field
		/// </summary>
		static readonly string[] pkcolumns = new string[] { 
			"MessageUid" };

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.columns field
		/// </summary>
		static readonly string[] columns = new string[] { 
			"MessageUid",
			"MessageXml",
			"CompleteHtml",
			"CompleteRequest",
			"LastModifiedByUid",
			"LastModifiedDate",
			"LastReadByPortalDate" };

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.attributes field
		/// </summary>
		static readonly string[] attributes = new string[] { 
			"MessageUid",
			"MessageXml",
			"CompleteHtml",
			"CompleteRequest",
			"LastModifiedByUid",
			"LastModifiedDate",
			"LastReadByPortalDate" };

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.relations field
		/// </summary>
		static readonly string[] relations = new string[] { 
			"Message" };

        /// <summary>
		/// ViewPremiumPortalMessageSurveyMap.uniqueindexes field
		/// </summary>
		static readonly string[] uniqueindexes = new string[0];

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.largeProperties field
		/// </summary>
		static readonly string[] largeProperties = new string[0];

		/// <summary>
		/// ViewPremiumPortalMessageSurveyMap.extendedProperties field
		/// </summary>
		static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Left null, so ClassMaps returns null instead of an empty dictionary.
		/// </summary>
		static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

	}
}
