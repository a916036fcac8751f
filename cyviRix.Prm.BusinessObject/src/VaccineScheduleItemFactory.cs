/*
 * Describes how VaccineScheduleItem entities map onto a database table for the Neo object
 * framework, and gives typed ways to create, load and query them. The factory wraps the untyped
 * base-class calls. It packs the single Guid key into an object array and casts returned lists to
 * the typed list interface. The map holds the table metadata: column and attribute names, the one
 * Guid primary key, two lookup relations, and per-property CLR types, SQL type names and
 * precision. It also builds the in-memory DataTable schema and the DataSet relations to the two
 * lookup tables.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region Factory Class

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VaccineScheduleItemFactory
		:
		Neo.Framework.ObjectFactoryTable<VaccineScheduleItem>
	{
		/// <summary>
		/// The context is kept by the base class and is later read through Context by
		/// ReplaceEntityList.
		/// </summary>
		public VaccineScheduleItemFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}
		
		/// <summary>
		/// The base takes key values as an array ordered like PrimaryKeyColumns, and this table has
		/// only the one Guid key column.
		/// </summary>
		public VaccineScheduleItem CreateObject( System.Guid pkvalue
		)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		
		public VaccineScheduleItem ReplaceObject(System.Guid arg0
		)
		{
			// Delegates to ReloadObject with the same one-element key array, so the caller gets
			// back whatever the reload produces for that key.
			return ReloadObject(new object[]{arg0});
		}
		
		public VaccineScheduleItem FindObject(System.Guid arg0
		)
		{
			// The base returns an untyped object. Casting a null result yields null, so a missing
			// row comes back as null.
			return (VaccineScheduleItem)FindObject(new object[]{arg0});
		}
		
		public Neo.Core.IEntityObjectList<VaccineScheduleItem> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		public Neo.Core.IEntityObjectList<VaccineScheduleItem> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are combined into a Qualifier first, so this
			// overload and Find(Qualifier) share the same base lookup.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<VaccineScheduleItem> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure name and arguments pass through unchanged. The direct cast throws
			// InvalidCastException if the returned list does not implement the typed interface.
			return (Neo.Core.IEntityObjectList<VaccineScheduleItem>)base.FindStoredProcedure(sSPName, args);
		}

        public Neo.Core.IEntityObjectList<VaccineScheduleItem> FindAllObjects()
        {
            Neo.Core.IEntityObjectList<VaccineScheduleItem> entities = (Neo.Core.IEntityObjectList<VaccineScheduleItem>)base.FindAllObjects();
            return entities;
        }

		public Neo.Core.IEntityObjectList<VaccineScheduleItem> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the shared Context rather than the
			// factory's base methods.
			return (Neo.Core.IEntityObjectList<VaccineScheduleItem>)Context.ReplaceEntityList(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<VaccineScheduleItem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// Same qualifier building as Find, with the row limit passed through to the base call.
			return (Neo.Core.IEntityObjectList<VaccineScheduleItem>)base.FindWithLimit(limit, q);
		}
	}

	#endregion
	#region EntityMap Class

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VaccineScheduleItemMap
		:
		Neo.Framework.EntityMap
	{
		/// <summary>
		/// A null input gives an empty typed list rather than null, so callers can enumerate the
		/// result without a null check.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<VaccineScheduleItem> l = new Neo.Framework.EntityObjectList<VaccineScheduleItem>();
			if (list != null)
				l.AddRange(list);
			return l;
		}

		public override System.Type ObjectType
		{
			get { return typeof(VaccineScheduleItem); }
		}
		
		public override System.Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<VaccineScheduleItem>);}
		}
		
		public override string TableName
		{
			get { return "VaccineScheduleItem"; }
		}
		
		/// <summary>
		/// The single key column matches the one-element key arrays built in the factory methods.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"VaccineScheduleItemUid"};

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		
		/// <summary>
		/// Columns and attributes hold the same names in the same order, so each property name is
		/// also its column name. HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"VaccineScheduleItemUid", "RoutineType", "TypeofVaccineUid", "DoseNum", "OccursAtVal", "OccursAtSpanUid", "Inactive", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};

		public override string[] Columns
		{
			get { return columns; }
		}
		
		private static readonly string[] attributes = new string[]{"VaccineScheduleItemUid", "RoutineType", "TypeofVaccineUid", "DoseNum", "OccursAtVal", "OccursAtSpanUid", "Inactive", "DisplayOrder", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};

		public override string[] Attributes
		{
			get { return attributes; }
		}
		
		/// <summary>
		/// These names are the keys used in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[]{"OccursAtSpan", "TypeofVaccine"};

		public override string[] Relations
		{
			get { return relations; }
		}
		
		/// <summary>
		/// Empty, so GetUniqueIndexColumns returns null for any index name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[]{
				};

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
			}
			return null;
		}
		
		private static readonly string[] largeProperties = new string[0];

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Static, so every map instance returns the same dictionary object, and a change made
		/// through the property is seen by all of them.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		/// <summary>
		/// Together with the null ClassMapColumn, no subclass mapping by column value is declared.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
		{
			get { return classMaps; }
		}

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Sized for the two relations. Each RelationInfo names the parent type, the child
			// type, the parent column, then the child column; for example, ListMisc.MiscUid is the
			// parent of OccursAtSpanUid.
			System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(2);
			relationInfos.Add("OccursAtSpan", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListMisc), typeof(VaccineScheduleItem),"MiscUid","OccursAtSpanUid"));
			relationInfos.Add("TypeofVaccine", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListTypeofVaccine), typeof(VaccineScheduleItem),"TypeofVaccineUid","TypeofVaccineUid"));
			return relationInfos;
		}

		public override bool IsView
		{
			get { return false; }
		}
		
		public override bool IsUDFView
		{
			get { return false;}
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
			get { return "";}
		}

		public override string ClassMapColumn
		{
			get { return null; }
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Each new object gets a freshly generated Guid as its key.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn col;
			// Unique plus the PrimaryKey set at the end make this the row identity. Only the three
			// foreign-key style Guid columns allow DBNull, which matches the properties IsRequired
			// reports as optional.
			col = table.Columns.Add(@"VaccineScheduleItemUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add(@"RoutineType", typeof(bool));
			col = table.Columns.Add(@"TypeofVaccineUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"DoseNum", typeof(int));
			col = table.Columns.Add(@"OccursAtVal", typeof(int));
			col = table.Columns.Add(@"OccursAtSpanUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"Inactive", typeof(bool));
			col = table.Columns.Add(@"DisplayOrder", typeof(int));
			// Short here, TINYINT in GetPropertyTypeName and precision 3. These three methods must
			// agree when a column type changes.
			col = table.Columns.Add(@"UserDefined", typeof(short));
			col = table.Columns.Add(@"LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add(@"LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["VaccineScheduleItemUid"]};
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation r;
			// A relation is added only when none with that name exists yet and the parent table is
			// already in the DataSet. Re-running this is therefore harmless, but a schema written
			// before ListMisc is loaded gets no relation.
			if (table.DataSet.Relations["ListMisc*VaccineScheduleItem.OccursAtSpanUid"] == null
					&& table.DataSet.Tables.Contains("ListMisc"))
			{
				r = table.DataSet.Relations.Add("ListMisc*VaccineScheduleItem.OccursAtSpanUid",
					table.DataSet.Tables["ListMisc"].Columns["MiscUid"],
					table.DataSet.Tables["VaccineScheduleItem"].Columns["OccursAtSpanUid"]);
				// Rule.None means parent updates and deletes do not cascade to VaccineScheduleItem
				// rows.
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}
			// Same pattern for the vaccine-type lookup, whose parent and child columns share the
			// name TypeofVaccineUid.
			if (table.DataSet.Relations["ListTypeofVaccine*VaccineScheduleItem.TypeofVaccineUid"] == null
					&& table.DataSet.Tables.Contains("ListTypeofVaccine"))
			{
				r = table.DataSet.Relations.Add("ListTypeofVaccine*VaccineScheduleItem.TypeofVaccineUid",
					table.DataSet.Tables["ListTypeofVaccine"].Columns["TypeofVaccineUid"],
					table.DataSet.Tables["VaccineScheduleItem"].Columns["TypeofVaccineUid"]);
				r.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				r.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;

			}
		}

		/// <summary>
		/// Names not listed fall back to the base implementation rather than failing here.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case @"VaccineScheduleItemUid":
					return typeof(System.Guid);
				case @"RoutineType":
					return typeof(bool);
				case @"TypeofVaccineUid":
					return typeof(System.Guid);
				case @"DoseNum":
					return typeof(int);
				case @"OccursAtVal":
					return typeof(int);
				case @"OccursAtSpanUid":
					return typeof(System.Guid);
				case @"Inactive":
					return typeof(bool);
				case @"DisplayOrder":
					return typeof(int);
				case @"UserDefined":
					return typeof(short);
				case @"LastModifiedByUid":
					return typeof(System.Guid);
				case @"LastModifiedDate":
					return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// The comparison is exact and case-sensitive; for example, "doseNum" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			    if (s == propName)
			       return true;
			return false;
		}

		/// <summary>
		/// Exactly the columns without AllowDBNull in WriteBasicSchema are required.
		/// TypeofVaccineUid, OccursAtSpanUid and LastModifiedByUid fall to the default.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case @"VaccineScheduleItemUid":
					return true;
				case @"RoutineType":
					return true;
				case @"DoseNum":
					return true;
				case @"OccursAtVal":
					return true;
				case @"Inactive":
					return true;
				case @"DisplayOrder":
					return true;
				case @"UserDefined":
					return true;
				case @"LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		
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
		/// Keyed by foreign-key column name, whereas GetRelationInfos is keyed by relation name. A
		/// new RelationInfo is built on each call, and other properties get null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case @"OccursAtSpanUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListMisc), typeof(VaccineScheduleItem),"MiscUid","OccursAtSpanUid");
				case @"TypeofVaccineUid":
					return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListTypeofVaccine), typeof(VaccineScheduleItem),"TypeofVaccineUid","TypeofVaccineUid");
			}
			return null;
		}
		
		/// <summary>
		/// Every property gets -1, as it also does for scale.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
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
		/// The three int columns report 10 and the TINYINT column 3. Guid, bool and DateTime
		/// properties get -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case @"DoseNum":
					return 10;
				case @"OccursAtVal":
					return 10;
				case @"DisplayOrder":
					return 10;
				case @"UserDefined":
					return 3;
			}
			return -1;
		}
		
		/// <summary>
		/// Both branches return Local, so every property, listed or not, gets Local.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case @"LastModifiedDate":
					return Neo.Core.DateTimeBehavior.Local;
				default:
					return Neo.Core.DateTimeBehavior.Local;
			}
		}
		
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case @"VaccineScheduleItemUid":
					return @"UNIQUEIDENTIFIER";
				case @"RoutineType":
					return @"BIT";
				case @"TypeofVaccineUid":
					return @"UNIQUEIDENTIFIER";
				case @"DoseNum":
					return @"INTEGER";
				case @"OccursAtVal":
					return @"INTEGER";
				case @"OccursAtSpanUid":
					return @"UNIQUEIDENTIFIER";
				case @"Inactive":
					return @"BIT";
				case @"DisplayOrder":
					return @"INTEGER";
				case @"UserDefined":
					return @"TINYINT";
				case @"LastModifiedByUid":
					return @"UNIQUEIDENTIFIER";
				case @"LastModifiedDate":
					return @"DATETIME";
			}
			// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
			// falling back to the base.
			throw new System.ApplicationException(@"Unable to find property " + propName);
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every name, including the mapped properties.
			throw new System.ApplicationException(@"Unable to find property " + propName);
		}
	}

	#endregion
}
