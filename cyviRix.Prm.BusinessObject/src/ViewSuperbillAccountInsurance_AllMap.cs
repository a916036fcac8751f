/*
 * Maps the database view ViewSuperbillAccountInsurance_All onto the Neo entity framework as a
 * read-only object type with fifteen columns and a four-part key. The static arrays give the
 * column, attribute and key lists. WriteBasicSchema builds the DataTable columns, then sets the
 * key, then reopens DisplayOrder to nulls. The per-property methods switch on exact,
 * case-sensitive names and fall back to a default for names they do not list: false, -1 or null, a
 * base-class call in GetPropertyType, or an ApplicationException in GetPropertyTypeName and
 * GetXmlPropertyRootName. Apart from the table name and object types, every member matches
 * ViewSuperbillAccountInsuranceMap.
 */
using System;
using System.Collections;
using System.Data;

using cyviRix.Prm.BusinessObject;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{


	[ExcludeFromCodeCoverage]
	
	public class ViewSuperbillAccountInsurance_AllMap : EntityMap
  {
		#region IEntityMap Members

		/// <summary>
		/// A null source gives an empty typed list rather than null, so callers can enumerate the
		/// result without a null check.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewSuperbillAccountInsurance_All> eList = new EntityObjectList<ViewSuperbillAccountInsurance_All>();
			if (list != null)
				eList.AddRange(list);
			return eList;
		}
		
		public override Type ObjectType { get { return typeof(ViewSuperbillAccountInsurance_All); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewSuperbillAccountInsurance_All>); } }

		#endregion
	
  
    #region Maps

		/// <summary>
		/// This name and the two object types are the only values that differ from
		/// ViewSuperbillAccountInsuranceMap.
		/// </summary>
		public override string TableName { get { return "ViewSuperbillAccountInsurance_All"; } }
		
		/// <summary>
		/// Four columns form the key, as in ViewSuperbillAccountInsurance, so one superbill can list
		/// several coverages, told apart by account, period and display order.
		/// </summary>
		private static readonly string[] pkcolumns = { "SuperbillUid", "AccountUid", "AccountPeriodUid", "DisplayOrder" };
		/// <summary>
		/// Returns the static array itself, not a copy, so changing an element would change the key
		/// for every instance of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		
		public override string[] Columns { get { return columns; } }
		/// <summary>
		/// Same order and names as attributes and as WriteBasicSchema; HasColumn matches names only
		/// from this list.
		/// </summary>
		private static readonly string[] columns = { "SuperbillUid", "ExternalID", "AccountUid", "Name", "AccountPeriodUid", "EffectiveDate", "ExpirationDate", "AccountInsuranceUid", "DisplayOrder", "InsurancePlanName", "InsurancePayerName", "InsuranceName", "SuperbillServiceDateStart", "SuperbillServiceDateEnd", "PersonUid" };
		
		public override string[] Attributes { get { return attributes; } }
		/// <summary>
		/// Holds the same names, in the same order, as columns; a name added to one list but not
		/// the other would give a column with no property, or the reverse.
		/// </summary>
		private static readonly string[] attributes = { "SuperbillUid", "ExternalID", "AccountUid", "Name", "AccountPeriodUid", "EffectiveDate", "ExpirationDate", "AccountInsuranceUid", "DisplayOrder", "InsurancePlanName", "InsurancePayerName", "InsuranceName", "SuperbillServiceDateStart", "SuperbillServiceDateEnd", "PersonUid" };
		
		public override string[] Relations { get { return relations; } }
		private static readonly string[] relations = { };
		
		public override string[] LargeProperties { get { return largeProperties; } }
		private static readonly string[] largeProperties = { };
		
		/// <summary>
		/// A single static dictionary, shared by every instance, that starts empty; anything added
		/// through the getter is seen by all instances.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }		
		
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// Stays null rather than an empty dictionary, and ClassMapColumn also returns null, so
		/// callers must expect null here.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		
		/// <summary>
		/// Marks the type as a view, and the three Custom*Command flags below are all false, so no
		/// custom insert, update or delete command is supplied.
		/// </summary>
		public override bool IsView { get { return true; } }
		
		public override bool IsUDFView { get { return false; } }
		
		public override bool CustomUpdateCommand { get { return false; } }
		
		public override bool CustomInsertCommand { get { return false; } }
		
		public override bool CustomDeleteCommand { get { return false; } }
		
		public override string DatabaseSuffix { get { return ""; } }
		
		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		private static readonly string[] uniqueindexes = { };

		/// <summary>
		/// No unique indexes are declared, so every name, known or not, returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch (uniqueIndex)
			{
				default:
					return null;
			}
		}
		
		protected override IDictionary GetRelationInfos()
		{
			// A new empty table is built on each call, in line with the empty relations array.
			IDictionary relations = new Hashtable(0);
			return relations;
		}
		#endregion
		
		#region Schema
		
		#region IEntityMap Members

		/// <summary>
		/// Supplies a new Guid initializer even though this view's key also has non-Guid parts.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			// The same variable is reused for each column and is only needed to set AllowDBNull
			// right after Add.
			System.Data.DataColumn cola;
			
			cola = table.Columns.Add("SuperbillUid", typeof(System.Guid));
      cola = table.Columns.Add("ExternalID", typeof(string));
      cola.AllowDBNull = true;
			cola = table.Columns.Add("AccountUid", typeof(System.Guid));
      cola = table.Columns.Add("Name", typeof(string));
      cola.AllowDBNull = true;
			cola = table.Columns.Add("AccountPeriodUid", typeof(System.Guid));
      // Date columns hold System.DateTime in the table, while GetPropertyType reports NeoDate for
      // the same names.
      cola = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
      cola.AllowDBNull = true;
			cola = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
      cola.AllowDBNull = true;
			cola = table.Columns.Add("AccountInsuranceUid", typeof(System.Guid));
      cola.AllowDBNull = true;
			// DisplayOrder is the only integer column; GetPropertyPrecision gives it 10 digits.
			cola = table.Columns.Add("DisplayOrder", typeof(System.Int32));
      cola.AllowDBNull = true;
			cola = table.Columns.Add("InsurancePlanName", typeof(string));
      cola.AllowDBNull = true;
			cola = table.Columns.Add("InsurancePayerName", typeof(string));
      cola.AllowDBNull = true;
			cola = table.Columns.Add("InsuranceName", typeof(string));
      cola.AllowDBNull = true;
			cola = table.Columns.Add("SuperbillServiceDateStart", typeof(System.DateTime));
			cola = table.Columns.Add("SuperbillServiceDateEnd", typeof(System.DateTime));
			cola = table.Columns.Add("PersonUid", typeof(System.Guid));
			// Setting the key makes its columns refuse nulls, so DisplayOrder must be reopened to
			// nulls on the next line.
			table.PrimaryKey = new DataColumn[] { table.Columns["SuperbillUid"], table.Columns["AccountUid"], table.Columns["AccountPeriodUid"], table.Columns["DisplayOrder"] };
			// After this step DisplayOrder is the one key column that accepts DBNull; the three
			// Guid key columns keep the non-null setting the key applied.
			table.Columns["DisplayOrder"].AllowDBNull = true;
		}
		#endregion
		
		#region Properties
    
		
		/// <summary>
		///  This method returns the bool
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// Uses ordinal, case-sensitive string equality, so "displayorder" returns false, and a
			// null name matches nothing and returns false.
			foreach (string s in columns)
			{
				if (s == propName) return true;
			}
			return false;
		}
		
		/// <summary>
		///  This method returns the bool
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsRequired(string propName)
		{
			// DisplayOrder is part of the key but is not listed as required, which matches its
			// nullable table column; AccountInsuranceUid is not required either.
			switch (propName)
			{
				case "SuperbillUid":
					return true;
				case "AccountUid":
					return true;
				case "AccountPeriodUid":
					return true;
				case "SuperbillServiceDateStart":
					return true;
				case "SuperbillServiceDateEnd":
					return true;
				case "PersonUid":
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>
		///  This method returns the bool
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsHidden(string propName)
		{
			// No property is hidden, so every name, including an unknown one, returns false.
			switch (propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		///  This method returns the bool
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsLargeProperty(string propName)
		{
			// Always false, which agrees with the empty largeProperties array.
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		///  This method returns the int
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyMaxSize(string propName)
		{
			// Only the five string columns have a size, for example "InsuranceName" gives 201;
			// Guid, date and integer columns and unknown names all give -1.
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
				case "InsurancePlanName":
					return 100;
				case "InsurancePayerName":
					return 100;
				case "InsuranceName":
					return 201;
				default:
          return -1;
			}
		}
		
		/// <summary>
		///  This method returns the int
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyScale(string propName)
		{
			// No column has a scale, so every name gives -1.
			switch (propName)
			{
				default:
          return -1;
			}
		}
		
		/// <summary>
		///  This method returns the int
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override int GetPropertyPrecision(string propName)
		{
			// Ten is the number of digits in the largest Int32, 2147483647; every other name gives
			// -1.
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
				default:
          return -1;
			}
		}

    /// <summary>
    /// All date columns are taken as wall-clock time with no zone conversion.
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
    /// This method returns a string representation of the PropertyTypeName
    /// </summary>
    /// <param name="propName"></param>
    /// <returns></returns>
    public override string GetPropertyTypeName(string propName)
		{
			// Gives the SQL type name for each column, with all four date properties mapped to
			// DATE. Unlike the other lookups, an unknown name throws ApplicationException with the
			// name in the message.
			switch (propName)
			{
				case "SuperbillUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "AccountUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "AccountPeriodUid":
					return "UNIQUEIDENTIFIER";
				case "EffectiveDate":
					return "DATE";
				case "ExpirationDate":
					return "DATE";
				case "AccountInsuranceUid":
					return "UNIQUEIDENTIFIER";
				case "DisplayOrder":
					return "INTEGER";
				case "InsurancePlanName":
					return "VARCHAR";
				case "InsurancePayerName":
					return "VARCHAR";
				case "InsuranceName":
					return "VARCHAR";
				case "SuperbillServiceDateStart":
					return "DATE";
				case "SuperbillServiceDateEnd":
					return "DATE";
				case "PersonUid":
					return "UNIQUEIDENTIFIER";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
    /// <summary>
    /// This method returns a system type
    /// </summary>
    /// <param name="propName"></param>
    /// <returns></returns>
    public override Type GetPropertyType(string propName)
		{
			// An unknown name is passed to the base class rather than throwing, which differs from
			// GetPropertyTypeName.
			switch (propName)
			{
				case "SuperbillUid":
					return typeof(System.Guid);
				case "ExternalID":
          return typeof(string);
				case "AccountUid":
					return typeof(System.Guid);
				case "Name":
          return typeof(string);
				case "AccountPeriodUid":
					return typeof(System.Guid);
				case "EffectiveDate":
					return typeof(NeoDate);
				case "ExpirationDate":
					return typeof(NeoDate);
				case "AccountInsuranceUid":
					return typeof(System.Guid);
				case "DisplayOrder":
					return typeof(System.Int32);
				case "InsurancePlanName":
          return typeof(string);
				case "InsurancePayerName":
          return typeof(string);
				case "InsuranceName":
          return typeof(string);
				case "SuperbillServiceDateStart":
					return typeof(NeoDate);
				case "SuperbillServiceDateEnd":
					return typeof(NeoDate);
				case "PersonUid":
					return typeof(System.Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Every property returns null, in line with the empty relations list and relation-info
		/// table.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// No XML root names are defined, so every call throws.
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

	}
}
