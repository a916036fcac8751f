/*
 * Exposes one row of a read-only database view that links an HL7 message to an observation order,
 * through four cooperating types. The entity class reads typed values from its DataRow, and the
 * relation class copies related entities into new read-only or sorted lists. The factory loads
 * entities by their single Guid key, by qualifier or by stored procedure. The map describes the
 * view's eleven columns, their SQL types and sizes, and which columns are required. The map's
 * column arrays, the entity's switch statements and the schema written to the DataTable all use
 * the same property names, so a column that is added or renamed must be changed in each of them.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
	#region Data Object

	[SuppressMessage("NDepend", "ND1305:ClassTypeShouldMatchParentNamespace")]
	[ExcludeFromCodeCoverage]
	public class ViewRelMessageHL7ObservationOrderBase 
		: EntityObject<ViewRelMessageHL7ObservationOrder>
	{ 
		/// <summary>
		/// Wraps an already loaded DataRow. The row and context go to the base class, and the
		/// getters below read values back from it by column name.
		/// </summary>
		public ViewRelMessageHL7ObservationOrderBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool force = this.IsCreated; //fix for CoverityScan 'unused value' error
		}
		
		/// <summary>
		/// Each getter reads the column of the same name. The second GetRowValue argument is true
		/// only for Results and ResultStatus, two of the columns that IsRequired also marks as
		/// required.
		/// </summary>
		public virtual Guid RelMessageHL7ObservationOrderUid
		{
			get	{ return GetRowValue<Guid>("RelMessageHL7ObservationOrderUid",false); }
		}
		public virtual Guid MessageUid
		{
			get	{ return GetRowValue<Guid>("MessageUid",false); }
		}
		public virtual Guid ObservationOrderUid
		{
			get	{ return GetRowValue<Guid>("ObservationOrderUid",false); }
		}
		public virtual String Code
		{
			get	{ return GetRowValue<String>("Code",false); }
		}
		public virtual String ShortDescription
		{
			get	{ return GetRowValue<String>("ShortDescription",false); }
		}
		/// <summary>
		/// ApproveDate and ResultDate are DateTime columns in the schema but are read here as
		/// NeoDate, the type that GetPropertyType reports for them.
		/// </summary>
		public virtual NeoDate ApproveDate
		{
			get { return GetRowValue<NeoDate>("ApproveDate",false); }
		}
		public virtual System.String Results
		{
			get	{ return GetRowValue<String>("Results",true); }
		}
		public virtual System.String ResultStatus
		{
			get	{ return GetRowValue<String>("ResultStatus",true); }
		}
		public virtual NeoDate ResultDate
		{
			get { return GetRowValue<NeoDate>("ResultDate",false); }
		}
		public virtual String Laboratory
		{
			get	{ return GetRowValue<String>("Laboratory",false); }
		}
		public virtual String OrderProvider
		{
			get	{ return GetRowValue<String>("OrderProvider",false); }
		}

		/// <summary>
		/// Compares the raw row value with DBNull under the context's read lock for this view's
		/// table, so the typed getters are not involved. A name that is not one of the eleven
		/// columns returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "RelMessageHL7ObservationOrderUid": return Row["RelMessageHL7ObservationOrderUid"] == DBNull.Value;
					case "MessageUid": return Row["MessageUid"] == DBNull.Value;
					case "ObservationOrderUid": return Row["ObservationOrderUid"] == DBNull.Value;
					case "Code": return Row["Code"] == DBNull.Value;
					case "ShortDescription": return Row["ShortDescription"] == DBNull.Value;
					case "ApproveDate": return Row["ApproveDate"] == DBNull.Value;
					case "Results": return Row["Results"] == DBNull.Value;
					case "ResultStatus": return Row["ResultStatus"] == DBNull.Value;
					case "ResultDate": return Row["ResultDate"] == DBNull.Value;
					case "Laboratory": return Row["Laboratory"] == DBNull.Value;
					case "OrderProvider": return Row["OrderProvider"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// True only when all five columns listed by IsRequired hold a value; the optional text and
		/// date columns may be DBNull. For example, a row with Results set but ResultStatus DBNull
		/// is not complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return
					Row["RelMessageHL7ObservationOrderUid"] != DBNull.Value  && 
					Row["MessageUid"] != DBNull.Value  && 
					Row["ObservationOrderUid"] != DBNull.Value  && 
					Row["Results"] != DBNull.Value  && 
					Row["ResultStatus"] != DBNull.Value 
				;
			}
		}

		/// <summary>
		/// Returns a boxed value by property name for generic callers. The three Guid key columns
		/// come straight from their getters, while every other column is first checked for DBNull
		/// and yields null in that case. So a missing ApproveDate comes back as null instead of
		/// going through the NeoDate getter. Names not listed here go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelMessageHL7ObservationOrderUid" : return RelMessageHL7ObservationOrderUid;
				case "MessageUid" : return MessageUid;
				case "ObservationOrderUid" : return ObservationOrderUid;
				case "Code" : return Row["Code"] == DBNull.Value ? null : (object)Code;
				case "ShortDescription" : return Row["ShortDescription"] == DBNull.Value ? null : (object)ShortDescription;
				case "ApproveDate" : return Row["ApproveDate"] == DBNull.Value ? null : (object)ApproveDate;
				case "Results" : return Row["Results"] == DBNull.Value ? null : (object)Results;
				case "ResultStatus" : return Row["ResultStatus"] == DBNull.Value ? null : (object)ResultStatus;
				case "ResultDate" : return Row["ResultDate"] == DBNull.Value ? null : (object)ResultDate;
				case "Laboratory" : return Row["Laboratory"] == DBNull.Value ? null : (object)Laboratory;
				case "OrderProvider" : return Row["OrderProvider"] == DBNull.Value ? null : (object)OrderProvider;
				default: return base.GetProperty(propName);
			}
		}
	}
	

	#endregion
	#region Relations object

	/// <summary>
	/// Typed wrapper over a named relation from a source entity to rows of this view. The update
	/// and delete rules in the second constructor are passed to the base class unchanged.
	/// </summary>
	[SuppressMessage("NDepend", "ND1305:ClassTypeShouldMatchParentNamespace")]
	[ExcludeFromCodeCoverage]
	public class ViewRelMessageHL7ObservationOrderRelation
		: ObjectRelationBase<ViewRelMessageHL7ObservationOrder>
	{
		public ViewRelMessageHL7ObservationOrderRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		
		public ViewRelMessageHL7ObservationOrderRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Creates an empty list through the entity map factory, then has the base class copy the
		/// related objects into it and mark it read-only. Each call returns a new list.
		/// </summary>
		public IEntityObjectList<ViewRelMessageHL7ObservationOrder> GetReadOnlyList()
		{
			IEntityObjectList<ViewRelMessageHL7ObservationOrder> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelMessageHL7ObservationOrder>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// The sort overloads follow the same pattern: a new list from the map factory, filled and
		/// ordered by the base class by one property, by several property names, or by a custom
		/// comparer.
		/// </summary>
		public IEntityObjectList<ViewRelMessageHL7ObservationOrder> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewRelMessageHL7ObservationOrder> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelMessageHL7ObservationOrder>();
			CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		public IEntityObjectList<ViewRelMessageHL7ObservationOrder> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewRelMessageHL7ObservationOrder> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelMessageHL7ObservationOrder>();
			CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		public IEntityObjectList<ViewRelMessageHL7ObservationOrder> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewRelMessageHL7ObservationOrder> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<ViewRelMessageHL7ObservationOrder>();
			CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		/// <summary>
		/// Narrows the base result to the typed list interface. The explicit cast throws
		/// InvalidCastException if the base returns a list of another type.
		/// </summary>
		public IEntityObjectList<ViewRelMessageHL7ObservationOrder> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewRelMessageHL7ObservationOrder>)base.Find(qualifierFormat, parameters );
		}

	}
	#endregion
	#region Factory  object

	/// <summary>
	/// Loads entities of this view. Because the map declares a single primary key column, each key
	/// lookup wraps one Guid in a one-element array.
	/// </summary>
	[SuppressMessage("NDepend", "ND1305:ClassTypeShouldMatchParentNamespace")]
	[ExcludeFromCodeCoverage]
	public class ViewRelMessageHL7ObservationOrderFactory
		: ObjectFactoryView<ViewRelMessageHL7ObservationOrder>
	{
		public ViewRelMessageHL7ObservationOrderFactory(ObjectContext context)
			: base(context)
	{ }

		/// <summary>
		/// ReplaceObject delegates to the base ReloadObject, while FindObject below delegates to
		/// the base FindObject. Both pass the key value as the only array element.
		/// </summary>
		public ViewRelMessageHL7ObservationOrder ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[]{ arg0});
		}

		public ViewRelMessageHL7ObservationOrder FindObject(System.Guid arg0) {
			return base.FindObject(new object[]{ arg0});
		}

		public IEntityObjectList<ViewRelMessageHL7ObservationOrder> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its arguments, then takes the same base
		/// Find path as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<ViewRelMessageHL7ObservationOrder> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through the factory's FindStoredProcedure and casts the
		/// result to the typed list.
		/// </summary>
		public IEntityObjectList<ViewRelMessageHL7ObservationOrder> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewRelMessageHL7ObservationOrder>)this.FindStoredProcedure( sSPName, args );
		}

		public IEntityObjectList<ViewRelMessageHL7ObservationOrder> FindAllObjects()
		{
			return (IEntityObjectList<ViewRelMessageHL7ObservationOrder>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes through the object context's ReplaceEntityList rather
		/// than the factory's own stored procedure lookup.
		/// </summary>
		public IEntityObjectList<ViewRelMessageHL7ObservationOrder> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewRelMessageHL7ObservationOrder>)this.Context.ReplaceEntityList( sSPName, args );
		}

	}
	#endregion
	#region Map object

	/// <summary>
	/// Static description of the view for the mapping layer: its table name, key, DataTable schema
	/// and per-property metadata such as SQL type, size and required flag.
	/// </summary>
	[SuppressMessage("NDepend", "ND1305:ClassTypeShouldMatchParentNamespace")]
	[ExcludeFromCodeCoverage]
	public class ViewRelMessageHL7ObservationOrderMap 
		: EntityMap
	{
		/// <summary>
		/// The single primary key column. It must agree with the one-Guid key arrays the factory
		/// builds and with the PrimaryKey set in WriteBasicSchema.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "RelMessageHL7ObservationOrderUid" };
		/// <summary>
		/// Columns and attributes list the same eleven names in the same order, so each property
		/// name equals its column name.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelMessageHL7ObservationOrderUid", "MessageUid", "ObservationOrderUid", "Code", "ShortDescription", "ApproveDate", "Results", "ResultStatus", "ResultDate", "Laboratory", "OrderProvider" };
		private static readonly string[] attributes = new string[] { "RelMessageHL7ObservationOrderUid", "MessageUid", "ObservationOrderUid", "Code", "ShortDescription", "ApproveDate", "Results", "ResultStatus", "ResultDate", "Laboratory", "OrderProvider" };
		/// <summary>
		/// No relations, unique indexes or large properties are declared. The matching lookups
		/// below therefore return an empty collection, null or false.
		/// </summary>
		private static readonly string[] relations = new string[] { };
		private static readonly String[] uniqueindexes = new string[] { };
		private static readonly String[] largeProperties = new string[] {};
 
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly IDictionary<object, Type> classMaps = null;
		/// <summary>
		/// Wraps the given entities in a new typed list. A null input gives an empty list rather
		/// than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ViewRelMessageHL7ObservationOrder> retList = new EntityObjectList<ViewRelMessageHL7ObservationOrder>();
			if (list != null)
				retList.AddRange(list);
			return retList;
		}

		public override Type ObjectType
		{
			get { return typeof(ViewRelMessageHL7ObservationOrder); }
		}
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ViewRelMessageHL7ObservationOrder>); }
		}

		public override string TableName
		{
			get { return "ViewRelMessageHL7ObservationOrder"; }
		}

		public override String[] PrimaryKeyColumns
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
		
		public override string[] Relations
		{
			get { return relations; }
		}
		
		public override String[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		/// <summary>
		/// Flags read by the mapping layer: this entity maps a view rather than a
		/// user-defined-function view, and it supplies no insert, update or delete commands of its
		/// own.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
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
		
		protected override IDictionary GetRelationInfos()
		{
			IDictionary theRelations = new Hashtable(0);
			return theRelations;
		}

		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Creates the eleven DataTable columns with their .NET types. The date columns use
		/// DateTime here even though the properties expose NeoDate.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn newCol;

			// The key column is marked unique. Making it the PrimaryKey at the end of this method
			// also makes it non-nullable, as a DataTable does for primary key columns.
			newCol = table.Columns.Add("RelMessageHL7ObservationOrderUid", typeof(System.Guid));
			newCol.Unique = true;

			newCol = table.Columns.Add("MessageUid", typeof(System.Guid));

			newCol = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));

			newCol = table.Columns.Add("Code", typeof(System.String));
			// The columns that get AllowDBNull set explicitly are the six that IsRequired reports
			// as optional: Code, ShortDescription, ApproveDate, ResultDate, Laboratory and
			// OrderProvider.
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("ShortDescription", typeof(System.String));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("ApproveDate", typeof(System.DateTime));
			newCol.AllowDBNull = true;
			
			newCol = table.Columns.Add("Results", typeof(System.String));

			newCol = table.Columns.Add("ResultStatus", typeof(System.String));

			newCol = table.Columns.Add("ResultDate", typeof(System.DateTime));
			newCol.AllowDBNull = true;
			
			newCol = table.Columns.Add("Laboratory", typeof(System.String));
			newCol.AllowDBNull = true;

			newCol = table.Columns.Add("OrderProvider", typeof(System.String));
			newCol.AllowDBNull = true;


            table.PrimaryKey = new DataColumn[] { table.Columns["RelMessageHL7ObservationOrderUid"] };
		}
		/// <summary>
		/// Case-sensitive linear search over the eleven column names. For example, "Code" returns
		/// true while "code" returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string col in Columns)
			{
				if(col == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Lists the same five columns that IsComplete checks, so the two must be kept in step.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelMessageHL7ObservationOrderUid": return true;
				case "MessageUid": return true;
				case "ObservationOrderUid": return true;
				case "Results": return true;
				case "ResultStatus": return true;
				default		   : return false;
			}
		}
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}

		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default : return false;
			}
		}


		/// <summary>
		/// Maximum sizes for the string columns, for example 30 for Code and 8 for Results. Guid
		/// and date columns and unknown names give -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "Code": return 30;
				case "ShortDescription": return 750;
				case "Results": return 8;
				case "ResultStatus": return 11;
				case "Laboratory": return 100;
				case "OrderProvider": return 250;
				default	: return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default	: return -1;
			}
		}
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default	: return -1;
			}
		}


		public override DateTimeBehavior GetPropertyDateTimeBehavior (string propName)
		{
			switch(propName)
			{
				default	: return DateTimeBehavior.None;
			}
		}


		/// <summary>
		/// SQL type name for each column. Unlike GetPropertyType, an unknown name throws an
		/// ApplicationException instead of falling back to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelMessageHL7ObservationOrderUid": return "UNIQUEIDENTIFIER";
				case "MessageUid": return "UNIQUEIDENTIFIER";
				case "ObservationOrderUid": return "UNIQUEIDENTIFIER";
				case "Code": return "VARCHAR";
				case "ShortDescription": return "VARCHAR";
				case "ApproveDate": return "DATE";
				case "Results": return "VARCHAR";
				case "ResultStatus": return "VARCHAR";
				case "ResultDate": return "DATE";
				case "Laboratory": return "VARCHAR";
				case "OrderProvider": return "VARCHAR";
				default	: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// The date columns report NeoDate, matching the getters rather than the DateTime columns
		/// in the schema. Unknown names are passed to the base class.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelMessageHL7ObservationOrderUid": return typeof(System.Guid);
				case "MessageUid": return typeof(System.Guid);
				case "ObservationOrderUid": return typeof(System.Guid);
				case "Code": return typeof(System.String);
				case "ShortDescription": return typeof(System.String);
				case "ApproveDate": return typeof(NeoDate);
				case "Results": return typeof(System.String);
				case "ResultStatus": return typeof(System.String);
				case "ResultDate": return typeof(NeoDate);
				case "Laboratory": return typeof(System.String);
				case "OrderProvider": return typeof(System.String);
				default	: return base.GetPropertyType(propName);
			}
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				default	: return null;
			}
		}

		/// <summary>
		/// No property has an XML root name, so every call throws an ApplicationException that
		/// names the property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch(propName)
			{
				default	: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
	}
	#endregion
}
