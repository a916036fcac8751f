/*
 * Maps the RelEduFormCCSymptom table, a link row that ties one RelEduFormAssociation row to one
 * RelCCSystemSymptom row by Guid foreign keys, onto the Neo entity framework. The entity base
 * class reads and writes its DataRow through GetRowValue and SetRowValue, and guards raw row
 * access with the context's per-table lock keyed by the table name. The relation class and the
 * factory wrap framework collection and lookup calls so they return typed lists and objects keyed
 * by the Guid primary key. The map describes columns, key, unique index, relations and DataTable
 * schema, and supplies the relation infos that the entity's constructor registers by name. Dates
 * are kept in UTC in the row and shown in local time.
 */
namespace cyviRix.Prm.BusinessObject 
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Typed entity over one DataRow of the table. Each scalar property maps to the column of the
	/// same name, and each navigation property maps to a foreign-key column.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelEduFormCCSymptomBase: EntityObject<RelEduFormCCSymptom>
	{
		/// <summary>
		/// For a newly created object, the constructor fills the key, UserDefined = 1 and
		/// LastModifiedDate = UtcNow under the table's write lock, but only where the column is
		/// still DBNull, so values already placed in the row are kept. It then registers both
		/// relations so GetRelatedObject can resolve them.
		/// </summary>
		public RelEduFormCCSymptomBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
		{
				if (this.IsCreated) {
					this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{

							if (Row["RelEduFormCCSymptomUid"] == DBNull.Value)
								Row["RelEduFormCCSymptomUid"] = System.Guid.NewGuid();
							if (Row["UserDefined"] == DBNull.Value)
								Row["UserDefined"] = 1;
							if (Row["LastModifiedDate"] == DBNull.Value)
								Row["LastModifiedDate"] = System.DateTime.UtcNow;
					});
				
				}
				// These names must match the keys built in the map's GetRelationInfos and the
				// names the navigation getters pass to GetRelatedObject.
				AddRelation("RelCCSystemSymptom", base.EntityMap.GetRelationInfo("RelCCSystemSymptom"));
				AddRelation("RelEduFormAssociation", base.EntityMap.GetRelationInfo("RelEduFormAssociation"));
		}

		public virtual System.Guid RelEduFormCCSymptomUid
		{
			get { return GetRowValue<System.Guid>("RelEduFormCCSymptomUid", false); }
			set { SetRowValue<System.Guid>("RelEduFormCCSymptomUid", (System.Guid)value, true); }
		}

		public virtual System.Guid RelEduFormAssociationUid
		{
			get { return GetRowValue<System.Guid>("RelEduFormAssociationUid", false); }
			set { SetRowValue<System.Guid>("RelEduFormAssociationUid", (System.Guid)value, true); }
		}

		public virtual System.Guid RelCCSystemSymptomUid
		{
			get { return GetRowValue<System.Guid>("RelCCSystemSymptomUid", false); }
			set { SetRowValue<System.Guid>("RelCCSystemSymptomUid", (System.Guid)value, true); }
		}

		/// <summary>
		/// Held as Int16 in the DataRow, while the map reports TINYINT with precision 3 for the
		/// database column.
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", (System.Int16)value, true); }
		}

		/// <summary>
		/// Unlike the other Guid columns, this column is not checked by IsComplete or listed by
		/// IsRequired, and the schema marks it AllowDBNull.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", (System.Guid)value, false); }
		}

		/// <summary>
		/// The row stores UTC; the getter converts to local time and the setter converts back. For
		/// example, at UTC+2, setting 10:00 local stores 08:00, and reading returns 10:00.
		/// DateTime.MinValue passes through both directions untouched, so an unset value is not
		/// shifted by the offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { DateTime fetchedDT = GetRowValue<System.DateTime>("LastModifiedDate", true); 
						return (fetchedDT == DateTime.MinValue) ? fetchedDT : fetchedDT.ToLocalTime(); }
			set { DateTime newDT = (DateTime)Convert.ChangeType(value, typeof(DateTime));
						SetRowValue<System.DateTime>("LastModifiedDate", (newDT == DateTime.MinValue) ? newDT :  newDT.ToUniversalTime(), true); }
		}


	/// <summary>
	/// Reads the foreign key under the read lock, then resolves the parent outside the lock through
	/// the relation registered in the constructor. A DBNull key gives null. The setter hands
	/// SetRelatedObject the parent key column and the local foreign-key column.
	/// </summary>
	public virtual RelCCSystemSymptom RelCCSystemSymptom
	{
		get 
		{ 
			object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => 
			{
					return Row["RelCCSystemSymptomUid"]; 
			});
			
			return (fk != DBNull.Value) ? (RelCCSystemSymptom)GetRelatedObject("RelCCSystemSymptom", fk) : null;
		}
		set { SetRelatedObject(value, "RelCCSystemSymptomUid", "RelCCSystemSymptomUid"); }
	}

	/// <summary>
	/// Unlike RelCCSystemSymptom, both the key read and the lookup run inside the read lock, and
	/// the parent is fetched with Context.GetObjectFromTable instead of through the registered
	/// relation. The setter is the same.
	/// </summary>
	public virtual RelCCSystemSymptom RelCCSystemSymptomPreferred
	{
		get 
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<RelCCSystemSymptom>(emap.TableName, () => 
			{
				object fk = Row["RelCCSystemSymptomUid"]; 
				return (fk != DBNull.Value) ? Context.GetObjectFromTable<RelCCSystemSymptom>(fk) : null; 
			});
		}
		set { SetRelatedObject(value, "RelCCSystemSymptomUid", "RelCCSystemSymptomUid"); }
	}


	/// <summary>
	/// Same pattern as RelCCSystemSymptom: the foreign-key read is locked, and the resolution
	/// through the relation happens outside the lock.
	/// </summary>
	public virtual RelEduFormAssociation RelEduFormAssociation
	{
		get 
		{ 
			object fk = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => 
			{
					return Row["RelEduFormAssociationUid"]; 
			});
			
			return (fk != DBNull.Value) ? (RelEduFormAssociation)GetRelatedObject("RelEduFormAssociation", fk) : null;
		}
		set { SetRelatedObject(value, "RelEduFormAssociationUid", "RelEduFormAssociationUid"); }
	}

	/// <summary>
	/// Lock-held lookup through Context.GetObjectFromTable, matching RelCCSystemSymptomPreferred.
	/// </summary>
	public virtual RelEduFormAssociation RelEduFormAssociationPreferred
	{
		get 
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock<RelEduFormAssociation>(emap.TableName, () => 
			{
				object fk = Row["RelEduFormAssociationUid"]; 
				return (fk != DBNull.Value) ? Context.GetObjectFromTable<RelEduFormAssociation>(fk) : null; 
			});
		}
		set { SetRelatedObject(value, "RelEduFormAssociationUid", "RelEduFormAssociationUid"); }
	}

		/// <summary>
		/// Checks only the six mapped columns under the read lock. Any other name yields false
		/// rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
			{
				return	propName == "RelEduFormCCSymptomUid" ? Row["RelEduFormCCSymptomUid"]  == DBNull.Value :  
				propName == "RelEduFormAssociationUid" ? Row["RelEduFormAssociationUid"]  == DBNull.Value :  
				propName == "RelCCSystemSymptomUid" ? Row["RelCCSystemSymptomUid"]  == DBNull.Value :  
				propName == "UserDefined" ? Row["UserDefined"]  == DBNull.Value :  
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"]  == DBNull.Value :  
					propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :  false;
			});
		}

		/// <summary>
		/// True once the key, both foreign keys and UserDefined hold values. LastModifiedByUid and
		/// LastModifiedDate are not consulted.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["RelEduFormCCSymptomUid"] != DBNull.Value && Row["RelEduFormAssociationUid"] != DBNull.Value && Row["RelCCSystemSymptomUid"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
			}
		}

		// This looks up properties via a string name
		public override object GetProperty(string propName)
		{
			// Guid columns return through their typed getters. UserDefined and LastModifiedDate
			// return null when the column is DBNull, so callers can tell unset apart from 0 or
			// MinValue. Navigation names resolve the related object, and any other name falls
			// through to the base class.
			switch(propName)
			{
				case "RelEduFormCCSymptomUid": return this.RelEduFormCCSymptomUid;
				case "RelEduFormAssociationUid": return this.RelEduFormAssociationUid;
				case "RelCCSystemSymptomUid": return this.RelCCSystemSymptomUid;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object) this.UserDefined;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object) this.LastModifiedDate;
				case "RelCCSystemSymptom": return this.RelCCSystemSymptom;
				case "RelEduFormAssociation": return this.RelEduFormAssociation;
				default: return base.GetProperty(propName);
			}
		}

		// This sets properties via a string name
		public override void SetProperty(string propName, object value)
		{
			// A null for a Guid column stores Guid.Empty rather than DBNull. A null for
			// UserDefined or LastModifiedDate clears the column to DBNull.
			switch(propName)
			{
				// Convert.ChangeType returns a Guid argument unchanged. A string is not parsed and
				// throws InvalidCastException, because Guid is not an IConvertible target.
				case "RelEduFormCCSymptomUid": this.RelEduFormCCSymptomUid = (System.Guid)Convert.ChangeType(value == null ?  System.Guid.Empty : value, typeof(System.Guid)); break;
				case "RelEduFormAssociationUid": this.RelEduFormAssociationUid = (System.Guid)Convert.ChangeType(value == null ?  System.Guid.Empty : value, typeof(System.Guid)); break;
				case "RelCCSystemSymptomUid": this.RelCCSystemSymptomUid = (System.Guid)Convert.ChangeType(value == null ?  System.Guid.Empty : value, typeof(System.Guid)); break;
				// Numeric input is narrowed with Convert, so an int 5 becomes (short)5. A value
				// outside the Int16 range throws OverflowException before anything is written.
				case "UserDefined": if (value != null) this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); else  this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["UserDefined"] = DBNull.Value); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ?  System.Guid.Empty : value, typeof(System.Guid)); break;
				// A null clears the column to DBNull under the write lock instead of storing MinValue. The
				// property setter converts the value to UTC and handles DateTime.MinValue (the unset marker)
				// itself, so it is not converted here.
				case "LastModifiedDate": if (value != null) this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); else this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); break;

				default: base.SetProperty(propName, value); break;
			}
		}
	}

	/// <summary>
	/// Typed wrapper over ObjectRelationBase for a collection of these entities reached from
	/// another entity object. The list methods narrow results to IEntityObjectList of
	/// RelEduFormCCSymptom.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelEduFormCCSymptomRelation : ObjectRelationBase<RelEduFormCCSymptom>   
	{
    	public RelEduFormCCSymptomRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
    	{
			}
			public RelEduFormCCSymptomRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
    	{
			}
    
			// This sets ReadOnly so that the returned IEntityObjectList cannot be added to
	    public IEntityObjectList<RelEduFormCCSymptom> GetReadOnlyList()
		{
			// Each call builds a fresh empty list from the entity map factory before it is filled,
			// so separate calls do not share a list.
			IEntityObjectList<RelEduFormCCSymptom> list = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormCCSymptom>();
            		
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts on one property name in the given direction.
		/// </summary>
		public IEntityObjectList<RelEduFormCCSymptom> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelEduFormCCSymptom> list = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormCCSymptom>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts on several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<RelEduFormCCSymptom> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelEduFormCCSymptom> list = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormCCSymptom>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorts with a caller-supplied comparer instead of property names.
		/// </summary>
		public IEntityObjectList<RelEduFormCCSymptom> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelEduFormCCSymptom> list = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormCCSymptom>();
			CopyToListAndSort(list, comparer);
			return list;
	}
		/// <summary>
		/// Delegates to the base Find and casts the result to the typed list.
		/// </summary>
		public new IEntityObjectList<RelEduFormCCSymptom> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelEduFormCCSymptom>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed front for ObjectFactoryTable. Primary keys are Guids, and they are boxed to object
	/// before each base call.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelEduFormCCSymptomFactory : ObjectFactoryTable<RelEduFormCCSymptom>
	{
		public RelEduFormCCSymptomFactory(ObjectContext context): base(context) { }
		public RelEduFormCCSymptom CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject((object) pkvalue);
		}
		
		/// <summary>
		/// Delegates to base ReloadObject for the given key.
		/// </summary>
		new public RelEduFormCCSymptom ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject((object) arg0);
		}

		new public RelEduFormCCSymptom FindObject(System.Guid arg0)
		{
			return base.FindObject((object) arg0);
		}

		public new IEntityObjectList<RelEduFormCCSymptom> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the base Find.
		/// </summary>
		public new IEntityObjectList<RelEduFormCCSymptom> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure with the arguments through FindStoredProcedure and casts
		/// the result to the typed list.
		/// </summary>
		public IEntityObjectList<RelEduFormCCSymptom> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelEduFormCCSymptom>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<RelEduFormCCSymptom> FindAllObjects()
		{
			return (IEntityObjectList<RelEduFormCCSymptom>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory's own methods.
		/// </summary>
		public IEntityObjectList<RelEduFormCCSymptom> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelEduFormCCSymptom>)base.Context.ReplaceEntityList(sSPName, args);
		}


		/// <summary>
		/// Formats the qualifier the same way as Find, then asks the base class for at most limit
		/// results.
		/// </summary>
		public new IEntityObjectList<RelEduFormCCSymptom> FindWithLimit(int limit,  string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelEduFormCCSymptom>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Static schema description the framework reads to build the DataTable, its relations and
	/// property metadata.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelEduFormCCSymptomMap: EntityMap  
	{

		private static readonly string[] pkcolumns = new string[] { "RelEduFormCCSymptomUid" };

		/// <summary>
		/// HasColumn scans this array. The attributes array lists the same names in the same order.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelEduFormCCSymptomUid", "RelEduFormAssociationUid", "RelCCSystemSymptomUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

		private static readonly string[] attributes = new string[] { "RelEduFormCCSymptomUid", "RelEduFormAssociationUid", "RelCCSystemSymptomUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };

		private static readonly string[] relations = new string[] { "RelCCSystemSymptom", "RelEduFormAssociation" };

		/// <summary>
		/// GetUniqueIndexColumns defines this index over the association and symptom keys, so a
		/// given pair may occur in only one row.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] { "IX_RelEduFormCCSymptom" };

		private static readonly string[] largeProperties = new string[] {  };

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		private static readonly IDictionary<object, System.Type> classMaps = null;

		/// <summary>
		/// A null input yields an empty typed list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<RelEduFormCCSymptom> typedList = new EntityObjectList<RelEduFormCCSymptom>();
			if(list != null) typedList.AddRange(list);
			return typedList;
		}
		public override System.Type ObjectType { get { return typeof(RelEduFormCCSymptom); } }
		public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<RelEduFormCCSymptom>); } }
		public override string TableName  { get { return "RelEduFormCCSymptom"; } }
		public override string[] PrimaryKeyColumns  { get { return RelEduFormCCSymptomMap.pkcolumns; } }
		public override string[] Columns  { get { return RelEduFormCCSymptomMap.columns; } }
		public override string[] Attributes  { get { return RelEduFormCCSymptomMap.attributes; } }
		public override string[] Relations  { get { return RelEduFormCCSymptomMap.relations; } }
		public override string[] LargeProperties  { get { return RelEduFormCCSymptomMap.largeProperties; } }
		public override IDictionary<object, System.Type> ClassMaps  { get { return RelEduFormCCSymptomMap.classMaps; } }
		public override bool IsView  { get { return false; } }
		public override bool IsUDFView  { get { return false; } }
		public override bool CustomUpdateCommand  { get { return false; } }
		public override bool CustomInsertCommand  { get { return false; } }
		public override bool CustomDeleteCommand  { get { return false; } }
		public override string DatabaseSuffix  { get { return ""; } }
		public override string ClassMapColumn  { get { return null; } }
		public override string[] UniqueIndexes  { get { return RelEduFormCCSymptomMap.uniqueindexes; } }
		/// <summary>
		/// An unknown index name returns null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch(uniqueIndex)
			{
				case "IX_RelEduFormCCSymptom": return new string[] { "RelEduFormAssociationUid", "RelCCSystemSymptomUid" };
			}
			return null;
		}


		public override System.Collections.Specialized.StringDictionary ExtendedProperties  { get { return RelEduFormCCSymptomMap.extendedProperties; } }
		/// <summary>
		/// Each RelationInfo takes the parent type, the child type, the parent key column and the
		/// child foreign-key column. Both columns share one name here.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary cmaps = new Hashtable(2);
			
			cmaps.Add("RelCCSystemSymptom", new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelCCSystemSymptom), typeof(RelEduFormCCSymptom), "RelCCSystemSymptomUid", "RelCCSystemSymptomUid"));
			
			cmaps.Add("RelEduFormAssociation", new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelEduFormAssociation), typeof(RelEduFormCCSymptom), "RelEduFormAssociationUid", "RelEduFormAssociationUid"));
			return cmaps;
		}
		/// <summary>
		/// New objects get their primary key from a freshly generated Guid.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new Neo.Framework.NewGuidPkInitializer();
		}


		/// <summary>
		/// Builds the columns in the same order as the columns array. Setting PrimaryKey makes the
		/// key column unique and non-null. Only LastModifiedByUid is marked AllowDBNull explicitly;
		/// the other columns keep the DataColumn default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			column = table.Columns.Add("RelEduFormCCSymptomUid", typeof(System.Guid));
			column.Unique = true;
			
			column = table.Columns.Add("RelEduFormAssociationUid", typeof(System.Guid));
			column = table.Columns.Add("RelCCSystemSymptomUid", typeof(System.Guid));
			
			column = table.Columns.Add("UserDefined", typeof(System.Int16));
			
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
				// this allows for nulls
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[] { table.Columns["RelEduFormCCSymptomUid"] };
		}


		/// <summary>
		/// Each DataRelation is named Parent*Child.Column. It is added only when it does not
		/// already exist and the parent table is already in the DataSet, so repeated calls add no
		/// duplicates. If the parent table is absent, no relation is added for it. Cascade delete
		/// removes link rows when their parent row is deleted in the DataSet, while Rule.None
		/// leaves child keys alone when a parent key changes.
		/// </summary>
		protected override void WriteRelations(DataTable table)  
		{
			DataRelation rel;

			 if (table.DataSet.Relations["RelCCSystemSymptom*RelEduFormCCSymptom.RelCCSystemSymptomUid"] == null && table.DataSet.Tables.Contains("RelCCSystemSymptom"))
			 {
				rel = table.DataSet.Relations.Add("RelCCSystemSymptom*RelEduFormCCSymptom.RelCCSystemSymptomUid", table.DataSet.Tables["RelCCSystemSymptom"].Columns["RelCCSystemSymptomUid"], table.DataSet.Tables["RelEduFormCCSymptom"].Columns["RelCCSystemSymptomUid"]);
					rel.ChildKeyConstraint.UpdateRule = Rule.None;
					rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			 if (table.DataSet.Relations["RelEduFormAssociation*RelEduFormCCSymptom.RelEduFormAssociationUid"] == null && table.DataSet.Tables.Contains("RelEduFormAssociation"))
			 {
				rel = table.DataSet.Relations.Add("RelEduFormAssociation*RelEduFormCCSymptom.RelEduFormAssociationUid", table.DataSet.Tables["RelEduFormAssociation"].Columns["RelEduFormAssociationUid"], table.DataSet.Tables["RelEduFormCCSymptom"].Columns["RelEduFormAssociationUid"]);
					rel.ChildKeyConstraint.UpdateRule = Rule.None;
					rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

		}

		/// <summary>
		/// Uses a linear, case-sensitive match over the six column names.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string s in RelEduFormCCSymptomMap.columns)
				if(s == propName)
					return true;
			return false;
		}
		/// <summary>
		/// LastModifiedDate counts as required here, and LastModifiedByUid does not.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "RelEduFormCCSymptomUid": return true;
				case "RelEduFormAssociationUid": return true;
				case "RelCCSystemSymptomUid": return true;
				case "UserDefined": return true;
				case "LastModifiedDate": return true;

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
		/// No property has a maximum size, so every name gets -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				
				default: return -1;
			}
		}
		/// <summary>
		/// No property has a scale, so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				
				default: return -1;
			}
		}
		/// <summary>
		/// Only UserDefined carries a precision, which is 3.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				
				case "UserDefined": return 3;

				default: return -1;
			}
		}
		/// <summary>
		/// Both branches return None, so every property gets the same behavior.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.None;
				default: return DateTimeBehavior.None;
			}
		}
		
		
		/// <summary>
		/// An unknown name throws ApplicationException here, whereas GetPropertyType defers to the
		/// base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "RelEduFormCCSymptomUid": return "UNIQUEIDENTIFIER";
				case "RelEduFormAssociationUid": return "UNIQUEIDENTIFIER";
				case "RelCCSystemSymptomUid": return "UNIQUEIDENTIFIER";

				case "UserDefined": return "TINYINT";

				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";

				case "LastModifiedDate": return "DATETIME";

				default: throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		
		/// <summary>
		/// Gives the CLR types used in WriteBasicSchema and by the typed accessors.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "RelEduFormCCSymptomUid": return typeof(System.Guid);
				case "RelEduFormAssociationUid": return typeof(System.Guid);
				case "RelCCSystemSymptomUid": return typeof(System.Guid);

				case "UserDefined": return typeof(System.Int16);

				case "LastModifiedByUid": return typeof(System.Guid);

				case "LastModifiedDate": return typeof(System.DateTime);

				default: return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Relation info is keyed by foreign-key column name and built anew on each call. Any other
		/// name gives null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "RelCCSystemSymptomUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelCCSystemSymptom), typeof(RelEduFormCCSymptom), "RelCCSystemSymptomUid", "RelCCSystemSymptomUid");
				case "RelEduFormAssociationUid": return new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelEduFormAssociation), typeof(RelEduFormCCSymptom), "RelEduFormAssociationUid", "RelEduFormAssociationUid");
				default: return null;
			}
		}
		
		/// <summary>
		/// Throws for every name, whatever is passed.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
