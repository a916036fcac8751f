/*
 * Maps the AccessionTracking table, which has one Guid key and a Laboratory relation to
 * ListLaboratory through LaboratoryUid, and wraps its rows as typed objects. The map gives column
 * lists, the DataTable schema, the DataRelation and per-property metadata. AccessionTrackingBase
 * reads and writes its DataRow inside the context's EntityObjectLock, keyed by the map's table
 * name. Newly created objects get QueueState 0 and a UTC LastModifiedDate. LastModifiedDate is
 * stored in UTC and shown in local time. A relation wrapper returns lists built from the base
 * copy-and-sort helpers, and a table factory creates, finds and reloads objects by key.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region Map

	[ExcludeFromCodeCoverage]
	public class AccessionTrackingMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// A single-column key, so the factory methods below take one Guid.
		/// </summary>
		private static readonly string[] pkcolumns      = new string[] { "AccessionTrackingUid" };
		private static readonly string[] columns        = new string[] { "AccessionTrackingUid","LaboratoryUid","CyviRixAccessionNumber","QueueState","LastModifiedDate","LastModifiedByUid" };
		private static readonly string[] attributes     = new string[] { "AccessionTrackingUid","LaboratoryUid","CyviRixAccessionNumber","QueueState","LastModifiedDate","LastModifiedByUid" };
		/// <summary>
		/// The name "Laboratory" must match the key added in GetRelationInfos and the name passed
		/// to AddRelation in the AccessionTrackingBase constructor.
		/// </summary>
		private static readonly string[] relations      = new string[] { "Laboratory"  };
		private static readonly string[] uniqueindexes  = new string[] {  };
		private static readonly string[] largeProperties = new string[] {  };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		private static readonly IDictionary<object, System.Type> classMaps     = null;

		/// <summary>
		/// Same pattern as the other maps: a new typed list that is empty for null input, with the
		/// items added through the collection view's AddRange otherwise.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<AccessionTracking> newList = new Neo.Framework.EntityObjectList<AccessionTracking>();
			if (list != null)
			{
				((Neo.Framework.EntityObjectCollection<AccessionTracking>)newList).AddRange(list);
			}
			return newList;       }
		public override Type ObjectType { get { return typeof(AccessionTracking); } }
		public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<AccessionTracking>); } }
		public override string TableName { get { return "AccessionTracking"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// A real table, which is why the factory derives from ObjectFactoryTable and offers
		/// CreateObject.
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) 
		{ 

			return null; 

		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		#region Create Schema

		protected override IDictionary GetRelationInfos()
		{
            IDictionary map = new Hashtable(1);
			// Pairs ListLaboratory.LaboratoryUid with AccessionTracking.LaboratoryUid, the same
			// column pair used by WriteRelations and GetPropertyRelationInfo.
			map.Add("Laboratory",            new Neo.Core.Util.RelationInfo(Factory, typeof(ListLaboratory),  typeof(AccessionTracking), "LaboratoryUid","LaboratoryUid"));
			return map;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			 return new Neo.Framework.NewGuidPkInitializer();
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			DataColumn column = null;

			column = table.Columns.Add("AccessionTrackingUid", typeof(System.Guid));
			// The key column is marked Unique before the PrimaryKey assignment below, which also
			// makes it non-null.
			column.Unique = true;
			column = table.Columns.Add("LaboratoryUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// CyviRixAccessionNumber, QueueState and LastModifiedDate keep the DataColumn
			// default, which allows null. Required-ness is instead reported through IsRequired and
			// IsComplete.
			column = table.Columns.Add("CyviRixAccessionNumber", typeof(System.String));
			column = table.Columns.Add("QueueState", typeof(System.Int32));
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			
			// Unlike AccessControlMap, nothing is relaxed after this assignment, so
			// AccessionTrackingUid stays non-nullable.
			table.PrimaryKey = new DataColumn[] { table.Columns["AccessionTrackingUid"] };
			            
		}

		/// <summary>
		/// Adds the DataRelation only if no relation of that name exists yet and a ListLaboratory
		/// table is already in the same DataSet. If the parent table is added later, no relation
		/// exists until this runs again. The name follows the pattern parent table, "*", child
		/// table, ".", column.
		/// </summary>
		protected override void WriteRelations(DataTable table) 
		{
			if ((table.DataSet.Relations["ListLaboratory*AccessionTracking.LaboratoryUid"] == null) && (table.DataSet.Tables.Contains("ListLaboratory"))) 
			{
				DataRelation dr = table.DataSet.Relations.Add("ListLaboratory*AccessionTracking.LaboratoryUid", 
					table.DataSet.Tables["ListLaboratory"].Columns["LaboratoryUid"], 
					table.DataSet.Tables["AccessionTracking"].Columns["LaboratoryUid"]);
				// Relations.Add creates a foreign-key constraint by default. Setting both rules to
				// None stops changes or deletes on a ListLaboratory row from cascading to
				// AccessionTracking rows.
				dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		#endregion

		#region Schema Access

			/// <summary>
			/// A linear, case-sensitive ordinal match over the six column names.
			/// </summary>
			public override bool HasColumn(string propName)
			{
				foreach (string column in columns) 
         		{ 
             		if (column == propName) return true;
    			}
 
				return false;
			}

			/// <summary>
			/// Four names are required, while LaboratoryUid, LastModifiedByUid and unknown names
			/// are not. IsComplete checks only three of these four and skips LastModifiedDate.
			/// </summary>
			public override bool IsRequired(string propName)
			{
				switch (propName)
				{
		     		case "AccessionTrackingUid":
		         		return true;
		     		case "CyviRixAccessionNumber":
		         		return true;
		     		case "QueueState":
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
			/// Only CyviRixAccessionNumber has a size (25); every other name gets -1.
			/// </summary>
			public override int GetPropertyMaxSize(string propName)
			{
				if (propName == "CyviRixAccessionNumber")
				{
					return 25;
				}
				return -1;

			}

			public override int GetPropertyScale(string propName)
			{
				return -1;

			}

			/// <summary>
			/// Only QueueState reports a precision (10).
			/// </summary>
			public override int GetPropertyPrecision(string propName)
			{
				if (propName == "QueueState")
				{
					return 10;
				}
				return -1;
			}

			/// <summary>
			/// Both branches return None, so the LastModifiedDate test does not change the result.
			/// </summary>
			public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
			{
				if (propName == "LastModifiedDate")
				{
					return Neo.Core.DateTimeBehavior.None;
				}
				return Neo.Core.DateTimeBehavior.None;
			}

			public override string GetPropertyTypeName(string propName)
			{
				string typeName;
				switch (propName)
				{
		     		case "AccessionTrackingUid":
		             	typeName = "UNIQUEIDENTIFIER";
		             	break;
		     		case "LaboratoryUid":
		             	typeName = "UNIQUEIDENTIFIER";
		             	break;
		     		case "CyviRixAccessionNumber":
		             	typeName = "VARCHAR";
		             	break;
		     		case "QueueState":
		             	typeName = "INTEGER";
		             	break;
		     		case "LastModifiedDate":
		             	typeName = "DATETIME";
		             	break;
		     		case "LastModifiedByUid":
		             	typeName = "UNIQUEIDENTIFIER";
		             	break;
		     		default:
		             	throw new System.ApplicationException("Unable to find property " + propName);
				}
				return typeName;
			}


			/// <summary>
			/// Unknown names are passed to the base class instead of throwing, unlike
			/// GetPropertyTypeName.
			/// </summary>
			public override System.Type GetPropertyType(string propName)
			{
				switch (propName)
				{
		     		case "AccessionTrackingUid":
		         		return typeof(System.Guid);

		     		case "LaboratoryUid":
		         		return typeof(System.Guid);

		     		case "CyviRixAccessionNumber":
		         		return typeof(System.String);

		     		case "QueueState":
		         		return typeof(System.Int32);

		     		case "LastModifiedDate":
		         		return typeof(System.DateTime);

		     		case "LastModifiedByUid":
		         		return typeof(System.Guid);

					default: return base.GetPropertyType(propName);
				}
			}

			/// <summary>
			/// This is keyed by the column name LaboratoryUid, while GetRelationInfos is keyed by
			/// the relation name Laboratory. A new RelationInfo is built on each call.
			/// </summary>
			public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
			{
				switch (propName)
				{
		     		case "LaboratoryUid": return new Neo.Core.Util.RelationInfo(Factory, typeof(ListLaboratory),  typeof(AccessionTracking), "LaboratoryUid","LaboratoryUid");
					default: return null;
				}
			}

			/// <summary>
			/// Every branch throws ApplicationException, so no property name yields a root name.
			/// </summary>
			public override string GetXmlPropertyRootName(string propName) 
			{
				switch (propName) 
				{
		     		case "AccessionTrackingUid": throw new System.ApplicationException("Unable to find property " + propName);
		     		case "LaboratoryUid": throw new System.ApplicationException("Unable to find property " + propName);
		     		case "CyviRixAccessionNumber": throw new System.ApplicationException("Unable to find property " + propName);
		     		case "QueueState": throw new System.ApplicationException("Unable to find property " + propName);
		     		case "LastModifiedDate": throw new System.ApplicationException("Unable to find property " + propName);
		     		case "LastModifiedByUid": throw new System.ApplicationException("Unable to find property " + propName);
		     		default: throw new System.ApplicationException("Unable to find property " + propName);
				}
			}
		#endregion
	}

	#endregion

	#region Base class

	[ExcludeFromCodeCoverage]
	public class AccessionTrackingBase : Neo.Framework.EntityObject<AccessionTracking>
	{
		/// <summary>
		/// Defaults are filled only for newly created objects and only where the row still holds
		/// DBNull, so values already in the row are kept. The write is done under the table's write
		/// lock. The Laboratory relation is registered for every instance, new or loaded.
		/// </summary>
		public AccessionTrackingBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["QueueState"] == System.DBNull.Value) Row["QueueState"] = 0;
					// Stored in UTC, which is why the LastModifiedDate getter converts to local
					// time on the way out.
					if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			AddRelation("Laboratory", base.EntityMap.GetRelationInfo("Laboratory"));			
		}

		#region Property accessors

		/// <summary>
		/// The setter's last argument is true for exactly the four properties that IsRequired
		/// reports and false for LaboratoryUid and LastModifiedByUid.
		/// </summary>
		public virtual System.Guid AccessionTrackingUid
		{
			get { return (System.Guid)GetRowValue<System.Guid>("AccessionTrackingUid", false); }
			set { SetRowValue<System.Guid>("AccessionTrackingUid", value, true); }
		}
		public virtual System.Guid LaboratoryUid
		{
			get { return (System.Guid)GetRowValue<System.Guid>("LaboratoryUid", false); }
			set { SetRowValue<System.Guid>("LaboratoryUid", value, false); }
		}
		public virtual System.String CyviRixAccessionNumber
		{
			get { return (System.String)GetRowValue<System.String>("CyviRixAccessionNumber", true); }
			set { SetRowValue<System.String>("CyviRixAccessionNumber", value, true); }
		}
		public virtual System.Int32 QueueState
		{
			get { return (System.Int32)GetRowValue<System.Int32>("QueueState", true); }
			set { SetRowValue<System.Int32>("QueueState", value, true); }
		}
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{ 
				// MinValue is returned as it is, so it does not shift by the local offset. Any
				// other value is read as UTC and converted; for example, 12:00 stored reads back
				// as 14:00 on a machine at UTC+2.
				var val = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true); 
			    return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set 
			{ 
				// Convert.ChangeType from DateTime to DateTime returns the same value.
				// ToUniversalTime treats a Local or Unspecified Kind as local, so 14:00 at UTC+2
				// is stored as 12:00, while a Utc value is stored unchanged. MinValue is written
				// as it is.
				var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
			    SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); 
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		public virtual ListLaboratory Laboratory
		{
			get 
			{
				// Only the raw key is read under the read lock, so DBNull can be told apart here,
				// which the Guid-typed LaboratoryUid getter cannot do. A DBNull key gives null;
				// any other key is resolved outside the lock through GetRelatedObject.
				object fkeyVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["LaboratoryUid"]);
				if (fkeyVal != System.DBNull.Value) 
				{
					return (ListLaboratory)GetRelatedObject("ListLaboratory", fkeyVal);
				}
				else
				{
					return null;
				}
			}
			// Both relation properties share this setter, which ties the related object to the
			// LaboratoryUid column on both sides.
			set { SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid"); }
		}
		/// <summary>
		/// Same key as Laboratory, but the object is resolved with LoadRules.Preferred, and
		/// the whole lookup runs inside the read lock.
		/// </summary>
		public virtual ListLaboratory LaboratoryPreferred
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			    {
					object fkeyVal = Row["LaboratoryUid"];
					if (fkeyVal != System.DBNull.Value) 
					{
						return Context.GetObjectFromTable<ListLaboratory>(fkeyVal, Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set { SetRelatedObject(value, "LaboratoryUid", "LaboratoryUid"); }
		}

		#endregion
		/// <summary>
		/// Checks the raw row under the read lock. Any name not listed, including "Laboratory",
		/// returns true.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "AccessionTrackingUid":
						return (Row["AccessionTrackingUid"] == System.DBNull.Value);
					case "LaboratoryUid":
						return (Row["LaboratoryUid"] == System.DBNull.Value);
					case "CyviRixAccessionNumber":
						return (Row["CyviRixAccessionNumber"] == System.DBNull.Value);
					case "QueueState":
						return (Row["QueueState"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == System.DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == System.DBNull.Value);
					default:
						return true;
				}
			});
		}
		/// <summary>
		/// Only the key, CyviRixAccessionNumber and QueueState must be non-null. Since a created
		/// object gets a QueueState default, a new object becomes complete once its key and
		/// accession number are set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["AccessionTrackingUid"] != System.DBNull.Value
				&& Row["CyviRixAccessionNumber"] != System.DBNull.Value
				&& Row["QueueState"] != System.DBNull.Value
				);
			}
		}

		/// <summary>
		/// For the three nullable columns, DBNull is returned as null without calling the typed
		/// getter. LastModifiedDate goes through its getter, so it comes back in local time.
		/// "Laboratory" returns the related object, and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
		     	case "AccessionTrackingUid": return AccessionTrackingUid;
		     	case "LaboratoryUid": return LaboratoryUid;
		     	case "CyviRixAccessionNumber": return Row["CyviRixAccessionNumber"] == System.DBNull.Value ? (object)null : CyviRixAccessionNumber;
		     	case "QueueState": return Row["QueueState"] == System.DBNull.Value ? (object)null : QueueState;
		     	case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? (object)null : LastModifiedDate;
		     	case "LastModifiedByUid": return LastModifiedByUid;
		     	case "Laboratory": return Laboratory;
		     	default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For the Guid properties, null becomes Guid.Empty rather than DBNull. Convert.ChangeType
		/// passes a Guid through, but a string throws InvalidCastException. For the other three
		/// properties, null writes DBNull straight into the row under the write lock and skips the
		/// typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "AccessionTrackingUid":
					AccessionTrackingUid = value != null ? ((System.Guid)Convert.ChangeType(value, typeof(System.Guid))) : ((System.Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid)));
					break;
				case "LaboratoryUid":
					LaboratoryUid = value != null ? ((System.Guid)Convert.ChangeType(value, typeof(System.Guid))) : ((System.Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid)));
					break;
				case "CyviRixAccessionNumber":
					if (value != null)
					{
						CyviRixAccessionNumber = (System.String)Convert.ChangeType(value, typeof(System.String));
					} 
					else
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CyviRixAccessionNumber"] = DBNull.Value);
					}
					break;
				case "QueueState":
					if (value != null)
					{
						// Convert.ChangeType accepts any IConvertible that fits Int32, such as "3"
						// or 3L. A value outside the Int32 range throws OverflowException.
						QueueState = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					} 
					else
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["QueueState"] = DBNull.Value);
					}
					break;
				case "LastModifiedDate":
					if (value != null)
					{
						// A non-null value goes through the LastModifiedDate setter and is
						// converted to UTC; the null branch below writes DBNull with no
						// conversion.
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					} 
					else
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = value != null ? ((System.Guid)Convert.ChangeType(value, typeof(System.Guid))) : ((System.Guid)Convert.ChangeType(System.Guid.Empty, typeof(System.Guid)));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	#endregion

	#region Relation class

	[ExcludeFromCodeCoverage]
	public class AccessionTrackingRelation : Neo.Framework.ObjectRelationBase<AccessionTracking>
	{
		public AccessionTrackingRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public AccessionTrackingRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Each Get method asks EntityMapFactory for a new empty list, fills it through a base
		/// helper and returns that list rather than the relation itself.
		/// </summary>
		public Neo.Core.IEntityObjectList<AccessionTracking> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<AccessionTracking> tmpList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AccessionTracking>();
			this.CopyToListAndMakeReadOnly(tmpList);
			return tmpList;
		}

		/// <summary>
		/// Sorts on one property name in the given direction; the overloads below take several
		/// names or a custom IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<AccessionTracking> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<AccessionTracking> tmpList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AccessionTracking>();
			this.CopyToListAndSort(tmpList, propName, dir);
			return tmpList;
		}

		public Neo.Core.IEntityObjectList<AccessionTracking> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<AccessionTracking> tmpList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AccessionTracking>();
			this.CopyToListAndSort(tmpList, propertyNames, dir);
			return tmpList;
		}

		public Neo.Core.IEntityObjectList<AccessionTracking> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<AccessionTracking> tmpList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AccessionTracking>();
			this.CopyToListAndSort(tmpList, comparer);
			return tmpList;
		}

		/// <summary>
		/// Delegates to the base Find and only casts the result to a typed list.
		/// </summary>
		public new Neo.Core.IEntityObjectList<AccessionTracking> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<AccessionTracking>)base.Find(qualifierFormat, parameters);
		}			}

	#endregion

	#region Factory

	[ExcludeFromCodeCoverage]
	public class AccessionTrackingFactory : Neo.Framework.ObjectFactoryTable<AccessionTracking>
	{
		public AccessionTrackingFactory (Neo.Core.ObjectContext context) : base(context) { }

		/// <summary>
		/// Only this table factory offers CreateObject. The Guid is wrapped as the single key
		/// value, and the constructor's IsCreated branch then fills QueueState and
		/// LastModifiedDate.
		/// </summary>
		public AccessionTracking CreateObject(System.Guid pkvalue) { return (AccessionTracking) CreateObject(new object[] { pkvalue }); }

		/// <summary>
		/// Goes through ReloadObject with the single key value and casts the result to
		/// AccessionTracking.
		/// </summary>
		public AccessionTracking ReplaceObject(System.Guid arg0) { return (AccessionTracking) ReloadObject(new object[] { arg0 }); }

		public new AccessionTracking FindObject(System.Guid arg0) { return (AccessionTracking)       base.FindObject(new object[] { arg0 }); }

		public new Neo.Core.IEntityObjectList<AccessionTracking> Find(Neo.Core.Qualifier q) { return (Neo.Core.IEntityObjectList<AccessionTracking>) base.Find(q); }

		public new Neo.Core.IEntityObjectList<AccessionTracking> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<AccessionTracking>) Find(qualifier);
		}
		public Neo.Core.IEntityObjectList<AccessionTracking> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<AccessionTracking>) FindStoredProcedure(sSPName, args);
        }

        public new Neo.Core.IEntityObjectList<AccessionTracking> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<AccessionTracking>) base.FindAllObjects();
        }

        public Neo.Core.IEntityObjectList<AccessionTracking> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<AccessionTracking>)Context.ReplaceEntityList(sSPName, args);
        }

		/// <summary>
		/// Formats the qualifier as Find does, then passes the limit and the qualifier to the base
		/// FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<AccessionTracking> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<AccessionTracking>) base.FindWithLimit(limit, qualifier);
		}
    }

	#endregion
}
