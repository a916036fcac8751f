/*
 * Provides the relation collection, the factory and the EntityMap for the ListClaimStatusPayer
 * table. The relation and factory follow the same list-building and single-Guid-key pattern as the
 * other entity factories. The map describes the table's seven columns: their CLR and SQL types,
 * which are required, and their size limits. It also describes one link to InsuranceCarrier
 * through ClaimStatusPayerUid. WriteBasicSchema builds the DataTable columns and the primary key.
 * WriteRelations adds the DataSet relation only once both tables are present, and GetRelationInfos
 * registers the same link by name. All metadata arrays are static and shared by every map
 * instance.
 */
#region Using directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;

using cyviRix.Prm.BusinessObject;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListClaimStatusPayerRelation : ObjectRelationBase<ListClaimStatusPayer>
	{
		#region Constructors

		public ListClaimStatusPayerRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public ListClaimStatusPayerRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}


		#endregion

		#region Public Methods

		#region GetReadOnlyList

		/// <summary>
		/// A new list is created from EntityMapFactory, then filled and made read-only by the base
		/// helper.
		/// </summary>
		public IEntityObjectList<ListClaimStatusPayer> GetReadOnlyList()
		{
			IEntityObjectList<ListClaimStatusPayer> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimStatusPayer>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		#endregion

		#region GetSortedList

		public IEntityObjectList<ListClaimStatusPayer> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListClaimStatusPayer> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimStatusPayer>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<ListClaimStatusPayer> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListClaimStatusPayer> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimStatusPayer>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListClaimStatusPayer> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListClaimStatusPayer> list = ObjectContext.EntityMapFactory.CreateEntityList<ListClaimStatusPayer>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<ListClaimStatusPayer> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListClaimStatusPayer>)base.Find(qualifierFormat, parameters);
		}
		#endregion
		#endregion
	}

	[ExcludeFromCodeCoverage]
	public class ListClaimStatusPayerFactory : ObjectFactoryTable<ListClaimStatusPayer>
	{
		#region Constructors

		public ListClaimStatusPayerFactory(ObjectContext context) : base(context)
		{
		}

		#endregion

		#region Public Methods

		public new ListClaimStatusPayer CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Despite the name, this reloads the object through the base ReloadObject.
		/// </summary>
		public new ListClaimStatusPayer ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public new ListClaimStatusPayer FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<ListClaimStatusPayer> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public new IEntityObjectList<ListClaimStatusPayer> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public new IEntityObjectList<ListClaimStatusPayer> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListClaimStatusPayer>)this.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ListClaimStatusPayer> FindAllObjects()
		{
			return (IEntityObjectList<ListClaimStatusPayer>)base.FindAllObjects();
		}
		
		public new IEntityObjectList<ListClaimStatusPayer> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListClaimStatusPayer>)this.Context.ReplaceEntityList(sSPName, args);
		}

		public new IEntityObjectList<ListClaimStatusPayer> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListClaimStatusPayer>)base.FindWithLimit(limit, q);
		}
		#endregion
	}

	/// <summary>
	/// Metadata and schema writer for ListClaimStatusPayer. The column names used here
	/// ("ExternalID", "Name") must match the columns array exactly, because lookups compare strings
	/// exactly.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListClaimStatusPayerMap : EntityMap
	{
		#region Public Methods

		/// <summary>
		/// A null input yields an empty typed list rather than null. Otherwise every element of the
		/// input is added.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListClaimStatusPayer> newlist = new EntityObjectList<ListClaimStatusPayer>();
			if (list != null) newlist.AddRange(list);
			return newlist;
		}

		public override Type ObjectType
		{
		    get { return typeof(ListClaimStatusPayer); }
		}

		public override Type ObjectTypeList
		{
		    get { return typeof(EntityObjectList<ListClaimStatusPayer>); }
		}

		public override string TableName
		{
		    // This name is also the table key that WriteRelations looks up in the DataSet, so the
		    // two must stay identical.
		    get { return "ListClaimStatusPayer"; }
		}

		public override string[] PrimaryKeyColumns
		{
		    get { return pkcolumns; }
		}

		public override string[] Columns
		{
		    get { return columns; }
		}

		public override string[] Attributes
		{
		    get { return attributes; }
		}

		public override string[] Relations
		{
		    get { return relations; }
		}

		public override string[] LargeProperties
		{
		    get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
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

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for every name, which agrees with the empty uniqueindexes array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}


		#endregion

		#region Protected Methods

		/// <summary>
		/// Registers the single relation under the name also listed in the relations array.
		/// ListClaimStatusPayer is the parent, InsuranceCarrier is the child, and both ends use
		/// ClaimStatusPayerUid. With Rule.None on update and delete, changes to a payer do not
		/// cascade to carrier rows.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary map = new Hashtable(1);
			map.Add("InsuranceCarrierClaimStatusPayer", new RelationInfo(Factory, typeof(ListClaimStatusPayer), typeof(InsuranceCarrier), "ClaimStatusPayerUid", "ClaimStatusPayerUid", Rule.None, Rule.None));

			return map;
		}
		#endregion

		#region Public Methods

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		#region WriteSchema

		/// <summary>
		/// Only ExternalID and LastModifiedByUid are explicitly marked nullable. Assigning
		/// PrimaryKey last makes ClaimStatusPayerUid unique and non-nullable, which WriteRelations
		/// relies on, since a DataRelation needs a unique parent column.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn dataCol;

			dataCol = table.Columns.Add("ClaimStatusPayerUid", typeof(Guid));
			dataCol.Unique = true;

			dataCol = table.Columns.Add("ExternalID", typeof(string));
			dataCol.AllowDBNull = true;

			dataCol = table.Columns.Add("Inactive", typeof(bool));

			dataCol = table.Columns.Add("Name", typeof(string));

			dataCol = table.Columns.Add("UserDefined", typeof(short));

			dataCol = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			dataCol = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			dataCol.AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] { table.Columns["ClaimStatusPayerUid"] };
		}	

		protected override void WriteRelations(DataTable table)
		{
			// The name check comes first because adding a relation whose name already exists
			// throws a DuplicateNameException. This makes repeated calls harmless.
			if (table.DataSet.Relations["ListClaimStatusPayer*InsuranceCarrier.ClaimStatusPayerUid"] == null)
			{
				// If InsuranceCarrier has not yet been added to the DataSet, no relation is
				// created. It appears only on a call made after both tables exist.
				if (table.DataSet.Tables.Contains("InsuranceCarrier"))
				{
					DataRelation relation;

					// Relations.Add creates a foreign-key constraint by default, so
					// ChildKeyConstraint is non-null on the next lines.
					relation = table.DataSet.Relations.Add("ListClaimStatusPayer*InsuranceCarrier.ClaimStatusPayerUid", table.DataSet.Tables["ListClaimStatusPayer"].Columns["ClaimStatusPayerUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["ClaimStatusPayerUid"]);
					relation.ChildKeyConstraint.UpdateRule = Rule.None;
					relation.ChildKeyConstraint.DeleteRule = Rule.None;

				}
			}
		}
		#endregion

		#region Class meta data

		/// <summary>
		/// The search is a linear, case-sensitive scan. For example, "ExternalID" is found but
		/// "ExternalId" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if (s == propName)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// The five listed names are required. ExternalID and LastModifiedByUid are not, which
		/// matches the columns marked nullable in WriteBasicSchema. Unknown names return false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "ClaimStatusPayerUid":
				case "Inactive":
				case "Name":
				case "UserDefined":
				case "LastModifiedDate":
					return true;
				default:
					return false;
		    	}
		}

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
			switch (propName)
		    	{
				default:
					return false;
		    	}
		}

		/// <summary>
		/// ExternalID is limited to 25 and Name to 250. Every other name, including unknown ones,
		/// returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
		    	{
				case "ExternalID":
					return 25;
				case "Name":
					return 250;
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
		/// Precision 3 for UserDefined covers the three digits of a TINYINT value up to 255.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
		    	{
				case "UserDefined":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// Both branches return None, so every name, listed or not, gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
		    	{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType falls back to
		/// the base class for the same name.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
		    	{
				case "ClaimStatusPayerUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
		    	{
				case "ClaimStatusPayerUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "Name":
					return typeof(string);
				case "UserDefined":
					return typeof(short);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
		    	{
				default:
					return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every name, valid or not, throws.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
		    	{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion

		#endregion

		#region Private Static Storage

		/// <summary>
		/// These static arrays are returned directly by the properties above, so every caller and
		/// map instance shares the same array objects.
		/// </summary>
		private static readonly string[] pkcolumns = { "ClaimStatusPayerUid" };
		private static readonly string[] columns = { "ClaimStatusPayerUid", "ExternalID", "Inactive", "Name", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = { "ClaimStatusPayerUid", "ExternalID", "Inactive", "Name", "UserDefined", "LastModifiedDate", "LastModifiedByUid" };

		private static readonly string[] relations = { "InsuranceCarrierClaimStatusPayer" };

		/// <summary>
		/// Both arrays are empty: there are no unique indexes beyond the key, and no large
		/// properties, which is consistent with IsLargeProperty returning false.
		/// </summary>
		private static readonly string[] uniqueindexes = {  };
		private static readonly string[] largeProperties = {  };
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// The map is left null, and ClassMapColumn also returns null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}
}
