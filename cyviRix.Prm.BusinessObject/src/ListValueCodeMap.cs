/*
 * Maps ListValueCode entities onto the ListValueCode table for the Neo entity framework. It
 * supplies table and column names, a GUID primary key, per-property SQL types, sizes and required
 * flags, and thirteen relations to child tables. The name arrays and the extended-property
 * dictionary are static, so every instance of the map shares them. The same relation set appears
 * twice: GetRelationInfos describes it as RelationInfo objects keyed by the names in relations,
 * and WriteRelations builds matching DataRelations on a DataSet after WriteBasicSchema has laid
 * out the columns and primary key. Property lookups are string switches on the column names, so a
 * renamed column must be changed in every switch and array together.
 */
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListValueCodeMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// The key is a single column. WriteBasicSchema marks it Unique and makes it the DataTable
		/// primary key, and GetPkInitializer fills it with new GUIDs.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"ValueCodeUid"};

		/// <summary>
		/// Nine column names in table order. HasColumn searches this array, and every switch below
		/// must recognise the same spellings. Attributes holds an identical list, so a column added
		/// here must also be added there.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"ValueCodeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};

		private static readonly string[] attributes = new string[] {
			"ValueCodeUid", "ExternalID", "Inactive", "Name", "ANSICode", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};

		/// <summary>
		/// Thirteen relation names: one for the approval-setting category and twelve for the
		/// ValueCode1Uid to ValueCode12Uid slots of SuperbillUB. Each must equal a key added in
		/// GetRelationInfos. They sort as text, so 10 to 12 come before 2.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"GarvivexListApprovalSettingCategoryValueCode", "SuperbillUBValueCode1", "SuperbillUBValueCode10", "SuperbillUBValueCode11", "SuperbillUBValueCode12", "SuperbillUBValueCode2", "SuperbillUBValueCode3", "SuperbillUBValueCode4", "SuperbillUBValueCode5", "SuperbillUBValueCode6", "SuperbillUBValueCode7", "SuperbillUBValueCode8", "SuperbillUBValueCode9"};

		/// <summary>
		/// Empty, in line with GetUniqueIndexColumns, which returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {
			};

		private static readonly string[] largeProperties = new string[] {
			};

		/// <summary>
		/// One dictionary shared by all instances of this map. It starts empty, and any entry added
		/// through ExtendedProperties is seen by every instance.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// Null, like ClassMapColumn, so this map supplies no class-map data.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// Wraps the given objects in a typed ListValueCode list. A null argument yields an empty
		/// list rather than null.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<ListValueCode> entityObjectList = new Neo.Framework.EntityObjectList<ListValueCode>();
			if (list != null)
			{
				entityObjectList.AddRange(list);
			}

			return entityObjectList;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(ListValueCode);
			}
		}

		/// <summary>
		/// The same list type that CreateEntityList builds.
		/// </summary>
		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(Neo.Framework.EntityObjectList<ListValueCode>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ListValueCode";
			}
		}

		/// <summary>
		/// The same static array is returned on every call, so writing into it changes it for every
		/// instance. The readonly modifier only fixes the reference, not the contents.
		/// </summary>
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

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// A plain table: it is not a view, and none of insert, update or delete uses a custom
		/// command, since the five flags from here on all return false.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}

		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}

		/// <summary>
		/// Always null, whatever the name, in line with the empty UniqueIndexes.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// Builds a fresh table of exactly thirteen RelationInfo entries on each call, sized for
		/// that count. Its keys must match the relations array. Each entry pairs the same types and
		/// columns as the DataRelation of the same name in WriteRelations, with Rule.None for both
		/// update and delete. Hashtable.Add throws ArgumentException on a repeated key, so the
		/// names must stay distinct.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary dictionary = new System.Collections.Hashtable(13);
			// The category table's referring column has the same name, ValueCodeUid, as the key it
			// points to.
			dictionary.Add("GarvivexListApprovalSettingCategoryValueCode", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListValueCode), typeof(GarvivexListApprovalSettingCategory), "ValueCodeUid", "ValueCodeUid", System.Data.Rule.None, System.Data.Rule.None));
			// Twelve SuperbillUB entries follow, one per column ValueCode1Uid to ValueCode12Uid,
			// all pointing to the same ValueCodeUid key. A SuperbillUB row can therefore refer to
			// up to twelve value codes, each through its own relation.
			dictionary.Add("SuperbillUBValueCode1", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListValueCode), typeof(SuperbillUB), "ValueCodeUid", "ValueCode1Uid", System.Data.Rule.None, System.Data.Rule.None));
			dictionary.Add("SuperbillUBValueCode10", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListValueCode), typeof(SuperbillUB), "ValueCodeUid", "ValueCode10Uid", System.Data.Rule.None, System.Data.Rule.None));
			dictionary.Add("SuperbillUBValueCode11", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListValueCode), typeof(SuperbillUB), "ValueCodeUid", "ValueCode11Uid", System.Data.Rule.None, System.Data.Rule.None));
			dictionary.Add("SuperbillUBValueCode12", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListValueCode), typeof(SuperbillUB), "ValueCodeUid", "ValueCode12Uid", System.Data.Rule.None, System.Data.Rule.None));
			dictionary.Add("SuperbillUBValueCode2", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListValueCode), typeof(SuperbillUB), "ValueCodeUid", "ValueCode2Uid", System.Data.Rule.None, System.Data.Rule.None));
			dictionary.Add("SuperbillUBValueCode3", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListValueCode), typeof(SuperbillUB), "ValueCodeUid", "ValueCode3Uid", System.Data.Rule.None, System.Data.Rule.None));
			dictionary.Add("SuperbillUBValueCode4", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListValueCode), typeof(SuperbillUB), "ValueCodeUid", "ValueCode4Uid", System.Data.Rule.None, System.Data.Rule.None));
			dictionary.Add("SuperbillUBValueCode5", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListValueCode), typeof(SuperbillUB), "ValueCodeUid", "ValueCode5Uid", System.Data.Rule.None, System.Data.Rule.None));
			dictionary.Add("SuperbillUBValueCode6", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListValueCode), typeof(SuperbillUB), "ValueCodeUid", "ValueCode6Uid", System.Data.Rule.None, System.Data.Rule.None));
			dictionary.Add("SuperbillUBValueCode7", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListValueCode), typeof(SuperbillUB), "ValueCodeUid", "ValueCode7Uid", System.Data.Rule.None, System.Data.Rule.None));
			dictionary.Add("SuperbillUBValueCode8", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListValueCode), typeof(SuperbillUB), "ValueCodeUid", "ValueCode8Uid", System.Data.Rule.None, System.Data.Rule.None));
			dictionary.Add("SuperbillUBValueCode9", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListValueCode), typeof(SuperbillUB), "ValueCodeUid", "ValueCode9Uid", System.Data.Rule.None, System.Data.Rule.None));
			return dictionary;
		}

		/// <summary>
		/// Creates a new initializer on each call. Its GUIDs fit the Guid-typed ValueCodeUid key.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the columns in the same order as the columns array. ValueCodeUid is made unique and
		/// then becomes the primary key, which needs the column to exist first. Only ExternalID,
		/// ANSICode, Notes and LastModifiedByUid get an explicit AllowDBNull. Which properties must
		/// have values is reported by IsRequired, not set here.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column = table.Columns.Add("ValueCodeUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("ANSICode", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			// UserDefined is held as short although its SQL type is TINYINT, whose 0 to 255 range
			// a short covers. GetPropertyPrecision gives it 3 digits, the width of 255.
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// ADO.NET also makes a primary-key column unique and non-nullable.
			table.PrimaryKey = new System.Data.DataColumn[] {
				table.Columns["ValueCodeUid"]};
		}

		/// <summary>
		/// Adds one DataRelation per relation to the DataSet that holds table, named as
		/// "ListValueCode*Child.ChildColumn". The table must already belong to a DataSet. The
		/// parent column is fetched from that DataSet by the name ListValueCode rather than from
		/// table itself, so the table must be registered under that name. Each block first looks
		/// the name up, so a repeated call adds nothing twice; DataRelationCollection.Add would
		/// throw on a duplicate name.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			// If the child table is not yet in the DataSet, the relation is skipped rather than
			// failing. A later call, made after that table is added, creates it.
			if (table.DataSet.Relations["ListValueCode*GarvivexListApprovalSettingCategory.ValueCodeUid"] == null)
			{
				if (table.DataSet.Tables.Contains("GarvivexListApprovalSettingCategory"))
				{
					System.Data.DataRelation rel20137191810292245;
					rel20137191810292245 = table.DataSet.Relations.Add("ListValueCode*GarvivexListApprovalSettingCategory.ValueCodeUid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["GarvivexListApprovalSettingCategory"].Columns["ValueCodeUid"]);
					// Rule.None means a change or deletion of a parent key is not carried on to
					// the child rows.
					rel20137191810292245.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel20137191810292245.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			// Twelve blocks follow for SuperbillUB, in the same order as the relations array, each
			// with its own column. Every block checks for the table separately, so if SuperbillUB
			// is missing, all twelve are skipped. Relations.Add needs each child column to have
			// the same type as the Guid parent column.
			if (table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode1Uid"] == null)
			{
				if (table.DataSet.Tables.Contains("SuperbillUB"))
				{
					System.Data.DataRelation rel2013619181029b501c;
					rel2013619181029b501c = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode1Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode1Uid"]);
					rel2013619181029b501c.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel2013619181029b501c.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			if (table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode10Uid"] == null)
			{
				if (table.DataSet.Tables.Contains("SuperbillUB"))
				{
					System.Data.DataRelation rel201361918102931560;
					rel201361918102931560 = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode10Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode10Uid"]);
					rel201361918102931560.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel201361918102931560.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			if (table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode11Uid"] == null)
			{
				if (table.DataSet.Tables.Contains("SuperbillUB"))
				{
					System.Data.DataRelation rel20136191810292af91;
					rel20136191810292af91 = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode11Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode11Uid"]);
					rel20136191810292af91.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel20136191810292af91.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			if (table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode12Uid"] == null)
			{
				if (table.DataSet.Tables.Contains("SuperbillUB"))
				{
					System.Data.DataRelation rel201361918102928a21;
					rel201361918102928a21 = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode12Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode12Uid"]);
					rel201361918102928a21.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel201361918102928a21.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			if (table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode2Uid"] == null)
			{
				if (table.DataSet.Tables.Contains("SuperbillUB"))
				{
					System.Data.DataRelation rel20136191810292a2b8;
					rel20136191810292a2b8 = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode2Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode2Uid"]);
					rel20136191810292a2b8.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel20136191810292a2b8.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			if (table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode3Uid"] == null)
			{
				if (table.DataSet.Tables.Contains("SuperbillUB"))
				{
					System.Data.DataRelation rel20135191810292c2a3;
					rel20135191810292c2a3 = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode3Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode3Uid"]);
					rel20135191810292c2a3.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel20135191810292c2a3.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			if (table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode4Uid"] == null)
			{
				if (table.DataSet.Tables.Contains("SuperbillUB"))
				{
					System.Data.DataRelation rel20134191810292c7c7;
					rel20134191810292c7c7 = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode4Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode4Uid"]);
					rel20134191810292c7c7.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel20134191810292c7c7.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			if (table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode5Uid"] == null)
			{
				if (table.DataSet.Tables.Contains("SuperbillUB"))
				{
					System.Data.DataRelation rel20133191810292db15;
					rel20133191810292db15 = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode5Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode5Uid"]);
					rel20133191810292db15.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel20133191810292db15.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			if (table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode6Uid"] == null)
			{
				if (table.DataSet.Tables.Contains("SuperbillUB"))
				{
					System.Data.DataRelation rel201361918102929411;
					rel201361918102929411 = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode6Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode6Uid"]);
					rel201361918102929411.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel201361918102929411.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			if (table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode7Uid"] == null)
			{
				if (table.DataSet.Tables.Contains("SuperbillUB"))
				{
					System.Data.DataRelation rel20132191810292b500;
					rel20132191810292b500 = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode7Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode7Uid"]);
					rel20132191810292b500.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel20132191810292b500.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			if (table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode8Uid"] == null)
			{
				if (table.DataSet.Tables.Contains("SuperbillUB"))
				{
					System.Data.DataRelation rel20131191810292ab9a;
					rel20131191810292ab9a = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode8Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode8Uid"]);
					rel20131191810292ab9a.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel20131191810292ab9a.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}

			if (table.DataSet.Relations["ListValueCode*SuperbillUB.ValueCode9Uid"] == null)
			{
				if (table.DataSet.Tables.Contains("SuperbillUB"))
				{
					System.Data.DataRelation rel201361918102928524;
					rel201361918102928524 = table.DataSet.Relations.Add("ListValueCode*SuperbillUB.ValueCode9Uid", table.DataSet.Tables["ListValueCode"].Columns["ValueCodeUid"], table.DataSet.Tables["SuperbillUB"].Columns["ValueCode9Uid"]);
					rel201361918102928524.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
					rel201361918102928524.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				}
			}
		}

		/// <summary>
		/// A linear, case-sensitive scan of columns, so "valuecodeuid" gives false. Relation names
		/// such as SuperbillUBValueCode1 are not columns, so they also give false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
			{
				if (column == propName)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Five properties are required: the key, Inactive, Name, UserDefined and LastModifiedDate.
		/// The four columns that get AllowDBNull in the schema, and any unknown name, return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ValueCodeUid":
					{
						return true;
					}

				case "Inactive":
					{
						return true;
					}

				case "Name":
					{
						return true;
					}

				case "UserDefined":
					{
						return true;
					}

				case "LastModifiedDate":
					{
						return true;
					}

				default:
					{
						return false;
					}
			}
		}

		/// <summary>
		/// No property is hidden, and IsLargeProperty below reports none as large, matching the
		/// empty largeProperties list.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Sizes apply only to the three VARCHAR columns: ExternalID 25, Name 50 and ANSICode 10.
		/// Notes, every non-string column and any unknown name get -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					{
						return 25;
					}

				case "Name":
					{
						return 50;
					}

				case "ANSICode":
					{
						return 10;
					}

				default:
					{
						return -1;
					}
			}
		}

		/// <summary>
		/// Always -1, because no name has a case in the switch.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					{
						return -1;
					}
			}
		}

		/// <summary>
		/// Only UserDefined has a precision, 3. Every other name, known or not, gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "UserDefined":
					{
						return 3;
					}

				default:
					{
						return -1;
					}
			}
		}

		/// <summary>
		/// LastModifiedDate gets DateTimeBehavior.None explicitly. Every other name, known or not,
		/// gets the enum's zero value through the cast of 0.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					{
						return Neo.Core.DateTimeBehavior.None;
					}

				default:
					{
						return 0;
					}
			}
		}

		/// <summary>
		/// Returns the SQL type name for each column. An unknown name throws ApplicationException
		/// here, unlike GetPropertyType, which passes unknown names to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ValueCodeUid":
					{
						return "UNIQUEIDENTIFIER";
					}

				case "ExternalID":
					{
						return "VARCHAR";
					}

				case "Inactive":
					{
						return "BIT";
					}

				case "Name":
					{
						return "VARCHAR";
					}

				case "ANSICode":
					{
						return "VARCHAR";
					}

				case "Notes":
					{
						return "TEXT";
					}

				case "UserDefined":
					{
						return "TINYINT";
					}

				case "LastModifiedByUid":
					{
						return "UNIQUEIDENTIFIER";
					}

				case "LastModifiedDate":
					{
						return "DATETIME";
					}

				default:
					{
						throw new System.ApplicationException("Unable to find property " + propName);
					}
			}
		}

		/// <summary>
		/// These CLR types must stay in step with WriteBasicSchema, which adds the same types, for
		/// example short for UserDefined and Guid for both identifier columns.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ValueCodeUid":
					{
						return typeof(System.Guid);
					}

				case "ExternalID":
					{
						return typeof(string);
					}

				case "Inactive":
					{
						return typeof(bool);
					}

				case "Name":
					{
						return typeof(string);
					}

				case "ANSICode":
					{
						return typeof(string);
					}

				case "Notes":
					{
						return typeof(string);
					}

				case "UserDefined":
					{
						return typeof(short);
					}

				case "LastModifiedByUid":
					{
						return typeof(System.Guid);
					}

				case "LastModifiedDate":
					{
						return typeof(System.DateTime);
					}

				default:
					{
						return base.GetPropertyType(propName);
					}
			}
		}

		/// <summary>
		/// Always null, so no single property is linked to a relation. Relations are described only
		/// by GetRelationInfos and WriteRelations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					{
						return null;
					}
			}
		}

		/// <summary>
		/// Every name, including the nine known columns, throws ApplicationException, so no
		/// property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					{
						throw new System.ApplicationException("Unable to find property " + propName);
					}
			}
		}
	}
}
