/*
 * Defines how RelEmployerInsurancePlan rows are looked up and how that table is described to the
 * Neo mapping layer. The factory turns a single Guid key or a format string plus arguments into
 * the array or Qualifier that its base class expects, then casts the results to typed lists. The
 * map gives the table's eight columns, its Guid primary key, three foreign-key relations and, for
 * each property, its type, nullability and date handling. The static column arrays,
 * WriteBasicSchema, WriteRelations and the per-property switches all list the same columns, so a
 * new or renamed column has to be changed in each of them.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This object represents the properties and methods of a RelEmployerInsurancePlan.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelEmployerInsurancePlanFactory : ObjectFactoryTable<RelEmployerInsurancePlan>
	{
		public RelEmployerInsurancePlanFactory(ObjectContext context) : base(context) {}
		
		/// <summary>
		/// The base class takes keys as an object array, so the single Guid is wrapped in a
		/// one-element array that matches the one entry in pkcolumns.
		/// </summary>
		public RelEmployerInsurancePlan CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new Object[] {pkvalue});
		}
		
		/// <summary>
		/// Calls the base ReloadObject with the same one-element key array that CreateObject and
		/// FindObject use.
		/// </summary>
		public RelEmployerInsurancePlan ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// Wraps the key the same way as CreateObject.
		/// </summary>
		public RelEmployerInsurancePlan FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
		public IEntityObjectList<RelEmployerInsurancePlan> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Builds a Qualifier from the format string and its arguments, then runs the same base
		/// search as the Find(Qualifier) overload.
		/// </summary>
		public IEntityObjectList<RelEmployerInsurancePlan> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier tmpQ = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(tmpQ);
		}
		
		/// <summary>
		/// Runs the named stored procedure through the base FindStoredProcedure; if the result is
		/// not a typed list of this entity, the cast throws InvalidCastException.
		/// </summary>
		public IEntityObjectList<RelEmployerInsurancePlan> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelEmployerInsurancePlan>) base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<RelEmployerInsurancePlan> FindAllObjects()
		{
			return (IEntityObjectList<RelEmployerInsurancePlan>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context rather than the factory base, so only the cast ties the result
		/// to this entity type.
		/// </summary>
		public IEntityObjectList<RelEmployerInsurancePlan> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelEmployerInsurancePlan>) Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// The limit is passed to the base unchanged; the qualifier is built the same way as in
		/// Find.
		/// </summary>
		public IEntityObjectList<RelEmployerInsurancePlan> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier tmpQ = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelEmployerInsurancePlan>) base.FindWithLimit(limit, tmpQ);
		}
		

	}

	/// <summary>
	/// Describes the RelEmployerInsurancePlan table to the mapping layer: its columns, key,
	/// relations and the type and rules of each property, with most answers coming from static
	/// arrays or switch statements on the property name.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelEmployerInsurancePlanMap : EntityMap
	{	
		#region Private Fields
		
		#region Columns
		/// <summary>
		/// Holds the one key column; the order of values in the key arrays built by the factory
		/// follows this array.
		/// </summary>
		private static readonly string[] pkcolumns = {"RelEmployerInsurancePlanUid"};
		
		/// <summary>
		/// Lists the columns in the same order as attributes; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = {
			"RelEmployerInsurancePlanUid",
			"CorporationUid",
			"InsurancePlanUid",
			"InsurancePayerContactUid",
			"EffectiveDate",
			"ExpirationDate",
			"LastModifiedByUid",
			"LastModifiedDate"		};
		/// <summary>
		/// Holds the same names as columns, so each property name is also its column name.
		/// </summary>
		private static readonly string[] attributes = {
			"RelEmployerInsurancePlanUid",
			"CorporationUid",
			"InsurancePlanUid",
			"InsurancePayerContactUid",
			"EffectiveDate",
			"ExpirationDate",
			"LastModifiedByUid",
			"LastModifiedDate"		};
		#endregion

		#region Relations
		/// <summary>
		/// These names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = {"Corporation","InsurancePayerContact","InsurancePlan"};
		#endregion

		#region Unique Indexes
		/// <summary>
		/// Stored as an empty array rather than null, which matches GetUniqueIndexColumns returning
		/// null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		#endregion
		
		#region Large Properties
		private static readonly string[] largeProperties = new string[0];
		#endregion
		
		#region Extended Properties
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		#endregion

		#region Class Maps
		/// <summary>
		/// Null here, together with a null ClassMapColumn, means the table has no subclass mapping.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		#endregion
		
		#endregion


		//Constructor
		public RelEmployerInsurancePlanMap() : base() { }

		#region EntityMap Implementations

		#region EntityMap properties
		/// <summary>
		/// A null input gives an empty typed list; otherwise every item is added in enumeration
		/// order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelEmployerInsurancePlan> eolist = new EntityObjectList<RelEmployerInsurancePlan>();
			if(list != null)
			{
				eolist.AddRange(list);
			}
			return eolist;
		}

		public override Type ObjectType
		{
			get { return typeof(RelEmployerInsurancePlan); }
		}
		
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RelEmployerInsurancePlan>); }
		}
		
		public override string TableName
		{
			get { return "RelEmployerInsurancePlan"; }
		}
		
		public override string[] PrimaryKeyColumns
		{
			get 
			{ 
				return pkcolumns; 
			}
		}

		public override string[] Columns
		{
			get 
			{ 
				return columns; 
			}
		}
			
		public override string[] Attributes
		{
			get 
			{ 
				return attributes; 
			}
		}
			
		public override string[] Relations
		{
			get 
			{ 
				return relations; 
			}
		}
		
		public override string[] LargeProperties
		{
			get 
			{ 
				return largeProperties; 
			}
		}
		
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps
		{
			get 
			{ 
				return classMaps; 
			}
		}
			
			
		/// <summary>
		/// This flag and the Custom*Command flags below all return false, marking a plain table
		/// that uses the default insert, update and delete commands.
		/// </summary>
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
		/// Returns null for any name, because UniqueIndexes is empty.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string	uniqueIndex)
		{
			return null;
		}
		
		
		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get 
			{
				return extendedProperties;
			}
		}
		#endregion
		
		#region Class methods

		/// <summary>
		/// The Hashtable is sized for the three relations; each RelationInfo links the parent
		/// type's key column to the column of the same name here, and adding the same key twice
		/// would throw ArgumentException.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			IDictionary relinfos = new Hashtable(3);
			relinfos.Add("Corporation", new RelationInfo(Factory, typeof(Employer),typeof(RelEmployerInsurancePlan),"CorporationUid","CorporationUid"));
			relinfos.Add("InsurancePayerContact", new RelationInfo(Factory, typeof(InsurancePayerContact),typeof(RelEmployerInsurancePlan),"InsurancePayerContactUid","InsurancePayerContactUid"));
			relinfos.Add("InsurancePlan", new RelationInfo(Factory, typeof(InsurancePlan),typeof(RelEmployerInsurancePlan),"InsurancePlanUid","InsurancePlanUid"));
			return relinfos;
		}

		/// <summary>
		/// New rows get their key from a newly generated Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Every column except the key and LastModifiedDate is marked nullable explicitly;
		/// LastModifiedDate keeps the DataColumn default, and setting PrimaryKey at the end makes
		/// the key column non-null.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("RelEmployerInsurancePlanUid", typeof(System.Guid));
			// Marks the key column unique before it becomes the primary key.
			col.Unique = true;
			col = table.Columns.Add("CorporationUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("InsurancePlanUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("InsurancePayerContactUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExpirationDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			// This runs after all columns are added because the primary key refers to a column
			// that must already exist.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelEmployerInsurancePlanUid"] };
		}

		/// <summary>
		/// Each relation is added only when the DataSet does not have it yet and the parent table
		/// is loaded, so repeated calls, or calls made before a parent table exists, add nothing.
		/// Rule.None means a parent key update or delete does not cascade into this table's rows.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if(table.DataSet.Relations["Employer*RelEmployerInsurancePlan.CorporationUid"] == null && table.DataSet.Tables.Contains("Employer"))
			{
				DataRelation rel = table.DataSet.Relations.Add("Employer*RelEmployerInsurancePlan.CorporationUid", table.DataSet.Tables["Employer"].Columns["CorporationUid"], table.DataSet.Tables["RelEmployerInsurancePlan"].Columns["CorporationUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["InsurancePayerContact*RelEmployerInsurancePlan.InsurancePayerContactUid"] == null && table.DataSet.Tables.Contains("InsurancePayerContact"))
			{
				DataRelation rel = table.DataSet.Relations.Add("InsurancePayerContact*RelEmployerInsurancePlan.InsurancePayerContactUid", table.DataSet.Tables["InsurancePayerContact"].Columns["InsurancePayerContactUid"], table.DataSet.Tables["RelEmployerInsurancePlan"].Columns["InsurancePayerContactUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if(table.DataSet.Relations["InsurancePlan*RelEmployerInsurancePlan.InsurancePlanUid"] == null && table.DataSet.Tables.Contains("InsurancePlan"))
			{
				DataRelation rel = table.DataSet.Relations.Add("InsurancePlan*RelEmployerInsurancePlan.InsurancePlanUid", table.DataSet.Tables["InsurancePlan"].Columns["InsurancePlanUid"], table.DataSet.Tables["RelEmployerInsurancePlan"].Columns["InsurancePlanUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// The scan is a case-sensitive ordinal match over columns, so "corporationuid" returns
		/// false while "CorporationUid" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string s in columns)
			{
				if(s == propName) 
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Only the key and LastModifiedDate are required; the foreign keys and dates may be left
		/// empty.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "RelEmployerInsurancePlanUid":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}	

		/// <summary>
		/// Every name falls to the default; no property here is a large property.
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
		/// Returns -1 for every name, so no property has a maximum size; the scale and precision
		/// methods below do the same.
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
		
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				default:
					return -1;
			}
		}

		/// <summary>
		/// Only LastModifiedDate is treated as UTC; the two DATE columns carry no time-zone
		/// handling.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns the database type name for each property; unlike GetPropertyType, an unknown
		/// name throws ApplicationException instead of falling back to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelEmployerInsurancePlanUid":
					return "UNIQUEIDENTIFIER";
				case "CorporationUid":
					return "UNIQUEIDENTIFIER";
				case "InsurancePlanUid":
					return "UNIQUEIDENTIFIER";
				case "InsurancePayerContactUid":
					return "UNIQUEIDENTIFIER";
				case "EffectiveDate":
					return "DATE";
				case "ExpirationDate":
					return "DATE";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// EffectiveDate and ExpirationDate are exposed as NeoDate even though WriteBasicSchema
		/// gives them DateTime columns; unknown names go to the base.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "RelEmployerInsurancePlanUid":
					return typeof(System.Guid);
				case "CorporationUid":
					return typeof(System.Guid);
				case "InsurancePlanUid":
					return typeof(System.Guid);
				case "InsurancePayerContactUid":
					return typeof(System.Guid);
				case "EffectiveDate":
					return typeof(NeoDate);
				case "ExpirationDate":
					return typeof(NeoDate);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Builds a new RelationInfo on every call, with the same arguments GetRelationInfos uses
		/// for that key column; names that are not foreign keys give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "CorporationUid":
					return new RelationInfo(Factory, typeof(Employer), typeof(RelEmployerInsurancePlan), "CorporationUid", "CorporationUid");
				
				case "InsurancePayerContactUid":
					return new RelationInfo(Factory, typeof(InsurancePayerContact), typeof(RelEmployerInsurancePlan), "InsurancePayerContactUid", "InsurancePayerContactUid");
				
				case "InsurancePlanUid":
					return new RelationInfo(Factory, typeof(InsurancePlan), typeof(RelEmployerInsurancePlan), "InsurancePlanUid", "InsurancePlanUid");
				
				default:
					return null;
			}
		}
		#endregion
		
		// Provides the xml tag name for array elements
		public override string GetXmlPropertyRootName(string propName)
		{
			// There is no case for any name, so every call throws ApplicationException.
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}
		

		#endregion
	}

}
