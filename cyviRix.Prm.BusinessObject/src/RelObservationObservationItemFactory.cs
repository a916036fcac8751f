using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A factory for the RelObservationObservationItem entities.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelObservationObservationItemFactory : ObjectFactoryTable<RelObservationObservationItem>
	{
				/// <summary>
		/// Constructs the factory with the given context.
		/// </summary>
		public RelObservationObservationItemFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Returns the RelObservationObservationItem with the given primary key value.
		/// </summary>
		/// <exception cref="Neo.Core.EntityObjectNotFoundException">if an object with the given key does not exist.</exception>
		public RelObservationObservationItem CreateObject(Guid pkvalue)
		{
			// The cast to object selects the base key overload; without it this call would resolve
			// to this Guid overload and recurse forever.
			return CreateObject((object)pkvalue) as RelObservationObservationItem;
		}
		/// <summary>
		/// Reloads the object with the given pkvalue from the database. 
		/// The object's extension/attribute table may or may not be reloaded.  
		/// All changes made to the object's properties that are not saved to the database will be lost.
		/// </summary>
		public RelObservationObservationItem ReplaceObject(Guid arg0)
		{
			// Reloads from the database, so unsaved property changes on the cached object are
			// discarded. The "as" cast yields null rather than throwing if the base returns
			// another type.
			return base.ReloadObject(arg0) as RelObservationObservationItem;
		}

		/// <summary>
		/// Finds the object with the given primary key.
		/// </summary>
		/// <returns>The object with the given key; or null if no such object is found.</returns>
		public RelObservationObservationItem FindObject(Guid arg0)
		{
			// The object cast again routes to the base lookup instead of back into this overload.
			// A missing key gives null here, unlike CreateObject, which throws.
			return base.FindObject((object)arg0) as RelObservationObservationItem;
		}

		/// <summary>
		/// Selects the table and returns the entities that match the given qualifier.
		/// </summary>
		public IEntityObjectList<RelObservationObservationItem> Find(Qualifier q)
		{
			// The "as" cast turns an unexpected list type into null instead of an exception, so
			// callers relying on a non-null list depend on the base returning this typed list.
			return base.Find(q) as IEntityObjectList<RelObservationObservationItem>;
		}
		
		/// <summary>
		/// Selects the table and returns the entities that match the given qualifier.
		/// </summary>
		/// <param name="qualifierFormat">A qualification string where each extracted placeholder is substituted with its corresponding element from the parameters array.</param>
		/// <param name="parameters">An array of values used to format the qualification string.</param>
		/// <returns>A non-null list.</returns>
		public IEntityObjectList<RelObservationObservationItem> Find(string qualifierFormat, params object[] parameters)
		{			
			// Each placeholder in qualifierFormat is filled from parameters in order; a count
			// mismatch surfaces from Qualifier.Format, not here.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<RelObservationObservationItem>;
		}
		
		/// <summary>
		/// Executes the given stored procedure with the given parameters.
		/// </summary>
		/// <returns>A non-null list of RelObservationObservationItem objects.</returns>
		public IEntityObjectList<RelObservationObservationItem> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result set must map to this table's columns to produce these
			// entities.
			return FindStoredProcedure(sSPName, args) as IEntityObjectList<RelObservationObservationItem>;
		}
		
		/// <summary>
		/// Finds all entities
		/// </summary>
		/// <returns>A non-null list.</returns>
		public IEntityObjectList<RelObservationObservationItem> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<RelObservationObservationItem>;
		}

		/// <summary>
		/// Executes the given stored procedure with the given parameters to reload/invalidate the relevant EntityObjects and returns a EntityObjectList of the objects found/invalidated.
		/// </summary>
		/// <returns>A non-null read-only list.</returns>
		public IEntityObjectList<RelObservationObservationItem> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the factory, so the objects it returns are
			// reloaded or invalidated in the shared context.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<RelObservationObservationItem>;
		}

		/// <summary>
		/// Selects the table and returns the entities that match the given qualifier.
		/// </summary>
		/// <param name="limit">Maximum number of objects to return</param>
		/// <param name="qualifierFormat">A qualification string where each extracted placeholder is substituted with its corresponding element from the parameters array.</param>
		/// <param name="parameters">An array of values used to format the qualification string.</param>
		/// <returns>A non-null read-only list.</returns>
		public IEntityObjectList<RelObservationObservationItem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps the number of rows returned; the qualifier is built the same way as
			// in Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, q) as IEntityObjectList<RelObservationObservationItem>;
		}
	}

	/// <summary>
	/// This class defines metadata about the RelObservationObservationItem table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelObservationObservationItemMap : EntityMap
	{
		/// <summary>
		/// The single primary key column; it must match the key set in WriteBasicSchema and the
		/// Guid initializer.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { @"RelObservationObservationItemUid" };
		/// <summary>
		/// HasColumn searches this array, so a column missing here is reported as absent even if
		/// the table has it.
		/// </summary>
		private static readonly string[] columns = new string[] { @"RelObservationObservationItemUid", @"ObservationUid", @"ObservationItemUid", @"Optional", @"DisplayOrder", @"UserDefined", @"LastModifiedByUid", @"LastModifiedDate" };
		private static readonly string[] attributes = new string[] { @"RelObservationObservationItemUid", @"ObservationUid", @"ObservationItemUid", @"Optional", @"DisplayOrder", @"UserDefined", @"LastModifiedByUid", @"LastModifiedDate" };
		/// <summary>
		/// These names must match the keys added in GetRelationInfos one for one.
		/// </summary>
		private static readonly string[] relations = new string[] { @"Observation", @"ObservationItem", @"ClinicCenterObservationItemRelObservationObservationItem", @"ClinicCenterObservationItemQualifierRelObservationItemQualifier", @"ProviderObservationItemRelObservationObservationItem", @"ViewObservationOrderObservationItemMissingRelObservationObservationItem" };
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Null together with ClassMapColumn returning null: there is no per-row subtype mapping.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#region implemented abstract members of EntityMap

		/// <summary>
		/// Creates a list of RelObservationObservationItem objects.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelObservationObservationItem> eol = new EntityObjectList<RelObservationObservationItem>();
			// A null input yields an empty list, never null.
			if (list != null)
				eol.AddRange(list);
			return eol;
		}

		/// <summary>
		/// Type of the RelObservationObservationItem objects
		/// </summary>
		public override Type ObjectType { get { return typeof(RelObservationObservationItem); } }
		
		/// <summary>
		/// Type of the RelObservationObservationItemList objects
		/// </summary>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelObservationObservationItem>); } }
		
		/// <summary>
		/// Name of the database table.
		/// </summary>
		public override string TableName { get { return "RelObservationObservationItem"; } }
		
		/// <summary>
		/// Returns the names of the primary key columns.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Returns names of the columns found in the underlying database table for this object type.
		/// </summary>
		public override string[] Columns { get { return columns; } }
		
		/// <summary>
		/// Returns names of the attributes found in this object type.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }
		
		/// <summary>
		/// Returns the names of the relations defined for this object type.
		/// </summary>
		public override string[] Relations { get { return relations; } }

		/// <summary>
		/// Returns names of the attributes/columns that are large properties.
		/// A large property is typically not retrieved when fetching an object.
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Returns a mapping of column names/keys to object types.
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		
		/// <summary>
		/// Returns true if this type is a database view.
		/// </summary>
		public override bool IsView { get { return false; } }

		/// <summary>
		/// Returns true if this type is a user-defined view that is used to create or delete underlying tables.
		/// </summary>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// Returns true if a custom update command is defined for the entity type; if true, it will be used instead of the action type.
		/// </summary>
		public override bool CustomUpdateCommand { get { return false; } }
		
		/// <summary>
		/// Returns true if a custom insert command is defined for the entity type; if true, it will be used instead of the action type.
		/// </summary>
		public override bool CustomInsertCommand { get { return false; } }
		
		/// <summary>
		/// Returns true if a custom delete command is defined for the entity type; if true, it will be used instead of the action type.
		/// </summary>
		public override bool CustomDeleteCommand { get { return false; } }
		
		/// <summary>
		/// Returns the suffix of the "$ObjectTypeName$" keyword in custom stored procedures.
		/// </summary>
		public override string DatabaseSuffix { get { return ""; } }
		
		/// <summary>
		/// Returns the column name of the column containing the mapping key or null if none exists.
		/// </summary>
		public override string ClassMapColumn { get { return null; } }
		
		/// <summary>
		/// Returns the names of unique indexes that are not also the primary key index nor indexes for foreign key relations.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		
		/// <summary>
		/// Returns the names of the columns in the given unique index, or null if the index does not exist.
		/// </summary>
		/// <param name="uniqueIndex">The name of the unique index found in property UniqueIndexes.</param>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// Returns a mapping of additional (possibly user-defined) properties and their values.
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Returns a dictionary of relation information objects. Keys is the relation name.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 6 matches the six relations added below.
			IDictionary relationInfoMap = new Hashtable(6);
			relationInfoMap.Add(@"Observation", new RelationInfo(Factory, typeof(ListObservation), typeof(RelObservationObservationItem), @"ObservationUid", @"ObservationUid"));
			relationInfoMap.Add(@"ObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(RelObservationObservationItem), @"ObservationItemUid", @"ObservationItemUid"));
			// Deleting this link cascades to the dependent clinic-center rows; key updates are not
			// propagated.
			relationInfoMap.Add(@"ClinicCenterObservationItemRelObservationObservationItem", new RelationInfo(Factory, typeof(RelObservationObservationItem), typeof(ClinicCenterObservationItem), @"RelObservationObservationItemUid", @"RelObservationObservationItemUid", Rule.None, Rule.Cascade));
			// The child column is RelObservationItemQualifierUid, not
			// RelObservationObservationItemUid, so the join relies on that differently named
			// column.
			relationInfoMap.Add(@"ClinicCenterObservationItemQualifierRelObservationItemQualifier", new RelationInfo(Factory, typeof(RelObservationObservationItem), typeof(ClinicCenterObservationItemQualifier), @"RelObservationObservationItemUid", @"RelObservationItemQualifierUid", Rule.None, Rule.Cascade));
			relationInfoMap.Add(@"ProviderObservationItemRelObservationObservationItem", new RelationInfo(Factory, typeof(RelObservationObservationItem), typeof(ProviderObservationItem), @"RelObservationObservationItemUid", @"RelObservationObservationItemUid", Rule.None, Rule.Cascade));
			// The view relation uses Rule.None for delete, so no cascade reaches the view rows.
			relationInfoMap.Add(@"ViewObservationOrderObservationItemMissingRelObservationObservationItem", new RelationInfo(Factory, typeof(RelObservationObservationItem), typeof(ViewObservationOrderObservationItemMissing), @"RelObservationObservationItemUid", @"RelObservationObservationItemUid", Rule.None, Rule.None));
			return relationInfoMap;
		}

		/// <summary>
		/// Returns an object which initializes the primary key for the object type RelObservationObservationItem.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			// Each new row receives a fresh Guid key, so keys are never supplied by the database.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Called when this schema map should construct a schema for the given table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;
			column = table.Columns.Add(@"RelObservationObservationItemUid", typeof (Guid));
			// Unique here plus the PrimaryKey assignment below make duplicate keys fail when rows
			// are added to the DataTable.
			column.Unique = true;
			column = table.Columns.Add(@"ObservationUid", typeof (Guid));
			// The foreign keys and LastModifiedByUid accept DBNull, consistent with IsRequired
			// returning false for them.
			column.AllowDBNull = true;
			column = table.Columns.Add(@"ObservationItemUid", typeof (Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"Optional", typeof (Boolean));
			column = table.Columns.Add(@"DisplayOrder", typeof (Int32));
			column = table.Columns.Add(@"UserDefined", typeof (Int16));
			column = table.Columns.Add(@"LastModifiedByUid", typeof (Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add(@"LastModifiedDate", typeof (DateTime));
			table.PrimaryKey = new DataColumn[]{ table.Columns[@"RelObservationObservationItemUid"], };
		}

		/// <summary>
		/// Called when this schema map should construct its relations.  The tables for those relations are guaranteed to have been constructed.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation dr;
			// Each relation is added only if it is not already present and the other table is in
			// the DataSet. This makes repeated calls harmless and skips tables that were never
			// loaded.
			if (table.DataSet.Relations[@"ListObservation*RelObservationObservationItem.ObservationUid"] == null && table.DataSet.Tables.Contains(@"ListObservation"))
			{
				dr = table.DataSet.Relations.Add(@"ListObservation*RelObservationObservationItem.ObservationUid",
					table.DataSet.Tables[@"ListObservation"].Columns[@"ObservationUid"],
					table.DataSet.Tables[@"RelObservationObservationItem"].Columns[@"ObservationUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a parent observation row cascades to its link rows within the DataSet.
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations[@"ListObservationItem*RelObservationObservationItem.ObservationItemUid"] == null && table.DataSet.Tables.Contains(@"ListObservationItem"))
			{
				dr = table.DataSet.Relations.Add(@"ListObservationItem*RelObservationObservationItem.ObservationItemUid",
					table.DataSet.Tables[@"ListObservationItem"].Columns[@"ObservationItemUid"],
					table.DataSet.Tables[@"RelObservationObservationItem"].Columns[@"ObservationItemUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations[@"RelObservationObservationItem*ClinicCenterObservationItem.RelObservationObservationItemUid"] == null && table.DataSet.Tables.Contains(@"ClinicCenterObservationItem"))
			{
				dr = table.DataSet.Relations.Add(@"RelObservationObservationItem*ClinicCenterObservationItem.RelObservationObservationItemUid",
					table.DataSet.Tables[@"RelObservationObservationItem"].Columns[@"RelObservationObservationItemUid"],
					table.DataSet.Tables[@"ClinicCenterObservationItem"].Columns[@"RelObservationObservationItemUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations[@"RelObservationObservationItem*ClinicCenterObservationItemQualifier.RelObservationItemQualifierUid"] == null && table.DataSet.Tables.Contains(@"ClinicCenterObservationItemQualifier"))
			{
				dr = table.DataSet.Relations.Add(@"RelObservationObservationItem*ClinicCenterObservationItemQualifier.RelObservationItemQualifierUid",
					table.DataSet.Tables[@"RelObservationObservationItem"].Columns[@"RelObservationObservationItemUid"],
					table.DataSet.Tables[@"ClinicCenterObservationItemQualifier"].Columns[@"RelObservationItemQualifierUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations[@"RelObservationObservationItem*ProviderObservationItem.RelObservationObservationItemUid"] == null && table.DataSet.Tables.Contains(@"ProviderObservationItem"))
			{
				dr = table.DataSet.Relations.Add(@"RelObservationObservationItem*ProviderObservationItem.RelObservationObservationItemUid",
					table.DataSet.Tables[@"RelObservationObservationItem"].Columns[@"RelObservationObservationItemUid"],
					table.DataSet.Tables[@"ProviderObservationItem"].Columns[@"RelObservationObservationItemUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations[@"RelObservationObservationItem*ViewObservationOrderObservationItemMissing.RelObservationObservationItemUid"] == null && table.DataSet.Tables.Contains(@"ViewObservationOrderObservationItemMissing"))
			{
				dr = table.DataSet.Relations.Add(@"RelObservationObservationItem*ViewObservationOrderObservationItemMissing.RelObservationObservationItemUid",
					table.DataSet.Tables[@"RelObservationObservationItem"].Columns[@"RelObservationObservationItemUid"],
					table.DataSet.Tables[@"ViewObservationOrderObservationItemMissing"].Columns[@"RelObservationObservationItemUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				// No cascade into the view table, matching Rule.None in GetRelationInfos.
				dr.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}

		/// <summary>
		/// Returns true if the field name exists.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// The comparison is ordinal and case-sensitive, so "displayorder" is not found.
			foreach (string c in columns)
				if (c == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Returns true if the field is a required field.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// Only these five are required; ObservationUid and ObservationItemUid may be null,
			// matching their AllowDBNull setting.
			switch (propName)
			{
				case "RelObservationObservationItemUid":
					return true;
				case "Optional":
					return true;
				case "DisplayOrder":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					return true;
			default: return false;
			}
		}
	
		/// <summary>
		/// Returns false since no property is hidden.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			default: return false;
			}
		}

		/// <summary>
		/// Returns false since no property is a large property.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			default: return false;
			}
		}

		/// <summary>
		/// Returns the max size of the property/column if it is a string. Otherwise, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
			default: return -1;
			}
		}

		/// <summary>
		/// Returns the scale of the property/column if it is numeric. Otherwise, returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// Returns the precision of the property/column if it is numeric. Otherwise, returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
				case "UserDefined":
					// Precision 3 follows the TINYINT database type, although the .NET type is
					// Int16.
					return 3;
			default: return -1;
			}
		}

		/// <summary>
		/// Returns the date time behavior for the property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					// LastModifiedDate is stored as UTC; no other column has a date-time behavior.
					return DateTimeBehavior.Utc;
			default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the name of the database-specific type of the property.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelObservationObservationItemUid":
					return "UNIQUEIDENTIFIER";
				case "ObservationUid":
					return "UNIQUEIDENTIFIER";
				case "ObservationItemUid":
					return "UNIQUEIDENTIFIER";
				case "Optional":
					return "BIT";
				case "DisplayOrder":
					return "INTEGER";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			// An unknown name throws here, whereas GetPropertyType defers to the base instead.
			default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Returns the .NET type of the property.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelObservationObservationItemUid":
					return typeof (Guid);
				case "ObservationUid":
					return typeof (Guid);
				case "ObservationItemUid":
					return typeof (Guid);
				case "Optional":
					return typeof (Boolean);
				case "DisplayOrder":
					return typeof (Int32);
				case "UserDefined":
					return typeof (Int16);
				case "LastModifiedByUid":
					return typeof (Guid);
				case "LastModifiedDate":
					return typeof (DateTime);
			default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns information about the relation associated with the given property.  Returns null if no relation exists.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the two foreign key columns have a property relation; any other name returns
			// null.
			if (propName == @"ObservationUid")
				return new RelationInfo(Factory, typeof(ListObservation), typeof(RelObservationObservationItem), @"ObservationUid", @"ObservationUid");
			if (propName == @"ObservationItemUid")
				return new RelationInfo(Factory, typeof(ListObservationItem), typeof(RelObservationObservationItem), @"ObservationItemUid", @"ObservationItemUid");
			return null;
		}
		
		/// <summary>
		/// Returns the XML element name given the database name for a given table and column.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// Always throws, for every name including valid columns.
			throw new ApplicationException("Unable to find property " + propName);
		}

		#endregion implemented abstract members of EntityMap
	}
}
