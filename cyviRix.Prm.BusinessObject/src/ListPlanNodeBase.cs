/*
 * Wraps one PlanNode data row as a typed entity, and adds a typed relation collection and a typed
 * factory for that entity. When a new row is wrapped, the constructor fills still-empty columns
 * with defaults under the table's write lock and registers the entity's relations. Properties read
 * and write columns through the base class's GetRowValue and SetRowValue. GetProperty, SetProperty
 * and IsDBNullValue let callers reach the same columns by name as strings. ListPlanNodeRelation
 * and ListPlanNodeFactory pass their calls to the framework base classes and cast the results to
 * ListPlanNode collections.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject {
	
	
	/// <summary>
	/// Generated base class for wrapping PlanNode
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPlanNodeBase : EntityObject<ListPlanNode> {
		/// <summary>
		/// Created once in the constructor and registered under the name
		/// RelPlanGroupPlanNodePlanNode, so the property and a lookup by that name both return this
		/// same instance.
		/// </summary>
		private readonly RelPlanGroupPlanNodeRelation _RelPlanGroupPlanNodePlanNode;
		/// <summary>
		/// Constructor that should be called to create a new object
		/// </summary>
		/// <param name="aRow">DataRow to be wrapped</param>
		/// <param name="aContext">Context for this object</param>
		public ListPlanNodeBase(System.Data.DataRow aRow, ObjectContext aContext): base(aRow, aContext)  {
			// Defaults are applied only to newly created objects, and only to columns that are
			// still DBNull. A value the caller already put in the row, such as Inactive = true, is
			// kept.
			if (this.IsCreated) {
				// All default writes happen inside one write lock keyed by the table name, so
				// other readers of the table see either none of the defaults or all of them.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["PlanNodeUid"] == DBNull.Value) {
						// The key column gets a new random Guid, so every created node has a
						// PlanNodeUid before anything reads it.
						Row["PlanNodeUid"] = Guid.NewGuid();
					}
					if (Row["Inactive"] == DBNull.Value) {
						Row["Inactive"] = false;
					}
					if (Row["ExcludeFromReport"] == DBNull.Value) {
						Row["ExcludeFromReport"] = false;
					}
					if (Row["UserDefined"] == DBNull.Value) {
						// UserDefined defaults to 1 on a new row, while DisplayOrder below
						// defaults to 0.
						Row["UserDefined"] = 1;
					}
					if (Row["DisplayOrder"] == DBNull.Value) {
						Row["DisplayOrder"] = 0;
					}
					if (Row["LastModifiedDate"] == DBNull.Value) {
						// Stored as UTC. The LastModifiedDate getter converts it back to local
						// time.
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
					if (Row["AllowsBilaterality"] == DBNull.Value) {
						Row["AllowsBilaterality"] = false;
					}
				});
			}
			// Passes Rule.None for updates and Rule.Cascade for deletes to the relation object.
			_RelPlanGroupPlanNodePlanNode = new RelPlanGroupPlanNodeRelation(this, "RelPlanGroupPlanNodePlanNode",
				System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation("RelPlanGroupPlanNodePlanNode", EntityMap.GetRelationInfo("RelPlanGroupPlanNodePlanNode"),
				_RelPlanGroupPlanNodePlanNode);
			// FindTable and SubFindTable are registered without a relation object. Their values
			// are resolved on demand from the foreign key columns by the FindTable and
			// SubFindTable properties.
			AddRelation("FindTable", EntityMap.GetRelationInfo("FindTable"));
			AddRelation("SubFindTable", EntityMap.GetRelationInfo("SubFindTable"));
		}

		/// <summary>
		/// Wrapped column PlanNodeUid
		/// </summary>
		public virtual System.Guid PlanNodeUid {
			// PlanNodeUid is the key that the factory's CreateObject, FindObject and ReplaceObject
			// take as their single Guid argument.
			get { return GetRowValue<System.Guid>("PlanNodeUid", false); }
			set { SetRowValue<System.Guid>("PlanNodeUid", value, true); }
		}

		/// <summary>
		/// Wrapped column ExternalID
		/// </summary>
		public virtual System.String ExternalID {
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}

		/// <summary>
		/// Wrapped column Inactive
		/// </summary>
		public virtual System.Boolean Inactive {
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}

		/// <summary>
		/// Wrapped column Name
		/// </summary>
		public virtual System.String Name {
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
		}

		/// <summary>
		/// Wrapped column NaturalLanguage
		/// </summary>
		public virtual System.String NaturalLanguage {
			get { return GetRowValue<System.String>("NaturalLanguage", false); }
			set { SetRowValue<System.String>("NaturalLanguage", value, false); }
		}

		/// <summary>
		/// Wrapped column Conjunctor
		/// </summary>
		public virtual System.String Conjunctor {
			get { return GetRowValue<System.String>("Conjunctor", false); }
			set { SetRowValue<System.String>("Conjunctor", value, false); }
		}

		/// <summary>
		/// Wrapped column ExcludeFromReport
		/// </summary>
		public virtual System.Boolean ExcludeFromReport {
			get { return GetRowValue<System.Boolean>("ExcludeFromReport", true); }
			set { SetRowValue<System.Boolean>("ExcludeFromReport", value, true); }
		}

		/// <summary>
		/// Wrapped column UserDefined
		/// </summary>
		public virtual System.Int16 UserDefined {
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}

		/// <summary>
		/// Wrapped column Notes
		/// </summary>
		public virtual System.String Notes {
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}

		/// <summary>
		/// Wrapped column DisplayOrder
		/// </summary>
		public virtual System.Int32 DisplayOrder {
			get { return GetRowValue<System.Int32>("DisplayOrder", true); }
			set { SetRowValue<System.Int32>("DisplayOrder", value, true); }
		}

		/// <summary>
		/// Wrapped column LastModifiedByUid
		/// </summary>
		public virtual System.Guid LastModifiedByUid {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Wrapped column LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				// A stored DateTime.MinValue is returned unchanged as an unset marker. Any other
				// value is treated as UTC and converted to local time, so 12:00 stored reads as
				// 14:00 on a UTC+2 machine.
				System.DateTime aValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (aValue==System.DateTime.MinValue? aValue : aValue.ToLocalTime());
			}
			set {
				// Convert.ChangeType returns a DateTime argument unchanged here, so aValue equals
				// value.
				System.DateTime aValue = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// MinValue is stored as is. Other values go through ToUniversalTime, so a local
				// 14:00 on a UTC+2 machine is stored as 12:00, and a value whose Kind is already
				// Utc is stored unchanged.
				SetRowValue<System.DateTime>("LastModifiedDate", (aValue==System.DateTime.MinValue? aValue : aValue.ToUniversalTime()), true);
			}
		}

		/// <summary>
		/// Wrapped column FindTableUid
		/// </summary>
		public virtual System.Guid FindTableUid {
			get { return GetRowValue<System.Guid>("FindTableUid", false); }
			set { SetRowValue<System.Guid>("FindTableUid", value, false); }
		}

		/// <summary>
		/// Wrapped column FindUid
		/// </summary>
		public virtual System.Guid FindUid {
			get { return GetRowValue<System.Guid>("FindUid", false); }
			set { SetRowValue<System.Guid>("FindUid", value, false); }
		}

		/// <summary>
		/// Wrapped column SubFindTableUid
		/// </summary>
		public virtual System.Guid SubFindTableUid {
			get { return GetRowValue<System.Guid>("SubFindTableUid", false); }
			set { SetRowValue<System.Guid>("SubFindTableUid", value, false); }
		}

		/// <summary>
		/// Wrapped column AllowsBilaterality
		/// </summary>
		public virtual System.Boolean AllowsBilaterality {
			get { return GetRowValue<System.Boolean>("AllowsBilaterality", true); }
			set { SetRowValue<System.Boolean>("AllowsBilaterality", value, true); }
		}

		/// <summary>
		/// Related object for FK_PlanNode_ListFindTable
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListFindTable FindTable {
			get {
				// Only the foreign key read is done under the read lock. The related-object lookup
				// runs after the lock is released, and a DBNull key gives null.
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["FindTableUid"]);
				if (value != DBNull.Value) {
					return (cyviRix.Prm.BusinessObject.ListFindTable)GetRelatedObject("ListFindTable", value);
				}
				return null;
			}
			// The same column name is passed twice to SetRelatedObject, once for this row and once
			// for the related object's key.
			set { SetRelatedObject(value, "FindTableUid", "FindTableUid"); }
		}

		/// <summary>
		/// A preferred alternative to the FindTable property.  Will load the object from the database if it has not yet been loaded, whereas it may be incomplete when accessed via the FindTable property.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListFindTable FindTablePreferred {
			get {
				// Unlike FindTable, both the key read and the load with LoadRules.Preferred run
				// inside the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = Row["FindTableUid"];
					if (value != DBNull.Value) {
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListFindTable>(value, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set { SetRelatedObject(value, "FindTableUid", "FindTableUid"); }
		}

		/// <summary>
		/// Related object for fk_PlanNode_SubFindTable
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.SubFindTable SubFindTable {
			get {
				// Same pattern as FindTable: the lookup uses the related-object name
				// "SubFindTable" and returns null when SubFindTableUid is DBNull.
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SubFindTableUid"]);
				if (value != DBNull.Value) {
					return (cyviRix.Prm.BusinessObject.SubFindTable)GetRelatedObject("SubFindTable", value);
				}
				return null;
			}
			set { SetRelatedObject(value, "SubFindTableUid", "SubFindTableUid"); }
		}

		/// <summary>
		/// A preferred alternative to the SubFindTable property.  Will load the object from the database if it has not yet been loaded, whereas it may be incomplete when accessed via the SubFindTable property.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.SubFindTable SubFindTablePreferred {
			get {
				// The key read and the load with LoadRules.Preferred run together inside the read
				// lock, as in FindTablePreferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object value = Row["SubFindTableUid"];
					if (value != DBNull.Value) {
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.SubFindTable>(value, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set { SetRelatedObject(value, "SubFindTableUid", "SubFindTableUid"); }
		}

		/// <summary>
		/// Returns the instance built in the constructor, never a new one.
		/// </summary>
		public RelPlanGroupPlanNodeRelation RelPlanGroupPlanNodePlanNode {
			get { return _RelPlanGroupPlanNodePlanNode; }
		}

		/// <summary>
		/// Checks the raw row column under the read lock. Unknown property names return false
		/// rather than throwing, so false does not prove that a column with that name exists.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName) {
					case "PlanNodeUid" : return Row["PlanNodeUid"] == DBNull.Value;
					case "ExternalID" : return Row["ExternalID"] == DBNull.Value;
					case "Inactive" : return Row["Inactive"] == DBNull.Value;
					case "Name" : return Row["Name"] == DBNull.Value;
					case "NaturalLanguage" : return Row["NaturalLanguage"] == DBNull.Value;
					case "Conjunctor" : return Row["Conjunctor"] == DBNull.Value;
					case "ExcludeFromReport" : return Row["ExcludeFromReport"] == DBNull.Value;
					case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
					case "Notes" : return Row["Notes"] == DBNull.Value;
					case "DisplayOrder" : return Row["DisplayOrder"] == DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
					case "FindTableUid" : return Row["FindTableUid"] == DBNull.Value;
					case "FindUid" : return Row["FindUid"] == DBNull.Value;
					case "SubFindTableUid" : return Row["SubFindTableUid"] == DBNull.Value;
					case "AllowsBilaterality" : return Row["AllowsBilaterality"] == DBNull.Value;
					default : return false;
				}
			});
		}

		/// <summary>
		/// Requires seven columns to be non-DBNull. The constructor defaults six of them but not
		/// Name, so a newly created node stays incomplete until Name is set.
		/// </summary>
		public override bool IsComplete {
			get {
				return (((((((Row["PlanNodeUid"] != DBNull.Value
						&& Row["Inactive"] != DBNull.Value)
						&& Row["Name"] != DBNull.Value)
						&& Row["ExcludeFromReport"] != DBNull.Value)
						&& Row["UserDefined"] != DBNull.Value)
						&& Row["DisplayOrder"] != DBNull.Value)
						&& Row["AllowsBilaterality"] != DBNull.Value));
			}
		}

		/// <summary>
		/// Columns that can be DBNull come back as null instead of a typed default. The five Guid
		/// columns skip that check and go straight to their properties, and unknown names fall
		/// through to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName) {
				case "PlanNodeUid" : return PlanNodeUid;
				case "ExternalID" : return Row["ExternalID"] == DBNull.Value ? (object)null : ExternalID;
				case "Inactive" : return Row["Inactive"] == DBNull.Value ? (object)null : Inactive;
				case "Name" : return Row["Name"] == DBNull.Value ? (object)null : Name;
				case "NaturalLanguage" : return Row["NaturalLanguage"] == DBNull.Value ? (object)null : NaturalLanguage;
				case "Conjunctor" : return Row["Conjunctor"] == DBNull.Value ? (object)null : Conjunctor;
				case "ExcludeFromReport" : return Row["ExcludeFromReport"] == DBNull.Value ? (object)null : ExcludeFromReport;
				case "UserDefined" : return Row["UserDefined"] == DBNull.Value ? (object)null : UserDefined;
				case "Notes" : return Row["Notes"] == DBNull.Value ? (object)null : Notes;
				case "DisplayOrder" : return Row["DisplayOrder"] == DBNull.Value ? (object)null : DisplayOrder;
				case "LastModifiedByUid" : return LastModifiedByUid;
				// Goes through the property, so a non-null value comes back in local time.
				case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value ? (object)null : LastModifiedDate;
				case "FindTableUid" : return FindTableUid;
				case "FindUid" : return FindUid;
				case "SubFindTableUid" : return SubFindTableUid;
				case "AllowsBilaterality" : return Row["AllowsBilaterality"] == DBNull.Value ? (object)null : AllowsBilaterality;
				// Uses the plain related-object getters, not the Preferred ones that load from the
				// database.
				case "FindTable" : return FindTable;
				case "SubFindTable" : return SubFindTable;
				default : return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Values are converted with Convert.ChangeType before the typed setter runs. For example,
		/// "5" for DisplayOrder becomes the Int32 5. A null is handled by column type: Guid columns
		/// receive Guid.Empty, and every other column is written straight to the row as DBNull
		/// under the write lock, bypassing the typed setter.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch(propName) {
				// Convert.ChangeType passes a Guid through unchanged, but a Guid written as a
				// string throws InvalidCastException because Guid cannot be produced by that
				// conversion.
				case "PlanNodeUid" : PlanNodeUid = (System.Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(System.Guid)); break;
				case "ExternalID" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["ExternalID"] = DBNull.Value;
						});
					} else {
						ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Inactive" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["Inactive"] = DBNull.Value;
						});
					} else {
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "Name" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["Name"] = DBNull.Value;
						});
					} else {
						Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "NaturalLanguage" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["NaturalLanguage"] = DBNull.Value;
						});
					} else {
						NaturalLanguage = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Conjunctor" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["Conjunctor"] = DBNull.Value;
						});
					} else {
						Conjunctor = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "ExcludeFromReport" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["ExcludeFromReport"] = DBNull.Value;
						});
					} else {
						ExcludeFromReport = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "UserDefined" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["UserDefined"] = DBNull.Value;
						});
					} else {
						// Values outside the Int16 range, such as 40000, make Convert.ChangeType
						// throw OverflowException.
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "Notes" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["Notes"] = DBNull.Value;
						});
					} else {
						Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "DisplayOrder" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["DisplayOrder"] = DBNull.Value;
						});
					} else {
						DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					}
					break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(System.Guid)); break;
				case "LastModifiedDate" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["LastModifiedDate"] = DBNull.Value;
						});
					} else {
						// Goes through the LastModifiedDate setter, so the value is converted to
						// UTC before it is stored.
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "FindTableUid" : FindTableUid = (System.Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(System.Guid)); break;
				case "FindUid" : FindUid = (System.Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(System.Guid)); break;
				case "SubFindTableUid" : SubFindTableUid = (System.Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(System.Guid)); break;
				case "AllowsBilaterality" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["AllowsBilaterality"] = DBNull.Value;
						});
					} else {
						AllowsBilaterality = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				// Property names not listed here are handled by the base class.
				default : base.SetProperty(propName, value); break;
			}
		}
	}
	
	/// <summary>
	/// Gives typed access to a set of related ListPlanNode objects. Each method builds a fresh list
	/// from the factory, fills it through a base-class helper and returns it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPlanNodeRelation : ObjectRelationBase<ListPlanNode> {
		public ListPlanNodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}

		/// <summary>
		/// This overload also takes update and delete rules, the same pair of arguments the entity
		/// constructor passes to its own relation object.
		/// </summary>
		public ListPlanNodeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// The caller gets a new list that is made read-only after the copy.
		/// </summary>
		public IEntityObjectList<ListPlanNode> GetReadOnlyList() {
			IEntityObjectList<ListPlanNode> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanNode>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Sorts by one property name in the given direction. The overloads below sort by several
		/// property names or with a custom comparer.
		/// </summary>
		public IEntityObjectList<ListPlanNode> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListPlanNode> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanNode>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		public IEntityObjectList<ListPlanNode> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListPlanNode> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanNode>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		public IEntityObjectList<ListPlanNode> GetSortedList(IComparer comparer) {
			IEntityObjectList<ListPlanNode> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanNode>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Hides the base Find so callers get a typed list. The cast assumes the base returns an
		/// IEntityObjectList&lt;ListPlanNode&gt;.
		/// </summary>
		public new IEntityObjectList<ListPlanNode> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ListPlanNode>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed entry point for creating, loading and querying ListPlanNode objects within one
	/// ObjectContext. Guid arguments are wrapped into the single-element key array the base class
	/// expects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPlanNodeFactory : ObjectFactoryTable<ListPlanNode> {
		public ListPlanNodeFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// The key has one part, so the single Guid is wrapped in a one-element array.
		/// </summary>
		public ListPlanNode CreateObject(Guid pkvalue) {
			return base.CreateObject(new object[] {pkvalue});
		}

		/// <summary>
		/// Named Replace but calls ReloadObject with the key, so the object is loaded again for
		/// that PlanNodeUid.
		/// </summary>
		public ListPlanNode ReplaceObject(Guid arg0) {
			return ReloadObject(new object[] {arg0});
		}

		public ListPlanNode FindObject(Guid arg0) {
			return base.FindObject(new object[] {arg0});
		}

		public IEntityObjectList<ListPlanNode> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same query as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListPlanNode> Find(string qualifierFormat, params object[] parameters) {
			Qualifier aQualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(aQualifier);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to a typed
		/// list.
		/// </summary>
		public IEntityObjectList<ListPlanNode> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListPlanNode>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListPlanNode> FindAllObjects() {
			return (IEntityObjectList<ListPlanNode>)base.FindAllObjects();
		}

		/// <summary>
		/// Calls the context's ReplaceEntityList rather than a base-class method of the factory.
		/// </summary>
		public IEntityObjectList<ListPlanNode> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ListPlanNode>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the qualifier the same way as Find, and passes limit to the base class's
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListPlanNode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier aQualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListPlanNode>)base.FindWithLimit(limit, aQualifier);
		}
	}

}
