#pragma warning disable 1591 // Warning CS1591: missing XML comment for publicly visible type or member


namespace cyviRix.Prm.BusinessObject
{	
	using System;
	using Neo.Framework;

#region Type Maps

	/// <summary>
	/// Represents the map for the <see cref="RelSurveyAnswerGroupSurveyQuestion"/>.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelSurveyAnswerGroupSurveyQuestionMap : Neo.Framework.EntityMap
	{

		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			EntityObjectList<RelSurveyAnswerGroupSurveyQuestion> outList = new Neo.Framework.EntityObjectList<RelSurveyAnswerGroupSurveyQuestion>();
			if (list != null)
				outList.AddRange(list);
			return outList;
		}

		/// <summary>
		/// Gets the <see cref="Type"/> information for the instance.
		/// </summary>
		public override System.Type ObjectType
		{
			get { return typeof(RelSurveyAnswerGroupSurveyQuestion); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(Neo.Framework.EntityObjectList<RelSurveyAnswerGroupSurveyQuestion>); }
		}

		/// <summary>
		/// Gets the table name the instance is mapped to in the database.
		/// </summary>
		public override string TableName { get { return "RelSurveyAnswerGroupSurveyQuestion"; } }

		/// <summary>
		/// Gets an array of strings indicating the names of the columns representing the primary key columns for the type.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Gets an array of strings indicating the names of the columns for the type.
		/// </summary>
		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// Gets an array of strings indicating the names of the object properties for the type.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// Gets an array of strings indicating the names of the relations for the type.
		/// </summary>
		public override string[] Relations { get { return relations; } }
		
		/// <summary>
		/// Gets an array of strings indicating the names of the large data or binary data properties for the type.
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Gets a map of objects used to map database values to object types. 
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Gets a boolean indicating if the type represents a database view.
		/// </summary>
		public override bool IsView { get { return false; } }

		/// <summary>
		/// Gets a boolean indicating if the type represents a User Defined Function view.
		/// </summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// Gets a boolean indicating if the type has a custom update command.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary>
		/// Gets a boolean indicating if the type has a custom insert command.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary>
		/// Gets a boolean indicating if the type has a custom delete command.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// Gets the database suffix to use when fetching information for this type.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// Gets the column name representing the class map for the type.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Gets an array of strings indicating the names of the unique indexes for the type.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }


		/// <summary>
		/// Gets an array of strings indicating the names of the unique index columns for the type.
		/// </summary>
		/// <param name="uniqueIndex">The name of the unique index</param>
		/// <returns>Column name or null if there is no matching unique index column.</returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Gets a <see cref="System.Collections.Specialized.StringDictionary"/> of extended properties.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override System.Collections.IDictionary GetRelationInfos()
		{
			// Capacity 2 matches the two relations added below; the keys must match the names in
			// the relations array.
			System.Collections.IDictionary infos = new System.Collections.Hashtable(2);


			// Relation: RelSurveyAnswerGroupSurveyAnswer*RelSurveyAnswerGroupSurveyQuestion

			infos.Add( "RelSurveyAnswerGroupSurveyAnswer", new Neo.Core.Util.RelationInfo( this.Factory, typeof(RelSurveyAnswerGroupSurveyAnswer), typeof(RelSurveyAnswerGroupSurveyQuestion), "RelSurveyAnswerGroupSurveyAnswerUid", "RelSurveyAnswerGroupSurveyAnswerUid"));

			// Relation: ListSurveyQuestion*RelSurveyAnswerGroupSurveyQuestion

			infos.Add( "SurveyQuestion", new Neo.Core.Util.RelationInfo( this.Factory, typeof(ListSurveyQuestion), typeof(RelSurveyAnswerGroupSurveyQuestion), "SurveyQuestionUid", "SurveyQuestionUid"));

			return infos;
		}
		/// <summary>
		/// Gets an <see cref="Neo.Core.IPkInitializer"/> used to set primary key values.
		/// </summary>
		/// <returns>An <see cref="Neo.Core.IPkInitializer"/>.</returns>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New records get a freshly generated Guid key, so callers of CreateObject supply one
			// themselves only when they need a known value.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes out the basic schema for the data type.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;

