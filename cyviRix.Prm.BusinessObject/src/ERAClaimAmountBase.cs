/*
 * Maps rows of the ERAClaimAmount table to typed entities that have five columns and a parent link
 * to ERAClaimPaymentInfo, built on the Neo entity framework. The entity base class reads and
 * writes its DataRow through typed helpers. Several of its members take the context's read or
 * write lock, keyed by the table name, around row access. The relation class and the factory wrap
 * the framework's list, lookup and stored-procedure calls so that callers get ERAClaimAmount-typed
 * results. The map class describes the schema, builds the DataTable columns and primary key, and
 * adds a cascade-delete relation to the parent table once that table exists. LastModifiedDate is
 * kept in UTC in the row and shown in local time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ERAClaimAmountBase
		: EntityObject<ERAClaimAmount>
	{
		/// <summary>
		/// When the base reports IsCreated, the constructor fills a missing key with a fresh Guid
		/// and a missing LastModifiedDate with the current UTC time. Values already present are
		/// kept. It then registers the parent relation, which ERAClaimPaymentInfo resolves through
		/// GetRelatedObject.
		/// </summary>
		public ERAClaimAmountBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated)
			{
				// Both defaults are written inside one write lock, so the two checks and
				// assignments run as a single locked step on the shared table.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (Row["ERAClaimAmountUid"] == DBNull.Value)
					{
						Row["ERAClaimAmountUid"] = Guid.NewGuid();
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
			
			AddRelation("ERAClaimPaymentInfo", EntityMap.GetRelationInfo("ERAClaimPaymentInfo"));
		}

        public virtual Guid ERAClaimAmountUid
		{
			get 
			{
				return GetRowValue<Guid>("ERAClaimAmountUid", false);
			}
			set 
			{
				SetRowValue<Guid>("ERAClaimAmountUid", value, true); 
			}
		}

        public virtual Guid ERAClaimPaymentInfoUid
		{
			get 
			{
				return GetRowValue<Guid>("ERAClaimPaymentInfoUid", false);
			}
			set 
			{
				SetRowValue<Guid>("ERAClaimPaymentInfoUid", value, true); 
			}
		}

        public virtual string QualifierCode
		{
			get 
			{
				return GetRowValue<string>("QualifierCode", true);
			}
			set 
			{
				SetRowValue<string>("QualifierCode", value, true); 
			}
		}

        public virtual Decimal Amount
		{
			get 
			{
				return GetRowValue<Decimal>("Amount", true);
			}
			set 
			{
				SetRowValue<Decimal>("Amount", value, true); 
			}
		}

        /// <summary>
        /// The row holds UTC and the getter returns local time. DateTime.MinValue passes through
        /// unconverted in both directions, so an unset value keeps its marker instead of being
        /// shifted by the zone offset. For example, in a UTC+2 zone, setting 14:00 local stores
        /// 12:00, and reading it back gives 14:00.
        /// </summary>
        public virtual DateTime LastModifiedDate
		{
			get
			{
				var value = GetRowValue<DateTime>("LastModifiedDate", true);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var actual = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				// ToUniversalTime treats a value of unspecified kind as local time, so callers
				// should pass local or UTC kinds to avoid a double shift.
				SetRowValue<DateTime>("LastModifiedDate", actual == DateTime.MinValue ? actual : actual.ToUniversalTime(), true);
			}
		}

        /// <summary>
        /// The foreign key is read under a read lock, and the lock is released before the parent is
        /// fetched. A DBNull key returns null instead of attempting a lookup. The setter hands the
        /// parent to SetRelatedObject together with the key column names on both sides.
        /// </summary>
        public virtual ERAClaimPaymentInfo ERAClaimPaymentInfo
		{
			get
			{
				var objKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ERAClaimPaymentInfoUid"]);
				return objKey != DBNull.Value ? (ERAClaimPaymentInfo)GetRelatedObject("ERAClaimPaymentInfo", objKey) : null;
			}
			set
			{
				SetRelatedObject(value, "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid");
			}
		}

        /// <summary>
        /// Unlike ERAClaimPaymentInfo, this getter performs the whole lookup inside the read lock
        /// and asks the context directly, using the Preferred load rule. The setter is identical to
        /// the other navigation property.
        /// </summary>
        public virtual ERAClaimPaymentInfo ERAClaimPaymentInfoPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
					var foreignKey = Row["ERAClaimPaymentInfoUid"];
					return foreignKey != DBNull.Value
						? Context.GetObjectFromTable<ERAClaimPaymentInfo>(foreignKey, Neo.Core.ObjectContext.LoadRules.Preferred)
						: null; });
			}
			set
			{
				SetRelatedObject(value, "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid");
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			// The nested conditionals test one column per known name. Any name outside the five
			// columns, including the relation name, falls through to the final && and returns
			// false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => propName == "ERAClaimAmountUid" ? Row["ERAClaimAmountUid"] == DBNull.Value : propName == "ERAClaimPaymentInfoUid" ? Row["ERAClaimPaymentInfoUid"] == DBNull.Value : propName == "QualifierCode" ? Row["QualifierCode"] == DBNull.Value : propName == "Amount" ? Row["Amount"] == DBNull.Value : propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value);
		}

		public override bool IsComplete
		{
			get {
				// Only the key, the parent key, QualifierCode and Amount are checked. A row that
				// lacks LastModifiedDate still counts as complete.
				return Row["ERAClaimAmountUid"] != DBNull.Value && Row["ERAClaimPaymentInfoUid"] != DBNull.Value && Row["QualifierCode"] != DBNull.Value && Row["Amount"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Key columns are returned as Guids straight from their properties. Nullable columns
		/// return null for DBNull, so a missing Amount can be told apart from 0. Names not matched
		/// here go to the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ERAClaimAmountUid":
					return ERAClaimAmountUid;
				case "ERAClaimPaymentInfoUid":
					return ERAClaimPaymentInfoUid;
				case "QualifierCode":
					// The (object) cast keeps both branches of the conditional the same type, so
					// the value is boxed instead of failing to compile against null.
					return Row["QualifierCode"] == DBNull.Value ? null : (object)QualifierCode;
				case "Amount":
					return Row["Amount"] == DBNull.Value ? null : (object)Amount;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "ERAClaimPaymentInfo":
					return ERAClaimPaymentInfo;
				default:
					return base.GetProperty(propName);
			}
		}

	    /// <summary>
	    /// A null value for a Guid column becomes Guid.Empty, while null for any other column
	    /// writes DBNull directly under the write lock and bypasses the typed setter. Non-null
	    /// values go through Convert.ChangeType, which throws when the value cannot be converted.
	    /// </summary>
	    public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "ERAClaimAmountUid":
					// Guid does not implement IConvertible, so only values that are already Guids
					// (or null) pass. A string such as a formatted Guid throws
					// InvalidCastException.
					ERAClaimAmountUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					return;
				case "ERAClaimPaymentInfoUid":
					ERAClaimPaymentInfoUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					return;
				case "QualifierCode":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["QualifierCode"] = DBNull.Value);
					}
					else
					{
						QualifierCode = (string)Convert.ChangeType(value, typeof(string));
					}
					return;
				case "Amount":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Amount"] = DBNull.Value);
					}
					else
					{
						// Converting a string uses the current culture, so "12.50" parses as 12.50
						// only where "." is the decimal separator.
						Amount = (Decimal)Convert.ChangeType(value, typeof(Decimal));
					}
					return;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						// This goes through the LastModifiedDate setter, so the value is stored
						// converted to UTC.
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					return;
					
				default:
					base.SetProperty(propName, value);
					return;
			}
		}
	}

	/// <summary>
	/// This is a convenience class which relates the ERAClaimAmount object to its children.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ERAClaimAmountRelation : ObjectRelationBase<ERAClaimAmount>
	{
		public ERAClaimAmountRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
			; // Do nothing.
		}

		/// <summary>
		/// This overload passes the update and delete rules on to the base relation.
		/// </summary>
		public ERAClaimAmountRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
			; // Do nothing.
		}

		/// <summary>
		/// Do not add to or remove items from this list.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ERAClaimAmount> GetReadOnlyList()
		{
			// Each call builds a fresh list from the map factory and fills it through the base.
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimAmount>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}

		/// <summary>
		/// Returns a new list that is sorted by a particular property.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<ERAClaimAmount> GetSortedList(string propName, SortDirection dir)
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimAmount>();
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}

		/// <summary>
		/// Returns a new list that is sorted by several properties.
		/// </summary>
		/// <param name="propertyNames"></param>
		/// <param name="dir"></param>
		/// <returns></returns>
		public IEntityObjectList<ERAClaimAmount> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimAmount>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;	
		}

		/// <summary>
		/// Returns a new list that is sorted by a comparer.
		/// </summary>
		/// <param name="comparer"></param>
		/// <returns></returns>
		public IEntityObjectList<ERAClaimAmount> GetSortedList(IComparer comparer)
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<ERAClaimAmount>();
			CopyToListAndSort(newList, comparer);
			return newList;	
		}

		/// <summary>
		/// The cast assumes the base returns an ERAClaimAmount list and throws InvalidCastException
		/// if it returns another type.
		/// </summary>
		public new IEntityObjectList<ERAClaimAmount> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ERAClaimAmount>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// This is a convenience class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ERAClaimAmountFactory : ObjectFactoryTable<ERAClaimAmount>
	{
		public ERAClaimAmountFactory(ObjectContext context)
			: base(context)
		{
			; // Do nothing.
		}

		/// <summary>
		/// Create an object in the database and return a matching object from the data store
		/// </summary>
		public ERAClaimAmount CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		
		/// <summary>
		/// Invalidates any existing object in cache before going to the data store to
		/// retrieve the matching object
		/// </summary>
		public ERAClaimAmount ReplaceObject(Guid arg0)
		{
			// ReplaceObject delegates to ReloadObject.
			return base.ReloadObject(arg0);
		}
		/// <summary>
		/// Return an object from the database that matches the object key, null if no match is found
		/// </summary>
		public new ERAClaimAmount FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public new IEntityObjectList<ERAClaimAmount> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public new IEntityObjectList<ERAClaimAmount> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and parameters are turned into a Qualifier, and the lookup then takes the
			// same path as Find(Qualifier).
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// This is a convenience method.
		/// It works the same as Context.FetchEntityList(sSPName, args) but the result is casted into a more convenient type.
		/// </summary>
		public IEntityObjectList<ERAClaimAmount> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure is run through FindStoredProcedure, and the result is cast to
			// the typed list.
			return (IEntityObjectList<ERAClaimAmount>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ERAClaimAmount> FindAllObjects()
		{
			return (IEntityObjectList<ERAClaimAmount>)base.FindAllObjects();
		}

		public IEntityObjectList<ERAClaimAmount> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other members here, this call goes to the context directly rather than
			// through the factory base.
			return (IEntityObjectList<ERAClaimAmount>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public new IEntityObjectList<ERAClaimAmount> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed unchanged alongside the formatted qualifier.
			return (IEntityObjectList<ERAClaimAmount>)base.FindWithLimit(limit, q);
		}
	}

	[ExcludeFromCodeCoverage]
    public class ERAClaimAmountMap : EntityMap
	{
		#region Derived from EntityMap

		#region CreateEntityList
		/// <summary>
		/// A null input yields an empty list rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var l = new EntityObjectList<ERAClaimAmount>();
			if (list != null)
				l.AddRange(list);
			return l;
		}
		#endregion

		public override Type ObjectType
		{
			get
			{
				return typeof(ERAClaimAmount);
			}
		}

		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ERAClaimAmount>);
			}
		}

		public override string TableName
		{
			get
			{
				return "ERAClaimAmount";
			}
		}

		/// <summary>
		/// Returns a listing of all primary key columns in the table.
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}

		/// <summary>
		/// Returns a listing of all columns in the table.
		/// </summary>
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}

		/// <summary>
		/// Returns a listing of all attributes on the ERAClaimAmount object.
		/// </summary>
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}

		/// <summary>
		/// Returns a list of all relation names that are a part of ERAClaimAmount.
		/// </summary>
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

		public override IDictionary<object, Type> ClassMaps
		{
			get
			{
				return classMaps;
			}
		}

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

		/// <summary>
		/// Returns a listing of all unique indexes
		/// </summary>
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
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
			get
			{
				return extendedProperties;
			}
		}

		protected override IDictionary GetRelationInfos()
		{
			IDictionary infos = new Hashtable(1);

			// This one entry matches the relations array and the RelationInfo returned by
			// GetPropertyRelationInfo for ERAClaimPaymentInfoUid.
			infos.Add("ERAClaimPaymentInfo", new Neo.Core.Util.RelationInfo(Factory, typeof(ERAClaimPaymentInfo), typeof(ERAClaimAmount), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid"));
			return infos;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// New rows get their Guid key from this initializer. The constructor also fills the
			// key if it is still DBNull.
			return new NewGuidPkInitializer(); 
		}

		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// The columns are added in the same order as the columns array. Unique is set before
			// the column becomes the primary key.
			column = table.Columns.Add("ERAClaimAmountUid", typeof(System.Guid));
			column.Unique = true;
			column = table.Columns.Add("ERAClaimPaymentInfoUid", typeof(System.Guid));
			column = table.Columns.Add("QualifierCode", typeof(System.String));
			column = table.Columns.Add("Amount", typeof(System.Decimal));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

			table.PrimaryKey = new[]
			{
				table.Columns["ERAClaimAmountUid"],
			};
		}

		protected override void WriteRelations(DataTable table)
		{
			// if the parent table has yet to be created, we can't set the relationship.
			if (table.DataSet.Relations["ERAClaimPaymentInfo*ERAClaimAmount.ERAClaimPaymentInfoUid"] == null && table.DataSet.Tables.Contains("ERAClaimPaymentInfo"))
			{
				DataRelation relation;
				relation = table.DataSet.Relations.Add("ERAClaimPaymentInfo*ERAClaimAmount.ERAClaimPaymentInfoUid",
					table.DataSet.Tables["ERAClaimPaymentInfo"].Columns["ERAClaimPaymentInfoUid"],
					table.DataSet.Tables["ERAClaimAmount"].Columns["ERAClaimPaymentInfoUid"]);
				// Key updates in the parent do not propagate to ERAClaimAmount rows.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Deleting a parent ERAClaimPaymentInfo row in the DataSet also deletes its
				// ERAClaimAmount rows.
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
		}

		public override bool HasColumn(string propName)
		{
			// The comparison is ordinal and case-sensitive, so "amount" returns false while
			// "Amount" returns true.
			foreach(var column in columns)
				if (column == propName)
					return true;
			return false;
		}

		/// <summary>
		/// All five columns are reported as required, including LastModifiedDate, which IsComplete
		/// does not check.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ERAClaimAmountUid":
					return true;
				case "ERAClaimPaymentInfoUid":
					return true;
				case "QualifierCode":
					return true;
				case "Amount":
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

		public override bool IsLargeProperty(string propName)
		{
			
			return false;
		}

		/// <summary>
		/// QualifierCode is limited to 3 characters. Every other name reports -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "QualifierCode":
					return 3;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				
				default:
					return -1;
			}
		}

		/// <summary>
		/// Amount reports precision 19. GetPropertyScale reports -1 for every name, Amount
		/// included.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				case "Amount":
					return 19;
				default:
					return -1;
			}
		}

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
				case "LastModifiedDate":
					// This matches the LastModifiedDate property, which stores UTC in the row.
					return DateTimeBehavior.Utc;
				default:
                    return DateTimeBehavior.None;
            }
        }

		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ERAClaimAmountUid":
					return "UNIQUEIDENTIFIER";
				case "ERAClaimPaymentInfoUid":
					return "UNIQUEIDENTIFIER";
				case "QualifierCode":
					return "VARCHAR";
				case "Amount":
					return "MONEY";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unknown names throw here, while GetPropertyType defers to the base for them.
					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ERAClaimAmountUid":
					return typeof(System.Guid);
				case "ERAClaimPaymentInfoUid":
					return typeof(System.Guid);
				case "QualifierCode":
					return typeof(System.String);
				case "Amount":
					return typeof(System.Decimal);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch(propName)
			{
				case "ERAClaimPaymentInfoUid":
					// A new RelationInfo is built on every call, with the same arguments as the
					// entry in GetRelationInfos.
					return new Neo.Core.Util.RelationInfo(Factory, typeof(ERAClaimPaymentInfo), typeof(ERAClaimAmount), "ERAClaimPaymentInfoUid", "ERAClaimPaymentInfoUid");
				default:
					return null;
			}
		}

		#region Xml Methods
		public override string GetXmlPropertyRootName(string propName)
		{
			// Throws for every property name.
			throw new ApplicationException("Unable to find property " + propName);
		}
		#endregion
 
		#endregion

		#region Private Static Fields
		/// <summary>
		/// These static arrays are shared by every map instance, and the properties above return
		/// the same array objects.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]
		{
			"ERAClaimAmountUid"
		};
		private static readonly string[] columns = new string[]
		{
			"ERAClaimAmountUid",
			"ERAClaimPaymentInfoUid",
			"QualifierCode",
			"Amount",
			"LastModifiedDate"
		};
		/// <summary>
		/// Holds the same five names as columns.
		/// </summary>
		private static readonly string[] attributes = new string[]
		{
			"ERAClaimAmountUid",
			"ERAClaimPaymentInfoUid",
			"QualifierCode",
			"Amount",
			"LastModifiedDate"
		};
		private static readonly string[] relations = new string[]
		{
			"ERAClaimPaymentInfo"
		};
		private static readonly string[] uniqueindexes = new string[]
		{
		};
		private static readonly string[] largeProperties = new string[]
		{
		};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class map is defined, which is consistent with ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
		#endregion
	}
}
