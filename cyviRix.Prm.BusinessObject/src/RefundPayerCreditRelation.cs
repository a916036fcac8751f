/*
 * Gives the RefundPayerCredit entity its persistence plumbing: a relation collection that returns
 * copied, read-only or sorted lists of the credits linked to an owning entity, a factory that
 * creates, reloads and queries credits within an ObjectContext, and a map that describes the
 * RefundPayerCredit table. The factory's string overloads turn a format and parameters into a
 * Qualifier and pass it to the base query methods. The map repeats the same five column names in
 * its arrays, DataTable schema and per-property switches, so adding or renaming a column means
 * changing each of them together.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	#pragma warning disable 1591

	/// <summary>
	/// RefundPayerCreditRelation
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RefundPayerCreditRelation : ObjectRelationBase<RefundPayerCredit>
	{
		/// <summary>
		/// Binds the collection to the owning object eo and the relation name it is reached by.
		/// </summary>
		public RefundPayerCreditRelation( IEntityObject eo, string aRelation ) :
			base( eo, aRelation )
		{
		}

		/// <summary>
		/// The update and delete rules are handed to the base relation unchanged.
		/// </summary>
		public RefundPayerCreditRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule):
			base(eo, aRelation, updateRule, deleteRule)
		{
		}

	#region IEntityObjectList and IReadOnlyEntityObjectList Methods

		/// <summary>
		/// Fills a new list from the factory with the relation's current members and marks it
		/// read-only.
		/// </summary>
		public IEntityObjectList<RefundPayerCredit> GetReadOnlyList()
		{
			IEntityObjectList<RefundPayerCredit> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<RefundPayerCredit>();
			CopyToListAndMakeReadOnly( readOnlyList );
			return readOnlyList;
		}

		/// <summary>
		/// Copies the members into a new list sorted by a single property in the given direction.
		/// </summary>
		public IEntityObjectList<RefundPayerCredit> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<RefundPayerCredit> entityList = ObjectContext.EntityMapFactory.CreateEntityList<RefundPayerCredit>();
			CopyToListAndSort( entityList, propName, dir );
			return entityList;
		}

		/// <summary>
		/// Sorts on several properties, all in the same direction.
		/// </summary>
		public IEntityObjectList<RefundPayerCredit> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<RefundPayerCredit> entityList = ObjectContext.EntityMapFactory.CreateEntityList<RefundPayerCredit>();
			CopyToListAndSort( entityList, propertyNames, dir );
			return entityList;
		}

		/// <summary>
		/// Ordering is decided entirely by the supplied comparer.
		/// </summary>
		public IEntityObjectList<RefundPayerCredit> GetSortedList( IComparer comparer )
		{
			IEntityObjectList<RefundPayerCredit> entityList = ObjectContext.EntityMapFactory.CreateEntityList<RefundPayerCredit>();
			CopyToListAndSort( entityList, comparer );
			return entityList;
		}

		/// <summary>
		/// The base result is cast, so it has to be a RefundPayerCredit list.
		/// </summary>
		public IEntityObjectList<RefundPayerCredit> Find(string qualifierFormat, params object[]parameters)
		{
			return (IEntityObjectList<RefundPayerCredit>)base.Find(qualifierFormat, parameters);
		}

	#endregion

		
	}

	/// <summary>
	/// RefundPayerCreditFactory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RefundPayerCreditFactory : ObjectFactoryTable <RefundPayerCredit>
	{
		public RefundPayerCreditFactory(ObjectContext context) :
			base(context)
		{ }

		public RefundPayerCredit CreateObject(Guid pkvalue)
		{
			// Creates a new object with the caller's key in place of a generated one.
			return base.CreateObject(pkvalue);
		}
		public RefundPayerCredit ReplaceObject(Guid arg0)
		{
			// Goes through the base ReloadObject for the given key.
			return base.ReloadObject(arg0);
		}
		public RefundPayerCredit FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}


		public IEntityObjectList<RefundPayerCredit> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public IEntityObjectList<RefundPayerCredit> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier from the format and parameters, then uses the Qualifier
			// overload.
			Qualifier q= Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		public IEntityObjectList<RefundPayerCredit> FetchEntityList( string sSPName, params object[] args )
		{
			// Runs the named stored procedure with args and casts its rows to a typed list.
			return (IEntityObjectList<RefundPayerCredit>)base.FindStoredProcedure( sSPName, args );
		}
		public IEntityObjectList<RefundPayerCredit> FindAllObjects()
		{
			return (IEntityObjectList<RefundPayerCredit>)base.FindAllObjects();
		}
		public IEntityObjectList<RefundPayerCredit> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Goes through the context's ReplaceEntityList rather than a base factory method.
			return (IEntityObjectList<RefundPayerCredit>)this.Context.ReplaceEntityList( sSPName, args );
		}
		#region Find With Limit

		public IEntityObjectList<RefundPayerCredit> FindWithLimit( int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier= Qualifier.Format( qualifierFormat, parameters );
			// Passes the limit with the formatted qualifier to the base query.
			return (IEntityObjectList<RefundPayerCredit>)base.FindWithLimit( limit, qualifier );
		}

		#endregion

	}

	/// <summary>
	/// RefundPayerCreditMap
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RefundPayerCreditMap : EntityMap
	{
		#region EntityMap Overridden Methods

		public override IEntityObjectList CreateEntityList( IEnumerable<IEntityObject> list )
		{
			EntityObjectList<RefundPayerCredit> entityList =
				new EntityObjectList<RefundPayerCredit>();
			
			// A null input yields an empty list.
			if(list != null) { entityList.AddRange(list); }
			return entityList;
		}
		public override Type ObjectType
		{
			get { return typeof(RefundPayerCredit); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<RefundPayerCredit>); }
		}
		public override string TableName
		{
			get { return "RefundPayerCredit"; }
		}



		/// <summary>
		/// The primary key is the single column RefundPayerCreditUid.
		/// </summary>
		private static readonly string[] pkcolumns = {
			"RefundPayerCreditUid",
		};
		public override string[] PrimaryKeyColumns
		{ get { return pkcolumns; } }

		/// <summary>
		/// HasColumn searches this array, so a name left out here reports as absent.
		/// </summary>
		private static readonly string[] columns = { 
			"RefundPayerCreditUid", 
			"RefundPayerCreditReferenceNumber", 
			"RefundPayerCreditReceipt", 
			"RefundPayerCreditProvider", 
			"RefundCheckUid", 
		};
		public override string[] Columns
		{ get { return columns; } }

		private static readonly string[] attributes = { 
			"RefundPayerCreditUid", 
			"RefundPayerCreditReferenceNumber", 
			"RefundPayerCreditReceipt", 
			"RefundPayerCreditProvider", 
			"RefundCheckUid", 
		};
		public override string[] Attributes
		{ get { return attributes; } }

		/// <summary>
		/// This name must match the key used in GetRelationInfos and the RefundCheck property on
		/// the entity.
		/// </summary>
		private static readonly string[] relations = {
			"RefundCheck", 
		};
		public override string[] Relations
		{ get { return relations; } }

		private static readonly string[] uniqueindexes = { 
		};
		public override string[] UniqueIndexes
		{ get { return uniqueindexes; } }

		private static readonly string[] largeProperties = { 
		};
		public override string[] LargeProperties
		{ get { return largeProperties; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			// Returns null for any name, in line with the empty uniqueindexes array.
			return null;
		}
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		/// <summary>
		/// With classMaps and ClassMapColumn both null, every row maps to RefundPayerCredit.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		public override bool IsView
		{ get { return false; } }
		public override bool IsUDFView
		{ get { return false; } }

		public override string ClassMapColumn
		{
			get { return null; }
		}
		public override string DatabaseSuffix
		{
			get { return ""; }
		}
		public override bool CustomUpdateCommand
		{ get { return false;  } }

		public override bool CustomInsertCommand
		{ get { return false; } }

		public override bool CustomDeleteCommand
		{ get { return false; } }

		protected override IDictionary GetRelationInfos()
		{
			IDictionary
			relationInfos = new Hashtable(1);
			// Links RefundCheck.RefundCheckUid to RefundPayerCredit.RefundCheckUid, the same pair
			// GetPropertyRelationInfo returns.
			relationInfos.Add("RefundCheck", new RelationInfo(Factory, typeof(RefundCheck), typeof(RefundPayerCredit), "RefundCheckUid", "RefundCheckUid"));
			return relationInfos;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each new object gets a fresh Guid as its primary key.
			return new NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			System.Data.DataColumn column = table.Columns.Add("RefundPayerCreditUid", typeof(Guid));
			// The key column is both unique and, below, the table's primary key.
			column.Unique = true;
			column.AllowDBNull = true;
			column = table.Columns.Add("RefundPayerCreditReferenceNumber", typeof(string));
			column.AllowDBNull = true;
			// Receipt, Provider and RefundCheckUid keep the DataColumn default AllowDBNull of
			// true, although IsRequired reports them as required.
			column = table.Columns.Add("RefundPayerCreditReceipt", typeof(decimal));
			column = table.Columns.Add("RefundPayerCreditProvider", typeof(string));
			column = table.Columns.Add("RefundCheckUid", typeof(Guid));
			// In ADO.NET, assigning PrimaryKey sets the key column's AllowDBNull to false.
			table.PrimaryKey = new DataColumn[] { table.Columns["RefundPayerCreditUid"]}; //pk column attribute
			// Turns nulls back on for the key column after the PrimaryKey assignment above.
			table.Columns["RefundPayerCreditUid"].AllowDBNull = true;
		}

		protected override void WriteRelations(DataTable table)
		{
			// The relation is added only once per DataSet, and only if the RefundCheck table is
			// already in it; if this table is written first, no relation is created here.
			if (table.DataSet.Relations["RefundCheck*RefundPayerCredit.RefundCheckUid"] == null && table.DataSet.Tables.Contains("RefundCheck"))
			{
				DataRelation relationRefundCheckRefundPayerCredit = table.DataSet.Relations.Add("RefundCheck*RefundPayerCredit.RefundCheckUid", table.DataSet.Tables["RefundCheck"].Columns["RefundCheckUid"], table.DataSet.Tables["RefundPayerCredit"].Columns["RefundCheckUid"]);
				// With Rule.None, changing or deleting a RefundCheck row leaves child credit rows
				// as they are in the DataSet.
				relationRefundCheckRefundPayerCredit.ChildKeyConstraint.UpdateRule = Rule.None;
				relationRefundCheckRefundPayerCredit.ChildKeyConstraint.DeleteRule = Rule.None;

			}
		}
		#endregion




		#region Property Info Methods
		public override bool HasColumn(string propName)
		{
			// Case-sensitive linear match against the columns array.
			foreach(string s in columns)	
				if (s == propName)
					return true;
			return false;
		}
		/// <summary>
		/// RefundPayerCreditUid and RefundPayerCreditReferenceNumber are the only columns not
		/// reported as required.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)	
			{
			case "RefundPayerCreditReceipt":
				return true;
			case "RefundPayerCreditProvider":
				return true;
			case "RefundCheckUid":
				return true;
			default: return false;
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

		/// <summary>
		/// Only the two string columns report a length of 255; every other name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
		    switch(propName)	
			{
			case "RefundPayerCreditReferenceNumber":
				return 255;
			case "RefundPayerCreditProvider":
				return 255;
			default: return -1;
			}
		}
		
		/// <summary>
		/// Every property, including the MONEY column, reports -1 for scale.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
		    switch(propName)	
			{
			default: return -1;
			}
		}
		
		/// <summary>
		/// Precision is -1 for every property.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
		    switch(propName)	
			{
			default: return -1;
			}
		}
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
		    switch(propName)	
			{
			default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// An unknown name throws here, while GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
		    switch(propName)	
			{
			case "RefundPayerCreditUid":
				return "UNIQUEIDENTIFIER";
			case "RefundPayerCreditReferenceNumber":
				return "VARCHAR";
			case "RefundPayerCreditReceipt":
				return "MONEY";
			case "RefundPayerCreditProvider":
				return "VARCHAR";
			case "RefundCheckUid":
				return "UNIQUEIDENTIFIER";
			default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
		    switch(propName)	
			{
			case "RefundPayerCreditUid":
				return typeof(System.Guid);
			case "RefundPayerCreditReferenceNumber":
				return typeof(System.String);
			case "RefundPayerCreditReceipt":
				return typeof(System.Decimal);
			case "RefundPayerCreditProvider":
				return typeof(System.String);
			case "RefundCheckUid":
				return typeof(System.Guid);
			default: return base.GetPropertyType( propName );
			}
		}
		/// <summary>
		/// Only the foreign key column has relation info; every other name gets null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
		    switch(propName)	
			{
			case "RefundCheckUid":
				return new RelationInfo(Factory, typeof(RefundCheck), typeof(RefundPayerCredit), "RefundCheckUid", "RefundCheckUid");
			default: return null;
			}
		}
		/// <summary>
		/// Throws for every name, known columns included.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
		    switch(propName)	
			{
			default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		

	}
}
