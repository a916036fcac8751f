namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Factory for creating, loading and finding ListTimeType objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ListTimeTypeFactory : ObjectFactoryTable<ListTimeType>
	{
		/// <summary>
		/// Constructs an instance of the ObjectFactory for the given Context.
		/// </summary>
		/// <param name="context">The context of the database session.</param>
		public ListTimeTypeFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// Create an object with the specified primary key value.
		/// </summary>
		/// <param name="pkvalue">The primary key value of the new object.</param>
		/// <returns>New instance of type ListTimeType</returns>
		public new ListTimeType CreateObject(System.Guid pkvalue)
		{
			// A new key is passed in here. GetPkInitializer below is what supplies a fresh Guid
			// when no key is given.
			return base.CreateObject(new object[]{pkvalue});
		}
		
		/// <summary>
		/// Load an object with the specified primary key from the DB.
		/// </summary>
		/// <param name="arg0">The primary key of the object to reload.</param>
		/// <returns>Object of type ListTimeType</returns>
		public new ListTimeType ReplaceObject(System.Guid arg0)
		{
			// Named ReplaceObject but calls the base ReloadObject, so callers get the row state
			// re-read for that key.
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Return the instance of the object with the specified pkid.
		/// </summary>
		/// <param name="arg0">The id of the object to find.</param>
		/// <returns>Instance of ListTimeType or null if not found.</returns>
	    public ListTimeType FindObject(System.Guid arg0)
	    {
	        // Returns null when no row has this key, so callers must check before use.
	        return base.FindObject(new object[]{arg0});
        }

		/// <summary>
		/// Find the objects matching the qualifier.
		/// </summary>
		/// <param name="q">The qualifier to use for the select statement.</param>
		/// <returns>An IList of ListTimeType.</returns> 
	    public new IEntityObjectList<ListTimeType> Find(Qualifier q)
	    {
	        return base.Find(q);
	    }

	    /// <summary>
        /// Performs a SQL select and returns the EntityObjectList. 
        /// </summary>
        /// <param name="qualifierFormat">SQL Where clause</param>
        /// <param name="parameters">parameters to fill in the SQL</param>
        /// <returns></returns>
        public IEntityObjectList<ListTimeType> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are turned into a Qualifier before querying. Values
            // belong in parameters, not pasted into the format text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// This can be used when a stored procedure is defined to retrieve
        /// a row from the ListTimeType table as a IEntityObjectList of type ListTimeType.
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure.</param>
        /// <param name="args">Arguments to pass to the procedure call.</param>
        /// <returns>EntityObjectList of ListTimeType.</returns>     
        public IEntityObjectList<ListTimeType> FetchEntityList(string sSPName, params object[] args)
        {
            // The base result is cast to the typed list, so the procedure must return rows shaped
            // like ListTimeType or the cast fails.
            return (IEntityObjectList<ListTimeType>)base.FindStoredProcedure(sSPName, args);
        }
        
		/// <summary>
		/// Find all rows in the ListTimeType table.
		/// </summary>
		/// <returns>IList of ListTimeType</returns>	
        public IEntityObjectList<ListTimeType> FindAllObjects()
        {
            return (IEntityObjectList<ListTimeType>)base.FindAllObjects();
        }

		/// <summary>
		/// Returns an EntityObjectList whose values are populated
		/// from the results of the specified stored procedure.
		/// </summary>
		/// <returns>The resulting EntityObjectList.</returns>
		public IEntityObjectList<ListTimeType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory's own find, so the procedure's
			// rows replace what the context holds.
			return (IEntityObjectList<ListTimeType>)Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Find with limit will return the first N {limit} rows based on the qualifier.
		///  
		/// Returns: Qualified rows up to the specified limit.
		/// </summary>
		/// <param name="limit">The maximum number of rows to return.</param>
		/// <param name="qualifierFormat">The qualifier to use for the select statement.</param>
		/// <param name="parameters">parameters to fill in the qualifier</param>
		/// <returns>An EntityObjectList of ListTimeType.</returns>
		public IEntityObjectList<ListTimeType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// At most limit rows come back, chosen by the qualifier built from qualifierFormat and
			// parameters.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListTimeType>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Class for mapping objects to the ListTimeType table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListTimeTypeMap : EntityMap
	{
        /// <summary>
        /// Create a table of ListTimeType entity objects.
        /// </summary>
        /// <param name="list">The list of ListTimeType entity</param>
        /// <returns>An EntityObjectList of ListTimeType.</returns>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // An empty typed list is always returned, even when list is null, so callers never get
            // null back.
            EntityObjectList<ListTimeType> result = new EntityObjectList<ListTimeType>();
            if (list != null)
            {
                result.AddRange(list);
            }
            return result;
        }

		/// <summary>
		/// Return the .NET type of the object this typemap is mapping.
		/// </summary>
		/// <returns>Type of the object this typemap is mapping.</returns>
		public override Type ObjectType	
		{
			get { return typeof(ListTimeType); }
		}

		/// <summary>
		/// This will represent the type of typed EntityObjectCollection.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListTimeType>); }
		}

		/// <summary>
		/// This is the actual table name in the DB schema.
		/// </summary>
		public override string TableName					
		{
			get { return "ListTimeType"; }
		}

		/// <summary>
		/// Get the primary key columns of the typemap
		/// </summary>
		public override string[] PrimaryKeyColumns			
		{
			get { return pkcolumns; }
		}

		/// <summary>
		/// Get all the columns (not related objects)
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// Get the attributes of the table.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// Return the relation names of this table.
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}

		/// <summary>
		/// Returns a string array of large property names. A large property 
		/// will require an extra DB read when accessed.
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		/// <summary>
		/// Returns an IDictionary of custom class types for the objects of a
		/// table with a custom class mapping.
		/// </summary>
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Returns true if this TableMap is a read-only DbView instead of a physical database table.
		/// </summary>
		public override bool IsView						
		{
			get { return false; }
		}

		/// <summary>
		/// Returns true if this TableMap is a dynamically-created DbUdf instead of a physical database table.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}

		/// <summary>
		/// None of the custom command flags is set, so inserts, updates and deletes for this table
		/// use the default generated commands.
		/// </summary>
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

		/// <summary>
		/// An empty suffix means the table name is used as it stands.
		/// </summary>
		public override string DatabaseSuffix				
		{
			get { return ""; }
		}

		/// <summary>
		/// The column used for the custom class mapping.
		/// </summary>
		public override string ClassMapColumn
		{
			// Null here matches classMaps being null: every row maps to ListTimeType, with no
			// subclass chosen by a column.
			get { return null; }
		}

        /// <summary>
        /// uniqueindexes is empty, so GetUniqueIndexColumns returning null is never reached for a
        /// real index.
        /// </summary>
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
		/// Each key here must match an entry in the relations array below. In every relation
		/// ListTimeType is the parent keyed on TimeTypeUid, with no cascade on update or delete.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary ht = new System.Collections.Hashtable(10);				

			// Several child tables point here through more than one column, such as age, recur and
			// advance warning. Each column is its own relation with its own name.
			ht.Add(@"ListCaseTypePhaseTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(ListCaseTypePhase), "TimeTypeUid", "TimeTypeUid", System.Data.Rule.None, System.Data.Rule.None));

			ht.Add(@"ListHMRuleAgeTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(ListHMRule), "TimeTypeUid", "AgeTimeTypeUid", System.Data.Rule.None, System.Data.Rule.None));

			ht.Add(@"ListHMRuleRecurTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(ListHMRule), "TimeTypeUid", "RecurTimeTypeUid", System.Data.Rule.None, System.Data.Rule.None));

			ht.Add(@"ListHMRuleAdvanceWarningTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(ListHMRule), "TimeTypeUid", "AdvanceWarningTimeTypeUid", System.Data.Rule.None, System.Data.Rule.None));

			ht.Add(@"ListPQRIMeasureRecurTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(ListPQRIMeasure), "TimeTypeUid", "RecurTimeTypeUid", System.Data.Rule.None, System.Data.Rule.None));

			ht.Add(@"RecurringAppointmentTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(RecurringAppointment), "TimeTypeUid", "TimeTypeUid", System.Data.Rule.None, System.Data.Rule.None));

			ht.Add(@"RelEduFormAssociationAgeTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(RelEduFormAssociation), "TimeTypeUid", "AgeTimeTypeUid", System.Data.Rule.None, System.Data.Rule.None));

			ht.Add(@"RelEduFormAssociationRecurTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(RelEduFormAssociation), "TimeTypeUid", "RecurTimeTypeUid", System.Data.Rule.None, System.Data.Rule.None));

			ht.Add(@"RelHMRulePatientOverrideAgeTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(RelHMRulePatientOverride), "TimeTypeUid", "AgeTimeTypeUid", System.Data.Rule.None, System.Data.Rule.None));

			ht.Add(@"RelHMRulePatientOverrideRecurTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(RelHMRulePatientOverride), "TimeTypeUid", "RecurTimeTypeUid", System.Data.Rule.None, System.Data.Rule.None));

			return ht;
		}

		/// <summary>
		/// New rows get a freshly generated Guid as their primary key.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column order and nullability here should agree with the columns array and IsRequired.
		/// Only ExternalID, Notes and LastModifiedByUid allow DBNull.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("TimeTypeUid", typeof(System.Guid));
			// TimeTypeUid must be unique because it alone forms the primary key set at the end of
			// this method.
			col.Unique = true;
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(int));
			col = table.Columns.Add("EnumValue", typeof(int));
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// UserDefined is a short in .NET but TINYINT in the database, so values must fit that
			// narrower range.
			col = table.Columns.Add("UserDefined", typeof(short));

			// Set the primary key of this table
			table.PrimaryKey = new DataColumn[] { table.Columns["TimeTypeUid"] }; 
		}

		/// <summary>
		/// A relation is added only once per DataSet, and only when the child table is already
		/// loaded. Calling this again, or before the children exist, does nothing for those
		/// relations.
		/// </summary>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			DataRelation relation;
			// The name check stops a duplicate relation name from throwing when several maps write
			// into the same DataSet.
			if (table.DataSet.Relations["ListTimeType*ListCaseTypePhase.TimeTypeUid"] == null && table.DataSet.Tables.Contains("ListCaseTypePhase"))
			{
				relation = table.DataSet.Relations.Add("ListTimeType*ListCaseTypePhase.TimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["ListCaseTypePhase"].Columns["TimeTypeUid"]);
				// Rule.None on both update and delete means changing or deleting a time type never
				// touches the child rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;			
			}
			if (table.DataSet.Relations["ListTimeType*ListHMRule.AgeTimeTypeUid"] == null && table.DataSet.Tables.Contains("ListHMRule"))
			{
				relation = table.DataSet.Relations.Add("ListTimeType*ListHMRule.AgeTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["ListHMRule"].Columns["AgeTimeTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;			
			}
			if (table.DataSet.Relations["ListTimeType*ListHMRule.RecurTimeTypeUid"] == null && table.DataSet.Tables.Contains("ListHMRule"))
			{
				relation = table.DataSet.Relations.Add("ListTimeType*ListHMRule.RecurTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["ListHMRule"].Columns["RecurTimeTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;			
			}
			if (table.DataSet.Relations["ListTimeType*ListHMRule.AdvanceWarningTimeTypeUid"] == null && table.DataSet.Tables.Contains("ListHMRule"))
			{
				relation = table.DataSet.Relations.Add("ListTimeType*ListHMRule.AdvanceWarningTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["ListHMRule"].Columns["AdvanceWarningTimeTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;			
			}
			if (table.DataSet.Relations["ListTimeType*ListPQRIMeasure.RecurTimeTypeUid"] == null && table.DataSet.Tables.Contains("ListPQRIMeasure"))
			{
				relation = table.DataSet.Relations.Add("ListTimeType*ListPQRIMeasure.RecurTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["ListPQRIMeasure"].Columns["RecurTimeTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;			
			}
			if (table.DataSet.Relations["ListTimeType*RecurringAppointment.TimeTypeUid"] == null && table.DataSet.Tables.Contains("RecurringAppointment"))
			{
				relation = table.DataSet.Relations.Add("ListTimeType*RecurringAppointment.TimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["RecurringAppointment"].Columns["TimeTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;			
			}
			if (table.DataSet.Relations["ListTimeType*RelEduFormAssociation.AgeTimeTypeUid"] == null && table.DataSet.Tables.Contains("RelEduFormAssociation"))
			{
				relation = table.DataSet.Relations.Add("ListTimeType*RelEduFormAssociation.AgeTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["RelEduFormAssociation"].Columns["AgeTimeTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;			
			}
			if (table.DataSet.Relations["ListTimeType*RelEduFormAssociation.RecurTimeTypeUid"] == null && table.DataSet.Tables.Contains("RelEduFormAssociation"))
			{
				relation = table.DataSet.Relations.Add("ListTimeType*RelEduFormAssociation.RecurTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["RelEduFormAssociation"].Columns["RecurTimeTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;			
			}
			if (table.DataSet.Relations["ListTimeType*RelHMRulePatientOverride.AgeTimeTypeUid"] == null && table.DataSet.Tables.Contains("RelHMRulePatientOverride"))
			{
				relation = table.DataSet.Relations.Add("ListTimeType*RelHMRulePatientOverride.AgeTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["RelHMRulePatientOverride"].Columns["AgeTimeTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;			
			}
			if (table.DataSet.Relations["ListTimeType*RelHMRulePatientOverride.RecurTimeTypeUid"] == null && table.DataSet.Tables.Contains("RelHMRulePatientOverride"))
			{
				relation = table.DataSet.Relations.Add("ListTimeType*RelHMRulePatientOverride.RecurTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["RelHMRulePatientOverride"].Columns["RecurTimeTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;			
			}
		}
		
		/// <summary>
		/// This is a linear scan over the fixed column names, compared by exact case.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
				if (col == propName)
					return true;

			return false;
		}

		/// <summary>
		/// Required columns match the non-nullable columns in WriteBasicSchema. Unknown names count
		/// as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "TimeTypeUid": return true;
				case "Name": return true;
				case "DisplayOrder": return true;
				case "EnumValue": return true;
				case "Inactive": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;

				default: return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{

				default: return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{

				default: return false;
			}
		}

		/// <summary>
		/// -1 means no limit. Name holds up to 100 characters and ExternalID up to 25, matching the
		/// VARCHAR columns.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Name": return 100;
				case "ExternalID": return 25;

				default: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{

				default: return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				// Precision 10 matches a 32-bit INTEGER column. UserDefined uses 3, matching
				// TINYINT.
				case "DisplayOrder": return 10;
				case "EnumValue": return 10;
				case "UserDefined": return 3;

				default: return -1;
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				// LastModifiedDate is marked as an automatic row version, so it is treated as a
				// concurrency stamp rather than ordinary data.
				case "LastModifiedDate": return DateTimeBehavior.None;

				default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Get the database type of the specified column.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// Unlike most lookups here, an unknown name throws rather than falling back to a
			// default.
			switch(propName)
			{
				case "TimeTypeUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "ExternalID":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "DisplayOrder":
					return "INTEGER";
				case "EnumValue":
					return "INTEGER";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";

				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "TimeTypeUid":
					return typeof(System.Guid);
				case "Name":
					return typeof(string);
				case "ExternalID":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "DisplayOrder":
					return typeof(int);
				case "EnumValue":
					return typeof(int);
				case "Inactive":
					return typeof(bool);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "UserDefined":
					return typeof(short);

				// Names not listed here are resolved by the base map, not rejected.
				default: return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// No scalar property here is itself a relation, so every name yields null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{

				default: return null;
			}
		}
		
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				// This table has no XML-rooted properties, so any call throws.
				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		#region  member variables

        private static readonly string[] pkcolumns = new string[] { @"TimeTypeUid" };
        /// <summary>
        /// columns and attributes hold the same ten names. Adding a column means updating both,
        /// plus the schema, IsRequired and the type switches.
        /// </summary>
        private static readonly string[] columns = new string[] { @"TimeTypeUid", @"Name", @"ExternalID", @"Notes", @"DisplayOrder", @"EnumValue", @"Inactive", @"LastModifiedDate", @"LastModifiedByUid", @"UserDefined" };
        private static readonly string[] attributes = new string[] { @"TimeTypeUid", @"Name", @"ExternalID", @"Notes", @"DisplayOrder", @"EnumValue", @"Inactive", @"LastModifiedDate", @"LastModifiedByUid", @"UserDefined" };
		/// <summary>
		/// Must stay in step with the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {@"ListCaseTypePhaseTimeType", @"ListHMRuleAgeTimeType", @"ListHMRuleRecurTimeType", @"ListHMRuleAdvanceWarningTimeType", @"ListPQRIMeasureRecurTimeType", @"RecurringAppointmentTimeType", @"RelEduFormAssociationAgeTimeType", @"RelEduFormAssociationRecurTimeType", @"RelHMRulePatientOverrideAgeTimeType", @"RelHMRulePatientOverrideRecurTimeType" };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null means no custom class map. See ClassMapColumn.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
		#endregion
	}
}
