using System;
using System.Collections;
using System.Data;
using System.Runtime.ExceptionServices;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///  Represents a view object <see cref="ViewPatientCCMCPO"/>.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewPatientCCMCPOBase : EntityObject<ViewPatientCCMCPO>
    {
        /// <summary>
        /// Base constructor.  <b>Do not use directly.</b>
        /// </summary>
        public ViewPatientCCMCPOBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // In initial IsCreating phase, we don't want to check this.
            IsCreated.ToString(); // No-op - causes initializaion
		}
        #region Properties

		/// <summary>
		/// Getter for PatientCareManagementUid.
		/// </summary>
		public virtual Guid PatientCareManagementUid
		{
            // Read straight from the underlying row. This getter has no DBNull check of its own,
            // so use IsDBNullValue first when a missing value matters.
            get
            {
				// Primary key of the view. IsComplete and IsRequired both treat it as mandatory.
				return GetRowValue<Guid>("PatientCareManagementUid",false);
			}
		}


		/// <summary>
		/// Getter for PatientUid.
		/// </summary>
		public virtual System.Guid PatientUid
		{
            get
            {
				// Second required column. A row without it makes IsComplete false.
				return GetRowValue<System.Guid>("PatientUid",false);
			}
		}


		/// <summary>
		/// Getter for PatientName.
		/// </summary>
		public virtual String PatientName
		{
            get
            {
				return GetRowValue<String>("PatientName",false);
			}
		}


		/// <summary>
		/// Getter for Location.
		/// </summary>
		public virtual String Location
		{
            get
            {
				return GetRowValue<String>("Location",false);
			}
		}


		/// <summary>
		/// Getter for EffectiveDate.
		/// </summary>
		public virtual Neo.Core.NeoDate EffectiveDate
		{
            get
            {
				// Held as a DateTime column in the DataTable but exposed as NeoDate, matching
				// GetPropertyType in the map.
				return GetRowValue<Neo.Core.NeoDate>("EffectiveDate",false);
			}
		}


		/// <summary>
		/// Getter for ExpirationDate.
		/// </summary>
		public virtual Neo.Core.NeoDate ExpirationDate
		{
            get
            {
				return GetRowValue<Neo.Core.NeoDate>("ExpirationDate",false);
			}
		}


		/// <summary>
		/// Getter for Notes.
		/// </summary>
		public virtual String Notes
		{
            get
            {
				return GetRowValue<String>("Notes",false);
			}
		}


		/// <summary>
		/// Getter for CareTypeUid.
		/// </summary>
		public virtual System.Guid CareTypeUid
		{
            get
            {
				// Nullable in the schema. GetProperty maps DBNull to null for it, as it does for
				// the string columns.
				return GetRowValue<System.Guid>("CareTypeUid",false);
			}
		}


		/// <summary>
		/// Getter for CareType.
		/// </summary>
		public virtual String CareType
		{
            get
            {
				return GetRowValue<String>("CareType",false);
			}
		}


		/// <summary>
		/// Getter for ProviderUid.
		/// </summary>
		public virtual System.Guid ProviderUid
		{
            get
            {
				// Nullable in the schema and, like CareTypeUid, mapped to null by GetProperty when
				// DBNull.
				return GetRowValue<System.Guid>("ProviderUid",false);
			}
		}


		/// <summary>
		/// Getter for ProviderNames.
		/// </summary>
		public virtual String ProviderNames
		{
            get
            {
				// TEXT column with no length limit; GetPropertyMaxSize returns -1 for it.
				return GetRowValue<String>("ProviderNames",false);
			}
		}


		/// <summary>
		/// Getter for DiagnosisNames.
		/// </summary>
		public virtual String DiagnosisNames
		{
            get
            {
				return GetRowValue<String>("DiagnosisNames",false);
			}
		}


		/// <summary>
		/// Getter for MedicalServicesProviderUid.
		/// </summary>
		public virtual System.Guid MedicalServicesProviderUid
		{
            get
            {
				// Nullable in the schema; GetProperty maps DBNull to null for it.
				return GetRowValue<System.Guid>("MedicalServicesProviderUid",false);
			}
		}


		/// <summary>
		/// Getter for MSPName.
		/// </summary>
		public virtual String MSPName
		{
            get
            {
				return GetRowValue<String>("MSPName",false);
			}
		}


		/// <summary>
		/// Getter for MSPRoleName.
		/// </summary>
		public virtual String MSPRoleName
		{
            get
            {
				return GetRowValue<String>("MSPRoleName",false);
			}
		}


		/// <summary>
		/// Getter for CareCoordinator.
		/// </summary>
		public virtual String CareCoordinator
		{
            get
            {
				return GetRowValue<String>("CareCoordinator",false);
			}
		}


		/// <summary>
		/// Getter for Status.
		/// </summary>
		public virtual String Status
		{
            get
            {
				return GetRowValue<String>("Status",false);
			}
		}


		/// <summary>
		/// Getter for APCMLevel.
		/// </summary>
		public virtual String APCMLevel
		{
            get
            {
				return GetRowValue<String>("APCMLevel",false);
			}
		}


		/// <summary>
		/// Getter for GUIDETier.
		/// </summary>
		public virtual String GUIDETier
		{
            get
            {
				return GetRowValue<String>("GUIDETier",false);
			}
		}


        #endregion Properties
  
        #region Methods
  
        /// <summary>
        /// Checks whether the given property is null.
        /// </summary>
        /// <param name="propName">name of the property in the business object class.</param>
        /// <returns>true if the property value is null, false otherwise.</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The row is read under the context's entity lock for this view's table, so a
            // concurrent writer cannot replace the row mid-read.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
					case "PatientCareManagementUid": return Row["PatientCareManagementUid"] == System.DBNull.Value;
					case "PatientUid": return Row["PatientUid"] == System.DBNull.Value;
					case "PatientName": return Row["PatientName"] == System.DBNull.Value;
					case "Location": return Row["Location"] == System.DBNull.Value;
					case "EffectiveDate": return Row["EffectiveDate"] == System.DBNull.Value;
					case "ExpirationDate": return Row["ExpirationDate"] == System.DBNull.Value;
					case "Notes": return Row["Notes"] == System.DBNull.Value;
					case "CareTypeUid": return Row["CareTypeUid"] == System.DBNull.Value;
					case "CareType": return Row["CareType"] == System.DBNull.Value;
					case "ProviderUid": return Row["ProviderUid"] == System.DBNull.Value;
					case "ProviderNames": return Row["ProviderNames"] == System.DBNull.Value;
					case "DiagnosisNames": return Row["DiagnosisNames"] == System.DBNull.Value;
					case "MedicalServicesProviderUid": return Row["MedicalServicesProviderUid"] == System.DBNull.Value;
					case "MSPName": return Row["MSPName"] == System.DBNull.Value;
					case "MSPRoleName": return Row["MSPRoleName"] == System.DBNull.Value;
					case "CareCoordinator": return Row["CareCoordinator"] == System.DBNull.Value;
					case "Status": return Row["Status"] == System.DBNull.Value;
					case "APCMLevel": return Row["APCMLevel"] == System.DBNull.Value;
					case "GUIDETier": return Row["GUIDETier"] == System.DBNull.Value;
                    // Names that are not columns of this view fall through to false, so a
                    // misspelled name reads as "has a value" rather than throwing.
                    default: break;
                }
                return false;
            } );
		}

        /// <summary>
        /// Indicates whether this business object is in a complete state.  'Complete' means that required properties are not null and all object constraint checks pass.
        /// </summary>
        public override bool IsComplete 
        {
            get
            {
				// Only the two key columns are checked here. This has to stay in step with
				// IsRequired in ViewPatientCCMCPOMap.
				if (Row["PatientCareManagementUid"] == System.DBNull.Value)
					return false;
				if (Row["PatientUid"] == System.DBNull.Value)
					return false;
				return true;
			}
		}

        /// <summary>
        /// Gets the value of the property from this object.
        /// </summary>
        /// <param name="propName">the name of the property, as defined in the business object class.</param>
        /// <returns>the property value.</returns>
        /// <remarks>This method is used for simplifying generic reporting method and object inspection.  Inside the framework it is used for copying values across object boundaries.</remarks>
        public override object GetProperty(string propName)
        {
            // Nullable columns return null for DBNull so that callers copying values generically
            // get null rather than a type default. Non-nullable keys go straight to their getters.
            switch (propName)
			{
				case "PatientCareManagementUid" : return PatientCareManagementUid;
				case "PatientUid" : return PatientUid;
				case "PatientName" :
				{
					if (Row["PatientName"] == System.DBNull.Value)
						return null;
					else
						return PatientName;
				}
				case "Location" :
				{
					if (Row["Location"] == System.DBNull.Value)
						return null;
					else
						return Location;
				}
				case "EffectiveDate" :
				{
					if (Row["EffectiveDate"] == System.DBNull.Value)
						return null;
					else
						return EffectiveDate;
				}
				case "ExpirationDate" :
				{
					if (Row["ExpirationDate"] == System.DBNull.Value)
						return null;
					else
						return ExpirationDate;
				}
				case "Notes" :
				{
					if (Row["Notes"] == System.DBNull.Value)
						return null;
					else
						return Notes;
				}
				case "CareTypeUid" :
				{
					if (Row["CareTypeUid"] == System.DBNull.Value)
						return null;
					else
						return CareTypeUid;
				}
				case "CareType" :
				{
					if (Row["CareType"] == System.DBNull.Value)
						return null;
					else
						return CareType;
				}
				case "ProviderUid" :
				{
					if (Row["ProviderUid"] == System.DBNull.Value)
						return null;
					else
						return ProviderUid;
				}
				case "ProviderNames" :
				{
					if (Row["ProviderNames"] == System.DBNull.Value)
						return null;
					else
						return ProviderNames;
				}
				case "DiagnosisNames" :
				{
					if (Row["DiagnosisNames"] == System.DBNull.Value)
						return null;
					else
						return DiagnosisNames;
				}
				case "MedicalServicesProviderUid" :
				{
					if (Row["MedicalServicesProviderUid"] == System.DBNull.Value)
						return null;
					else
						return MedicalServicesProviderUid;
				}
				case "MSPName" :
				{
					if (Row["MSPName"] == System.DBNull.Value)
						return null;
					else
						return MSPName;
				}
				case "MSPRoleName" :
				{
					if (Row["MSPRoleName"] == System.DBNull.Value)
						return null;
					else
						return MSPRoleName;
				}
				case "CareCoordinator" :
				{
					if (Row["CareCoordinator"] == System.DBNull.Value)
						return null;
					else
						return CareCoordinator;
				}
				case "Status" :
				{
					if (Row["Status"] == System.DBNull.Value)
						return null;
					else
						return Status;
				}
				case "APCMLevel" :
				{
					if (Row["APCMLevel"] == System.DBNull.Value)
						return null;
					else
						return APCMLevel;
				}
				case "GUIDETier" :
				{
					if (Row["GUIDETier"] == System.DBNull.Value)
						return null;
					else
						return GUIDETier;
				}
                // Unknown names are passed to the framework, which may resolve or reject them.
                default: return base.GetProperty(propName);
            }
        }

        #endregion Methods
	}

	#region ObjectRelation
    /// <summary>
    /// Defines relationships to this business object.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewPatientCCMCPORelation : ObjectRelationBase<ViewPatientCCMCPO>
    {
        /// <summary>
        /// Create an object relationship between <see cref="ViewPatientCCMCPO"/> and the given object.
        /// </summary>
        /// <param name="eo">the object with the relationship to <see cref="ViewPatientCCMCPO"/>.</param>
        /// <param name="aRelation"></param>
        public ViewPatientCCMCPORelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
		}

        /// <summary>
        /// Create an object relationship between <see cref="ViewPatientCCMCPO"/> and the given object.
        /// </summary>
        /// <param name="eo">the object with the relationship to <see cref="ViewPatientCCMCPO"/>.</param>
        /// <param name="aRelation"></param>
        /// <param name="updateRule"></param>
        /// <param name="deleteRule"></param>
        public ViewPatientCCMCPORelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
		}

        /// <summary>
        /// Get a list of <see cref="ViewPatientCCMCPO"/> items related to this object through the relationship.
        /// </summary>
        /// <returns>a new read-only list of <see cref="ViewPatientCCMCPO"/> that are related to this object through <see cref="ViewPatientCCMCPO"/>.</returns>
        public Neo.Core.IEntityObjectList<ViewPatientCCMCPO> GetReadOnlyList()
        {
			// Each call builds a new list from the relation, so changes made to one returned list
			// are not seen by another.
			var l = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCCMCPO>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}

        /// <summary>
        /// Get a sorted list of <see cref="ViewPatientCCMCPO"/> items related to this object through the relationship.
        /// </summary>
        /// <param name="propName">a property on <see cref="ViewPatientCCMCPO"/> to sort the results by.</param>
        /// <param name="dir">the sort direction.</param>
        /// <returns>a new list of <see cref="ViewPatientCCMCPO"/> that are related to this object through <see cref="ViewPatientCCMCPO"/> and the <see cref="ViewPatientCCMCPO"/> items are sorted by the specified parameters.</returns>
        public Neo.Core.IEntityObjectList<ViewPatientCCMCPO> GetSortedList(string propName, SortDirection dir)
        {
			var l = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCCMCPO>();
			CopyToListAndSort(l, propName, dir);
			return l;
		}

        /// <summary>
        /// Get a sorted list of <see cref="ViewPatientCCMCPO"/> items related to this object through the relationship.
        /// </summary>
        /// <param name="propertyNames">the <see cref="ViewPatientCCMCPO"/> properties to sort on.</param>
        /// <param name="dir"></param>
        /// <returns>a new list of <see cref="ViewPatientCCMCPO"/> that are related to this object through <see cref="ViewPatientCCMCPO"/> and the <see cref="ViewPatientCCMCPO"/> items are sorted first by the first property specified.</returns>
        public Neo.Core.IEntityObjectList<ViewPatientCCMCPO> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			var l = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCCMCPO>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}

        /// <summary>
        /// Get a sorted list of <see cref="ViewPatientCCMCPO"/> items related to this object through the relationship.
        /// </summary>
        /// <param name="comparer">an IComparer implementation that knows how to compare <see cref="ViewPatientCCMCPO"/> items.</param>
        /// <returns>a new list of <see cref="ViewPatientCCMCPO"/> that are related to this object through <see cref="ViewPatientCCMCPO"/> and the <see cref="ViewPatientCCMCPO"/> items are sorted first by the first property specified.</returns>
        public Neo.Core.IEntityObjectList<ViewPatientCCMCPO> GetSortedList(IComparer comparer)
        {
			var l = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCCMCPO>();
			CopyToListAndSort(l, comparer);
			return l;
		}

        /// <summary>
        /// Get all current <see cref="ViewPatientCCMCPO"/> items that match the given criteria.
        /// </summary>
        /// <param name="qualifierFormat"></param>
        /// <param name="parameters"></param>
        /// <returns>a list of <see cref="ViewPatientCCMCPO"/> that are related to this object through <see cref="ViewPatientCCMCPO"/> and match the given criteria.</returns>
        public Neo.Core.IEntityObjectList<ViewPatientCCMCPO> Find(string qualifierFormat, params object[] parameters)
        {
			// The double cast through object is needed because the base returns a non-generic list
			// type.
			return (Neo.Core.IEntityObjectList<ViewPatientCCMCPO>)(object)(base.Find(qualifierFormat, parameters));
		}
	}
	#endregion ObjectRelation
}
