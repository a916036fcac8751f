namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class serves as a metadata map to the RelPQRIMeasurePQRIGroup objects.
	/// </summary>
	/// <seealso cref="RelPQRIMeasurePQRIGroup"/>
	/// <seealso cref="RelPQRIMeasurePQRIGroupFactory"/>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPQRIMeasurePQRIGroupMap : global::Neo.Framework.EntityMap
	{	
		/// <summary>
		/// This must be the same column that WriteBasicSchema sets as the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{"RelPQRIMeasurePQRIGroupUid"} ;
		/// <summary>
		/// Columns and attributes share one order; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[]{"RelPQRIMeasurePQRIGroupUid", "PQRIGroupUid", "PQRIMeasureUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate"} ;
		private static readonly string[] attributes = new string[]{"RelPQRIMeasurePQRIGroupUid", "PQRIGroupUid", "PQRIMeasureUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate"} ;
		private static readonly string[] relations = new string[]{"PQRIGroup", "PQRIMeasure"} ;
		private static readonly string[] uniqueindexes = new string[]{} ;
		private static readonly string[] largeProperties = new string[]{} ;
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary() ;
		private static readonly global::System.Collections.Generic.IDictionary<object, System.Type> classMaps = null ;
		/// <summary>
		/// A null source gives an empty typed list, not null.
		/// </summary>
		public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list)
		{
			global::Neo.Framework.EntityObjectList<RelPQRIMeasurePQRIGroup> v = new global::Neo.Framework.EntityObjectList<RelPQRIMeasurePQRIGroup>();
			if (list != null) v.AddRange(list);
			return v;
		}

        public override System.Type ObjectType { get { return typeof (RelPQRIMeasurePQRIGroup); } }
        
        public override System.Type ObjectTypeList { get { return typeof (global::Neo.Framework.EntityObjectList<RelPQRIMeasurePQRIGroup>); } }

		public override string TableName { get { return "RelPQRIMeasurePQRIGroup"; } }

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }

		public override global::System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Always returns null, because the table has no unique indexes.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Both the keys here and the names passed to AddRelation in the entity constructor
			// must match the names in the relations array.
			System.Collections.IDictionary infos = new System.Collections.Hashtable(2);

			infos.Add("PQRIGroup", new global::Neo.Core.Util.RelationInfo(Factory, typeof(ListPQRIGroup), typeof(RelPQRIMeasurePQRIGroup), "PQRIGroupUid", "PQRIGroupUid") );
			infos.Add("PQRIMeasure", new global::Neo.Core.Util.RelationInfo(Factory, typeof(ListPQRIMeasure), typeof(RelPQRIMeasurePQRIGroup), "PQRIMeasureUid", "PQRIMeasureUid") );
			return infos;
		}

		public override global::Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New objects get a fresh Guid key, as the entity constructor also does.
			return new global::Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(global::System.Data.DataTable table)
		{
			global::System.Data.DataColumn RelPQRIMeasurePQRIGroupUid = table.Columns.Add("RelPQRIMeasurePQRIGroupUid", typeof(global::System.Guid));
			// Unique keeps duplicate keys out of the in-memory table before the primary key is
			// set.
			RelPQRIMeasurePQRIGroupUid.Unique = true;
			global::System.Data.DataColumn PQRIGroupUid = table.Columns.Add("PQRIGroupUid", typeof(global::System.Guid));
			PQRIGroupUid.AllowDBNull = true;
			global::System.Data.DataColumn PQRIMeasureUid = table.Columns.Add("PQRIMeasureUid", typeof(global::System.Guid));
			PQRIMeasureUid.AllowDBNull = true;
			// UserDefined and LastModifiedDate keep AllowDBNull at its default, matching
			// IsRequired.
			global::System.Data.DataColumn UserDefined = table.Columns.Add("UserDefined", typeof(global::System.Int16));
			global::System.Data.DataColumn LastModifiedByUid = table.Columns.Add("LastModifiedByUid", typeof(global::System.Guid));
			LastModifiedByUid.AllowDBNull = true;
			global::System.Data.DataColumn LastModifiedDate = table.Columns.Add("LastModifiedDate", typeof(global::System.DateTime));
			table.PrimaryKey = new global::System.Data.DataColumn[] {table.Columns["RelPQRIMeasurePQRIGroupUid"]};
		}

		protected override void WriteRelations(global::System.Data.DataTable table)
		{
			global::System.Data.DataRelation relation;

			// Each relation is added only if it is not there yet and its parent table is already
			// loaded, so calling this again adds no duplicate relations.
			if (table.DataSet.Relations["ListPQRIGroup*RelPQRIMeasurePQRIGroup.PQRIGroupUid"] == null && table.DataSet.Tables.Contains("ListPQRIGroup"))
			{
				relation = table.DataSet.Relations.Add("ListPQRIGroup*RelPQRIMeasurePQRIGroup.PQRIGroupUid", table.DataSet.Tables["ListPQRIGroup"].Columns["PQRIGroupUid"], table.DataSet.Tables["RelPQRIMeasurePQRIGroup"].Columns["PQRIGroupUid"]);
				// With the None rules, changing or deleting a group row leaves its link rows as
				// they are.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListPQRIMeasure*RelPQRIMeasurePQRIGroup.PQRIMeasureUid"] == null && table.DataSet.Tables.Contains("ListPQRIMeasure"))
			{
				relation = table.DataSet.Relations.Add("ListPQRIMeasure*RelPQRIMeasurePQRIGroup.PQRIMeasureUid", table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"], table.DataSet.Tables["RelPQRIMeasurePQRIGroup"].Columns["PQRIMeasureUid"]);
				// Unlike the group relation, a change to a measure's key, or its deletion,
				// cascades to the link rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}	
		/// <summary>
		/// Returns true if the entity type has a property that exactly matches the passed-in argument.
		/// NOTE: This is a case sensitive comparison. So
		/// ensure that you have the correct casing.
		/// </summary>
		/// <param name="propName">Name of the property to search.</param>
		/// <returns>True if the property exists on the entity.</returns>
		public override bool HasColumn(string propName)
		{
			// The comparison is case sensitive; attribute and relation names are not matched here.
			foreach(string s in columns) 
				if (s == propName)
					return true;
				
			return false;
		}
	
		/// <summary>
		/// Returns true if the property on the entity is required to be non-null.
		/// Such properties are also called NOT NULL columns in the database.
		/// </summary>
		/// <param name="propName">Name of the property to check.</param>
		/// <returns>True if can be nulled out</returns>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelPQRIMeasurePQRIGroupUid": return true;
				case "UserDefined": return true;
				// Matches the three columns that AllowDBNull leaves non-nullable in
				// WriteBasicSchema.
				case "LastModifiedDate": return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true if the property on the entity should be hidden from the display to users.
		/// This is useful for things like Guid properties that serve no bearing on the application
		/// display, etc.
		/// </summary>
		/// <param name="propName">Name of the property to check if it is hidden</param>
		/// <returns>True if property should be hidden, False if it shouldn't.</returns>
		public override bool IsHidden(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns true if the property is a large property (like an IMAGE).
		/// </summary>
		/// <param name="propName">Name of the property to check if it is a large property</param>
		/// <returns>True if it is a large property, False if it isn't.</returns>
		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		/// <summary>
		/// Returns the maximum size of a string, length of an array, or number of bytes in a binary column.
		/// If the property maps to a column in the table, the value comes from the ColumnSize. If the property
		/// is something like a binary image, this value may be longer than allowed to be inserted directly and the property
		/// should be treated somewhat as a Large Property.
		/// </summary>
		/// <param name="propName">Name of the property to the the max size on.</param>
		/// <returns>The max size of the string, number of elements in the array, or number of bytes in the property.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			return -1;
		}

		/// <summary>
		/// A property's scale is defined as the number of digits after the decimal place
		/// that are used to represent the property when it is saved to the database.
		/// </summary>
		/// <param name="propName">Name of the property to find the scale for.</param>
		/// <returns>-1 if Scale is not applicable, or a value greater than 0 if Scale is applicable.</returns>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// A property's precision is defined as the total number of digits to represent 
		/// the property when it is saved to the database.
		/// </summary>
		/// <param name="propName">Name of the property to find the precision for.</param>
		/// <returns>-1 if Precision is not applicable, or a value greater than 0 if Precision is applicable.</returns>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// The precision of 3 matches TINYINT, whose values run from 0 to 255.
				case "UserDefined": return 3;
			}
			return -1;
		}

		/// <summary>
		/// A property's DateTimeKind specifies whether or not it represents a UTC date, local date, or
		/// is unspecified as to whether or not it is local or UTC. These properties are marked as parts 
		/// of the Local or UTC TimeZone using the .NET DateTime.ToLocalDateTime() and ToUniversalDateTime() 
		/// functions.
		/// </summary>
		/// <param name="propName">Name of the property to find the DateTimeKind for.</param>
		/// <returns>A DateTimeKind value that specifies Unspecified, Local, or UTC for the given property.</returns>
		public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// The column is stored as UTC and shown to callers as local time.
				case "LastModifiedDate": return global::Neo.Core.DateTimeBehavior.Local;
			}
			return global::Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the full provider column type name that the property maps to.
		/// </summary>
		/// <param name="propName">Name of the property to find the column type name</param>
		/// <returns>Full column type name such as "DECIMAL(2,6)" or throws an exception if the property doesn't exist.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelPQRIMeasurePQRIGroupUid": return "UNIQUEIDENTIFIER";
				case "PQRIGroupUid": return "UNIQUEIDENTIFIER";
				case "PQRIMeasureUid": return "UNIQUEIDENTIFIER";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				// Unknown names throw here, while GetPropertyType passes them to the base class
				// instead.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the CLR type that the maps to the property.
		/// </summary>
		/// <param name="propName">Name of the property to find the CLR type for.</param>
		/// <returns>Type of the property such as string, int, bool and anything that Type.GetType(string) would return.</returns>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelPQRIMeasurePQRIGroupUid": return typeof(global::System.Guid);
				case "PQRIGroupUid": return typeof(global::System.Guid);
				case "PQRIMeasureUid": return typeof(global::System.Guid);
				case "UserDefined": return typeof(global::System.Int16);
				case "LastModifiedByUid": return typeof(global::System.Guid);
				case "LastModifiedDate": return typeof(global::System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns the RelationInfo for a given property. Most properties do not have
		/// an associated relation and are therefore null.  Returns null if there
		/// is no associated relation.  
		/// </summary>
		/// <param name="propName">Property name to find.</param>
		/// <returns>Reference to the RelationInfo that was found, null if it wasn't found.</returns>
		public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				// A new RelationInfo is built on each call, so references from separate calls are
				// never the same object.
				case "PQRIGroupUid": return new global::Neo.Core.Util.RelationInfo(Factory, typeof(ListPQRIGroup), typeof(RelPQRIMeasurePQRIGroup), "PQRIGroupUid", "PQRIGroupUid");
				case "PQRIMeasureUid": return new global::Neo.Core.Util.RelationInfo(Factory, typeof(ListPQRIMeasure), typeof(RelPQRIMeasurePQRIGroup), "PQRIMeasureUid", "PQRIMeasureUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// Every name throws, because no property here has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
