/*
 * Represents one stored inbound eRx web-service message as a typed entity over a DataRow, with its
 * message ID, message text, received and modified dates, and links to a clinic center row and a
 * pharmacy clearinghouse row. eRxWSInboundBase reads and writes the row's columns, mostly inside
 * the context's per-table read or write lock keyed by the table name, and keeps dates as UTC in
 * the row while returning local time. eRxWSInboundRelation and eRxWSInboundFactory put typed
 * signatures over the framework's generic relation and factory calls. eRxWSInboundMap describes
 * the table's columns, key, relations, SQL types and required flags, and builds the DataTable
 * schema and DataSet relations. The relation names registered in the entity's constructor must
 * match the keys that the map's GetRelationInfos returns.
 */
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.CodeDom.Compiler;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed view over a single eRxWSInbound row; each column property passes a column name that
	/// must match an entry in eRxWSInboundMap.columns.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSInboundBase : EntityObject<eRxWSInbound>
	{
		/// <summary>
		/// When IsCreated is true, defaults are filled only for columns that are still DBNull, so
		/// values placed in the row earlier are kept; a fresh row gets a new Guid key and the
		/// current UTC time in both date columns.
		/// </summary>
		public eRxWSInboundBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			// The defaults are written inside the table's write lock, which is the same lock other
			// accessors in this class take to read or write the row.
			if (IsCreated) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
			{
				if(Row["eRxWSInboundUid"] == DBNull.Value)
					Row["eRxWSInboundUid"] = Guid.NewGuid();
				// Stored as UTC because the ReceivedDate getter converts row values to local time
				// on the way out.
				if(Row["ReceivedDate"] == DBNull.Value)
					Row["ReceivedDate"] = DateTime.UtcNow;
				if(Row["LastModifiedDate"] == DBNull.Value)
					Row["LastModifiedDate"] = DateTime.UtcNow;
				return;
			});
			// The relation names registered here are looked up by EntityMap.GetRelationInfo and
			// have to match the keys built in eRxWSInboundMap.GetRelationInfos.
			AddRelation("eRxWSClinicCenter", EntityMap.GetRelationInfo("eRxWSClinicCenter"));
			AddRelation("eRxWSPharmacyClearinghouse", EntityMap.GetRelationInfo("eRxWSPharmacyClearinghouse"));
		}
	
		public virtual Guid eRxWSInboundUid
		{
			get { return GetRowValue<Guid>("eRxWSInboundUid", false); }
			set { SetRowValue<Guid>("eRxWSInboundUid", value, true); }
		}

		public virtual Guid eRxWSClinicCenterUid
		{
			get { return GetRowValue<Guid>("eRxWSClinicCenterUid", false); }
			set { SetRowValue<Guid>("eRxWSClinicCenterUid", value, true); }
		}

		public virtual String MessageID
		{
			get { return GetRowValue<String>("MessageID", true); }
			set { SetRowValue<String>("MessageID", value, true); }
		}

		public virtual Guid eRxWSPharmacyClearinghouseUid
		{
			get { return GetRowValue<Guid>("eRxWSPharmacyClearinghouseUid", false); }
			set { SetRowValue<Guid>("eRxWSPharmacyClearinghouseUid", value, true); }
		}

		/// <summary>
		/// The row holds UTC and the getter returns local time; for example, in a UTC+2 zone a
		/// value set as 14:00 local is stored as 12:00 and read back as 14:00.
		/// </summary>
		public virtual DateTime ReceivedDate
		{
			get { 
				DateTime dt = GetRowValue<DateTime>("ReceivedDate", true);
				// DateTime.MinValue is returned as-is, so that value is not shifted by the local
				// offset and round-trips unchanged through getter and setter.
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); 
			}
			set { 
				DateTime dt = Convert.ToDateTime(value);
				// ToUniversalTime treats Local and Unspecified kinds as local time and leaves a
				// Utc-kind value unchanged, so passing a UTC value here does not shift it twice.
				SetRowValue<DateTime>("ReceivedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); 
			}
		}

		public virtual String MessageReceived
		{
			get { return GetRowValue<String>("MessageReceived", true); }
			set { SetRowValue<String>("MessageReceived", value, true); }
		}

		/// <summary>
		/// Uses the same UTC-in-row, local-time-out conversion and MinValue pass-through as
		/// ReceivedDate.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get { 
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); 
			}
			set { 
				DateTime dt = Convert.ToDateTime(value);
				SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); 
			}
		}

		/// <summary>
		/// This is the only column that IsRequired reports as optional, and the schema explicitly
		/// allows DBNull for it.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// The foreign key is read under the read lock, but the related object is resolved after
		/// the lock is released; a DBNull key gives null.
		/// </summary>
		public virtual ListeRxWSClinicCenter eRxWSClinicCenter
		{ 
			get
			{
				object fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eRxWSClinicCenterUid"]);
				return fkvalue != DBNull.Value ? (ListeRxWSClinicCenter)GetRelatedObject("ListeRxWSClinicCenter", fkvalue) : null; 
			}
			set
			{
				// Both column arguments are the same name because the foreign key here and the key
				// of ListeRxWSClinicCenter share that column name, matching the RelationInfo in
				// the map.
				SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
			}
		}

		/// <summary>
		/// Unlike eRxWSClinicCenter, the lookup runs inside the read lock and goes through
		/// Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject; the
		/// setter is the same.
		/// </summary>
		public virtual ListeRxWSClinicCenter eRxWSClinicCenterPreferred
		{ 
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => { 
					object value = Row["eRxWSClinicCenterUid"];
					return value != DBNull.Value ? this.Context.GetObjectFromTable<ListeRxWSClinicCenter>(value, ObjectContext.LoadRules.Preferred) : null; 
				}
				);
			}
			set
			{
				SetRelatedObject(value, "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
			}
		}

		/// <summary>
		/// Follows the same pattern as eRxWSClinicCenter, but for the pharmacy clearinghouse
		/// foreign key.
		/// </summary>
		public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse
		{ 
			get
			{
				object fkvalue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["eRxWSPharmacyClearinghouseUid"]);
				return fkvalue != DBNull.Value ? (ListeRxWSPharmacyClearinghouse)GetRelatedObject("ListeRxWSPharmacyClearinghouse", fkvalue) : null; 
			}
			set
			{
				SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
			}
		}

		/// <summary>
		/// The Preferred variant for the clearinghouse link: it resolves inside the read lock with
		/// LoadRules.Preferred.
		/// </summary>
		public virtual ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghousePreferred
		{ 
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => { 
					object value = Row["eRxWSPharmacyClearinghouseUid"];
					return value != DBNull.Value ? this.Context.GetObjectFromTable<ListeRxWSPharmacyClearinghouse>(value, ObjectContext.LoadRules.Preferred) : null; 
				}
				);
			}
			set
			{
				SetRelatedObject(value, "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
			}
		}

		/// <summary>
		/// Checks the raw row value for DBNull under the read lock; an unknown property name
		/// returns false rather than throwing, so a misspelled name reads as not null.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch (propName)
				{
					case "eRxWSInboundUid":
						return Row["eRxWSInboundUid"] == DBNull.Value;
					case "eRxWSClinicCenterUid":
						return Row["eRxWSClinicCenterUid"] == DBNull.Value;
					case "MessageID":
						return Row["MessageID"] == DBNull.Value;
					case "eRxWSPharmacyClearinghouseUid":
						return Row["eRxWSPharmacyClearinghouseUid"] == DBNull.Value;
					case "ReceivedDate":
						return Row["ReceivedDate"] == DBNull.Value;
					case "MessageReceived":
						return Row["MessageReceived"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// True only when the key, both foreign keys, MessageID, ReceivedDate and MessageReceived
		/// are all non-null; LastModifiedDate and LastModifiedByUid are not part of this check.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["eRxWSInboundUid"] != DBNull.Value
					&& Row["eRxWSClinicCenterUid"] != DBNull.Value
					&& Row["MessageID"] != DBNull.Value
					&& Row["eRxWSPharmacyClearinghouseUid"] != DBNull.Value
					&& Row["ReceivedDate"] != DBNull.Value
					&& Row["MessageReceived"] != DBNull.Value
					;
			}
		}

		/// <summary>
		/// String and date columns return null when the row holds DBNull, so callers see a missing
		/// value instead of a default; Guid columns return the typed getter's result, and relation
		/// names return the related object.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch (propName)
			{
				case "eRxWSInboundUid":
					return eRxWSInboundUid;
				case "eRxWSClinicCenterUid":
					return eRxWSClinicCenterUid;
				case "MessageID":
					if(Row["MessageID"] == DBNull.Value) return null;
					return MessageID;
				case "eRxWSPharmacyClearinghouseUid":
					return eRxWSPharmacyClearinghouseUid;
				case "ReceivedDate":
					if(Row["ReceivedDate"] == DBNull.Value) return null;
					return ReceivedDate;
				case "MessageReceived":
					if(Row["MessageReceived"] == DBNull.Value) return null;
					return MessageReceived;
				case "LastModifiedDate":
					if(Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "eRxWSClinicCenter":
					return eRxWSClinicCenter;
				case "eRxWSPharmacyClearinghouse":
					return eRxWSPharmacyClearinghouse;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Guid columns turn null into Guid.Empty, so a null stores an empty Guid rather than
		/// DBNull; string and date columns write DBNull directly under the write lock and skip the
		/// typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value) 
		{
			switch (propName)
			{
				case "eRxWSInboundUid":
					// The value must already be a Guid or null, because Convert.ChangeType does
					// not parse a string into a Guid and throws InvalidCastException.
					eRxWSInboundUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "eRxWSClinicCenterUid":
					eRxWSClinicCenterUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "MessageID":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MessageID"] = DBNull.Value);
					}
					else
					{
						MessageID = (String)Convert.ChangeType(value, typeof(String));
					}
					break;
				case "eRxWSPharmacyClearinghouseUid":
					eRxWSPharmacyClearinghouseUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "ReceivedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ReceivedDate"] = DBNull.Value);
					}
					else
					{
						// ToUniversalTime gives a Utc-kind value, so the ReceivedDate setter's own
						// ToUniversalTime call leaves it unchanged and it is not shifted twice.
						ReceivedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
					}
					break;
				case "MessageReceived":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MessageReceived"] = DBNull.Value);
					}
					else
					{
						MessageReceived = (String)Convert.ChangeType(value, typeof(String));
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						LastModifiedDate = ((DateTime)Convert.ChangeType(value, typeof(DateTime))).ToUniversalTime();
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}


	/// <summary>
	/// Typed wrapper over a relation's member rows. Each list method creates an empty typed list
	/// through the entity map factory and lets the base class copy the members into it, either
	/// read-only or sorted.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSInboundRelation : ObjectRelationBase<eRxWSInbound> {
		
		public eRxWSInboundRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		public eRxWSInboundRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<eRxWSInbound> GetReadOnlyList()
		{
			IEntityObjectList<eRxWSInbound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSInbound>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<eRxWSInbound> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<eRxWSInbound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSInbound>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<eRxWSInbound> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<eRxWSInbound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSInbound>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<eRxWSInbound> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<eRxWSInbound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxWSInbound>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find and only casts its result to the typed list interface.
		/// </summary>
		public new IEntityObjectList<eRxWSInbound> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<eRxWSInbound>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed factory. Single-Guid methods wrap the key in a one-element object array, which is the
	/// key shape the base methods take.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSInboundFactory : ObjectFactoryTable<eRxWSInbound>
	{

		public eRxWSInboundFactory(ObjectContext context) : base(context) { }

		public new eRxWSInbound CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Delegates to base.ReloadObject for the given key.
		/// </summary>
		public eRxWSInbound ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		public eRxWSInbound FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<eRxWSInbound> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format combines the format string and its parameters into a Qualifier before
		/// the base query runs.
		/// </summary>
		public IEntityObjectList<eRxWSInbound> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<eRxWSInbound> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxWSInbound>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<eRxWSInbound> FindAllObjects()
		{
			return (IEntityObjectList<eRxWSInbound>)base.FindAllObjects();
		}

		public new IEntityObjectList<eRxWSInbound> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<eRxWSInbound>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier in the same way as Find, then passes the row limit to the base
		/// query.
		/// </summary>
		public new IEntityObjectList<eRxWSInbound> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eRxWSInbound>)base.FindWithLimit(limit, q);
		}
	}


	/// <summary>
	/// Static metadata for the eRxWSInbound table. It is used to build the DataTable schema and
	/// DataSet relations and to answer per-property type, size and requirement queries.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class eRxWSInboundMap : EntityMap
	{
	
		/// <summary>
		/// A null input gives an empty typed list instead of throwing.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<eRxWSInbound> newlist = new EntityObjectList<eRxWSInbound>();
			if (list != null) 
			{
				newlist.AddRange(list);
			}
			return newlist;
		}


		public override Type ObjectType { get { return typeof(eRxWSInbound); } }

		public override Type ObjectTypeList { get { return typeof(EntityObjectList<eRxWSInbound>); } }

		public override string TableName { get { return "eRxWSInbound"; } }

		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		public override string[] Columns { get { return columns; } }

		public override string[] Attributes { get { return attributes; } }

		public override string[] Relations { get { return relations; } }

		public override string[] LargeProperties { get { return largeProperties; } }

		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		public override bool IsView { get { return false; } }

		public override bool IsUDFView { get { return false; } }

		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix { get { return ""; } }

		public override string ClassMapColumn { get { return null; } }

		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Keys match the relations array and the constructor's AddRelation names. Each
		/// RelationInfo links this table's foreign key column to the same-named key column on the
		/// parent type.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			Hashtable relationInfos = new Hashtable(2);

			relationInfos["eRxWSClinicCenter"] = new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSInbound), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");

			relationInfos["eRxWSPharmacyClearinghouse"] = new RelationInfo(Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(eRxWSInbound), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");

			return relationInfos;
		}


		public override IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Column types match GetPropertyType. Setting PrimaryKey makes eRxWSInboundUid
		/// non-nullable in the DataTable, on top of its Unique flag.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			table.Columns.Add("eRxWSInboundUid", typeof(Guid)).Unique = true;
			table.Columns.Add("eRxWSClinicCenterUid", typeof(Guid));
			table.Columns.Add("MessageID", typeof(String));
			table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof(Guid));
			table.Columns.Add("ReceivedDate", typeof(DateTime));
			table.Columns.Add("MessageReceived", typeof(String));
			table.Columns.Add("LastModifiedDate", typeof(DateTime));
			table.Columns.Add("LastModifiedByUid", typeof(Guid)).AllowDBNull = true;
			table.PrimaryKey = new DataColumn[] {table.Columns["eRxWSInboundUid"]};
		}

		/// <summary>
		/// Each DataRelation is added only if it is not already in the DataSet and the parent table
		/// is loaded. This avoids a duplicate-name exception on repeated calls and a missing-table
		/// failure when the parent is absent.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			if (table.DataSet.Relations["ListeRxWSClinicCenter*eRxWSInbound.eRxWSClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListeRxWSClinicCenter")) 
			{
				DataRelation relation = table.DataSet.Relations.Add("ListeRxWSClinicCenter*eRxWSInbound.eRxWSClinicCenterUid", table.DataSet.Tables["ListeRxWSClinicCenter"].Columns["eRxWSClinicCenterUid"], table.DataSet.Tables["eRxWSInbound"].Columns["eRxWSClinicCenterUid"]);
				// Rule.None means that updating or deleting a parent row does not cascade to these
				// child rows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}

			if (table.DataSet.Relations["ListeRxWSPharmacyClearinghouse*eRxWSInbound.eRxWSPharmacyClearinghouseUid"] == null && table.DataSet.Tables.Contains("ListeRxWSPharmacyClearinghouse")) 
			{
				DataRelation relation = table.DataSet.Relations.Add("ListeRxWSPharmacyClearinghouse*eRxWSInbound.eRxWSPharmacyClearinghouseUid", table.DataSet.Tables["ListeRxWSPharmacyClearinghouse"].Columns["eRxWSPharmacyClearinghouseUid"], table.DataSet.Tables["eRxWSInbound"].Columns["eRxWSPharmacyClearinghouseUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}
	
		/// <summary>
		/// Does a linear, case-sensitive match against the eight column names.
		/// </summary>
		public override bool HasColumn(string propName) 
		{

			foreach(string s in columns)
			{
				if (s == propName)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Seven of the eight columns are required; LastModifiedByUid and any unknown name return
		/// false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "eRxWSInboundUid":
					return true;
				case "eRxWSClinicCenterUid":
					return true;
				case "MessageID":
					return true;
				case "eRxWSPharmacyClearinghouseUid":
					return true;
				case "ReceivedDate":
					return true;
				case "MessageReceived":
					return true;
				case "LastModifiedDate":
					return true;
				case "LastModifiedByUid":
					return false;
			}
			return false;
		}

		/// <summary>
		/// Every name, known or unknown, returns false.
		/// </summary>
		public override bool IsHidden(string propName) 
		{
			switch(propName)
			{
				case "eRxWSInboundUid":
					return false;
				case "eRxWSClinicCenterUid":
					return false;
				case "MessageID":
					return false;
				case "eRxWSPharmacyClearinghouseUid":
					return false;
				case "ReceivedDate":
					return false;
				case "MessageReceived":
					return false;
				case "LastModifiedDate":
					return false;
				case "LastModifiedByUid":
					return false;
			}
			return false;
		}

		/// <summary>
		/// Every name returns false, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				case "eRxWSInboundUid":
					return false;
				case "eRxWSClinicCenterUid":
					return false;
				case "MessageID":
					return false;
				case "eRxWSPharmacyClearinghouseUid":
					return false;
				case "ReceivedDate":
					return false;
				case "MessageReceived":
					return false;
				case "LastModifiedDate":
					return false;
				case "LastModifiedByUid":
					return false;
			}
			return false;
		}

		/// <summary>
		/// Only MessageID has a size, 35; every other name returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "MessageID":
					return 35;
				default:	
					return -1;
			}
		}

		/// <summary>
		/// Returns -1 for every name, and GetPropertyPrecision below does the same.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch(propName)
			{
				default:	
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName)
		{
			switch(propName)
			{
				default:	
					return -1;
			}
		}

		/// <summary>
		/// Each branch returns DateTimeBehavior.None, so the UTC and local conversions seen in the
		/// entity's date properties are not driven from here.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "ReceivedDate":
					return DateTimeBehavior.None;
				case "LastModifiedDate":
					return DateTimeBehavior.None;
				default:
					return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Returns SQL type names for the known columns; unlike GetPropertyType, an unknown name
		/// throws ApplicationException instead of deferring to the base class.
		/// </summary>
		public override string GetPropertyTypeName(string propName) 
		{
			switch (propName)
			{
				case "eRxWSInboundUid":
					return "UNIQUEIDENTIFIER";
				case "eRxWSClinicCenterUid":
					return "UNIQUEIDENTIFIER";
				case "MessageID":
					return "VARCHAR";
				case "eRxWSPharmacyClearinghouseUid":
					return "UNIQUEIDENTIFIER";
				case "ReceivedDate":
					return "DATETIME";
				case "MessageReceived":
					return "TEXT";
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
				case "eRxWSInboundUid":
					return typeof(Guid);
				case "eRxWSClinicCenterUid":
					return typeof(Guid);
				case "MessageID":
					return typeof(String);
				case "eRxWSPharmacyClearinghouseUid":
					return typeof(Guid);
				case "ReceivedDate":
					return typeof(DateTime);
				case "MessageReceived":
					return typeof(String);
				case "LastModifiedDate":
					return typeof(DateTime);
				case "LastModifiedByUid":
					return typeof(Guid);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// This method is keyed by the foreign key column name, not the relation name used in
		/// GetRelationInfos, and it builds a new RelationInfo on each call.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
				switch (propName)
				{
					case "eRxWSClinicCenterUid":
						return new RelationInfo(Factory, typeof(ListeRxWSClinicCenter), typeof(eRxWSInbound), "eRxWSClinicCenterUid", "eRxWSClinicCenterUid");
					case "eRxWSPharmacyClearinghouseUid":
						return new RelationInfo(Factory, typeof(ListeRxWSPharmacyClearinghouse), typeof(eRxWSInbound), "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");
					default:
						return null;
				}
		}

		/// <summary>
		/// Every name reaches the default branch and throws, because no property has an XML root
		/// name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:
					throw new ApplicationException("Unable to find property " + propName);
			}
		}	

		/// <summary>
		/// The order of columns matches the columns added in WriteBasicSchema; columns and
		/// attributes hold the same eight names.
		/// </summary>
		private static readonly string[] pkcolumns = {"eRxWSInboundUid"};
		private static readonly string[] columns = {"eRxWSInboundUid", "eRxWSClinicCenterUid", "MessageID", "eRxWSPharmacyClearinghouseUid", "ReceivedDate", "MessageReceived", "LastModifiedDate", "LastModifiedByUid"};
		private static readonly string[] attributes = {"eRxWSInboundUid", "eRxWSClinicCenterUid", "MessageID", "eRxWSPharmacyClearinghouseUid", "ReceivedDate", "MessageReceived", "LastModifiedDate", "LastModifiedByUid"};
		/// <summary>
		/// These relation names are the same keys used in GetRelationInfos and in the entity
		/// constructor.
		/// </summary>
		private static readonly string[] relations = { "eRxWSClinicCenter", "eRxWSPharmacyClearinghouse" };		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];

		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Both classMaps and ClassMapColumn are null, so this map defines no per-row class
		/// mapping.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;
	} 
}
