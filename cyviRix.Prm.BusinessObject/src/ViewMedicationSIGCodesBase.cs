namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Provides default information about the object that is stored in the database. It is important that
	/// you do not alter the methods or the properties of this class as they are generated from the schema.
	/// This class may be deleted and regenerated at any time and you changes will be gone.
	/// </summary>
	public class ViewMedicationSIGCodesBase : Neo.Framework.EntityObject<ViewMedicationSIGCodes>
	{
		public ViewMedicationSIGCodesBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated) { } // Prevent warning of unused variable
			// The relation is registered here so the MedicationSIG property can resolve it through
			// GetRelatedObject. Its metadata comes from the entity map.
			AddRelation("MedicationSIG", EntityMap.GetRelationInfo("MedicationSIG"));
		}
		
		public virtual System.Guid MedicationSIGUid 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<Guid>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return Guid.Empty;
					object val = Row["MedicationSIGUid"];
					return (Guid) ((val != DBNull.Value) ? val : Guid.Empty);
				});
			}
		}

		public virtual System.Int32 medid 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<int>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return 0;
					object val = Row["medid"];
					// A null medid goes to HandleNullValueForProperty, and the result is cast to
					// int. medid is one of the columns IsComplete requires.
					return (int) ((val != DBNull.Value) ? val : HandleNullValueForProperty("medid"));
				});
			}
		}

		/// <summary>
		/// is serializing the value as 0 when null value is set, so added new metho mnidNull.
		/// </summary>
		public virtual System.Int32 mnid 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<int>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return 0;
					object val = Row["mnid"];
					return (int) ((val != DBNull.Value) ? val : 0);
				});
			}
		}

		/// <summary>
		/// is serializing the value as 0 when null value is set, so added new metho mnidNull.
		/// </summary>
		public virtual System.Nullable<Int32> mnidNull 
		{
			// Use this instead of mnid when null has to stay distinct from 0. DBNull returns null;
			// any other value is read through mnid.
			get
			{
				object val;
				return EntityObjectLockExtension.PerformUsingReadLock<int?>(Context.EntityObjectLock, emap.TableName, () =>
				 {
					val = Row["mnid"];
					if (val == DBNull.Value)
						return null;
					return (Int32?)mnid;
				});
			}
		}

		public virtual string RxNormCode 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<string>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return null;
					object val = Row["RxNormCode"];
					return (string) ((val != DBNull.Value) ? val : null);
				});
			}
		}

		public virtual string pmid 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<string>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return null;
					object val = Row["pmid"];
					return (string) ((val != DBNull.Value) ? val : null);
				});
			}
		}

		public virtual string ndc 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<string>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return null;
					object val = Row["ndc"];
					return (string) ((val != DBNull.Value) ? val : null);
				});
			}
		}

		public virtual string PotencyUnitCode 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<string>(Context.EntityObjectLock, emap.TableName, () =>
				{
					if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted) // May be true if object is deleted and column is in Primary Key.
						return null;
					object val = Row["PotencyUnitCode"];
					return (string) ((val != DBNull.Value) ? val : HandleNullValueForProperty("PotencyUnitCode"));
				});
			}
		}

		public virtual MedicationSIG MedicationSIG 
		{
			get
			{
				// Only the key read happens under the read lock. The related object is fetched
				// after the lock is released.
				object val = EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () =>
				{
					return Row["MedicationSIGUid"];
				});
				// A null MedicationSIGUid means there is no related object, so no lookup is made.
				if (val != DBNull.Value) 
					return (MedicationSIG)GetRelatedObject("MedicationSIG", val);
				return null;
			}
			set
			{
				// The link uses the MedicationSIGUid column on both sides.
				SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
			}
		}

		/// <summary>Gets the preferred relation MedicationSIG.</summary>
		/// <remarks>Use this property if the relation could return multiple objects.</remarks>
		public virtual MedicationSIG MedicationSIGPreferred 
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock<MedicationSIG>(Context.EntityObjectLock, emap.TableName, () =>
				{
					object val = Row["MedicationSIGUid"];
					if (val != DBNull.Value)
					{
						// ForceReload makes every get fetch the object from the table again,
						// rather than reusing the relation as MedicationSIG does.
						return Context.GetObjectFromTable<MedicationSIG>(val, ObjectContext.LoadRules.Preferred|ObjectContext.LoadRules.ForceReload);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject((IEntityObject)value, "MedicationSIGUid", "MedicationSIGUid");
			}
		}

		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () =>
			{
				if (propName == "MedicationSIGUid")
					return (Row["MedicationSIGUid"] == DBNull.Value);
				if (propName == "medid")
					return (Row["medid"] == DBNull.Value);
				if (propName == "mnid")
					return (Row["mnid"] == DBNull.Value);
				if (propName == "RxNormCode")
					return (Row["RxNormCode"] == DBNull.Value);
				if (propName == "pmid")
					return (Row["pmid"] == DBNull.Value);
				if (propName == "ndc")
					return (Row["ndc"] == DBNull.Value);
				if (propName == "PotencyUnitCode")
					return (Row["PotencyUnitCode"] == DBNull.Value);
				return false;
			});
		}
		
		/// <summary>
		/// medid and PotencyUnitCode count as required alongside the key, so a row missing either
		/// is incomplete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
						(Row["MedicationSIGUid"] != DBNull.Value) &&
						(Row["medid"] != DBNull.Value) &&
						(Row["PotencyUnitCode"] != DBNull.Value);
			}
		}

		public override object GetProperty(string propName)
		{
			if (propName == "MedicationSIGUid")
				return MedicationSIGUid;
			// The DBNull check comes first so a null medid returns null instead of going through
			// HandleNullValueForProperty.
			if (propName == "medid")
				return (Row["medid"] != DBNull.Value) ? (object)medid : null;
			if (propName == "mnid")
				return (Row["mnid"] != DBNull.Value) ? (object)mnid : null;
			if (propName == "RxNormCode")
				return (Row["RxNormCode"] != DBNull.Value) ? RxNormCode : null;
			if (propName == "pmid")
				return (Row["pmid"] != DBNull.Value) ? pmid : null;
			if (propName == "ndc")
				return (Row["ndc"] != DBNull.Value) ? ndc : null;
			if (propName == "PotencyUnitCode")
				return (Row["PotencyUnitCode"] != DBNull.Value) ? PotencyUnitCode : null;
			// This name is a relation, not a column, so it returns the related object, or null
			// when there is no key.
			if (propName == "MedicationSIG")
				return this.MedicationSIG;
			return base.GetProperty(propName);
		}
	}
}
