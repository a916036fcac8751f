using System;
using System.Data;
using System.Runtime.ExceptionServices;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	///  Represents a view object <see cref="ViewPatientCollectionHistory"/>.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewPatientCollectionHistoryBase : EntityObject<ViewPatientCollectionHistory>
    {
        /// <summary>
        /// Base constructor.  <b>Do not use directly.</b>
        /// </summary>
        public ViewPatientCollectionHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // In initial IsCreating phase, we don't want to check this.
            IsCreated.ToString(); // No-op - causes initializaion
		}
        #region Properties

		/// <summary>
		/// Getter for CollectionHistoryUid.
		/// </summary>
		public virtual Guid CollectionHistoryUid
		{
            get
            {
				return GetRowValue<Guid>("CollectionHistoryUid",false);
			}
		}


		/// <summary>
		/// Getter for AccountResponsiblePartyUid.
		/// </summary>
		public virtual System.Guid AccountResponsiblePartyUid
		{
            get
            {
				return GetRowValue<System.Guid>("AccountResponsiblePartyUid",false);
			}
		}


		/// <summary>
		/// Getter for AccountResponsiblePartyName.
		/// </summary>
		public virtual String AccountResponsiblePartyName
		{
            get
            {
				return GetRowValue<String>("AccountResponsiblePartyName",false);
			}
		}


		/// <summary>
		/// Getter for InitialCollectionStatusUid.
		/// </summary>
		public virtual System.Guid InitialCollectionStatusUid
		{
            get
            {
				return GetRowValue<System.Guid>("InitialCollectionStatusUid",false);
			}
		}


		/// <summary>
		/// Getter for InitialCollectionStatusName.
		/// </summary>
		public virtual String InitialCollectionStatusName
		{
            get
            {
				// Unlike most getters here, this passes true as the second argument. It is one of
				// the columns IsComplete requires.
				return GetRowValue<String>("InitialCollectionStatusName",true);
			}
		}


		/// <summary>
		/// Getter for InitialCollectionStatusLevelUid.
		/// </summary>
		public virtual System.Guid InitialCollectionStatusLevelUid
		{
            get
            {
				return GetRowValue<System.Guid>("InitialCollectionStatusLevelUid",false);
			}
		}


		/// <summary>
		/// Getter for InitialCollectionStatusLevelName.
		/// </summary>
		public virtual String InitialCollectionStatusLevelName
		{
            get
            {
				return GetRowValue<String>("InitialCollectionStatusLevelName",true);
			}
		}


		/// <summary>
		/// Getter for NewCollectionStatusUid.
		/// </summary>
		public virtual System.Guid NewCollectionStatusUid
		{
            get
            {
				return GetRowValue<System.Guid>("NewCollectionStatusUid",false);
			}
		}


		/// <summary>
		/// Getter for NewCollectionStatusName.
		/// </summary>
		public virtual String NewCollectionStatusName
		{
            get
            {
				return GetRowValue<String>("NewCollectionStatusName",true);
			}
		}


		/// <summary>
		/// Getter for NewCollectionStatusLevelUid.
		/// </summary>
		public virtual System.Guid NewCollectionStatusLevelUid
		{
            get
            {
				return GetRowValue<System.Guid>("NewCollectionStatusLevelUid",false);
			}
		}


		/// <summary>
		/// Getter for NewCollectionStatusLevelName.
		/// </summary>
		public virtual String NewCollectionStatusLevelName
		{
            get
            {
				return GetRowValue<String>("NewCollectionStatusLevelName",true);
			}
		}


		/// <summary>
		/// Getter for CreatedDateTime.
		/// </summary>
		public virtual DateTime CreatedDateTime
		{
            get
            {
				// DBNull and a stored DateTime.MinValue both come back as MinValue here.
				DateTime val = GetRowValue<DateTime>("CreatedDateTime",true);
				// MinValue is returned unconverted so that the "no value" marker stays comparable
				// with DateTime.MinValue after the local-time shift. Any other value is converted
				// with ToLocalTime.
				if (val != DateTime.MinValue)
					return val.ToLocalTime();
				else
					return val;
			}
		}


		/// <summary>
		/// Getter for Reason.
		/// </summary>
		public virtual String Reason
		{
            get
            {
				return GetRowValue<String>("Reason",true);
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
		/// Getter for NewCollectionStatusAlertDays.
		/// </summary>
		public virtual int NewCollectionStatusAlertDays
		{
			get
			{
				// On a DBNull row this typed getter cannot report null. Use
				// NewCollectionStatusAlertDaysNull when absence matters.
				return GetRowValue<int>("NewCollectionStatusAlertDays",false);
			}
		}


		/// Getter for NewCollectionStatusAlertDays where a null value is possible.
		public virtual System.Nullable<int> NewCollectionStatusAlertDaysNull
		{
		  get { return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
		  {
		  	// The row is checked under the read lock, and DBNull becomes a null Nullable<int>
		  	// instead of going through the int getter.
		  	object tvar_NewCollectionStatusAlertDays = Row["NewCollectionStatusAlertDays"];
		  	if (tvar_NewCollectionStatusAlertDays == DBNull.Value)
		  		return default(System.Nullable<int>);
		  	else
		  		return new System.Nullable<int>(NewCollectionStatusAlertDays);
		  } ); }
		}


		/// <summary>
		/// Getter for DisableAlert.
		/// </summary>
		public virtual bool DisableAlert
		{
            get
            {
				// Required by IsComplete. GetProperty still maps DBNull to null rather than false.
				return GetRowValue<bool>("DisableAlert",true);
			}
		}


		/// <summary>
		/// Getter for CollectionAlert.
		/// </summary>
		public virtual String CollectionAlert
		{
            get
            {
				return GetRowValue<String>("CollectionAlert",true);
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
            // Reads under the same table lock as the CCMCPO view, keyed by this map's table name.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
					case "CollectionHistoryUid": return Row["CollectionHistoryUid"] == System.DBNull.Value;
					case "AccountResponsiblePartyUid": return Row["AccountResponsiblePartyUid"] == System.DBNull.Value;
					case "AccountResponsiblePartyName": return Row["AccountResponsiblePartyName"] == System.DBNull.Value;
					case "InitialCollectionStatusUid": return Row["InitialCollectionStatusUid"] == System.DBNull.Value;
					case "InitialCollectionStatusName": return Row["InitialCollectionStatusName"] == System.DBNull.Value;
					case "InitialCollectionStatusLevelUid": return Row["InitialCollectionStatusLevelUid"] == System.DBNull.Value;
					case "InitialCollectionStatusLevelName": return Row["InitialCollectionStatusLevelName"] == System.DBNull.Value;
					case "NewCollectionStatusUid": return Row["NewCollectionStatusUid"] == System.DBNull.Value;
					case "NewCollectionStatusName": return Row["NewCollectionStatusName"] == System.DBNull.Value;
					case "NewCollectionStatusLevelUid": return Row["NewCollectionStatusLevelUid"] == System.DBNull.Value;
					case "NewCollectionStatusLevelName": return Row["NewCollectionStatusLevelName"] == System.DBNull.Value;
					case "CreatedDateTime": return Row["CreatedDateTime"] == System.DBNull.Value;
					case "Reason": return Row["Reason"] == System.DBNull.Value;
					case "Notes": return Row["Notes"] == System.DBNull.Value;
					case "NewCollectionStatusAlertDays": return Row["NewCollectionStatusAlertDays"] == System.DBNull.Value;
					case "DisableAlert": return Row["DisableAlert"] == System.DBNull.Value;
					case "CollectionAlert": return Row["CollectionAlert"] == System.DBNull.Value;
                    // Unknown property names report false rather than throwing.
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
				// Ten columns must be non-null for the record to be complete, including the status
				// names, level names, Reason, DisableAlert and CollectionAlert. Notes and
				// NewCollectionStatusAlertDays may be null.
				if (Row["CollectionHistoryUid"] == System.DBNull.Value)
					return false;
				if (Row["AccountResponsiblePartyUid"] == System.DBNull.Value)
					return false;
				if (Row["InitialCollectionStatusName"] == System.DBNull.Value)
					return false;
				if (Row["InitialCollectionStatusLevelName"] == System.DBNull.Value)
					return false;
				if (Row["NewCollectionStatusName"] == System.DBNull.Value)
					return false;
				if (Row["NewCollectionStatusLevelName"] == System.DBNull.Value)
					return false;
				if (Row["CreatedDateTime"] == System.DBNull.Value)
					return false;
				if (Row["Reason"] == System.DBNull.Value)
					return false;
				if (Row["DisableAlert"] == System.DBNull.Value)
					return false;
				if (Row["CollectionAlert"] == System.DBNull.Value)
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
            switch (propName)
			{
				case "CollectionHistoryUid" : return CollectionHistoryUid;
				case "AccountResponsiblePartyUid" : return AccountResponsiblePartyUid;
				case "AccountResponsiblePartyName" :
				{
					if (Row["AccountResponsiblePartyName"] == System.DBNull.Value)
						return null;
					else
						return AccountResponsiblePartyName;
				}
				case "InitialCollectionStatusUid" : return InitialCollectionStatusUid;
				case "InitialCollectionStatusName" :
				{
					if (Row["InitialCollectionStatusName"] == System.DBNull.Value)
						return null;
					else
						return InitialCollectionStatusName;
				}
				case "InitialCollectionStatusLevelUid" : return InitialCollectionStatusLevelUid;
				case "InitialCollectionStatusLevelName" :
				{
					if (Row["InitialCollectionStatusLevelName"] == System.DBNull.Value)
						return null;
					else
						return InitialCollectionStatusLevelName;
				}
				case "NewCollectionStatusUid" : return NewCollectionStatusUid;
				case "NewCollectionStatusName" :
				{
					if (Row["NewCollectionStatusName"] == System.DBNull.Value)
						return null;
					else
						return NewCollectionStatusName;
				}
				case "NewCollectionStatusLevelUid" : return NewCollectionStatusLevelUid;
				case "NewCollectionStatusLevelName" :
				{
					if (Row["NewCollectionStatusLevelName"] == System.DBNull.Value)
						return null;
					else
						return NewCollectionStatusLevelName;
				}
				case "CreatedDateTime" :
				{
					// Returns null for DBNull. Otherwise the value comes back in local time
					// through the CreatedDateTime getter.
					if (Row["CreatedDateTime"] == System.DBNull.Value)
						return null;
					else
						return CreatedDateTime;
				}
				case "Reason" :
				{
					if (Row["Reason"] == System.DBNull.Value)
						return null;
					else
						return Reason;
				}
				case "Notes" :
				{
					if (Row["Notes"] == System.DBNull.Value)
						return null;
					else
						return Notes;
				}
				case "NewCollectionStatusAlertDays" :
				{
					// Boxes the int only when present, so generic callers see null rather than 0
					// for a missing alert day count.
					if (Row["NewCollectionStatusAlertDays"] == System.DBNull.Value)
						return null;
					else
						return NewCollectionStatusAlertDays;
				}
				case "DisableAlert" :
				{
					if (Row["DisableAlert"] == System.DBNull.Value)
						return null;
					else
						return DisableAlert;
				}
				case "CollectionAlert" :
				{
					if (Row["CollectionAlert"] == System.DBNull.Value)
						return null;
					else
						return CollectionAlert;
				}
                // Unknown names are passed to the framework.
                default: return base.GetProperty(propName);
            }
        }

        #endregion Methods
	}
}
