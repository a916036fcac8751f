using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject {
	public class CreditFactory : ObjectFactoryTable<Credit>
	{
		public CreditFactory(ObjectContext context) : base(context)
		{
		}
		
		public Credit CreateObject(Guid pkvalue)
		{
			// The single Guid is wrapped in an array because the base factory takes the key as an
			// array of column values in PrimaryKeyColumns order.
			return base.CreateObject(new object[] { pkvalue });
		}
		
		public Credit ReplaceObject(Guid arg0)
		{
			// Reloads the object with this key from the store, replacing any copy already held in
			// the context.
			return base.ReloadObject(new object[] { arg0 });
		}
				
		public Credit FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// This method returns a collection of Credit objects
		/// </summary>
		/// <param name="qualifier">
		/// The parameter q can be any of the following operator format expressions.
		/// <param>
		/// 	<table >
		/// 			<tr><td align="right">QEQ </td><td> = value</td></tr>
		///			<tr><td align="right">QNE </td><td> != value</td></tr>
		///			<tr><td align="right">QLT </td><td> &lt; values</td></tr>
		///			<tr><td align="right">QLE </td><td> &lt;= values</td></tr>
		///			<tr><td align="right">QGT </td><td> &gt; values</td></tr>
		///			<tr><td align="right">QGE </td><td> &gt;= values</td></tr>
		///			<tr><td align="right">QFALSE </td><td> false</td></tr>
		///			<tr><td align="right">QTRUE </td><td> true</td></tr>
		///			<tr><td align="right">QSTARTSWITH </td><td> like 'value%'</td></tr>
		///			<tr><td align="right">QENDSWITH </td><td> %like '%value'</td></tr>
		///			<tr><td align="right">QCONTAINSSUBSTRING </td><td> like '%value%'</td></tr>
		///			<tr><td align="right">QCASEINSENSITIVE </td><td> advises the database to ignore case</td></tr>
		///			<tr><td align="right">QNULL </td><td> is null or = null</td></tr>
		///			<tr><td align="right">QNOTNULL </td><td> is not null</td></tr>
		///			<tr><td align="right">QNOT </td><td> not</td></tr>
		///			<tr><td align="right">QAND </td><td> and</td></tr>
		///			<tr><td align="right">QOR </td><td> or</td></tr>
		///			<tr><td align="right">QIN </td><td> in</td></tr>
		///			<tr><td align="right">QXOR </td><td> The Qualifier is applicable only to the last query. 
		/// 			The qualifier will be ignored for all preceding queries.</td></tr>
		///	</table>
		/// </param>
		/// </param>
		/// The column name can be changed to any database supported localized string.  This is the value that is returned
		/// in the select statement and is used for bundling and rule processing of this query.
		///
		/// Example:
		/// q.Format("LookupContext",QNOTNULL,true)
		///
		/// values can be both strings or column names
		/// Example:
		/// q.Format("LookupContext",QSTARTSWITH,"Lookup")
		/// q.Format("LookupContext",QEQ,"1")
		/// q.Format("LookupContext",QSTARTSWITH,QCASEINSENSITIVE,"lookup")
		/// </param>
		/// <returns>EntityList<Credit></returns>

		public IEntityObjectList<Credit> Find(Qualifier q)
		{
			return (IEntityObjectList<Credit>)base.Find(q);
		}

		/// <summary>
		/// This method returns a collection of Credit objects
		/// </summary>
		/// <param name="qualifierFormat">
		/// The parameter qualifier can be any of the following operator format expressions.
		/// <param>
		/// 	<table >
		/// 			<tr><td align="right">{0} QEQ </td><td> = {1}</td></tr>
		///			<tr><td align="right">{0} QNE </td><td> != {1}</td></tr>
		///			<tr><td align="right">{0} QLT </td><td> &lt; {1}</td></tr>
		///			<tr><td align="right">{0} QLE </td><td> &lt;= {1}</td></tr>
		///			<tr><td align="right">{0} QGT </td><td> &gt; {1}</td></tr>
		///			<tr><td align="right">{0} QGE </td><td> &gt;= {1}</td></tr>
		///			<tr><td align="right">QFALSE </td><td> false</td></tr>
		///			<tr><td align="right">QTRUE </td><td> true</td></tr>
		///			<tr><td align="right">{0} QSTARTSWITH </td><td> like '{1}%'</td></tr>
		///			<tr><td align="right">{0} QENDSWITH </td><td> %like '%value'</td></tr>
		///			<tr><td align="right">{0} QCONTAINSSUBSTRING </td><td> like '%value%'</td></tr>
		///			<tr><td align="right">QCASEINSENSITIVE </td><td> advises the database to ignore case</td></tr>
		///			<tr><td align="right">{0} QNULL </td><td> is null or = null</td></tr>
		///			<tr><td align="right">{0} QNOTNULL </td><td> is not null</td></tr>
		///			<tr><td align="right">QNOT </td><td> not</td></tr>
		///			<tr><td align="right">QAND </td><td> and</td></tr>
		///			<tr><td align="right">QOR </td><td> or</td></tr>
		///			<tr><td align="right">{0} QIN </td><td> in ({1},...)</td></tr>
		///			<tr><td align="right">QXOR </td><td> The Qualifier is applicable only to the last query. 
		/// 			The qualifier will be ignored for all preceding queries.</td></tr>
		///	</table>
		/// </param>
		/// </param>
		/// The column name can be changed to any database supported localized string.  This is the value that is returned
		/// in the select statement and is used for bundling and rule processing of this query.
		///
		/// Example:
		/// "{0} QNOTNULL" parameters NoLookupContext
		///
		/// values can be both strings or column names
		/// Examples:
		/// "{0} QSTARTSWITH '{1}'" parameters LookupContext, Lookup
		/// "{0} QEQ {1}" = parameters LookupContext, 1
		/// "{0} QSTARTSWITH {1} {2}" parameters LookupContext, QCASEINSENSITIVE, lookup
		/// </param>
		/// <returns>EntityList<Credit></returns>
		public IEntityObjectList<Credit> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are combined into a qualifier before the query, so
			// placeholders such as {0} and {1} are filled from parameters by position.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<Credit>) base.Find(q);
		}
									
		/// <summary>
		/// Execute the procedure named in the EntityMap which must return a cursor.
		/// </summary>
        /// <returns>EntityList<Credit></returns>
		public IEntityObjectList<Credit> FetchEntityList(string sSPName, params object[] args)
		{
			// The named procedure must return rows shaped like the Credit table so they can be
			// turned into Credit objects.
			return (IEntityObjectList<Credit>) FindStoredProcedure(sSPName, args);			
		}
	
		/// <summary>
		/// Find all of the objects
		/// </summary>
		/// <returns>EntityList<Credit></returns>
		public IEntityObjectList<Credit> FindAllObjects()
		{
			return (IEntityObjectList<Credit>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Execute the procedure named in the EntityMap which must return a cursor.
		/// </summary>
		/// <returns>EntityList<Credit></returns>
		public IEntityObjectList<Credit> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context so that rows returned by the
			// procedure replace objects already loaded.
			return (IEntityObjectList<Credit>) Context.ReplaceEntityList(sSPName, args);			
		}		
		
		/// <summary>
		/// The line of code returns a collection of Credit objects
		///
		/// Find returns entities whose attributes match a complex expression.
		/// </summary>
		/// <see>Neo.Core.Qualifier</see>
		/// <param name="limit"></param>
		/// <param name="qualifierFormat">
		/// The parameter qualifier can be any of the following operator format expressions.
		/// <param>
		/// 	<table >
		/// 			<tr><td align="right">{0} QEQ </td><td> = {1}</td></tr>
		///			<tr><td align="right">{0} QNE </td><td> != {1}</td></tr>
		///			<tr><td align="right">{0} QLT </td><td> &lt; {1}</td></tr>
		///			<tr><td align="right">{0} QLE </td><td> &lt;= {1}</td></tr>
		///			<tr><td align="right">{0} QGT </td><td> &gt; {1}</td></tr>
		///			<tr><td align="right">{0} QGE </td><td> &gt;= {1}</td></tr>
		///			<tr><td align="right">QFALSE </td><td> false</td></tr>
		///			<tr><td align="right">QTRUE </td><td> true</td></tr>
		///			<tr><td align="right">{0} QSTARTSWITH </td><td> like '{1}%'</td></tr>
		///			<tr><td align="right">{0} QENDSWITH </td><td> %like '%value'</td></tr>
		///			<tr><td align="right">{0} QCONTAINSSUBSTRING </td><td> like '%value%'</td></tr>
		///			<tr><td align="right">QCASEINSENSITIVE </td><td> advises the database to ignore case</td></tr>
		///			<tr><td align="right">{0} QNULL </td><td> is null or = null</td></tr>
		///			<tr><td align="right">{0} QNOTNULL </td><td> is not null</td></tr>
		///			<tr><td align="right">QNOT </td><td> not</td></tr>
		///			<tr><td align="right">QAND </td><td> and</td></tr>
		///			<tr><td align="right">QOR </td><td> or</td></tr>
		///			<tr><td align="right">{0} QIN </td><td> in ({1},...)</td></tr>
		///			<tr><td align="right">QXOR </td><td> The Qualifier is applicable only to the last query. 
		/// 			The qualifier will be ignored for all preceding queries.</td></tr>
		///	</table>
		/// </param>
		/// </param>
		/// The column name can be changed to any database supported localized string.  This is the value that is returned
		/// in the select statement and is used for bundling and rule processing of this query.
		///
		/// Example:
		/// "{0} QNOTNULL" parameters NoLookupContext
		///
		/// values can be both strings or column names
		/// Examples:
		/// "{0} QSTARTSWITH '{1}'" parameters LookupContext, Lookup
		/// "{0} QEQ {1}" = parameters LookupContext, 1
		/// "{0} QSTARTSWITH {1} {2}" parameters LookupContext, QCASEINSENSITIVE, lookup
		/// </param>
		/// <returns>EntityList<Credit></returns>
		public IEntityObjectList<Credit> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// At most limit objects come back; which ones depends on the ordering the query
			// produces.
			return (IEntityObjectList<Credit>) FindWithLimit(limit, q);	
		}					
			
	}

	/// <summary>
	/// This class handles EjbMap methods for CreditMap
	/// </summary>
	public class CreditMap : EntityMap
	{
		/// <summary>
		/// Must list the same names as the key column in WriteBasicSchema, and the order must match
		/// the object array passed to CreateObject, ReloadObject and FindObject, which here holds a
		/// single Guid.
		/// </summary>
		private static readonly string[] pkcolumns = {"CreditUid"};
		/// <summary>
		/// Columns and attributes are paired by position, so both arrays must keep the same length
		/// and order; adding a column means adding it to both, to WriteBasicSchema and to every
		/// per-property switch below.
		/// </summary>
		private static readonly string[] columns = {"CreditUid","Amount","CreditTypeUid","CreditGroupUid","GroupERACodeUid","ReasonERACodeUid","Notes","StatementNote","LastModifiedDate","LastModifiedByUid","Quantity"};
		private static readonly string[] attributes = {"CreditUid","Amount","CreditTypeUid","CreditGroupUid","GroupERACodeUid","ReasonERACodeUid","Notes","StatementNote","LastModifiedDate","LastModifiedByUid","Quantity"};
		private static readonly string[] relations = {};
		private static readonly string[] uniqueindexes = {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<Credit> newList = new EntityObjectList<Credit>();

			// A null list gives an empty list instead of an error.
			if (list != null) 
				newList.AddRange(list);

			return newList;
		}

		public override Type ObjectType
		{
			get { return typeof(Credit); }
		}
		
		public override Type ObjectTypeList
		{
	      get { return typeof(EntityObjectList<Credit>); }
		}

	   	public override string TableName
		{
	      get {
				return "Credit";
	      }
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
	      get {
				return "";
	      }
		}
		
	   	public override String[] UniqueIndexes
		{
	      get { return uniqueindexes; }
		}
		
		/// <summary>
		/// The map has no unique indexes, so every index name yields null rather than an empty
		/// array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}
		
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dict = new Hashtable(0);
			return dict;
		}

		/// <summary>
		/// New credits get a fresh Guid as key, so callers of CreateObject never need to supply one
		/// unless they use the overload that takes it.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();					
		}
		public override IEntityObject CreateInstance(DataRow row, ObjectContext context)
		{
			// When a subclass is mapped in place of Credit, the base builds that concrete type;
			// only the plain case constructs Credit directly from the row.
			if (ConcreteObjectType != ObjectType)
			{
				return base.CreateInstance(row, context);
			}
			return new Credit(row, context);
		}
		
    	protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;
			// CreditUid is the only key column, so each row is found by this Guid alone; the
			// unique flag and the primary key set below both enforce that no two rows share it.
			c = table.Columns.Add("CreditUid", typeof(Guid));
			c.Unique = true;
			c = table.Columns.Add("Amount", typeof(decimal));
			c = table.Columns.Add("CreditTypeUid", typeof(Guid));
			c = table.Columns.Add("CreditGroupUid", typeof(Guid));
			c = table.Columns.Add("GroupERACodeUid", typeof(Guid));
			// GroupERACodeUid, ReasonERACodeUid, Notes, StatementNote, LastModifiedByUid and
			// Quantity accept DBNull; the other columns keep the DataColumn default, and
			// IsRequired lists exactly those other five as required.
			c.AllowDBNull = true; 
			c = table.Columns.Add("ReasonERACodeUid", typeof(Guid));
			c.AllowDBNull = true; 
			c = table.Columns.Add("Notes", typeof(string));
			c.AllowDBNull = true; 
			c = table.Columns.Add("StatementNote", typeof(string));
			c.AllowDBNull = true; 
			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true; 
			c = table.Columns.Add("Quantity", typeof(decimal));
			c.AllowDBNull = true; 			
			// The key is set after all columns are added, since it refers to the CreditUid column
			// by name.
			table.PrimaryKey = new DataColumn[] {table.Columns["CreditUid"] };		
		}		

		/// <summary>
		/// Matching is exact and case sensitive, so "amount" is not found although "Amount" is.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// The names here must stay in step with the columns left non-nullable in WriteBasicSchema;
		/// any other name, including an unknown one, is reported as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
			case "CreditUid" :
			return true;
			case "Amount" :
			return true;
			case "CreditTypeUid" :
			return true;
			case "CreditGroupUid" :
			return true;
			case "LastModifiedDate" :
			return true;
			default :
			return false;
			}
		}

		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
   			default :
   			return false;
			}
		}

		/// <summary>
		/// Only StatementNote has a length limit, 300, matching its VARCHAR type; -1 means no limit
		/// for every other property, including the TEXT Notes column.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
			case "StatementNote" :
				return 300;
			default :
				return -1;
			}
		}
		
		/// <summary>
		/// Quantity has scale 0, so with precision 18 it holds whole numbers of up to 18 digits,
		/// for example 12 but not 1.5; -1 means no scale is declared.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
			case "Quantity" :
				return 0;
			default :
				return -1;
			}
		}

		/// <summary>
		/// Amount uses precision 19, the precision of a MONEY column, while Quantity uses 18 to go
		/// with its scale of 0.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
			case "Amount" :
				return 19;
			case "Quantity" :
				return 18;
			default :
				return -1;
			}
		}
		
		/// <summary>
		/// LastModifiedDate is stamped on every update, so callers need not set it and any value
		/// they set may be replaced.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
			case "LastModifiedDate" :
				return DateTimeBehavior.None;
			default :
				return DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// An unknown name throws here, whereas GetPropertyType falls back to the base class;
		/// callers must not rely on both behaving alike for names outside the column list.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
			case "CreditUid" :
				return "UNIQUEIDENTIFIER";
			case "Amount" :
				return "MONEY";
			case "CreditTypeUid" :
				return "UNIQUEIDENTIFIER";
			case "CreditGroupUid" :
				return "UNIQUEIDENTIFIER";
			case "GroupERACodeUid" :
				return "UNIQUEIDENTIFIER";
			case "ReasonERACodeUid" :
				return "UNIQUEIDENTIFIER";
			case "Notes" :
				return "TEXT";
			case "StatementNote" :
				return "VARCHAR";
			case "LastModifiedDate" :
				return "DATETIME";
			case "LastModifiedByUid" :
				return "UNIQUEIDENTIFIER";
			case "Quantity" :
				return "DECIMAL";
			default :
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
			case "CreditUid" :
				return typeof(System.Guid);
			case "Amount" :
				return typeof(decimal);
			case "CreditTypeUid" :
				return typeof(System.Guid);
			case "CreditGroupUid" :
				return typeof(System.Guid);
			case "GroupERACodeUid" :
				return typeof(System.Guid);
			case "ReasonERACodeUid" :
				return typeof(System.Guid);
			case "Notes" :
				return typeof(string);
			case "StatementNote" :
				return typeof(string);
			case "LastModifiedDate" :
				return typeof(System.DateTime);
			case "LastModifiedByUid" :
				return typeof(System.Guid);
			case "Quantity" :
				return typeof(decimal);
			default :
				return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Credit has no relations, so every property yields null, consistent with the empty
		/// relations array and GetRelationInfos.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}		

		/// <summary>
		/// Every name throws, since no property of this map has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}											
	}
}
