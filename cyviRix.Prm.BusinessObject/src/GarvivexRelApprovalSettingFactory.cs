/*
 * Maps a table of approval-setting links, keyed by one Guid column, into the Neo object layer. The
 * factory wraps the generic table factory so callers get typed entities and lists back. The map
 * tells Neo the columns, CLR and SQL types, required flags, sizes and the six parent relations,
 * and builds the in-memory DataTable that holds the rows. WriteBasicSchema builds the table's
 * columns and key. WriteRelations links it to parent tables only if those tables are already in
 * the same DataSet. A parent table added later is not linked by that call.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic; 
	using System.Linq; 
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// Typed factory for GarvivexRelApprovalSetting rows; each member forwards to the Neo base table
	/// factory and casts the result to the entity type.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexRelApprovalSettingFactory : ObjectFactoryTable<GarvivexRelApprovalSetting>
	{
		/// <summary>
		/// The factory is bound to the object context passed in, and every lookup below runs
		/// through that context's base table factory.
		/// </summary>
		public GarvivexRelApprovalSettingFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The caller supplies the key here. The map's GetPkInitializer, which makes a new Guid, is
		/// a separate path.
		/// </summary>
		public GarvivexRelApprovalSetting CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Despite the name, this forwards to the base ReloadObject and returns its result typed as
		/// the entity.
		/// </summary>
		public GarvivexRelApprovalSetting ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// The key is boxed so the base overload taking object is chosen. A null result passes
		/// through the cast as null, while an object of another type would throw
		/// InvalidCastException.
		/// </summary>
		public GarvivexRelApprovalSetting FindObject(System.Guid arg0)
		{
			return (GarvivexRelApprovalSetting)(base.FindObject((object)arg0));
		}

		public IEntityObjectList<GarvivexRelApprovalSetting> Find(Neo.Core.Qualifier q)
		{
			return (IEntityObjectList<GarvivexRelApprovalSetting>)base.Find(q);
		}

		/// <summary>
		/// The format string and its parameters go to Qualifier.Format, and the built qualifier
		/// then goes to the same base Find as the overload above.
		/// </summary>
		public IEntityObjectList<GarvivexRelApprovalSetting> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<GarvivexRelApprovalSetting>)base.Find(Neo.Core.Qualifier.Format(qualifierFormat, parameters));
		}

		/// <summary>
		/// The procedure name and arguments go to the base FindStoredProcedure unchanged. The cast
		/// only succeeds if the returned list implements the typed list interface for this entity.
		/// </summary>
		public IEntityObjectList<GarvivexRelApprovalSetting> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexRelApprovalSetting>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<GarvivexRelApprovalSetting> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexRelApprovalSetting>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other list methods, this one goes through the context's ReplaceEntityList
		/// rather than a method of the base factory.
		/// </summary>
		public IEntityObjectList<GarvivexRelApprovalSetting> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<GarvivexRelApprovalSetting>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The limit and the formatted qualifier are passed together to the base FindWithLimit,
		/// which caps the filtered result.
		/// </summary>
		public IEntityObjectList<GarvivexRelApprovalSetting> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<GarvivexRelApprovalSetting>)base.FindWithLimit(limit, Neo.Core.Qualifier.Format(qualifierFormat, parameters));
		}
	}


	#region Entity Mapping

	/// <summary>
	/// Describes the GarvivexRelApprovalSetting table to Neo. Columns, Attributes, the schema,
	/// IsRequired and the type switches must all list the same names in the same spelling.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexRelApprovalSettingMap : EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than null; otherwise every item of the
		/// input is added in order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			var o = new EntityObjectList<GarvivexRelApprovalSetting>();
			if (list != null)
			{
				o.AddRange(list);
			}
			return (IEntityObjectList)o;
		}

		public override System.Type ObjectType
		{
			get
			{
				return typeof(GarvivexRelApprovalSetting);
			}
		}

		public override System.Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<GarvivexRelApprovalSetting>);
			}
		}

		/// <summary>
		/// WriteRelations looks this table up by the same literal name, so renaming the table means
		/// changing those literals too.
		/// </summary>
		public override string TableName
		{
			get
			{
				return "GarvivexRelApprovalSetting";
			}
		}

        public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		/// <summary>
		/// There is one key column. WriteBasicSchema makes the same column unique and sets it as
		/// the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = 
        {
					"RelApprovalSettingUid"
				};

		public override string[] Columns 
		{
			get
			{
				return columns;
			}
		}
		/// <summary>
		/// There are 18 column names. HasColumn scans this array, and WriteBasicSchema,
		/// GetPropertyType and GetPropertyTypeName must cover the same 18 names.
		/// </summary>
		private static readonly string[] columns = 
        {
			"RelApprovalSettingUid", 
			"ApprovalSettingUid", 
			"ApprovalSettingCategoryUid", 
			"Description", 
			"ProcedureUid", 
			"DisplayOrder", 
			"ContractTypeCodeUid", 
			"Rate", 
			"UseFeeSchedule", 
			"UseAllowedAmount", 
			"ServiceSiteUid", 
			"Inactive", 
			"Notes", 
			"UserDefined", 
			"LastModifiedByUid", 
			"LastModifiedDate"
			, 
			"ApprovalPeriodUid", 
			"PostingType"
};

		public override string[] Attributes 
		{
			get
			{
				return attributes;
			}
		}
		/// <summary>
		/// Here the property names are the same as the column names, entry for entry, in the same
		/// order.
		/// </summary>
		private static readonly string[] attributes = 
        {
			"RelApprovalSettingUid", 
			"ApprovalSettingUid", 
			"ApprovalSettingCategoryUid", 
			"Description", 
			"ProcedureUid", 
			"DisplayOrder", 
			"ContractTypeCodeUid", 
			"Rate", 
			"UseFeeSchedule", 
			"UseAllowedAmount", 
			"ServiceSiteUid", 
			"Inactive", 
			"Notes", 
			"UserDefined", 
			"LastModifiedByUid", 
			"LastModifiedDate"
			, 
			"ApprovalPeriodUid", 
			"PostingType"
};

		public override string[] Relations 
		{
			get
			{
				return relations;
			}
		}
		/// <summary>
		/// Each of the six relation names here is also a key in GetRelationInfos. A name missing
		/// there has no relation info behind it.
		/// </summary>
		private static readonly string[] relations = 
        {
			"ApprovalPeriod", 
			"ApprovalSetting", 
			"ApprovalSettingCategory", 
			"ContractTypeCode", 
			"Procedure", 
			"ServiceSite"
		};


		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// No column is listed, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties = new string[] 
        {
				};

		public override System.Collections.Specialized.StringDictionary ExtendedProperties 
		{
			get
			{
				return extendedProperties;
			}
		}

		/// <summary>
		/// The dictionary is static, so all instances of this map share the same empty object.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

		/// <summary>
		/// Both the class map and ClassMapColumn are null, so this table has no class-mapping
		/// column.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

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
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any index
		/// name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// A Hashtable is built sized for the six entries. Hashtable.Add throws on a duplicate key,
		/// so each relation name may appear only once. In every entry the parent and child columns
		/// have the same name.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary result = new System.Collections.Hashtable(6);
			result.Add("ApprovalPeriod", new RelationInfo(this.Factory, typeof(GarvivexApprovalPeriod), typeof(GarvivexRelApprovalSetting), "ApprovalPeriodUid", "ApprovalPeriodUid"));
			result.Add("ApprovalSetting", new RelationInfo(this.Factory, typeof(GarvivexListApprovalSetting), typeof(GarvivexRelApprovalSetting), "ApprovalSettingUid", "ApprovalSettingUid"));
			result.Add("ApprovalSettingCategory", new RelationInfo(this.Factory, typeof(GarvivexListApprovalSettingCategory), typeof(GarvivexRelApprovalSetting), "ApprovalSettingCategoryUid", "ApprovalSettingCategoryUid"));
			result.Add("ContractTypeCode", new RelationInfo(this.Factory, typeof(ListContractTypeCode), typeof(GarvivexRelApprovalSetting), "ContractTypeCodeUid", "ContractTypeCodeUid"));
			result.Add("Procedure", new RelationInfo(this.Factory, typeof(ListProcedure), typeof(GarvivexRelApprovalSetting), "ProcedureUid", "ProcedureUid"));
			result.Add("ServiceSite", new RelationInfo(this.Factory, typeof(ListServiceSite), typeof(GarvivexRelApprovalSetting), "ServiceSiteUid", "ServiceSiteUid"));
			return result;
		}

		/// <summary>
		/// New objects get their key from a freshly generated Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Columns are added in the same order as the Columns array, so their DataTable ordinals
		/// match it. DataColumn already allows DBNull by default, so the AllowDBNull lines restate
		/// that default. The required flags are kept in IsRequired, not here. Assigning PrimaryKey
		/// at the end also makes RelApprovalSettingUid non-null in the DataTable.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col = table.Columns.Add("RelApprovalSettingUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("ApprovalSettingUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ApprovalSettingCategoryUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Description", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(int));
			col = table.Columns.Add("ContractTypeCodeUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Rate", typeof(decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("UseFeeSchedule", typeof(bool));
			col = table.Columns.Add("UseAllowedAmount", typeof(bool));
			col = table.Columns.Add("ServiceSiteUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("UserDefined", typeof(short));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("ApprovalPeriodUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PostingType", typeof(int));
			col.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {table.Columns["RelApprovalSettingUid"]};
		}

		/// <summary>
		/// Each relation is named "Parent*Child.Column". It is added only if no relation with that
		/// name exists yet and the parent table is already in the DataSet, so repeated calls don't
		/// throw on a duplicate name. The child side is fetched by its literal table name, not
		/// through the table argument.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation relation;
				if (table.DataSet.Relations["GarvivexApprovalPeriod*GarvivexRelApprovalSetting.ApprovalPeriodUid"] == null && table.DataSet.Tables.Contains("GarvivexApprovalPeriod"))
				{
					relation = table.DataSet.Relations.Add("GarvivexApprovalPeriod*GarvivexRelApprovalSetting.ApprovalPeriodUid", table.DataSet.Tables["GarvivexApprovalPeriod"].Columns["ApprovalPeriodUid"], table.DataSet.Tables["GarvivexRelApprovalSetting"].Columns["ApprovalPeriodUid"]);
					// The approval-period link is the only one with a cascade delete: deleting a
					// period row in the DataSet also deletes its child rows here.
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
				}
			
				if (table.DataSet.Relations["GarvivexListApprovalSetting*GarvivexRelApprovalSetting.ApprovalSettingUid"] == null && table.DataSet.Tables.Contains("GarvivexListApprovalSetting"))
				{
					relation = table.DataSet.Relations.Add("GarvivexListApprovalSetting*GarvivexRelApprovalSetting.ApprovalSettingUid", table.DataSet.Tables["GarvivexListApprovalSetting"].Columns["ApprovalSettingUid"], table.DataSet.Tables["GarvivexRelApprovalSetting"].Columns["ApprovalSettingUid"]);
					// This relation and the ones after it use Rule.None for both update and
					// delete, so parent key changes and deletions are not carried to these child
					// rows.
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			
				if (table.DataSet.Relations["GarvivexListApprovalSettingCategory*GarvivexRelApprovalSetting.ApprovalSettingCategoryUid"] == null && table.DataSet.Tables.Contains("GarvivexListApprovalSettingCategory"))
				{
					relation = table.DataSet.Relations.Add("GarvivexListApprovalSettingCategory*GarvivexRelApprovalSetting.ApprovalSettingCategoryUid", table.DataSet.Tables["GarvivexListApprovalSettingCategory"].Columns["ApprovalSettingCategoryUid"], table.DataSet.Tables["GarvivexRelApprovalSetting"].Columns["ApprovalSettingCategoryUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			
				if (table.DataSet.Relations["ListContractTypeCode*GarvivexRelApprovalSetting.ContractTypeCodeUid"] == null && table.DataSet.Tables.Contains("ListContractTypeCode"))
				{
					relation = table.DataSet.Relations.Add("ListContractTypeCode*GarvivexRelApprovalSetting.ContractTypeCodeUid", table.DataSet.Tables["ListContractTypeCode"].Columns["ContractTypeCodeUid"], table.DataSet.Tables["GarvivexRelApprovalSetting"].Columns["ContractTypeCodeUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			
				if (table.DataSet.Relations["ListProcedure*GarvivexRelApprovalSetting.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
				{
					relation = table.DataSet.Relations.Add("ListProcedure*GarvivexRelApprovalSetting.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["GarvivexRelApprovalSetting"].Columns["ProcedureUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			
				if (table.DataSet.Relations["ListServiceSite*GarvivexRelApprovalSetting.ServiceSiteUid"] == null && table.DataSet.Tables.Contains("ListServiceSite"))
				{
					relation = table.DataSet.Relations.Add("ListServiceSite*GarvivexRelApprovalSetting.ServiceSiteUid", table.DataSet.Tables["ListServiceSite"].Columns["ServiceSiteUid"], table.DataSet.Tables["GarvivexRelApprovalSetting"].Columns["ServiceSiteUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;
				}
			
		}

		/// <summary>
		/// The match is an exact, case-sensitive comparison against the Columns array. A null or
		/// unknown name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in this.Columns)
			{
				if (c == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// The seven names here are exactly the columns whose schema line in WriteBasicSchema
		/// doesn't set AllowDBNull. Keep the two in step when adding a column.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelApprovalSettingUid":
					return true;
				case "DisplayOrder":
					return true;
				case "UseFeeSchedule":
					return true;
				case "UseAllowedAmount":
					return true;
				case "Inactive":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Every property is reported as visible.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Only Description has a size limit, 50. Every other name, Notes included, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Description":
					return 50;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No property declares a scale, so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Precision is set for the numeric columns only: DisplayOrder 10, Rate 19, UserDefined 3
		/// and PostingType 10. Every other name gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "DisplayOrder":
					return 10;
				case "Rate":
					return 19;
				case "UserDefined":
					return 3;
				case "PostingType":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is marked UTC. This matches entity getters that convert the stored
		/// UTC value to local time.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// These are SQL type names. An unknown name throws ApplicationException here, while
		/// GetPropertyType defers to the base and IsRequired returns false.
		/// </summary>
		public override string GetPropertyTypeName(string propName) 
		{
			switch(propName)
			{
				case "RelApprovalSettingUid":
					return "UNIQUEIDENTIFIER";
				case "ApprovalSettingUid":
					return "UNIQUEIDENTIFIER";
				case "ApprovalSettingCategoryUid":
					return "UNIQUEIDENTIFIER";
				case "Description":
					return "VARCHAR";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "ContractTypeCodeUid":
					return "UNIQUEIDENTIFIER";
				case "Rate":
					return "MONEY";
				case "UseFeeSchedule":
					return "BIT";
				case "UseAllowedAmount":
					return "BIT";
				case "ServiceSiteUid":
					return "UNIQUEIDENTIFIER";
				case "Inactive":
					return "BIT";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "ApprovalPeriodUid":
					return "UNIQUEIDENTIFIER";
				case "PostingType":
					return "INTEGER";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// These CLR types match the ones given to WriteBasicSchema. For example, UserDefined is
		/// short in both places. Unknown names fall through to the base.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelApprovalSettingUid":
					return typeof(System.Guid);
				case "ApprovalSettingUid":
					return typeof(System.Guid);
				case "ApprovalSettingCategoryUid":
					return typeof(System.Guid);
				case "Description":
					return typeof(string);
				case "ProcedureUid":
					return typeof(System.Guid);
				case "DisplayOrder":
					return typeof(int);
				case "ContractTypeCodeUid":
					return typeof(System.Guid);
				case "Rate":
					return typeof(decimal);
				case "UseFeeSchedule":
					return typeof(bool);
				case "UseAllowedAmount":
					return typeof(bool);
				case "ServiceSiteUid":
					return typeof(System.Guid);
				case "Inactive":
					return typeof(bool);
				case "Notes":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "ApprovalPeriodUid":
					return typeof(System.Guid);
				case "PostingType":
					return typeof(int);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// This is keyed by foreign-key column name, while GetRelationInfos is keyed by relation
		/// name. A new RelationInfo is built on each call, and any non-key column returns null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) 
		{
			switch(propName)
			{
				case "ApprovalPeriodUid":
					return new RelationInfo(this.Factory, typeof(GarvivexApprovalPeriod), typeof(GarvivexRelApprovalSetting), "ApprovalPeriodUid", "ApprovalPeriodUid");
				case "ApprovalSettingUid":
					return new RelationInfo(this.Factory, typeof(GarvivexListApprovalSetting), typeof(GarvivexRelApprovalSetting), "ApprovalSettingUid", "ApprovalSettingUid");
				case "ApprovalSettingCategoryUid":
					return new RelationInfo(this.Factory, typeof(GarvivexListApprovalSettingCategory), typeof(GarvivexRelApprovalSetting), "ApprovalSettingCategoryUid", "ApprovalSettingCategoryUid");
				case "ContractTypeCodeUid":
					return new RelationInfo(this.Factory, typeof(ListContractTypeCode), typeof(GarvivexRelApprovalSetting), "ContractTypeCodeUid", "ContractTypeCodeUid");
				case "ProcedureUid":
					return new RelationInfo(this.Factory, typeof(ListProcedure), typeof(GarvivexRelApprovalSetting), "ProcedureUid", "ProcedureUid");
				case "ServiceSiteUid":
					return new RelationInfo(this.Factory, typeof(ListServiceSite), typeof(GarvivexRelApprovalSetting), "ServiceSiteUid", "ServiceSiteUid");
				default:
					return null;
			} 
		}

		/// <summary>
		/// This throws for every name, since no property of this entity has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) 
		{
			throw new System.ApplicationException("Unable to find property " + propName);	
		}
	}

	#endregion
}
