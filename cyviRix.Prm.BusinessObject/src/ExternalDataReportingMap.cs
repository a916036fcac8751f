/*
 * Maps the ExternalDataReporting table onto entity objects for the Neo object-relational layer.
 * ExternalDataReportingMap describes the six columns, their CLR and database types, required flags
 * and the single Guid primary key. ExternalDataReportingFactory turns key values, qualifier
 * strings or stored-procedure names into entities or typed lists through its base table factory.
 * ExternalDataReportingRelation copies related entities into new lists that are read-only or
 * sorted. The static Factory property on the entity finds its factory through
 * ObjectContext.EntityMapFactory, so it relies on a factory having been registered for the type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage] 
	public partial class ExternalDataReporting : ExternalDataReportingBase
	{
		
		/// <summary>
		/// Hides the base Factory and returns the factory stored for exactly
		/// typeof(ExternalDataReporting) in the shared EntityMapFactory.
		/// </summary>
		public static new ObjectFactory Factory
		{
			get { return ObjectContext.EntityMapFactory.Factories[typeof(ExternalDataReporting)]; }
		}
	}

	[ExcludeFromCodeCoverage] 
	public class ExternalDataReportingFactory : ObjectFactoryTable<ExternalDataReporting>
	{	
		public ExternalDataReportingFactory(ObjectContext context) : base (context)
		{}

		/// <summary>
		/// Wraps the single Guid in an object array because the base factory takes key values as an
		/// array ordered like PrimaryKeyColumns, which here holds one column.
		/// </summary>
		public ExternalDataReporting CreateObject(Guid pkvalue)
		{
			 return base.CreateObject(new object[] { pkvalue });
		}

		public ExternalDataReporting ReplaceObject( Guid arg0 )
		{
			// Named Replace but served by the base ReloadObject; the key is packed into a
			// one-element array exactly as in CreateObject.
			return base.ReloadObject(new object[] { arg0 });
		}

		public ExternalDataReporting FindObject(Guid arg0)
		{
			// The base lookup returns an untyped result, so the cast narrows it to the entity
			// type.
			return (ExternalDataReporting) base.FindObject(new object[] { arg0 } );
		}

		/// <summary>
		/// Hides the base Find only to hand callers the typed list interface; the qualifier is
		/// passed on unchanged.
		/// </summary>
		public new IEntityObjectList<ExternalDataReporting> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ExternalDataReporting> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format builds the qualifier from the format string and its parameters
			// first, so both Find overloads end in the same base call.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ExternalDataReporting>)base.Find(q);
		}

		public IEntityObjectList<ExternalDataReporting> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure named by sSPName is run with args by the base
			// FindStoredProcedure, and its result is cast to the typed list.
			return (IEntityObjectList<ExternalDataReporting>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ExternalDataReporting> FindAllObjects()
		{
			return (IEntityObjectList<ExternalDataReporting>)base.FindAllObjects();
		}

		public IEntityObjectList<ExternalDataReporting> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other list methods this goes through the context rather than the base
			// factory, so the cast relies on the context returning a list of this entity type.
			return (IEntityObjectList<ExternalDataReporting>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ExternalDataReporting> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is formatted as in Find, then handed together with limit to the base
			// FindWithLimit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ExternalDataReporting>)base.FindWithLimit(limit, q);
		}

	}

	public partial class ExternalDataReportingBase : EntityObject<ExternalDataReporting>
	{
		#region Wrapped Properties 
		
		
		
		
		public virtual System.Nullable<int> InsertSequenceNull
		{
			get
			{
				// Both the DBNull check and the typed read run inside the read lock taken on this
				// table's name; a DBNull InsertSequence yields null, while a stored 7 comes back
				// as 7 through the typed InsertSequence property.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				     object val = Row["InsertSequence"];
				     if(val == DBNull.Value)
				     	return (System.Nullable<int>) null;
				     return (System.Nullable<int>)InsertSequence;
				});
			}
		}
		
		

		#endregion 
		
		#region Relations 
		#endregion 
		
		#region Methods 


		#endregion 
		
		#region Constructor
		#endregion
	}

	[ExcludeFromCodeCoverage] 
	public class ExternalDataReportingRelation : ObjectRelationBase<ExternalDataReporting>
	{
		public ExternalDataReportingRelation(IEntityObject eo,string aRelation) : base(eo,aRelation) {}
		
		public ExternalDataReportingRelation(IEntityObject eo,string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo,aRelation,updateRule,deleteRule) {}

		public IEntityObjectList<ExternalDataReporting> GetReadOnlyList()
		{
			// Each call creates a new list from the EntityMapFactory; the base copies the related
			// entities into it and marks it read-only.
			IEntityObjectList<ExternalDataReporting> l = ObjectContext.EntityMapFactory.CreateEntityList<ExternalDataReporting>();
			base.CopyToListAndMakeReadOnly( l );
			return l;
		}
		
		public IEntityObjectList<ExternalDataReporting> GetSortedList(string propName, SortDirection dir)
		{
			// Sorts by one property name in the given direction; the result is a new list that the
			// base fills and orders.
			IEntityObjectList<ExternalDataReporting> l = ObjectContext.EntityMapFactory.CreateEntityList<ExternalDataReporting>();
			base.CopyToListAndSort( l, propName,dir );
			return l;
		}
		
		public IEntityObjectList<ExternalDataReporting> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// Works like the single-name overload, but all the property names are handed to the
			// base sort together.
			IEntityObjectList<ExternalDataReporting> l = ObjectContext.EntityMapFactory.CreateEntityList<ExternalDataReporting>();
			base.CopyToListAndSort( l, propertyNames, dir );
			return l;
		}
		
		public IEntityObjectList<ExternalDataReporting> GetSortedList(IComparer comparer)
		{
			// Ordering comes entirely from the supplied comparer instead of property names.
			IEntityObjectList<ExternalDataReporting> l = ObjectContext.EntityMapFactory.CreateEntityList<ExternalDataReporting>();
			base.CopyToListAndSort( l, comparer );
			return l;
		}

		public new IEntityObjectList<ExternalDataReporting> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find so callers get the typed list; the format and parameters go to
			// the base unchanged.
			return (IEntityObjectList<ExternalDataReporting>)base.Find(qualifierFormat, parameters);
		}
	}

	[ExcludeFromCodeCoverage] 
	public class ExternalDataReportingMap : EntityMap
	{
		/// <summary>
		/// ExternalDataReportingUid is the only key column, and WriteBasicSchema makes the same
		/// column the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns = 				new string[] { "ExternalDataReportingUid" };
		/// <summary>
		/// HasColumn scans this array; Attributes returns a separate array with the same six names.
		/// </summary>
		private static readonly string[] columns = 					new string[] { "ExternalDataReportingUid", "ReportInstanceUid", "InsertSequence", "XmlData", "LastModifiedDate", "LastModifiedByUid" };
		private static readonly string[] attributes = 				new string[] { "ExternalDataReportingUid", "ReportInstanceUid", "InsertSequence", "XmlData", "LastModifiedDate", "LastModifiedByUid" } ;
		/// <summary>
		/// No relations, large properties or unique indexes are mapped, in line with the empty
		/// GetRelationInfos and with GetUniqueIndexColumns returning null.
		/// </summary>
		private static readonly string[] relations = 				new string[] { };
		private static readonly string[] uniqueindexes = new string[] { 
		};
		private static readonly string[] largeProperties = 				new string[] { };
		
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Left null and returned as is by ClassMaps; ClassMapColumn is null as well.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	
		/// <summary>
		/// A null input gives an empty typed list; otherwise every item is added in the order
		/// given.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var el = new EntityObjectList<ExternalDataReporting>();
			if (list != null)
			{
				el.AddRange(list);
			}
			return el;
		}

		public override Type ObjectType
		{
			get { return typeof(ExternalDataReporting); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ExternalDataReporting>); }
		}

		public override string TableName
		{
			get { return "ExternalDataReporting"; }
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

		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		protected override IDictionary GetRelationInfos()
		{
            // Returns an empty Hashtable instead of null, so callers can enumerate the result
            // without a null check.
            IDictionary retList = new Hashtable( 0 );

            return retList;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// A new initializer instance is created on every call.
			return new NewGuidPkInitializer(); 
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			
			// Each column gets its CLR type; the key column is marked unique and then becomes the
			// table's PrimaryKey below.
			c = table.Columns.Add("ExternalDataReportingUid", typeof(System.Guid));
			c.Unique = true;
			c = table.Columns.Add("ReportInstanceUid", typeof(System.Guid));
			c = table.Columns.Add("InsertSequence", typeof(System.Int32));
			c = table.Columns.Add("XmlData", typeof(System.String));
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			// c refers to LastModifiedByUid at this point, so only that column is explicitly set
			// to allow DBNull; this matches IsRequired, which returns false for it.
			c.AllowDBNull = true;
            
			table.PrimaryKey = new DataColumn[] {  table.Columns["ExternalDataReportingUid"] };
		}

		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive scan of columns: "XmlData" returns true, "xmldata" returns
			// false.
			foreach (string s in columns) { if (s == propName) return true; }
			return false;
		}

		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				// Five of the six columns are required; LastModifiedByUid and any unknown name
				// fall through to false.
				case "ExternalDataReportingUid":
					return true;
				case "ReportInstanceUid":
					return true;
				case "InsertSequence":
					return true;
				case "XmlData":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
			}
			// The switch has no cases, so every name returns false; IsLargeProperty below behaves
			// the same way.
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
			}
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Each listed column and any other name gives -1, so no property has a maximum size
			// here; GetPropertyScale below follows the same pattern.
			switch (propName)
			{
				case "ExternalDataReportingUid":
					return -1;
				case "ReportInstanceUid":
					return -1;
				case "InsertSequence":
					return -1;
				case "XmlData":
					return -1;
				case "LastModifiedDate":
					return -1;
				case "LastModifiedByUid":
					return -1;
			}
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "ExternalDataReportingUid":
					return -1;
				case "ReportInstanceUid":
					return -1;
				case "InsertSequence":
					return -1;
				case "XmlData":
					return -1;
				case "LastModifiedDate":
					return -1;
				case "LastModifiedByUid":
					return -1;
			}
			return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Only InsertSequence has a precision, 10; every other name returns -1.
				case "InsertSequence": 	// this.InsertSequence 
					return 10;
			}
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				// LastModifiedDate is flagged as UTC; all other properties use
				// DateTimeBehavior.None.
				case "LastModifiedDate": 	// this.LastModifiedDate 
					return DateTimeBehavior.Utc;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// return the database native data type for the property name passed in.
		/// </summary>
		/// <param name="propName">fully qualified property name</param>
		/// <returns>database native type, such as NVARCHAR2, NUMBER, etc.</returns>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "ExternalDataReportingUid":
					return "UNIQUEIDENTIFIER";
				case "ReportInstanceUid":
					return "UNIQUEIDENTIFIER";
				case "InsertSequence":
					return "INTEGER";
				case "XmlData":
					return "XML";
				case "LastModifiedDate":
					return "DATETIME";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
			}
			// Unlike GetPropertyType, an unknown name raises an exception here instead of falling
			// back to the base.
			throw new ApplicationException("Unable to find property " + propName);
		}

		/// <summary>
		/// return the System.Type (C#) for the property name passed in.
		/// </summary>
		/// <param name="propName">fully qualified property name</param>
		/// <returns>System.Type</returns>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "ExternalDataReportingUid":
					return typeof(System.Guid);
				case "ReportInstanceUid":
					return typeof(System.Guid);
				case "InsertSequence":
					return typeof(System.Int32);
				case "XmlData":
					return typeof(System.String);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "LastModifiedByUid":
					return typeof(System.Guid);
			}
			// Names outside the six columns are left to the base map instead of failing.
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
            // No property is mapped as a relation, so none has relation info.
            return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
			}

			// The switch has no cases, so every name, including mapped ones such as XmlData, ends
			// in this exception.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
