/*
 * Gives typed access to RVUScheduleValue rows through two classes: a factory whose strongly typed
 * lookups pass a Guid key wrapped in an object array, or a Qualifier built from a format string,
 * to the generic ObjectFactoryTable members, and a map that describes the RVUScheduleValue table.
 * The map gives the key, columns, relations and SQL type details for each column. The columns and
 * attributes arrays hold the same eleven names in the same order, so each property name is also
 * its column name. Links to ListProcedure and RVUSchedule appear in four places: the relations
 * array, GetRelationInfos, GetPropertyRelationInfo and WriteRelations. Adding a column means
 * touching both arrays, WriteBasicSchema and the per-property switches below.
 */
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RVUScheduleValueFactory : ObjectFactoryTable<RVUScheduleValue>
    {
        /// <summary>
        /// Every lookup made by this factory runs against the ObjectContext handed to the base
        /// class here.
        /// </summary>
        public RVUScheduleValueFactory(Neo.Core.ObjectContext context) : base(context) { }


		/// <summary>
		/// The base overload takes an array of key parts; the map declares a single key column, so
		/// the array holds just the one Guid.
		/// </summary>
		public RVUScheduleValue CreateObject(System.Guid pkvalue) {
			return this.CreateObject(new object[] { pkvalue });
		}


		/// <summary> Replaces an object with fresh values from the database </summary>
		/// <param name="arg0">The primary key value of the object to find</param>
		/// <returns>The object, or null if it is not found</returns>
		public RVUScheduleValue ReplaceObject(System.Guid arg0)
		{ 
			// The key is packed in the same one-element form as in CreateObject and FindObject.
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary> Returns the object matching the given primary key value </summary>
		/// <param name="arg0">The primary key value of the object to find</param>
		/// <returns>The object, or null if it is not found</returns>
		public RVUScheduleValue FindObject(System.Guid arg0)
		{ 
			return base.FindObject(new object[] {arg0});
		}
        /// <summary>
        /// Passes a ready-made Qualifier straight through; the string overload below builds one
        /// first.
        /// </summary>
        public Neo.Core.IEntityObjectList<RVUScheduleValue> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

		/// <summary>
		/// Finds all objects matching the give qualifier string format.  This is a more convenient form of the format() overload 
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format to match the objects against</param>
		/// <param name="parameters">The parameters to use in the format</param>
		/// <returns>a collection</returns>
		public Neo.Core.IEntityObjectList<RVUScheduleValue> Find(String qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format puts the parameters into the format string, and the resulting
			// qualifier then goes through the same base Find as the overload above.
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}
		public Neo.Core.IEntityObjectList<RVUScheduleValue> FetchEntityList(string sSPName, params object[] args)
		{
			// The base result is cast to the typed list, so a result of any other list type throws
			// InvalidCastException here instead of returning null.
			return (Neo.Core.IEntityObjectList<RVUScheduleValue>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>Returns all of the objects in the database of this object type.</summary>
		/// <returns>All objects.</returns>
		public Neo.Core.IEntityObjectList<RVUScheduleValue> FindAllObjects()
		{
		    // Uses the same cast as FetchEntityList, with the same exception if the base list is
		    // not typed for RVUScheduleValue.
		    return (Neo.Core.IEntityObjectList<RVUScheduleValue>)base.FindAllObjects();
		}

		/// <summary>
		/// Runs the given stored procedure through the object context and returns
		/// the resulting RVUScheduleValue objects.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure</param>
		/// <param name="args">The arguments to pass to the stored procedure</param>
		/// <returns>A collection matching the criteria of the stored procedure.</returns>
		public Neo.Core.IEntityObjectList<RVUScheduleValue> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the Context's ReplaceEntityList rather
			// than the factory base.
			return (Neo.Core.IEntityObjectList<RVUScheduleValue>)Context.ReplaceEntityList(sSPName, args);
		}
        
        /// <summary> Returns collection of RVUScheduleValue objects matching the given qualifier.  
        /// If the total query rows is greater than the limit only the limit rows will be returned.</summary>
        /// <param name="limit">The maximum number of rows returned from the query.</param>
        /// <param name="qualifierFormat">The qualifier to match the objects against</param>
        /// <param name="parameters">The parameters to use in the format</param>
        /// <returns> A collection </returns>
        public Neo.Core.IEntityObjectList<RVUScheduleValue> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier query = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // The limit caps the rows returned; if more rows match, only the first limit rows come
            // back, as the summary says.
            return (Neo.Core.IEntityObjectList<RVUScheduleValue>)base.FindWithLimit(limit, query);
        }
    }


	/// <summary>
	/// Provides object-to-table mapping for the cyviRix.Prm.BusinessObject.RVUScheduleValue class to the RVUScheduleValue table in the PRM database
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] 
    public class RVUScheduleValueMap : EntityMap
    {
		/// <summary>
		/// This is the only key column; it matches the Guid type, Unique flag and PrimaryKey set in
		/// WriteBasicSchema and the NewGuidPkInitializer returned below.
		/// </summary>
		private static readonly String[] pkcolumns = {"RVUScheduleValueUid"};

		/// <summary>
		/// HasColumn scans this array, so a name missing here reports false even when the switches
		/// below know it.
		/// </summary>
		private static readonly String[] columns = {"RVUScheduleValueUid", "RVUScheduleUid", "ProcedureUid", "WorkRVU", "RBNonFacilityPERVU", "RBFacilityPERVU", "MPRVU", "Inactive", "LastModifiedDate", "LastModifiedByUid","ProcConversionFactor"};

		private static readonly String[] attributes = {"RVUScheduleValueUid", "RVUScheduleUid", "ProcedureUid", "WorkRVU", "RBNonFacilityPERVU", "RBFacilityPERVU", "MPRVU", "Inactive", "LastModifiedDate", "LastModifiedByUid","ProcConversionFactor"};

		/// <summary>
		/// These names are the same keys that GetRelationInfos puts in its dictionary.
		/// </summary>
		private static readonly String[] relations = {"Procedure", "RVUSchedule"};

        /// <summary>
        /// Empty arrays let callers loop over unique indexes and large properties without a null
        /// check; GetUniqueIndexColumns still returns null.
        /// </summary>
        private static readonly String[] uniqueindexes = new String[0];

		private static readonly String[] largeProperties = new String[0];

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// Both this and ClassMapColumn are null, so the map declares no class mapping.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// A null input gives an empty typed list, not null; otherwise every entry is added in
		/// order.
		/// </summary>
		public override IEntityObjectList CreateEntityList (System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RVUScheduleValue> l = new EntityObjectList<RVUScheduleValue>();
			if( list != null )
			{
				l.AddRange (list);
			}
			return l;
		}
		public override Type ObjectType
		{
			get { return typeof(RVUScheduleValue); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RVUScheduleValue>); }
		}
		public override string TableName
		{
			get { return "RVUScheduleValue"; }
		}
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		public override String[] Columns
		{
			get { return columns; }
		}
		public override String[] Attributes
		{
			get { return attributes; }
		}
		public override String[] Relations
		{
			get { return relations; }
		}
		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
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

		/// <summary>
		/// The capacity of 2 matches the two relations. In each RelationInfo the related type comes
		/// first and then this type, with the same column name on both sides.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary rels = new Hashtable(2);

			 
			// The relation is named Procedure, but its target type is ListProcedure, matching the
			// DataSet table used in WriteRelations.
			rels.Add("Procedure", new RelationInfo(this.Factory, typeof(ListProcedure), typeof(RVUScheduleValue), "ProcedureUid", "ProcedureUid"));
			 
			rels.Add("RVUSchedule", new RelationInfo(this.Factory, typeof(RVUSchedule), typeof(RVUScheduleValue), "RVUScheduleUid", "RVUScheduleUid"));
			return rels;
		}

		/// <summary>
		/// Each new object gets a fresh Guid key, so callers never supply RVUScheduleValueUid when
		/// creating one.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column types here match GetPropertyType. LastModifiedByUid is explicitly nullable, which
		/// agrees with IsRequired returning false for it.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			column = table.Columns.Add("RVUScheduleValueUid", typeof(System.Guid)); column.Unique = true;
			column = table.Columns.Add("RVUScheduleUid", typeof(System.Guid));
			column = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			column = table.Columns.Add("WorkRVU", typeof(System.Decimal));
			column = table.Columns.Add("RBNonFacilityPERVU", typeof(System.Decimal));
			column = table.Columns.Add("RBFacilityPERVU", typeof(System.Decimal));
			column = table.Columns.Add("MPRVU", typeof(System.Decimal));
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); column.AllowDBNull = true;
			column = table.Columns.Add("ProcConversionFactor", typeof(System.Decimal));
			
			// In ADO.NET, setting the PrimaryKey also makes the key column unique and non-null.
			table.PrimaryKey = new System.Data.DataColumn[] { 
				table.Columns["RVUScheduleValueUid"]};
		}

		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation relation;
            // The relation is added only when it does not already exist and the parent table is
            // loaded. Without this check, a repeated call would throw on the duplicate relation
            // name, and a DataSet lacking ListProcedure would fail on the missing table.
            if (table.DataSet.Relations["ListProcedure*RVUScheduleValue.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
			{
				relation = table.DataSet.Relations.Add("ListProcedure*RVUScheduleValue.ProcedureUid",
					table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
					table.DataSet.Tables["RVUScheduleValue"].Columns["ProcedureUid"]);
                // With Rule.None, changing or deleting a ListProcedure key leaves the value rows
                // untouched, and the foreign key constraint can then reject the change.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
            if (table.DataSet.Relations["RVUSchedule*RVUScheduleValue.RVUScheduleUid"] == null && table.DataSet.Tables.Contains("RVUSchedule"))
			{
				relation = table.DataSet.Relations.Add("RVUSchedule*RVUScheduleValue.RVUScheduleUid",
					table.DataSet.Tables["RVUSchedule"].Columns["RVUScheduleUid"],
					table.DataSet.Tables["RVUScheduleValue"].Columns["RVUScheduleUid"]);
                // With Cascade, deleting an RVUSchedule row in the DataSet also deletes its value
                // rows, and changing its key updates their RVUScheduleUid.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
		}

		/// <summary>
		/// The match is ordinal and case-sensitive, so "workrvu" returns false while "WorkRVU"
		/// returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
			{
				if (c == propName)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Every column except LastModifiedByUid is required; an unknown name also returns false
		/// rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RVUScheduleValueUid":
					return true;
				case "RVUScheduleUid":
					return true;
				case "ProcedureUid":
					return true;
				case "WorkRVU":
					return true;
				case "RBNonFacilityPERVU":
					return true;
				case "RBFacilityPERVU":
					return true;
				case "MPRVU":
					return true;
				case "Inactive":
					return true;
				case "LastModifiedDate":
					return true;
				case "ProcConversionFactor":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(String propName)
		{
			// No property has a size limit; -1 is returned for every name.
			switch(propName)
			{
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(String propName)
		{
			switch(propName)
			{
				// Together with the precision of 5 below, a scale of 2 allows values up to 999.99,
				// for example 12.34 but not 1234.5.
				case "WorkRVU":
					return 2;
				case "RBNonFacilityPERVU":
					return 2;
				case "RBFacilityPERVU":
					return 2;
				case "MPRVU":
					return 2;
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(String propName)
		{
			switch(propName)
			{
				case "WorkRVU":
					return 5;
				case "RBNonFacilityPERVU":
					return 5;
				case "RBFacilityPERVU":
					return 5;
				case "MPRVU":
					return 5;
				// ProcConversionFactor has a precision of 19 but no scale case, so it falls to -1;
				// its SQL type is MONEY.
				case "ProcConversionFactor":
					return 19;
				default:
					return -1;
			}
		}

		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
		{
			switch(propName)
			{
                // Only LastModifiedDate is treated as local time; every other property gets None.
                case "LastModifiedDate":
                    return Neo.Core.DateTimeBehavior.Local;
				default:
					return Neo.Core.DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(String propName)
		{
			switch(propName)
			{
				case "RVUScheduleValueUid":
					return "UNIQUEIDENTIFIER";
				case "RVUScheduleUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "WorkRVU":
					return "DECIMAL";
				case "RBNonFacilityPERVU":
					return "DECIMAL";
				case "RBFacilityPERVU":
					return "DECIMAL";
				case "MPRVU":
					return "DECIMAL";
				case "Inactive":
					return "BIT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "ProcConversionFactor":
					return "MONEY";
				default:
					// Unknown names throw here, while GetPropertyType defers to the base and
					// IsRequired returns false, so callers see a different outcome for the same
					// bad name.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(String propName)
		{
			switch(propName)
			{
				case "RVUScheduleValueUid":
					return typeof(System.Guid);
				case "RVUScheduleUid":
					return typeof(System.Guid);
				case "ProcedureUid":
					return typeof(System.Guid);
				case "WorkRVU":
					return typeof(System.Decimal);
				case "RBNonFacilityPERVU":
					return typeof(System.Decimal);
				case "RBFacilityPERVU":
					return typeof(System.Decimal);
				case "MPRVU":
					return typeof(System.Decimal);
				case "Inactive":
					return typeof(System.Boolean);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "ProcConversionFactor":
					return typeof(System.Decimal);
				default:
					// Names not listed fall through to the base implementation instead of
					// throwing.
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(String propName)
		{
			 
			// Each call builds a new RelationInfo with the same arguments as GetRelationInfos; a
			// name that is not a foreign key column returns null.
			if (propName == "ProcedureUid")
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(RVUScheduleValue),"ProcedureUid", "ProcedureUid"); 
			 
			if (propName == "RVUScheduleUid")
				return new Neo.Core.Util.RelationInfo(Factory, typeof(RVUSchedule), typeof(RVUScheduleValue),"RVUScheduleUid", "RVUScheduleUid"); 
			 
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// The switch has only a default case, so every property name, known or not, throws.
			switch(propName)
			{
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
 }
