namespace cyviRix.Prm.BusinessObject
		{
			using System;
            using System.Data;
            using System.ComponentModel;
			using Neo.Core;
			using Neo.Core.Util;
			using Neo.Framework;
            using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// The base class for all <see cref="cyviRix.Prm.BusinessObject.ViewPersonPhone">ViewPersonPhone</see> objects.
	/// </summary>
	    
    [ExcludeFromCodeCoverage()]
	public class ViewPersonPhoneBase : EntityObject<ViewPersonPhone>, IHasCustomType
	{
		/// <summary>
		/// Initializes a new <see cref="ViewPersonPhoneBase"/> object with a data row and context.
		/// </summary>
		/// <param name="aRow">The data object containing the actual data for this object.  This is typically a view of a database row in a <see cref="System.Data.DataSet"/>.</param>
		/// <param name="aContext">The context that this object belongs to.</param>
		public ViewPersonPhoneBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            // Reads IsCreated only for its side effect, as in the insurance plan view.
            bool throwAway = IsCreated;
		}
				#region Property PersonUid get method
		/// <summary>
		/// Accesses the PersonUid column.
		/// </summary>
		/// <remarks>This property cannot be null.</remarks>
		public virtual Guid PersonUid
		{
			get { return GetRowValue<Guid>("PersonUid", false); }		}
		#endregion

				#region Property DisplayOrder get method
				/// <summary>
		/// Accesses the DisplayOrder column.
		/// </summary>
		/// <remarks>This property cannot be null.</remarks>
		public virtual int DisplayOrder
		{
			// This is the one column read with true as the second argument; it and PersonUid form
			// the key that the factory takes.
			get { return GetRowValue<int>("DisplayOrder", true); }		}
		#endregion

								#region methods to get and cache Phone Phone1 property.
		/// <summary>
		/// Cached wrapper for the serialized Phone1 column; it is created lazily and cleared by
		/// ReloadProperties.
		/// </summary>
		protected Phone phone1;
		public virtual Phone Phone1
		{
		    get
		    {
                // The wrapper is built once per object, so every caller shares the same Phone
                // instance until a reload.
                if (phone1 == null)
                    phone1 = new Phone(this, "Phone1");
                return phone1;
            }
		}
		#endregion
		
				#region Property PhoneNumber get method
		/// <summary>
		/// Accesses the PhoneNumber column.
		/// </summary>
		/// <remarks>This property may be null.</remarks>
		public virtual string PhoneNumber
		{
			get { return GetRowValue<string>("PhoneNumber", false); }		}
		#endregion

				#region Property PhoneType get method
		/// <summary>
		/// Accesses the PhoneType column.
		/// </summary>
		/// <remarks>This property may be null.</remarks>
		public virtual string PhoneType
		{
			get { return GetRowValue<string>("PhoneType", false); }		}
		#endregion

				#region Property PhoneTypeUid get method
		/// <summary>
		/// Accesses the PhoneTypeUid column.
		/// </summary>
		/// <remarks>This property may be null.</remarks>
		public virtual string PhoneTypeUid
		{
			get { return GetRowValue<string>("PhoneTypeUid", false); }		}
		#endregion

		/// <summary>
		/// Returns <see langword="true"/> if the given property from this row contains a database null value.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>True if the given property from this row contains a database null value</returns>
	 	public override bool IsDBNullValue(string propName) 
		{			
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
            {
			switch (propName) 
			{
				case "PersonUid": return row["PersonUid"] == DBNull.Value;
				case "DisplayOrder": return row["DisplayOrder"] == DBNull.Value;
				// Phone1 is never reported as DBNull, because the wrapper is always available even
				// when the column is empty.
				case "Phone1": return false;
				case "PhoneNumber": return row["PhoneNumber"] == DBNull.Value;
				case "PhoneType": return row["PhoneType"] == DBNull.Value;
				case "PhoneTypeUid": return row["PhoneTypeUid"] == DBNull.Value;
			}

			return false;
            });
		}

		/// <summary>
		/// Indicates whether or not this object has been completely loaded from a data store.
		/// <p/>
		/// Some partial views may not load all properties, and in this case, <see cref="IsComplete" /> will return false.
		/// </summary>
		/// <value><c>true</c> if this instance has been loaded from a data store, <c>false</c> otherwise.</value>
		public override bool IsComplete
		{
			// The row counts as complete only when both key parts, PersonUid and DisplayOrder, are
			// present.
			get { return row["PersonUid"] != DBNull.Value && row["DisplayOrder"] != DBNull.Value; }
		}

		
		/// <summary>
		/// Accesses the value of the property with the given name.
		/// </summary>
		/// <param name="propName">The name of the property to access</param>
        /// <returns>The property value.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
					case "PersonUid": return this.PersonUid;
					case "DisplayOrder": return row["DisplayOrder"] == DBNull.Value ? null : (object)this.DisplayOrder;
					// Returns the wrapper itself, not the raw column value.
					case "Phone1": return this.Phone1;
					case "PhoneNumber": return row["PhoneNumber"] == DBNull.Value ? null : (object)this.PhoneNumber;
					case "PhoneType": return row["PhoneType"] == DBNull.Value ? null : (object)this.PhoneType;
					case "PhoneTypeUid": return row["PhoneTypeUid"] == DBNull.Value ? null : (object)this.PhoneTypeUid;
			}
			
			return base.GetProperty(propName);
		}

		/// <summary>
		/// This method is called when this object's backing row changes implicitly (for example, when a concurrency change
		/// happens) and we need to expire our cached data.
		/// </summary>
		/// <remarks>This method is called by EntityObject.ReloadRowData which happens during CheckConcurrency, for
		/// instance.</remarks>
		public virtual void ReloadProperties()
		{
								// The handler is removed before the cache is dropped, so the
								// discarded wrapper does not keep reporting changes to this
								// object.
								if (phone1 != null)
				{
					((INotifyPropertyChanged)phone1).PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
					phone1 = null;
				}
				
							}

		/// <summary>
		/// This method is called by <see cref="EntityObject"/> directly before the commit process starts and after
		/// any values in the underlying rows of this object have been set. Normally you do not need to do any custom data
		/// validation here, but you can commit values into the underlying row that is customized by the user.
		/// </summary>
		public override void Validate()
		{
						// Edits made through the wrapper reach the row only here, before base
						// validation, so they are written before commit.
						if (phone1 != null)
				row["Phone1"] = phone1.Serialize();
						
			base.Validate();
		}
	}
}
