/*
 * Wraps one DataRow of a superbill procedure modifier as a typed entity, and pairs it with a
 * relation type that copies related entities into lists and a factory that creates, finds and
 * reloads entities by a single Guid key. Column reads and writes in the entity are mostly wrapped
 * in the context's EntityObjectLock, keyed by the entity map's table name. The constructor fills
 * defaults on newly created rows and then registers four relations. Foreign keys are exposed both
 * as raw Guids and as related objects. GetProperty and SetProperty give string-keyed access that
 * converts values and treats null specially per column.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity for one superbill procedure modifier row; the derived SuperbillProcedureModifier type
	/// is the generic argument, so the base can return that type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SuperbillProcedureModifierBase : EntityObject<SuperbillProcedureModifier>
	{

		/// <summary>
		/// Defaults apply only to rows the framework marks as created; loaded rows keep whatever
		/// the database returned, including DBNull.
		/// </summary>
		public SuperbillProcedureModifierBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// The write lock is keyed by table name, so these default writes are serialized
				// with every other locked access to rows of the same table.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Each column is filled only when still DBNull, so values a caller set before
					// construction finished are preserved.
					if (Row["SuperbillProcedureModifierUid"] == DBNull.Value)
					{
						Row["SuperbillProcedureModifierUid"] = Guid.NewGuid();
					}
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						Row["DisplayOrder"] = (object)0;
					}
					if (Row["Inactive"] == DBNull.Value)
					{
						Row["Inactive"] = (object)false;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// Stored as UTC to match the LastModifiedDate setter, which converts to
						// universal time before writing; the getter converts it back to local.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					return;
				});
			}
			// Runs for both new and loaded rows; each relation's info is looked up in the entity
			// map by the same name passed as the key.
			AddRelation("ProcedureModifier", base.EntityMap.GetRelationInfo("ProcedureModifier"));
			AddRelation("SuperbillProcedure", base.EntityMap.GetRelationInfo("SuperbillProcedure"));
			AddRelation("ViewSuperbillProcedureScrub", base.EntityMap.GetRelationInfo("ViewSuperbillProcedureScrub"));
			AddRelation("ViewSuperbillProcedureScrubFullInsurance", base.EntityMap.GetRelationInfo("ViewSuperbillProcedureScrubFullInsurance"));
		}

		/// <summary>
		/// Primary key; SuperbillProcedureModifierFactory builds its lookup keys from this single
		/// Guid.
		/// </summary>
		public virtual Guid SuperbillProcedureModifierUid
		{
			get
			{
				return GetRowValue<Guid>("SuperbillProcedureModifierUid", false);
			}
			set
			{
				SetRowValue("SuperbillProcedureModifierUid", value, true);
			}
		}

		/// <summary>
		/// Foreign key shared by SuperbillProcedure and both scrub view relations, so changing it
		/// changes what all three resolve to.
		/// </summary>
		public virtual Guid SuperbillProcedureUid
		{
			get
			{
				return GetRowValue<Guid>("SuperbillProcedureUid", false);
			}
			set
			{
				SetRowValue("SuperbillProcedureUid", value, true);
			}
		}

		public virtual Guid ProcedureModifierUid
		{
			get
			{
				return GetRowValue<Guid>("ProcedureModifierUid", false);
			}
			set
			{
				SetRowValue("ProcedureModifierUid", value, true);
			}
		}

		/// <summary>
		/// Read through the one-argument GetRowValue overload, as are Inactive and
		/// LastModifiedDate; GetProperty checks these three for DBNull before reading them.
		/// </summary>
		public virtual Int16 DisplayOrder
		{
			get
			{
				return GetRowValue<Int16>("DisplayOrder");
			}
			set
			{
				SetRowValue("DisplayOrder", value, true);
			}
		}

		/// <summary>
		/// Optional: neither defaulted in the constructor nor required by IsComplete, so it may
		/// legitimately stay DBNull.
		/// </summary>
		public virtual Guid SourceFinancialNoteProcedureModifierUid
		{
			get
			{
				return GetRowValue<Guid>("SourceFinancialNoteProcedureModifierUid", false);
			}
			set
			{
				SetRowValue("SourceFinancialNoteProcedureModifierUid", value, false);
			}
		}

		public virtual Boolean Inactive
		{
			get
			{
				return GetRowValue<Boolean>("Inactive");
			}
			set
			{
				SetRowValue("Inactive", value, true);
			}
		}

		/// <summary>
		/// Stored in UTC and returned in local time; on a machine at UTC-5 a stored 15:00 reads
		/// back as 10:00. DateTime.MinValue is passed through unconverted so it keeps working as an
		/// unset marker.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				var result = GetRowValue<DateTime>("LastModifiedDate");
				if (result != DateTime.MinValue)
				{
					return result.ToLocalTime();
				}
				return result;
			}
			set
			{
				// ToUniversalTime treats Local and Unspecified kinds as local time and shifts
				// them, while a Utc-kind value is left unchanged; MinValue is written as is.
				var temp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue("LastModifiedDate", temp == DateTime.MinValue ? temp : temp.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Optional like SourceFinancialNoteProcedureModifierUid: not defaulted and not part of
		/// IsComplete.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Only the key read happens under the read lock; the related-object lookup runs after the
		/// lock is released. Returns null when the foreign key is DBNull.
		/// </summary>
		public virtual ListProcedureModifier ProcedureModifier
		{
			get
			{
				// The raw cell is captured so that DBNull can be distinguished from Guid.Empty
				// before any lookup is attempted.
				var lvalue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProcedureModifierUid"]);
				if (lvalue != DBNull.Value)
				{
					return (ListProcedureModifier)GetRelatedObject("ListProcedureModifier", lvalue);
				}
				return null;
			}
			set
			{
				// Both ProcedureModifier setters are identical and write the related object's key
				// into ProcedureModifierUid.
				SetRelatedObject(value, "ProcedureModifierUid", "ProcedureModifierUid");
			}
		}

		/// <summary>
		/// Unlike ProcedureModifier, the whole lookup runs inside the read lock and goes straight
		/// to the context with LoadRules.Preferred rather than through GetRelatedObject.
		/// </summary>
		public virtual ListProcedureModifier ProcedureModifierPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
						var lvalue = Row["ProcedureModifierUid"];
						if (lvalue != DBNull.Value)
						{
							return this.Context.GetObjectFromTable<ListProcedureModifier>(lvalue, ObjectContext.LoadRules.Preferred);
						}
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "ProcedureModifierUid", "ProcedureModifierUid");
			}
		}

		/// <summary>
		/// Same pattern as ProcedureModifier, resolved from SuperbillProcedureUid through the
		/// relation registered under this name.
		/// </summary>
		public virtual SuperbillProcedure SuperbillProcedure
		{
			get
			{
				var lvalue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SuperbillProcedureUid"]);
				if (lvalue != DBNull.Value)
				{
					return (SuperbillProcedure)GetRelatedObject("SuperbillProcedure", lvalue);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
			}
		}

		/// <summary>
		/// Preferred-rule counterpart of SuperbillProcedure, looked up inside the read lock.
		/// </summary>
		public virtual SuperbillProcedure SuperbillProcedurePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
						var lvalue = Row["SuperbillProcedureUid"];
						if (lvalue != DBNull.Value)
						{
							return this.Context.GetObjectFromTable<SuperbillProcedure>(lvalue, ObjectContext.LoadRules.Preferred);
						}
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
			}
		}

		/// <summary>
		/// Keyed by SuperbillProcedureUid, the same column as SuperbillProcedure, so it resolves
		/// the view row for the same procedure.
		/// </summary>
		public virtual ViewSuperbillProcedureScrub ViewSuperbillProcedureScrub
		{
			get
			{
				var lvalue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SuperbillProcedureUid"]);
				if (lvalue != DBNull.Value)
				{
					return (ViewSuperbillProcedureScrub)GetRelatedObject("ViewSuperbillProcedureScrub", lvalue);
				}
				return null;
			}
			set
			{
				// Writes SuperbillProcedureUid, so assigning a scrub view also re-points
				// SuperbillProcedure and the other view property.
				SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
			}
		}

		/// <summary>
		/// Preferred-rule counterpart of ViewSuperbillProcedureScrub.
		/// </summary>
		public virtual ViewSuperbillProcedureScrub ViewSuperbillProcedureScrubPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
						var lvalue = Row["SuperbillProcedureUid"];
						if (lvalue != DBNull.Value)
						{
							return this.Context.GetObjectFromTable<ViewSuperbillProcedureScrub>(lvalue, ObjectContext.LoadRules.Preferred);
						}
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
			}
		}

		/// <summary>
		/// Also keyed by SuperbillProcedureUid; as with the other view, assigning it rewrites the
		/// shared foreign key.
		/// </summary>
		public virtual ViewSuperbillProcedureScrubFullInsurance ViewSuperbillProcedureScrubFullInsurance
		{
			get
			{
				var lvalue = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["SuperbillProcedureUid"]);
				if (lvalue != DBNull.Value)
				{
					return (ViewSuperbillProcedureScrubFullInsurance)GetRelatedObject("ViewSuperbillProcedureScrubFullInsurance", lvalue);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
			}
		}

		/// <summary>
		/// Preferred-rule counterpart of ViewSuperbillProcedureScrubFullInsurance.
		/// </summary>
		public virtual ViewSuperbillProcedureScrubFullInsurance ViewSuperbillProcedureScrubFullInsurancePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
						var lvalue = Row["SuperbillProcedureUid"];
						if (lvalue != DBNull.Value)
						{
							return this.Context.GetObjectFromTable<ViewSuperbillProcedureScrubFullInsurance>(lvalue, ObjectContext.LoadRules.Preferred);
						}
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "SuperbillProcedureUid", "SuperbillProcedureUid");
			}
		}

		/// <summary>
		/// Returns true only for a known column name whose cell is DBNull. Relation names and any
		/// unknown name return false rather than falling through to the base implementation.
		/// </summary>
		public override Boolean IsDBNullValue(String propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "SuperbillProcedureModifierUid":
						return Row["SuperbillProcedureModifierUid"] == DBNull.Value;
					case "SuperbillProcedureUid":
						return Row["SuperbillProcedureUid"] == DBNull.Value;
					case "ProcedureModifierUid":
						return Row["ProcedureModifierUid"] == DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == DBNull.Value;
					case "SourceFinancialNoteProcedureModifierUid":
						return Row["SourceFinancialNoteProcedureModifierUid"] == DBNull.Value;
					case "Inactive":
						return Row["Inactive"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					default:
						break;
				}
				return false;
			});
		}

		/// <summary>
		/// Only these five columns are required; SourceFinancialNoteProcedureModifierUid,
		/// LastModifiedDate and LastModifiedByUid may be DBNull on a complete row. The constructor
		/// defaults three of the five, so a new row still needs both foreign keys set.
		/// </summary>
		public override Boolean IsComplete
		{
			get
			{
				return Row["SuperbillProcedureModifierUid"] != DBNull.Value &&
							Row["SuperbillProcedureUid"] != DBNull.Value &&
							Row["ProcedureModifierUid"] != DBNull.Value &&
							Row["DisplayOrder"] != DBNull.Value &&
							Row["Inactive"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Guid columns are returned through their properties as is, while DisplayOrder, Inactive
		/// and LastModifiedDate return null for DBNull. That lets callers tell an unset value from
		/// 0, false or MinValue. Relation names map to the non-Preferred getters, and unrecognized
		/// names go to the base class.
		/// </summary>
		public override Object GetProperty(String propName)
		{
			switch (propName)
			{
				case "SuperbillProcedureModifierUid":
					return SuperbillProcedureModifierUid;
				case "SuperbillProcedureUid":
					return SuperbillProcedureUid;
				case "ProcedureModifierUid":
					return ProcedureModifierUid;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						return null;
					}
					return DisplayOrder;
				case "SourceFinancialNoteProcedureModifierUid":
					return SourceFinancialNoteProcedureModifierUid;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
					{
						return null;
					}
					return Inactive;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						return null;
					}
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "ProcedureModifier":
					return ProcedureModifier;
				case "SuperbillProcedure":
					return this.SuperbillProcedure;
				case "ViewSuperbillProcedureScrub":
					return this.ViewSuperbillProcedureScrub;
				case "ViewSuperbillProcedureScrubFullInsurance":
					return this.ViewSuperbillProcedureScrubFullInsurance;
				default:
					break;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Values are converted with Convert.ChangeType, so a string "3" for DisplayOrder becomes
		/// Int16 3. A value of 40000 throws OverflowException, and an unconvertible value throws
		/// instead of being ignored. Unrecognized names are passed to the base class.
		/// </summary>
		public override void SetProperty(String propName, Object value)
		{
			switch (propName)
			{
				case "SuperbillProcedureModifierUid":
					// A null Guid is stored as Guid.Empty, not DBNull, so IsDBNullValue and
					// IsComplete still see the column as set.
					SuperbillProcedureModifierUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "SuperbillProcedureUid":
					SuperbillProcedureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "ProcedureModifierUid":
					ProcedureModifierUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "DisplayOrder":
					if (value == null)
					{
						// A null DisplayOrder writes DBNull directly under the write lock,
						// bypassing the property setter; afterwards GetProperty returns null and
						// IsComplete becomes false.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
					}
					else
					{
						DisplayOrder = (Int16)Convert.ChangeType(value, typeof(Int16));
					}
					break;
				case "SourceFinancialNoteProcedureModifierUid":
					SourceFinancialNoteProcedureModifierUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				case "Inactive":
					if (value == null)
					{
						// Clearing Inactive to DBNull likewise makes IsComplete false until a
						// value is set again.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					}
					else
					{
						Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						// Non-null values go through the property setter, so they are converted to
						// UTC before being stored.
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	/// <summary>
	/// This is the ObjectRelation for SuperbillProcedureModifier
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SuperbillProcedureModifierRelation : ObjectRelationBase<SuperbillProcedureModifier>
	{
		/// <summary>
		/// Relation of SuperbillProcedureModifier entities owned by the given entity object under
		/// the named relation.
		/// </summary>
		public SuperbillProcedureModifierRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are handed to the base for cascading behavior on this
		/// relation.
		/// </summary>
		public SuperbillProcedureModifierRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns an IEntityObjectList of type SuperbillProcedureModifier
		/// that are related via this relation
		///
		/// This is a read only list. If you want to modify it, use the regular relation
		/// or create a new list for that purpose
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<SuperbillProcedureModifier> GetReadOnlyList()
		{
			// The list comes fresh from the entity map factory, so the read-only copy is separate
			// from the relation's own contents.
			IEntityObjectList<SuperbillProcedureModifier> list = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillProcedureModifier>();
			CopyToListAndMakeReadOnly(list);
			return (list);
		}

		public IEntityObjectList<SuperbillProcedureModifier> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<SuperbillProcedureModifier> sortedList;
			// Each sort overload builds a new list and fills it in sorted order, leaving the
			// relation itself unsorted.
			sortedList = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillProcedureModifier>() as IEntityObjectList<SuperbillProcedureModifier>;
			this.CopyToListAndSort(sortedList, propName, dir);
			return sortedList;
		}

		public IEntityObjectList<SuperbillProcedureModifier> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<SuperbillProcedureModifier> sortedList;
			sortedList = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillProcedureModifier>() as IEntityObjectList<SuperbillProcedureModifier>;
			// Sorts by several property names in one direction.
			this.CopyToListAndSort(sortedList, propertyNames, dir);
			return sortedList;
		}

		public IEntityObjectList<SuperbillProcedureModifier> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<SuperbillProcedureModifier> sortedList;
			sortedList = ObjectContext.EntityMapFactory.CreateEntityList<SuperbillProcedureModifier>() as IEntityObjectList<SuperbillProcedureModifier>;
			// Ordering is entirely up to the supplied comparer.
			this.CopyToListAndSort(sortedList, comparer);
			return sortedList;
		}

		/// <summary>
		/// Finds objects in this relation that match a qualifier
		/// </summary>
		/// <param name="qualifierFormat">A String that represents the qualifier format</param>
		/// <param name="parameters">The values used in the qualifier format</param>
		/// <returns>An EntityList that represents the found objects</returns>
		public IEntityObjectList<SuperbillProcedureModifier> Find(String qualifierFormat, params Object[] parameters)
		{
			// Narrows the base result to the typed list interface; qualifierFormat and parameters
			// are applied to objects in this relation only.
			return (IEntityObjectList<SuperbillProcedureModifier>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// This is the ObjectFactory for SuperbillProcedureModifier
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SuperbillProcedureModifierFactory : ObjectFactoryTable<SuperbillProcedureModifier>
	{
		/// <summary>
		/// Factory bound to one ObjectContext; every lookup and creation goes through that context.
		/// </summary>
		public SuperbillProcedureModifierFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// This creates an object of type SuperbillProcedureModifier and inserts it into the ObjectContext
		/// </summary>
		/// <param name="pkvalue">The value of the Entity Object's keys</param>
		/// <returns>A SuperbillProcedureModifier</returns>
		public SuperbillProcedureModifier CreateObject(Guid pkvalue)
		{
			// The base API takes key values as an object array, so the single Guid primary key is
			// wrapped in a one-element array.
			return CreateObject(new Object[]{ pkvalue });
		}

		/// <summary>
		/// Reload an object of type SuperbillProcedureModifier in the ObjectContext
		/// </summary>
		/// <param name="arg0">The value of the Entity Object's keys</param>
		/// <returns>A SuperbillProcedureModifier</returns>
		new public SuperbillProcedureModifier ReplaceObject(Guid arg0)
		{
			// Hides the base ReplaceObject and delegates to ReloadObject with the key wrapped the
			// same way.
			return base.ReloadObject(new Object[]{ arg0 });
		}

		/// <summary>
		/// Find an object of type SuperbillProcedureModifier in the ObjectContext
		/// </summary>
		/// <param name="arg0">The value of the Entity Object's keys</param>
		/// <returns>A SuperbillProcedureModifier</returns>
		public SuperbillProcedureModifier FindObject(Guid arg0)
		{
			// Uses the same one-element key array as CreateObject.
			return base.FindObject(new Object[]{ arg0 });
		}

		/// <summary>
		/// Find an object of type SuperbillProcedureModifier in the database using a Qualifier
		/// </summary>
		/// <param name="q">A qualifier that specifies the search criteria</param>
		/// <returns>A SuperbillProcedureModifierList</returns>
		new public IEntityObjectList<SuperbillProcedureModifier> Find(Qualifier q)
		{
			// Redeclared with new only to return the typed list interface.
			return base.Find (q);
		}

		/// <summary>
		/// Find objects of type SuperbillProcedureModifier in the database using a Qualifier
		/// </summary>
		/// <param name="qualifierFormat">A qualifier format</param>
		/// <param name="parameters">The values used in the qualifier format</param>
		/// <returns>A IEntityObjectList of found objects</returns>
		public IEntityObjectList<SuperbillProcedureModifier> Find(String qualifierFormat, params Object[] parameters)
		{
			// Builds a Qualifier from the format and its parameters, then delegates to
			// Find(Qualifier).
			var qual = Qualifier.Format(qualifierFormat, parameters);
			return Find (qual );
		}

		public IEntityObjectList<SuperbillProcedureModifier> FetchEntityList(String sSPName, params Object[] args)
		{
			// Runs the named stored procedure with args and casts the result to the typed list.
			return (IEntityObjectList<SuperbillProcedureModifier>)FindStoredProcedure(sSPName, args );
		}

		/// <summary>
		/// Find all objects of type "SuperbillProcedureModifier" in the database
		/// </summary>
		/// <returns>A IEntityObjectList of found objects</returns>
		public IEntityObjectList<SuperbillProcedureModifier> FindAllObjects()
		{
			// Casts the base result of loading every row of this type to the typed list.
			return (IEntityObjectList<SuperbillProcedureModifier>)base.FindAllObjects();
		}

		public IEntityObjectList<SuperbillProcedureModifier> ReplaceEntityList(String sSPName, params Object[] args)
		{
			// Delegates to the context rather than the factory base, passing the stored procedure
			// name and its arguments.
			return (IEntityObjectList<SuperbillProcedureModifier>)Context.ReplaceEntityList( sSPName, args);
		}

		public IEntityObjectList<SuperbillProcedureModifier> FindWithLimit(Int32 limit, String qualifierFormat, params Object[] parameters)
		{
			// Same qualifier formatting as Find, then the base FindWithLimit is given the row
			// limit.
			var qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<SuperbillProcedureModifier>)FindWithLimit(limit, qual);
		}
	}

}
