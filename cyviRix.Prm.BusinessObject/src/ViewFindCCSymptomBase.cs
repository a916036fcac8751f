/*
 * Wraps one row of the ViewFindCCSymptom view as a read-only entity, with a relation helper and a
 * factory that produce such entities. Each scalar property reads its column through GetRowValue,
 * and IsDBNullValue, IsComplete and GetProperty check the same columns for DBNull. Four override
 * objects are built lazily from this entity and a column name, and cached in fields. Validate
 * writes any cached override back into its column as serialized text, and ReloadProperties drops
 * the cache so the next read builds fresh objects from the row. The factory finds, reloads or
 * fetches lists of these entities, and the relation class copies related entities into new lists.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class ViewFindCCSymptomBase : EntityObject<ViewFindCCSymptom>, IHasCustomType
	{
        /// <summary>
        /// Registers the "CCSystem" relation from the entity map, so the CCSystem and
        /// CCSystemPreferred properties can resolve it through GetRelatedObject and
        /// SetRelatedObject.
        /// </summary>
        public ViewFindCCSymptomBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
        { 
			AddRelation("CCSystem", EntityMap.GetRelationInfo("CCSystem")); 
        }
        
        #region Property operations

		public virtual System.Guid RelCCSystemSymptomUid
		{
			get 
			{
				return GetRowValue<System.Guid>("RelCCSystemSymptomUid", false);
			}
			
		}

		public virtual System.Guid CCSystemUid
		{
			get 
			{
				return GetRowValue<System.Guid>("CCSystemUid", false);
			}
			
		}

		public virtual System.Guid CCSymptomUid
		{
			get 
			{
				return GetRowValue<System.Guid>("CCSymptomUid", false);
			}
			
		}

		public virtual System.String ExternalID
		{
			get 
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			
		}

		public virtual System.String Name
		{
			get 
			{
				return GetRowValue<System.String>("Name", true);
			}
			
		}

		public virtual System.Int32 DisplayOrder
		{
			get 
			{
				return GetRowValue<System.Int32>("DisplayOrder", true);
			}
			
		}

		public virtual System.Guid AgeGroupUid
		{
			get 
			{
				return GetRowValue<System.Guid>("AgeGroupUid", false);
			}
			
		}

		public virtual System.Boolean Inactive
		{
			get 
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
					
		}

		/// <summary>
		/// Cache behind ClinicCenterOverride. It stays null until the getter first runs, and
		/// Validate and ReloadProperties act on it only when it is not null.
		/// </summary>
		protected KdbOverrideCC clinicCenterOverride = null ;
		/// <summary>
		/// Built on first access from this entity and the column name, then the same instance is
		/// returned until ReloadProperties clears the field.
		/// </summary>
		public virtual KdbOverrideCC ClinicCenterOverride
		{
			get 
			{
				if(clinicCenterOverride == null)
				{
					clinicCenterOverride = new KdbOverrideCC(this, "ClinicCenterOverride") ;
				}

				return clinicCenterOverride ;
			}
		}

		/// <summary>
		/// Cache behind ProviderOverride, with the same lazy lifetime as clinicCenterOverride.
		/// </summary>
		protected KdbOverrideCC providerOverride = null ;
		public virtual KdbOverrideCC ProviderOverride
		{
			get 
			{
				if(providerOverride == null)
				{
					providerOverride = new KdbOverrideCC(this, "ProviderOverride") ;
				}

				return providerOverride ;
			}
		}

		public virtual System.Int16 UserDefined
		{
			get 
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
					
		}

		public virtual System.String Notes
		{
			get 
			{
				return GetRowValue<System.String>("Notes", false);
			}
			
		}

		public virtual System.String Preposition
		{
			get 
			{
				return GetRowValue<System.String>("Preposition", false);
			}
			
		}

		public virtual System.String LicenseCode
		{
			get 
			{
				return GetRowValue<System.String>("LicenseCode", false);
			}
			
		}

		public virtual System.String DiagnosisCode9
		{
			get 
			{
				return GetRowValue<System.String>("DiagnosisCode9", false);
			}
			
		}

		public virtual System.String DiagnosisCode10
		{
			get 
			{
				return GetRowValue<System.String>("DiagnosisCode10", false);
			}
			
		}

		public virtual System.String DiagnosisDescription
		{
			get 
			{
				return GetRowValue<System.String>("DiagnosisDescription", false);
			}
			
		}

		public virtual System.String SystemName
		{
			get 
			{
				return GetRowValue<System.String>("SystemName", true);
			}
			
		}

		public virtual System.Boolean AnyInactive
		{
			get 
			{
				return GetRowValue<System.Boolean>("AnyInactive", true);
			}
					
		}

		public virtual System.Int32 SystemDisplayOrder
		{
			get 
			{
				return GetRowValue<System.Int32>("SystemDisplayOrder", true);
			}
			
		}

		/// <summary>
		/// Cache for the system-level clinic center override. Validate writes it to the
		/// SystemClinicCenterOverride column.
		/// </summary>
		protected KdbOverrideCC systemClinicCenterOverride = null ;
		public virtual KdbOverrideCC SystemClinicCenterOverride
		{
			get 
			{
				if(systemClinicCenterOverride == null)
				{
					systemClinicCenterOverride = new KdbOverrideCC(this, "SystemClinicCenterOverride") ;
				}

				return systemClinicCenterOverride ;
			}
		}

		/// <summary>
		/// Cache for the system-level provider override. It is cleared by ReloadProperties and
		/// written back by Validate.
		/// </summary>
		protected KdbOverrideCC systemProviderOverride = null ;
		public virtual KdbOverrideCC SystemProviderOverride
		{
			get 
			{
				if(systemProviderOverride == null)
				{
					systemProviderOverride = new KdbOverrideCC(this, "SystemProviderOverride") ;
				}

				return systemProviderOverride ;
			}
		}

		#endregion

		#region Relation operations

        /// <summary>
        /// Resolves the related system from the CCSystemUid column. It returns null when that
        /// column is DBNull.
        /// </summary>
        public virtual ViewFindCCSystem CCSystem
        {
			get 
			{
                // Only the column read is done under the table's read lock. The lookup by key
                // below runs after the lock is released.
                System.Object obj = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["CCSystemUid"]);
				if (obj != DBNull.Value)
				{
					return (ViewFindCCSystem)GetRelatedObject("ViewFindCCSystem", obj) ; 
				}
				return null ;
			}
			set
			{
				SetRelatedObject(value, "CCSystemUid", "CCSystemUid");
			}
		}

		/// <summary>
		/// Like CCSystem, but it looks the system up with LoadRules.Preferred and does the whole
		/// lookup inside the read lock.
		/// </summary>
		public virtual ViewFindCCSystem CCSystemPreferred
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ViewFindCCSystem>(emap.TableName, () => 
                {
                    System.Object obj = Row["CCSystemUid"];
                    if (obj != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ViewFindCCSystem>(obj, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
			}
			set
			{
				// Both setters point the relation at the same CCSystemUid key, so assigning either
				// property changes the one column.
				SetRelatedObject(value, "CCSystemUid", "CCSystemUid");
			}
		}

		#endregion

		/// <summary>
		/// All reads run under the table's read lock. The four override properties always report
		/// false, and so does any name not listed.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelCCSystemSymptomUid": return Row["RelCCSystemSymptomUid"] == DBNull.Value;
                    case "CCSystemUid": return Row["CCSystemUid"] == DBNull.Value;
                    case "CCSymptomUid": return Row["CCSymptomUid"] == DBNull.Value;
                    case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                    case "Name": return Row["Name"] == DBNull.Value;
                    case "DisplayOrder": return Row["DisplayOrder"] == DBNull.Value;
                    case "AgeGroupUid": return Row["AgeGroupUid"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "ClinicCenterOverride": return false; // this is a custom property that is calculated
                    case "ProviderOverride": return false; // this is a custom property that is calculated
                    case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                    case "Notes": return Row["Notes"] == DBNull.Value;
                    case "Preposition": return Row["Preposition"] == DBNull.Value;
                    case "LicenseCode": return Row["LicenseCode"] == DBNull.Value;
                    case "DiagnosisCode9": return Row["DiagnosisCode9"] == DBNull.Value;
                    case "DiagnosisCode10": return Row["DiagnosisCode10"] == DBNull.Value;
                    case "DiagnosisDescription": return Row["DiagnosisDescription"] == DBNull.Value;
                    case "SystemName": return Row["SystemName"] == DBNull.Value;
                    case "AnyInactive": return Row["AnyInactive"] == DBNull.Value;
                    case "SystemDisplayOrder": return Row["SystemDisplayOrder"] == DBNull.Value;
                    case "SystemClinicCenterOverride": return false; // this is a custom property that is calculated
                    case "SystemProviderOverride": return false; // this is a custom property that is calculated
                }
                return false;
            });
            }

		/// <summary>
		/// True only when all ten required columns hold values. ExternalID, AgeGroupUid, Notes,
		/// Preposition, LicenseCode, the diagnosis columns and the override columns may be DBNull.
		/// </summary>
		public override bool IsComplete 
		{
			get
			{
				return 
						Row["RelCCSystemSymptomUid"] != DBNull.Value
				    && 		Row["CCSystemUid"] != DBNull.Value
				    && 		Row["CCSymptomUid"] != DBNull.Value
				    && 		Row["Name"] != DBNull.Value
				    && 		Row["DisplayOrder"] != DBNull.Value
				    && 		Row["Inactive"] != DBNull.Value
				    && 		Row["UserDefined"] != DBNull.Value
				    && 		Row["SystemName"] != DBNull.Value
				    && 		Row["AnyInactive"] != DBNull.Value
				    && 		Row["SystemDisplayOrder"] != DBNull.Value
				;
			}
		}

		/// <summary>
		/// Gives name-based access to properties. Nullable columns come back as null for DBNull
		/// instead of a typed default. For example, DisplayOrder returns null when the column is
		/// DBNull, and otherwise a boxed int such as 3.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The three key Guids and AgeGroupUid skip the DBNull check and go straight to the
				// typed getter.
				case "RelCCSystemSymptomUid" : return this.RelCCSystemSymptomUid;
				case "CCSystemUid" : return this.CCSystemUid;
				case "CCSymptomUid" : return this.CCSymptomUid;
				case "ExternalID" : return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
				case "Name" : return Row["Name"] == DBNull.Value ? null : Name;
				// The (object) cast lets the null and the value-type branches of the conditional
				// share one type.
				case "DisplayOrder" : return Row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
				case "AgeGroupUid" : return this.AgeGroupUid;
				case "Inactive" : return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "ClinicCenterOverride" : return this.ClinicCenterOverride;
				case "ProviderOverride" : return this.ProviderOverride;
				case "UserDefined" : return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "Notes" : return Row["Notes"] == DBNull.Value ? null : Notes;
				case "Preposition" : return Row["Preposition"] == DBNull.Value ? null : Preposition;
				case "LicenseCode" : return Row["LicenseCode"] == DBNull.Value ? null : LicenseCode;
				case "DiagnosisCode9" : return Row["DiagnosisCode9"] == DBNull.Value ? null : DiagnosisCode9;
				case "DiagnosisCode10" : return Row["DiagnosisCode10"] == DBNull.Value ? null : DiagnosisCode10;
				case "DiagnosisDescription" : return Row["DiagnosisDescription"] == DBNull.Value ? null : DiagnosisDescription;
				case "SystemName" : return Row["SystemName"] == DBNull.Value ? null : SystemName;
				case "AnyInactive" : return Row["AnyInactive"] == DBNull.Value ? null : (object)AnyInactive;
				case "SystemDisplayOrder" : return Row["SystemDisplayOrder"] == DBNull.Value ? null : (object)SystemDisplayOrder;
				case "SystemClinicCenterOverride" : return this.SystemClinicCenterOverride;
				case "SystemProviderOverride" : return this.SystemProviderOverride;
				// A related object, not a column. Names not listed fall through to the base
				// implementation.
				case "CCSystem" : return this.CCSystem;
				default : return base.GetProperty(propName);
			}
		}

        /// <summary>
        /// Detaches the CustomTypePropertyChanged handler from each cached override and then clears
        /// the field. The next getter call then builds a fresh object from the current row.
        /// </summary>
        public virtual void ReloadProperties()
        {
			if(clinicCenterOverride!=null)
			{
				clinicCenterOverride.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				clinicCenterOverride = null;
			}
			if(providerOverride!=null)
			{
				providerOverride.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				providerOverride = null;
			}
			if(systemClinicCenterOverride!=null)
			{
				systemClinicCenterOverride.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				systemClinicCenterOverride = null;
			}
			if(systemProviderOverride!=null)
			{
				systemProviderOverride.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				systemProviderOverride = null;
			}
        }

		/// <summary>
		/// Serializes each override that has been built into its column of the same name. Overrides
		/// that were never accessed leave their columns unchanged.
		/// </summary>
		public override void Validate()
		{
			if(clinicCenterOverride!=null)
			{
				row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
			}
			if(providerOverride!=null)
			{
				row["ProviderOverride"] = providerOverride.Serialize();
			}
			if(systemClinicCenterOverride!=null)
			{
				row["SystemClinicCenterOverride"] = systemClinicCenterOverride.Serialize();
			}
			if(systemProviderOverride!=null)
			{
				row["SystemProviderOverride"] = systemProviderOverride.Serialize();
			}
			// Runs after the override columns are written, so the base validation sees the
			// serialized values.
			base.Validate();
		}
	}
    
    /// <summary>
    /// Wraps a relation whose targets are ViewFindCCSymptom entities. Each accessor returns a new
    /// list and leaves the relation itself unchanged.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewFindCCSymptomRelation : ObjectRelationBase<ViewFindCCSymptom>
	{
		public ViewFindCCSymptomRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

		public ViewFindCCSymptomRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

		/// <summary>
		/// Copies the related entities into a fresh list from the entity map factory and marks that
		/// list read-only.
		/// </summary>
		public IEntityObjectList<ViewFindCCSymptom> GetReadOnlyList()
		{
			IEntityObjectList<ViewFindCCSymptom> elist = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSymptom>();
			CopyToListAndMakeReadOnly(elist);
			return elist;
		}

		/// <summary>
		/// Sorts a copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ViewFindCCSymptom> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindCCSymptom> elist = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSymptom>();
			CopyToListAndSort(elist, propName, dir);
			return elist;
		}

		/// <summary>
		/// Sorts a copy by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<ViewFindCCSymptom> GetSortedList(string [] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindCCSymptom> elist = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSymptom>();
			CopyToListAndSort(elist, propertyNames, dir);
			return elist;
		}

		/// <summary>
		/// Sorts a copy with a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<ViewFindCCSymptom> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindCCSymptom> elist = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSymptom>();
			CopyToListAndSort(elist, comparer);
			return elist;
		}
		/// <summary>
		/// Narrows the base Find result to the typed list interface.
		/// </summary>
		public IEntityObjectList<ViewFindCCSymptom> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewFindCCSymptom>)base.Find(qualifierFormat, parameters);
		}
    }
    
    /// <summary>
    /// Creates and looks up ViewFindCCSymptom entities within one ObjectContext.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewFindCCSymptomFactory : ObjectFactoryView<ViewFindCCSymptom>
    {
		public ViewFindCCSymptomFactory(ObjectContext context) : base(context) 
		{
		}

		/// <summary>
		/// Reloads the entity whose single-column key is arg0, wrapping the key in the one-element
		/// array the base method expects.
		/// </summary>
		public ViewFindCCSymptom ReplaceObject(System.Guid arg0)
		{
			return (ViewFindCCSymptom)ReloadObject( new object[] { arg0 });
		}

		/// <summary>
		/// Looks up the entity by its single Guid key, wrapped in a one-element array.
		/// </summary>
		public ViewFindCCSymptom FindObject(System.Guid arg0)
		{
			return (ViewFindCCSymptom)FindObject( new object[] { arg0 });
		}

		public new IEntityObjectList<ViewFindCCSymptom> Find(Qualifier q)
		{
            return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same search
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewFindCCSymptom> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with args and casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ViewFindCCSymptom> FetchEntityList(string sSPName, params object[] args) 
        {
			return (IEntityObjectList<ViewFindCCSymptom>)FindStoredProcedure(sSPName, args);
		}
        
		public new IEntityObjectList<ViewFindCCSymptom> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindCCSymptom>)base.FindAllObjects();
		}
		/// <summary>
		/// Hands the stored procedure call to the context's ReplaceEntityList and casts its result
		/// to the typed list.
		/// </summary>
		public IEntityObjectList<ViewFindCCSymptom> ReplaceEntityList(string sSPName, params object[] args) 
        {
			return (IEntityObjectList<ViewFindCCSymptom>)Context.ReplaceEntityList(sSPName, args);
		}
    }
}