			// Create columns
			column = table.Columns.Add( "RelSurveyAnswerGroupSurveyQuestionUid", typeof(System.Guid) );
			// Unique is set in addition to the primary key below, so the key column rejects
			// duplicate values even before PrimaryKey is assigned.
			column.Unique = true;
			column = table.Columns.Add( "RelSurveyAnswerGroupSurveyAnswerUid", typeof(System.Guid) );
			column = table.Columns.Add( "SurveyQuestionUid", typeof(System.Guid) );
			column = table.Columns.Add( "UserDefined", typeof(short) );
			column = table.Columns.Add( "LastModifiedByUid", typeof(System.Guid) );
			// LastModifiedByUid is the only nullable column; it is also the only column left out
			// of IsRequired.
			column.AllowDBNull = true;
			column = table.Columns.Add( "LastModifiedDate", typeof(System.DateTime) );

			// Create Primary Key Constraint
			table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["RelSurveyAnswerGroupSurveyQuestionUid"] };
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation dataRelation;			
	
			// RelSurveyAnswerGroupSurveyAnswer*RelSurveyAnswerGroupSurveyQuestion
			if (table.DataSet.Relations["RelSurveyAnswerGroupSurveyAnswer*RelSurveyAnswerGroupSurveyQuestion.RelSurveyAnswerGroupSurveyAnswerUid"] == null && table.DataSet.Tables.Contains("RelSurveyAnswerGroupSurveyAnswer"))
			{	
				dataRelation = table.DataSet.Relations.Add("RelSurveyAnswerGroupSurveyAnswer*RelSurveyAnswerGroupSurveyQuestion.RelSurveyAnswerGroupSurveyAnswerUid", table.DataSet.Tables["RelSurveyAnswerGroupSurveyAnswer"].Columns["RelSurveyAnswerGroupSurveyAnswerUid"], table.DataSet.Tables["RelSurveyAnswerGroupSurveyQuestion"].Columns["RelSurveyAnswerGroupSurveyAnswerUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a RelSurveyAnswerGroupSurveyAnswer row in the DataSet also deletes the
				// question links that point to it, so no link row is left with a missing parent.
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
				
			}
	
			// ListSurveyQuestion*RelSurveyAnswerGroupSurveyQuestion
			if (table.DataSet.Relations["ListSurveyQuestion*RelSurveyAnswerGroupSurveyQuestion.SurveyQuestionUid"] == null && table.DataSet.Tables.Contains("ListSurveyQuestion"))
			{	
				dataRelation = table.DataSet.Relations.Add("ListSurveyQuestion*RelSurveyAnswerGroupSurveyQuestion.SurveyQuestionUid", table.DataSet.Tables["ListSurveyQuestion"].Columns["SurveyQuestionUid"], table.DataSet.Tables["RelSurveyAnswerGroupSurveyQuestion"].Columns["SurveyQuestionUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// With no delete rule, a question that still has link rows is not removed along
				// with them; the child rows stay and keep their SurveyQuestionUid.
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
				
			}
	
		}


		/// <summary>
		/// Gets a boolean indicating if the type has a property mapped to the specified column name.
		/// </summary>
		/// <param name="propName">The column name.</param>
		/// <returns>true if there is a property mapped to the specified column name, otherwise false.</returns>
		public override bool HasColumn(string propName)
		{
			foreach (string column in columns)
				if (column == propName) return true;
			return false;
		}

		/// <summary>
		/// Gets a boolean indicating if the property mapped to the specified property name is required.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>true if the property is required.</returns>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelSurveyAnswerGroupSurveyQuestionUid": return true;
				case "RelSurveyAnswerGroupSurveyAnswerUid": return true;
				case "SurveyQuestionUid": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}

		/// <summary>
		/// Gets a boolean indicating if the property mapped to the specified property name is hidden.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>true if the property is hidden.</returns>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{

			}
			return false;
		}
		
		/// <summary>
		/// Gets a boolean indicating if the property mapped to the specified property name is a large property.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>true if the property is a large property.</returns>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		/// <summary>
		/// Gets the max size of the property mapped to the specified property name.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Max size of property or -1 if not defined.</returns>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Gets the max size of digits to the right of the decimal point of the property mapped to the specified property name.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>Max size of digits right of decimal point or -1 if not defined.</returns>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}
 
		/// <summary>
		/// Gets the maximum number of digits of the property mapped to the specified property name.
		/// </summary>
		/// <param name="propName">The property name.</param>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// TINYINT in the database but short in .NET (see GetPropertyType), so values up to
				// 3 digits fit, but the .NET type allows values beyond the 0–255 the column
				// stores.
				case "UserDefined": return 3;
				default: return -1;
			}
		}


		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// Only LastModifiedDate gets time-zone handling; every other property reports
				// Unspecified.
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Gets the column type of the property mapped to the specified property name.
		/// </summary>
		/// <param name="propName">The property name.</param>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelSurveyAnswerGroupSurveyQuestionUid": return "UNIQUEIDENTIFIER";
				case "RelSurveyAnswerGroupSurveyAnswerUid": return "UNIQUEIDENTIFIER";
				case "SurveyQuestionUid": return "UNIQUEIDENTIFIER";
				case "UserDefined": return "TINYINT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
			}
			// Unlike GetPropertyType, an unknown name throws here instead of falling back to the
			// base.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// Gets the type of the property mapped to the specified property name.
		/// </summary>
		/// <param name="propName">The property name.</param>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelSurveyAnswerGroupSurveyQuestionUid": return typeof(System.Guid);
				case "RelSurveyAnswerGroupSurveyAnswerUid": return typeof(System.Guid);
				case "SurveyQuestionUid": return typeof(System.Guid);
				case "UserDefined": return typeof(short);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
			}
			// Names not listed here are left to the base map to resolve.
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Gets the <see cref="Neo.Core.Util.RelationInfo"/> of the property mapped to the specified property name.
		/// </summary>
		/// <param name="propName">The property name.</param>
		/// <returns>A <see cref="Neo.Core.Util.RelationInfo"/> for the property or null if the property is not a relation.</returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				// A new RelationInfo is built on every call; the arguments must stay in step with
				// the ones in GetRelationInfos.
				case "RelSurveyAnswerGroupSurveyAnswerUid": return new Neo.Core.Util.RelationInfo( this.Factory, typeof(RelSurveyAnswerGroupSurveyAnswer), typeof(RelSurveyAnswerGroupSurveyQuestion), "RelSurveyAnswerGroupSurveyAnswerUid", "RelSurveyAnswerGroupSurveyAnswerUid");
				case "SurveyQuestionUid": return new Neo.Core.Util.RelationInfo( this.Factory, typeof(ListSurveyQuestion), typeof(RelSurveyAnswerGroupSurveyQuestion), "SurveyQuestionUid", "SurveyQuestionUid");
			}
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// This type defines no XML root names, so every name throws, including valid column
			// names.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		private static readonly string[] pkcolumns = new string[] {"RelSurveyAnswerGroupSurveyQuestionUid" };
		/// <summary>
		/// Columns and attributes are listed in the same order and with the same names, because
		/// property names equal column names in this type; HasColumn checks against this list.
		/// </summary>
		private static readonly string[] columns = new string[] {"RelSurveyAnswerGroupSurveyQuestionUid","RelSurveyAnswerGroupSurveyAnswerUid","SurveyQuestionUid","UserDefined","LastModifiedByUid","LastModifiedDate" };
		private static readonly string[] attributes = new string[] {"RelSurveyAnswerGroupSurveyQuestionUid","RelSurveyAnswerGroupSurveyAnswerUid","SurveyQuestionUid","UserDefined","LastModifiedByUid","LastModifiedDate" };
		private static readonly string[] relations = new string[] {"RelSurveyAnswerGroupSurveyAnswer","SurveyQuestion" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly string[] largeProperties = new string[] { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// No class-map column is used (ClassMapColumn returns null), so every row maps to this one
		/// type.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object,System.Type> classMaps = null;
	
	}

#endregion

} // End of namespace
