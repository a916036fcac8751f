#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	using Neo.Core;
	
	/// <summary>
	/// Base class for MeaingfulUseSummaryCoreAndMenuSet.
	/// </summary>
	[ExcludeFromCodeCoverage]public class MeaingfulUseSummaryCoreAndMenuSetBase : EntityObject<MeaingfulUseSummaryCoreAndMenuSet>
	{
		/// <summary>
        /// Constructor
		/// </summary>
		public MeaingfulUseSummaryCoreAndMenuSetBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// The check runs only for objects created in this context (IsCreated). Their row must
			// carry the RowId key column, or the object was built from a partial table. Rows
			// fetched from the database are not checked here.
			System.Diagnostics.Debug.Assert(IsCreated == false || base.Row.Table.Columns.Contains("RowId") == true, "An incomplete copy of MeaingfulUseSummaryCoreAndMenuSet was created by integration.");
		}

		/// <summary>
        /// Property: RowId (System.Int32)
		/// </summary>
		public virtual int RowId
		{
			get
			{
				// The false flag is passed the same way to every getter and setter in this class.
				// GetRowValue decides what a DBNull column yields for this value type, so callers
				// that must tell "empty" from 0 use RowIdNull instead.
				return GetRowValue<System.Int32>("RowId", false);
			}
			set
			{
				SetRowValue<System.Int32>("RowId", value, false);
			}
		}
		
		/// <summary>
		/// Property: RowId (System.Int32) - This method returns null if the database value is empty, otherwise it returns the property value.
		/// </summary>
		public virtual System.Int32? RowIdNull
		{
			get
			{
				// The variable is captured by the delegate. It holds the raw cell so that DBNull
				// can be tested before the typed getter is reached.
				object v;
				// Checking DBNull and reading the value happen inside one read lock on this table.
				// Another thread holding the write lock cannot change the cell between the null
				// test and the typed read.
				return Context.EntityObjectLock.PerformUsingReadLock<System.Int32?>(emap.TableName, delegate() { 
					v = Row["RowId"]; return (v == DBNull.Value) ? (System.Int32?)null : RowId; });
			}
			set
			{
				// Clearing writes DBNull straight into the row, because the typed RowId setter can
				// only take a real int. A non-null value goes through the normal setter, so both
				// paths end in the same column.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					if (!value.HasValue) { Row["RowId"] = DBNull.Value;
					} else { RowId = value.Value; }; });
			}
		}

		/// <summary>
        /// Property: ItemDefinitionUid (System.Guid)
		/// </summary>
		public virtual System.Guid ItemDefinitionUid
		{
			get
			{
				return GetRowValue<System.Guid>("ItemDefinitionUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ItemDefinitionUid", value, false);
			}
		}
		

		/// <summary>
        /// Property: CategoryNumber (System.Int32)
		/// </summary>
		public virtual int CategoryNumber
		{
			get
			{
				return GetRowValue<System.Int32>("CategoryNumber", false);
			}
			set
			{
				SetRowValue<System.Int32>("CategoryNumber", value, false);
			}
		}
		
		/// <summary>
		/// Property: CategoryNumber (System.Int32) - This method returns null if the database value is empty, otherwise it returns the property value.
		/// </summary>

		public virtual System.Int32? CategoryNumberNull
		{
			get
			{
				object v;
				// Same pattern as RowIdNull: test for DBNull under the read lock, then fall
				// through to the typed getter.
				return Context.EntityObjectLock.PerformUsingReadLock<System.Int32?>(emap.TableName, delegate() { 
					v = Row["CategoryNumber"]; return (v == DBNull.Value) ? (System.Int32?)null : CategoryNumber; });
			}
			set
			{
				// A null clears the cell to DBNull. Any other value is routed through
				// CategoryNumber so that SetRowValue handles it.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					if (!value.HasValue) { Row["CategoryNumber"] = DBNull.Value;
					} else { CategoryNumber = value.Value; }; });
			}
		}

		/// <summary>
        /// Property: CategoryName (System.String)
		/// </summary>
		public virtual string CategoryName
		{
			get
			{
				return GetRowValue<System.String>("CategoryName", false);
			}
			set
			{
				SetRowValue<System.String>("CategoryName", value, false);
			}
		}
		

		/// <summary>
        /// Property: MeasureNumber (System.Int32)
		/// </summary>
		public virtual int MeasureNumber
		{
			get
			{
				return GetRowValue<System.Int32>("MeasureNumber", false);
			}
			set
			{
				SetRowValue<System.Int32>("MeasureNumber", value, false);
			}
		}
		
		/// <summary>
		/// Property: MeasureNumber (System.Int32) - This method returns null if the database value is empty, otherwise it returns the property value.
		/// </summary>

		public virtual System.Int32? MeasureNumberNull
		{
			get
			{
				object v;
				// Returns null for an empty MeasureNumber rather than whatever the typed getter
				// yields for DBNull.
				return Context.EntityObjectLock.PerformUsingReadLock<System.Int32?>(emap.TableName, delegate() { 
					v = Row["MeasureNumber"]; return (v == DBNull.Value) ? (System.Int32?)null : MeasureNumber; });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					if (!value.HasValue) { Row["MeasureNumber"] = DBNull.Value;
					} else { MeasureNumber = value.Value; }; });
			}
		}

		/// <summary>
        /// Property: SubMeasureNumber (System.Int32)
		/// </summary>
		public virtual int SubMeasureNumber
		{
			get
			{
				return GetRowValue<System.Int32>("SubMeasureNumber", false);
			}
			set
			{
				SetRowValue<System.Int32>("SubMeasureNumber", value, false);
			}
		}
		
		/// <summary>
		/// Property: SubMeasureNumber (System.Int32) - This method returns null if the database value is empty, otherwise it returns the property value.
		/// </summary>

		public virtual System.Int32? SubMeasureNumberNull
		{
			get
			{
				object v;
				// Returns null for an empty SubMeasureNumber. The typed property alone cannot tell
				// an empty cell from a stored value.
				return Context.EntityObjectLock.PerformUsingReadLock<System.Int32?>(emap.TableName, delegate() { 
					v = Row["SubMeasureNumber"]; return (v == DBNull.Value) ? (System.Int32?)null : SubMeasureNumber; });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					if (!value.HasValue) { Row["SubMeasureNumber"] = DBNull.Value;
					} else { SubMeasureNumber = value.Value; }; });
			}
		}

		/// <summary>
        /// Property: MeasureDesc (System.String)
		/// </summary>
		public virtual string MeasureDesc
		{
			get
			{
				return GetRowValue<System.String>("MeasureDesc", false);
			}
			set
			{
				SetRowValue<System.String>("MeasureDesc", value, false);
			}
		}
		

		/// <summary>
        /// Property: DenominatorDesc (System.String)
		/// </summary>
		public virtual string DenominatorDesc
		{
			get
			{
				return GetRowValue<System.String>("DenominatorDesc", false);
			}
			set
			{
				SetRowValue<System.String>("DenominatorDesc", value, false);
			}
		}
		

		/// <summary>
        /// Property: DenominatorValue (System.Int32)
		/// </summary>
		public virtual int DenominatorValue
		{
			get
			{
				return GetRowValue<System.Int32>("DenominatorValue", false);
			}
			set
			{
				SetRowValue<System.Int32>("DenominatorValue", value, false);
			}
		}
		
		/// <summary>
		/// Property: DenominatorValue (System.Int32) - This method returns null if the database value is empty, otherwise it returns the property value.
		/// </summary>

		public virtual System.Int32? DenominatorValueNull
		{
			get
			{
				object v;
				// A missing denominator comes back as null here, so callers can tell "no count"
				// from a count of 0 before dividing.
				return Context.EntityObjectLock.PerformUsingReadLock<System.Int32?>(emap.TableName, delegate() { 
					v = Row["DenominatorValue"]; return (v == DBNull.Value) ? (System.Int32?)null : DenominatorValue; });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					if (!value.HasValue) { Row["DenominatorValue"] = DBNull.Value;
					} else { DenominatorValue = value.Value; }; });
			}
		}

		/// <summary>
        /// Property: NumeratorDesc (System.String)
		/// </summary>
		public virtual string NumeratorDesc
		{
			get
			{
				return GetRowValue<System.String>("NumeratorDesc", false);
			}
			set
			{
				SetRowValue<System.String>("NumeratorDesc", value, false);
			}
		}
		

		/// <summary>
        /// Property: NumeratorValue (System.Int32)
		/// </summary>
		public virtual int NumeratorValue
		{
			get
			{
				return GetRowValue<System.Int32>("NumeratorValue", false);
			}
			set
			{
				SetRowValue<System.Int32>("NumeratorValue", value, false);
			}
		}
		
		/// <summary>
		/// Property: NumeratorValue (System.Int32) - This method returns null if the database value is empty, otherwise it returns the property value.
		/// </summary>

		public virtual System.Int32? NumeratorValueNull
		{
			get
			{
				object v;
				// A missing numerator comes back as null here, kept apart from a numerator of 0.
				return Context.EntityObjectLock.PerformUsingReadLock<System.Int32?>(emap.TableName, delegate() { 
					v = Row["NumeratorValue"]; return (v == DBNull.Value) ? (System.Int32?)null : NumeratorValue; });
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					if (!value.HasValue) { Row["NumeratorValue"] = DBNull.Value;
					} else { NumeratorValue = value.Value; }; });
			}
		}

		/// <summary>
        /// Property: YesNo (System.String)
		/// </summary>
		public virtual string YesNo
		{
			get
			{
				return GetRowValue<System.String>("YesNo", false);
			}
			set
			{
				SetRowValue<System.String>("YesNo", value, false);
			}
		}
		

		/// <summary>
        /// Property: CurrentValue (System.String)
		/// </summary>
		public virtual string CurrentValue
		{
			get
			{
				return GetRowValue<System.String>("CurrentValue", false);
			}
			set
			{
				SetRowValue<System.String>("CurrentValue", value, false);
			}
		}
		

		/// <summary>
        /// Property: GoalDesc (System.String)
		/// </summary>
		public virtual string GoalDesc
		{
			get
			{
				return GetRowValue<System.String>("GoalDesc", false);
			}
			set
			{
				SetRowValue<System.String>("GoalDesc", value, false);
			}
		}
		

		/// <summary>
        /// Property: GoalValue (System.String)
		/// </summary>
		public virtual string GoalValue
		{
			get
			{
				return GetRowValue<System.String>("GoalValue", false);
			}
			set
			{
				SetRowValue<System.String>("GoalValue", value, false);
			}
		}
		

		/// <summary>
        /// Property: MetGoal (System.Boolean)
		/// </summary>
		public virtual bool MetGoal
		{
			get
			{
				return GetRowValue<System.Boolean>("MetGoal", false);
			}
			set
			{
				SetRowValue<System.Boolean>("MetGoal", value, false);
			}
		}
		
		/// <summary>
		/// Property: MetGoal (System.Boolean) - This method returns null if the database value is empty, otherwise it returns the property value.
		/// </summary>

		public virtual System.Boolean? MetGoalNull
		{
			get
			{
				object v;
				// Three states are possible here: null when the cell is DBNull, otherwise true or
				// false from MetGoal.
				return Context.EntityObjectLock.PerformUsingReadLock<System.Boolean?>(emap.TableName, delegate() { 
					v = Row["MetGoal"]; return (v == DBNull.Value) ? (System.Boolean?)null : MetGoal; });
			}
			set
			{
				// Passing null stores DBNull. Only a value that is present goes through the
				// MetGoal setter.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate() {
					if (!value.HasValue) { Row["MetGoal"] = DBNull.Value;
					} else { MetGoal = value.Value; }; });
			}
		}

		/// <summary>
        /// Property: ProviderUid (System.Guid)
		/// </summary>
		public virtual System.Guid ProviderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProviderUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProviderUid", value, false);
			}
		}
		

		/// <summary>
        /// Property: ProviderLnFn (System.String)
		/// </summary>
		public virtual string ProviderLnFn
		{
			get
			{
				return GetRowValue<System.String>("ProviderLnFn", false);
			}
			set
			{
				SetRowValue<System.String>("ProviderLnFn", value, false);
			}
		}
		
		/// <summary>
		/// Answers by property name, not column name. The two match one-to-one in this class. Any
		/// name not listed returns false instead of throwing, so a misspelt name reads as "not
		/// null".
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs under one read lock, so the answer reflects a single
			// consistent view of the row.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate() { 
				switch (propName) {
					case "RowId": return (Row["RowId"] == DBNull.Value);
					case "ItemDefinitionUid": return (Row["ItemDefinitionUid"] == DBNull.Value);
					case "CategoryNumber": return (Row["CategoryNumber"] == DBNull.Value);
					case "CategoryName": return (Row["CategoryName"] == DBNull.Value);
					case "MeasureNumber": return (Row["MeasureNumber"] == DBNull.Value);
					case "SubMeasureNumber": return (Row["SubMeasureNumber"] == DBNull.Value);
					case "MeasureDesc": return (Row["MeasureDesc"] == DBNull.Value);
					case "DenominatorDesc": return (Row["DenominatorDesc"] == DBNull.Value);
					case "DenominatorValue": return (Row["DenominatorValue"] == DBNull.Value);
					case "NumeratorDesc": return (Row["NumeratorDesc"] == DBNull.Value);
					case "NumeratorValue": return (Row["NumeratorValue"] == DBNull.Value);
					case "YesNo": return (Row["YesNo"] == DBNull.Value);
					case "CurrentValue": return (Row["CurrentValue"] == DBNull.Value);
					case "GoalDesc": return (Row["GoalDesc"] == DBNull.Value);
					case "GoalValue": return (Row["GoalValue"] == DBNull.Value);
					case "MetGoal": return (Row["MetGoal"] == DBNull.Value);
					case "ProviderUid": return (Row["ProviderUid"] == DBNull.Value);
					case "ProviderLnFn": return (Row["ProviderLnFn"] == DBNull.Value);
					default: return false;
				} });
		}

		/// <summary>
		/// Always true for this entity. No column is treated as a partial load that would need
		/// refetching.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Untyped access by property name, for code that works on properties generically. Nullable
		/// columns map DBNull to a null reference. Names not listed are passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName) {
				case "RowId":
					// This DBNull test is made outside the entity lock. Only the typed getter that
					// follows uses the framework's locking.
					if (Row["RowId"] == DBNull.Value) return null;
					return (object)RowId;
				// ItemDefinitionUid has no DBNull test here, unlike the other columns. It always
				// returns the boxed result of the typed getter, so this case never returns null
				// directly.
				case "ItemDefinitionUid":
					return (object)ItemDefinitionUid;
				case "CategoryNumber":
					if (Row["CategoryNumber"] == DBNull.Value) return null;
					return (object)CategoryNumber;
				case "CategoryName":
					if (Row["CategoryName"] == DBNull.Value) return null;
					return (object)CategoryName;
				case "MeasureNumber":
					if (Row["MeasureNumber"] == DBNull.Value) return null;
					return (object)MeasureNumber;
				case "SubMeasureNumber":
					if (Row["SubMeasureNumber"] == DBNull.Value) return null;
					return (object)SubMeasureNumber;
				case "MeasureDesc":
					if (Row["MeasureDesc"] == DBNull.Value) return null;
					return (object)MeasureDesc;
				case "DenominatorDesc":
					if (Row["DenominatorDesc"] == DBNull.Value) return null;
					return (object)DenominatorDesc;
				case "DenominatorValue":
					if (Row["DenominatorValue"] == DBNull.Value) return null;
					return (object)DenominatorValue;
				case "NumeratorDesc":
					if (Row["NumeratorDesc"] == DBNull.Value) return null;
					return (object)NumeratorDesc;
				case "NumeratorValue":
					if (Row["NumeratorValue"] == DBNull.Value) return null;
					return (object)NumeratorValue;
				case "YesNo":
					if (Row["YesNo"] == DBNull.Value) return null;
					return (object)YesNo;
				case "CurrentValue":
					if (Row["CurrentValue"] == DBNull.Value) return null;
					return (object)CurrentValue;
				case "GoalDesc":
					if (Row["GoalDesc"] == DBNull.Value) return null;
					return (object)GoalDesc;
				case "GoalValue":
					if (Row["GoalValue"] == DBNull.Value) return null;
					return (object)GoalValue;
				case "MetGoal":
					if (Row["MetGoal"] == DBNull.Value) return null;
					return (object)MetGoal;
				// ProviderUid, like ItemDefinitionUid, skips the DBNull test and always returns
				// what the typed getter produces.
				case "ProviderUid":
					return (object)ProviderUid;
				case "ProviderLnFn":
					if (Row["ProviderLnFn"] == DBNull.Value) return null;
					return (object)ProviderLnFn;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Untyped setter by property name. A null clears nullable columns to DBNull. Non-null
		/// values are converted with Convert.ChangeType, so a convertible value of another type is
		/// accepted. For example, the string "42" becomes 42 and the double 3.7 becomes 4. Text
		/// that does not parse throws FormatException, and a long such as 3000000000 throws
		/// OverflowException. Unknown names go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName) {
				case "RowId":
					// The cell is written directly under the write lock, because the typed setter
					// cannot take a null int. The break inside the braces skips the conversion
					// below.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["RowId"] = DBNull.Value; });
							break; }
					RowId = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "ItemDefinitionUid":
					// A null here does not clear the column. It is replaced by Guid.Empty and
					// stored as a real value. Convert.ChangeType only passes a value that is
					// already a Guid, and any other type throws InvalidCastException.
					ItemDefinitionUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "CategoryNumber":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["CategoryNumber"] = DBNull.Value; });
							break; }
					CategoryNumber = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "CategoryName":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["CategoryName"] = DBNull.Value; });
							break; }
					// Any object with a string conversion is accepted here, for example an int 5
					// becomes "5".
					CategoryName = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "MeasureNumber":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["MeasureNumber"] = DBNull.Value; });
							break; }
					MeasureNumber = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "SubMeasureNumber":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["SubMeasureNumber"] = DBNull.Value; });
							break; }
					SubMeasureNumber = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "MeasureDesc":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["MeasureDesc"] = DBNull.Value; });
							break; }
					MeasureDesc = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "DenominatorDesc":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["DenominatorDesc"] = DBNull.Value; });
							break; }
					DenominatorDesc = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "DenominatorValue":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["DenominatorValue"] = DBNull.Value; });
							break; }
					DenominatorValue = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "NumeratorDesc":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["NumeratorDesc"] = DBNull.Value; });
							break; }
					NumeratorDesc = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "NumeratorValue":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["NumeratorValue"] = DBNull.Value; });
							break; }
					NumeratorValue = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "YesNo":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["YesNo"] = DBNull.Value; });
							break; }
					YesNo = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "CurrentValue":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["CurrentValue"] = DBNull.Value; });
							break; }
					CurrentValue = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "GoalDesc":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["GoalDesc"] = DBNull.Value; });
							break; }
					GoalDesc = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "GoalValue":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["GoalValue"] = DBNull.Value; });
							break; }
					GoalValue = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "MetGoal":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["MetGoal"] = DBNull.Value; });
							break; }
					// Convert.ChangeType accepts "True" or "false" text and numbers, where 0
					// becomes false and any other number true. Other text throws FormatException.
					MetGoal = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "ProviderUid":
					// As with ItemDefinitionUid, null becomes Guid.Empty rather than DBNull, so
					// ProviderUid is never cleared through this method.
					ProviderUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "ProviderLnFn":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate() { return Row["ProviderLnFn"] = DBNull.Value; });
							break; }
					ProviderLnFn = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				default:
					// Names not in this class are left to the base class to handle or reject.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	
	/// <summary>
	/// Child collection relationship object for MeaingfulUseSummaryCoreAndMenuSet.
	/// </summary>
	[ExcludeFromCodeCoverage]public class MeaingfulUseSummaryCoreAndMenuSetRelation : ObjectRelationBase<MeaingfulUseSummaryCoreAndMenuSet>
	{
		/// <summary>
		/// Various contructors used by the framework. For internal use only.
		/// </summary>
		public MeaingfulUseSummaryCoreAndMenuSetRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// This overload also takes the update and delete rules for the relation, passed unchanged
		/// to the base class.
		/// </summary>
		public MeaingfulUseSummaryCoreAndMenuSetRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a new list filled from the relation and then made read-only. Changing the
		/// relation later does not add to or remove from the returned list.
		/// </summary>
		public IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> GetReadOnlyList()
		{
			IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> aList = ObjectContext.EntityMapFactory.CreateEntityList<MeaingfulUseSummaryCoreAndMenuSet>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Copies the related objects into a new list sorted by one property. The relation's own
		/// order is left as is.
		/// </summary>
		public IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> aList = ObjectContext.EntityMapFactory.CreateEntityList<MeaingfulUseSummaryCoreAndMenuSet>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		/// <summary>
		/// Sorts by several properties in turn, all in the same direction.
		/// </summary>
		public IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> aList = ObjectContext.EntityMapFactory.CreateEntityList<MeaingfulUseSummaryCoreAndMenuSet>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		/// <summary>
		/// Sorting is left entirely to the supplied comparer. It receives the entity objects
		/// themselves.
		/// </summary>
		public IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> aList = ObjectContext.EntityMapFactory.CreateEntityList<MeaingfulUseSummaryCoreAndMenuSet>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Add a qualifier to the list of MeaingfulUseSummaryCoreAndMenuSet objects returned.
		/// </summary>
		/// <param name="qualifierFormat">SQL WHERE Cluase template.</param>
		/// <param name="parameters">Paramters that will replace the SQL WHERE Cluase template parameters.</param>
		public IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find result is cast to the typed list. The cast relies on the base
			// returning a list of this entity type.
			return (IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet>)base.Find(qualifierFormat, parameters); 
		}
	}
	
	/// <summary>
	/// Factory API for MeaingfulUseSummaryCoreAndMenuSet.
	/// </summary>
	[ExcludeFromCodeCoverage]public class MeaingfulUseSummaryCoreAndMenuSetFactory : ObjectFactoryTable<MeaingfulUseSummaryCoreAndMenuSet>
	{
		/// <summary>
		/// Constructor. DO NOT USE -- For internal use by the Framework.
		/// </summary>
		public MeaingfulUseSummaryCoreAndMenuSetFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// Returns a new object that is queued up to be added to the database table when the context is saved.
		/// </summary>
		/// <returns>A newly created object.</returns>
		public MeaingfulUseSummaryCoreAndMenuSet CreateObject(System.Int32 pkvalue)
		{
			// The key is wrapped in a one-element array because the table has a single int primary
			// key, RowId. The row is only inserted when the context is saved.
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// DO NOT USE -- Returns a new object that is already in the DB. 
		/// </summary>
		/// <returns>A newly created object.</returns>
		public MeaingfulUseSummaryCoreAndMenuSet ReplaceObject(System.Int32 arg0)
		{
			// Calls ReloadObject, not CreateObject. The row with this key is expected to exist in
			// the database already, and nothing new is queued for insert.
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Finds a specific MeaingfulUseSummaryCoreAndMenuSet.
		/// </summary>
		/// <returns>A MeaingfulUseSummaryCoreAndMenuSet object with the primary keys specified.</returns>
		public MeaingfulUseSummaryCoreAndMenuSet FindObject(int arg0)
		{
			// Looks up by the single RowId key through the base class.
			return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Finds all MeaingfulUseSummaryCoreAndMenuSet objects that meet the qualification criterias passed into
		/// this routine.
		/// </summary>
		///<param name="q">The qualifier class representing all filter conditions.</param> 
		public IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> Find(Qualifier q)
		{
			return base.Find(q);
		} 
		/// <summary>
		/// Finds a list of MeaingfulUseSummaryCoreAndMenuSet given a set of qualification.
		/// </summary>
		/// <param name="qualifierFormat">SQL WHERE Cluase template.</param>
		/// <param name="parameters">Paramters that will replace the SQL WHERE Cluase template parameters.</param>
		/// <returns>A list of MeaingfulUseSummaryCoreAndMenuSet objects that meets the query criteria passed in.</returns>
		public IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> Find(string qualifierFormat, params object[] parameters)
		{
			// The format and parameters are combined by Qualifier.Format, so values are passed as
			// parameters rather than pasted into the text by the caller.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Associate the results of this stored procedure to the objects passed in as return parameters.
		/// Stored procedure must return all columns for this table (OUT params NEED NOT apply).
		/// </summary>
		public IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure's result set has to supply every column of this table for the rows to
			// map onto entities.
			return (IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all MeaingfulUseSummaryCoreAndMenuSet objects.
		/// </summary>
		public IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> FindAllObjects()
		{
			// Loads every row of the table. There is no limit or filter.
			return (IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet>)base.FindAllObjects();
		}
  
		/// <summary>
		/// Replace into the List the results of this stored procedure to the objects passed in as return parameters.
		/// Stored procedure must return all columns for this table (OUT params NEED NOT apply).
		/// </summary>
		/// <param name="sSPName">stored procedure name</param>
		/// <param name="args">paraeters to be used</param>
		/// <returns></returns>
		public IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory. The procedure's rows replace
			// the matching entities, and it must still return every column.
			return (IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds a list of MeaingfulUseSummaryCoreAndMenuSet given a set of qualification.
		/// </summary>
		/// <param name="limit">The number of rows to return to the caller.</param>
		/// <param name="qualifierFormat">SQL WHERE Cluase template.</param>
		/// <param name="parameters">Paramters that will replace the SQL WHERE Cluase template parameters.</param>
		/// <returns>A list of MeaingfulUseSummaryCoreAndMenuSet objects that meets the query criteria passed in.</returns>
		public IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Built the same way as Find(string, ...). The only difference is that at most limit
			// rows are returned.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<MeaingfulUseSummaryCoreAndMenuSet>)base.FindWithLimit(limit, q);
		} 
	}
}

#pragma warning restore 1591
