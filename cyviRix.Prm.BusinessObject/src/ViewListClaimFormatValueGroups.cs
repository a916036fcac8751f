using System;
using Neo;
using Neo.Framework;
using Neo.Core;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated EntityObjectRelationBase class for the ViewListClaimFormatValueGroups table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	// prevents this file from appearing in code coverage analysis
	public class ViewListClaimFormatValueGroupsRelation : ObjectRelationBase<ViewListClaimFormatValueGroups>
	{
		/// <summary>
		/// Initializes a new instance of the ViewListClaimFormatValueGroupsRelation class.
		/// </summary>
		public ViewListClaimFormatValueGroupsRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Initializes a new instance of the ViewListClaimFormatValueGroupsRelation class.
		/// </summary>
		public ViewListClaimFormatValueGroupsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Copies and converts the internal collection to a read only typed EntityObjectList.
		/// </summary>
		public IEntityObjectList<ViewListClaimFormatValueGroups> GetReadOnlyList()
		{
			// The list comes from the shared entity map factory, so its concrete type is whatever
			// that factory builds for this entity.
			IEntityObjectList<ViewListClaimFormatValueGroups> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewListClaimFormatValueGroups>();
			// The copy is filled and then made read only, so callers cannot add to or remove from
			// it, and the relation's own collection stays untouched.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Copies and converts the internal collection to a sorted typed EntityObjectList.
		/// </summary>
		public IEntityObjectList<ViewListClaimFormatValueGroups> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting happens on a copy, so the relation keeps its original order and each call
			// returns a new list.
			IEntityObjectList<ViewListClaimFormatValueGroups> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewListClaimFormatValueGroups>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Copies and converts the internal collection to a sorted typed EntityObjectList.
		/// </summary>
		public IEntityObjectList<ViewListClaimFormatValueGroups> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// The property names act as successive sort keys in the given order, and one direction
			// applies to all of them.
			IEntityObjectList<ViewListClaimFormatValueGroups> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewListClaimFormatValueGroups>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Copies and converts the internal collection to a sorted typed EntityObjectList.
		/// </summary>
		public IEntityObjectList<ViewListClaimFormatValueGroups> GetSortedList(IComparer comparer)
		{
			// The caller's comparer decides the order completely. It receives the entities
			// untyped, as the non-generic IComparer defines.
			IEntityObjectList<ViewListClaimFormatValueGroups> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewListClaimFormatValueGroups>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Finds all objects in the relation that match the qualifier string.
		/// </summary>		
		new public IEntityObjectList<ViewListClaimFormatValueGroups> Find(string qualifierFormat, params object[] parameters)
		{
			// The base search returns the untyped list interface. The cast relies on this relation
			// building typed lists for its entity.
			return (IEntityObjectList<ViewListClaimFormatValueGroups>)base.Find(qualifierFormat, parameters);
		}

		// IMPLEMENTATION NOTE: Add additional functionality to ViewListClaimFormatValueGroupsTypeList, NOT HERE!
	}

	/// <summary>
	/// Generated EntityObjectFactory class for the ViewListClaimFormatValueGroupsMap data object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	// prevents this file from appearing in code coverage analysis
	public class ViewListClaimFormatValueGroupsFactory : ObjectFactoryView<ViewListClaimFormatValueGroups>
	{
		/// <summary>
		/// Initializes a new instance of the ViewListClaimFormatValueGroupsFactory class.
		/// </summary>
		public ViewListClaimFormatValueGroupsFactory(ObjectContext context)
			: base(context)
		{
		}

		#region FactoryObject methods
		/// <summary>
		/// Replaces the database object, reloading the property values from the disk.
		/// </summary>
		public ViewListClaimFormatValueGroups ReplaceObject(System.Guid arg0)
		{
			// The view has a single Guid key, so that key alone is wrapped into the key array the
			// base reload expects.
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Finds a single object in the factory from its key.
		/// </summary>
		public ViewListClaimFormatValueGroups FindObject(System.Guid arg0)
		{
			// This calls the array overload with a one-element key array. The order of values in
			// that array must match PrimaryKeyColumns.
			return FindObject(new object[] { arg0 });
		}
		#endregion

		#region FactoryList methods
		/// <summary>
		/// Finds all objects in the factory based on the qualifier.
		/// </summary>
		new public IEntityObjectList<ViewListClaimFormatValueGroups> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds all objects in the factory that match the qualifier string.
		/// </summary>		
		public IEntityObjectList<ViewListClaimFormatValueGroups> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and its parameters are built into a Qualifier first, so string searches
			// and Qualifier searches run through the same Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Fetches all the object from the stored procedure.
		/// </summary>		
		new public IEntityObjectList<ViewListClaimFormatValueGroups> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result set has to supply the columns this map declares, or
			// the rows will not fit the entity.
			return (IEntityObjectList<ViewListClaimFormatValueGroups>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all the objects in the factory.
		/// </summary>
		new public IEntityObjectList<ViewListClaimFormatValueGroups> FindAllObjects()
		{
			return (IEntityObjectList<ViewListClaimFormatValueGroups>)base.FindAllObjects();
		}

		/// <summary>
		/// Replaces the list of entities from a stored procedure.
		/// </summary>
		new public IEntityObjectList<ViewListClaimFormatValueGroups> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context, not the factory base, and the result is cast to the
			// typed list.
			return (IEntityObjectList<ViewListClaimFormatValueGroups>)Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

		// IMPLEMENTATION NOTE: Add additional functionality to ViewListClaimFormatValueGroupsFactory, NOT HERE!
	}

	/// <summary>
	/// Generated EntityObjectMap class for the ViewListClaimFormatValueGroups data object.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	// prevents this file from appearing in code coverage analysis
	public class ViewListClaimFormatValueGroupsMap : EntityMap
	{
		#region EntityMap properties
		/// <summary>
		/// Creates a strongly typed EntityObjectList from the list of EntityObject.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			// A null input gives back an empty list, never null, so callers can enumerate the
			// result without a check.
			EntityObjectList<ViewListClaimFormatValueGroups> entList = new EntityObjectList<ViewListClaimFormatValueGroups>();
			if (null != list)
				entList.AddRange(list);
			return entList;
		}

		/// <summary>
		/// Returns the strongly typed Type object for the ViewListClaimFormatValueGroups object.
		/// </summary>
		public override System.Type ObjectType { get { return typeof(ViewListClaimFormatValueGroups); } }

		/// <summary>
		/// Returns the sytongly typed Type object for the ViewListClaimFormatValueGroupsTypeList object (EntityObjectList).
		/// </summary>
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ViewListClaimFormatValueGroups>); } }

		/// <summary>
		/// Returns the Table name.
		/// </summary>
		public override string TableName { get { return "ViewListClaimFormatValueGroups"; } }

		/// <summary>
		/// Returns the primary key column names.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Returns the table column names.
		/// </summary>
		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// Returns the object property names.
		/// </summary>
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// Returns the relation names for this object.
		/// </summary>
		public override string[] Relations { get { return relations; } }

		/// <summary>
		/// Retunrns the large property names of ths object. These are also attributes as well.
		/// </summary>
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Returns the extended properties as a dictionary object.
		/// </summary>
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Returns the derived ModelObject Class Maps
		/// </summary>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Views flag
		/// </summary>
		public override bool IsView
		{
			get
			{
				// The map reports itself as a view, which marks the entity as coming from a
				// read-only view.
				return true;
			}
		}

		/// <summary>
		/// UDF view flag
		/// </summary>
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Custom SQL flag
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Custom SQL flag
		/// </summary>
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Custom SQL flag
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Name field used by IntelliAgent Context editor
		/// </summary>
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Returns the ClassMapColumn for the entity.
		/// </summary>
		public override string ClassMapColumn
		{
			get
			{
				// Null means no discriminator column, so every row maps to this one class, in line
				// with classMaps being null.
				return null;
			}
		}

		/// <summary>
		/// Returns list of unique index names.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		/// <summary>
		/// Returns a list of columsn for the name unique index.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				default:
					// The view declares no unique indexes, so any name yields null and never an
					// empty array.
					return null;
			}
		}

		/// <summary>
		/// Returns the RelationInfo for the map.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// There are no relations, so the relation-info dictionary is always empty, matching
			// the empty relations array.
			IDictionary map = new Hashtable(0);
			return map;
		}

		/// <summary>
		/// Returns the CIN assigner
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New keys come from the Guid initializer, matching the UNIQUEIDENTIFIER key column.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Initializes EntityMap.Table with the basic schema information for the table.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;

			// The view key is marked unique here as well as being set as the primary key below, so
			// duplicate keys in fetched rows fail when the row is added to the table.
			col = table.Columns.Add("ViewPrimaryKeyUid", typeof(System.Guid));
			col.Unique = true;

			// Columns without AllowDBNull keep the DataColumn default. IsRequired marks these same
			// four columns as required.
			col = table.Columns.Add("DisplayOrder", typeof(System.Int32));

			col = table.Columns.Add("ExternalID", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("Name", typeof(System.String));
			col.AllowDBNull = true;

			col = table.Columns.Add("Inactive", typeof(System.Boolean));
			col.AllowDBNull = true;

			col = table.Columns.Add("ForeignKeyIndex", typeof(System.Int32));

			col = table.Columns.Add("ItemType", typeof(System.Int32));

			// The primary key is set only after every column has been added, since it refers to
			// the key column by name.
			table.PrimaryKey = new DataColumn[] { table.Columns["ViewPrimaryKeyUid"] };
		}

		/// <summary>
		/// Returns true if object holds property.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			// The match is ordinal and case-sensitive, so "name" is not found where "Name" is.
			foreach (string p in columns)
			{
				if (p == propName)
					return true;
			}

			return false;
		}

		/// <summary>
		/// Returns true if the property is required and cannot be null on inserts and updates.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			// The required list must stay in step with the schema above. It covers the columns
			// written without AllowDBNull.
			switch (propName)
			{
				case "ViewPrimaryKeyUid":
					return true;
				case "DisplayOrder":
					return true;
				case "ForeignKeyIndex":
					return true;
				case "ItemType":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if the property is not to be used in display lists, such as Summary lists.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns true if the property defined by prop is considered a BLOB or large property,
		/// such a string with a large amount of text, or image data.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns the property length. -1 if length is undefined.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				// Lengths count characters: ExternalID holds up to 25 and Name up to 255. Columns
				// not listed return -1, meaning no limit.
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns the scale of a Decimal type. Specifies the number of digits to the
		/// right of the decimal point that is stored with each value. For example, a
		/// value of 4 stores values such as 841.9988. For all other types the value is -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns the precision of a property. Specifies the number of integer
		/// places the number can hold to the left of the decimal point. For example, a
		/// value of 9 specifies numbers up to 999999999. For all other types the value is -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Only the INTEGER columns report a precision, 10 digits. Int32 reaches
				// 2147483647, which has ten digits.
				case "DisplayOrder":
					return 10;
				case "ForeignKeyIndex":
					return 10;
				case "ItemType":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Returns the DateTimeBehavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the string representation of the data type of the column.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ViewPrimaryKeyUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "ForeignKeyIndex":
					return "INTEGER";
				case "ItemType":
					return "INTEGER";
				default:
					// An unknown name throws here, whereas GetPropertyType passes it on to the
					// base class. Callers must pass only declared column names.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the strongly typed type of the column
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ViewPrimaryKeyUid":
					return typeof(System.Guid);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "ExternalID":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "ForeignKeyIndex":
					return typeof(System.Int32);
				case "ItemType":
					return typeof(System.Int32);
				default:
					// Unknown names fall through to the base class, which gives it a chance to
					// resolve them.
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns the RelationInfo for the map.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Returns the XML element root name for this property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			// This entity has no XML-mapped properties, so every name throws, including the
			// declared columns.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion

		#region Instance data
		private static readonly string[]                  pkcolumns            = new string[] { "ViewPrimaryKeyUid" };
		/// <summary>
		/// Columns and attributes must list the same names in the same order as WriteBasicSchema,
		/// because HasColumn and the schema are kept apart by hand.
		/// </summary>
		private static readonly string[]                  columns              = new string[] { "ViewPrimaryKeyUid", "DisplayOrder", "ExternalID", "Name", "Inactive", "ForeignKeyIndex", "ItemType" };
		private static readonly string[]                  attributes           = new string[] { "ViewPrimaryKeyUid", "DisplayOrder", "ExternalID", "Name", "Inactive", "ForeignKeyIndex", "ItemType" };
		private static readonly string[]                  relations            = new string[] {  };
		private static readonly string[]                  uniqueindexes        = new string[] {  };
		private static readonly string[]                  largeProperties      = new string[] {  };
		private static readonly StringDictionary          extendedProperties   = new StringDictionary();
		private static readonly IDictionary<object,Type>  classMaps            = null;
		#endregion
	}
}

namespace cyviRix.Prm.BusinessObject
{
	public class ViewListClaimFormatValueGroups : ViewListClaimFormatValueGroupsBase
	{
		protected internal ViewListClaimFormatValueGroups(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
