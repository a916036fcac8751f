namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// The base class for all <see cref="cyviRix.Prm.BusinessObject.ViewPersonInsurancePlan">ViewPersonInsurancePlan</see> objects.
    /// </summary>
    
    [ExcludeFromCodeCoverage()]
	public class ViewPersonInsurancePlanBase : EntityObject<ViewPersonInsurancePlan>
	{
        /// <summary>
        /// Initializes a new <see cref="ViewPersonInsurancePlanBase"/> object with a data row and context.
        /// </summary>
        /// <param name="aRow">The data object containing the actual data for this object.  This is typically a view of a database row in a <see cref="System.Data.DataSet"/>.</param>
        /// <param name="aContext">The context that this object belongs to.</param>
        public ViewPersonInsurancePlanBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            // Reading IsCreated here only for its side effect on the base object; the value itself
            // is discarded, so removing this line changes construction behaviour rather than just
            // dropping an unused local.
            bool throwAway = IsCreated;
        }

        #region Property PersonInsurancePlanUid get method
        /// <summary>
        /// Accesses the PersonInsurancePlanUid column.
        /// </summary>
        /// <remarks>This property cannot be null.</remarks>
        public virtual Guid PersonInsurancePlanUid
        {
            // The key column is mapped unique and is the only required property, so the non-null
            // read always has a value for a loaded row.
            get { return GetRowValue<Guid>("PersonInsurancePlanUid", false); }
        }
        #endregion

        #region Property PersonUid get method
        /// <summary>
        /// Accesses the PersonUid column.
        /// </summary>
        /// <remarks>This property cannot be null.</remarks>
        public virtual Guid PersonUid
        {
            // Read as non-nullable even though the schema allows nulls for this column;
            // GetProperty does not guard it either, so callers get whatever GetRowValue yields for
            // a null row value.
            get { return GetRowValue<Guid>("PersonUid", false); }
        }
        #endregion

        #region Property CorporationUid get method
        /// <summary>
        /// Accesses the CorporationUid column.
        /// </summary>
        /// <remarks>This property cannot be null.</remarks>
        public virtual Guid CorporationUid
        {
            // Same as PersonUid: non-nullable read over a column the schema marks as allowing
            // nulls.
            get { return GetRowValue<Guid>("CorporationUid", false); }
        }
        #endregion

        #region Property CopayPrimary get method
        /// <summary>
        /// Accesses the CopayPrimary column.
        /// </summary>
        /// <remarks>This property cannot be null.</remarks>
        public virtual decimal CopayPrimary
        {
            // Use CopayPrimaryNull when the column may be null; this accessor does not check for
            // DBNull itself.
            get { return GetRowValue<decimal>("CopayPrimary", false); }
        }

        /// <summary>
        /// Accesses the CopayPrimary column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual decimal? CopayPrimaryNull
        {
            // Nullable companion to CopayPrimary, so callers can tell a missing copay from a copay
            // of zero.
            get 
            {
                // The DBNull check and the value read share one read lock on the view's table, so
                // the row cannot change between the check and the read.
                return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object temp = row["CopayPrimary"];
                    // A null copay returns null rather than zero, so a missing amount is not shown
                    // as free.
                    if (temp == DBNull.Value)
                    {
                        return null;
                    }
                
                    // Reached only when the cell holds a value, so the non-nullable getter is
                    // called only on a populated cell.
                    return this.CopayPrimary;
                });
            }
        }
        #endregion

        #region Property PlanMemberID get method
        /// <summary>
        /// Accesses the PlanMemberID column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual string PlanMemberID
        {
            get { return GetRowValue<string>("PlanMemberID", false); }
        }
        #endregion

        #region Property PlanGroupID get method
        /// <summary>
        /// Accesses the PlanGroupID column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual string PlanGroupID
        {
            get { return GetRowValue<string>("PlanGroupID", false); }
        }
        #endregion

        #region Property EffectiveDate get method
        /// <summary>
        /// Accesses the EffectiveDate column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual NeoDate EffectiveDate
        {
            // The map stores this as a DateTime column but reports NeoDate as the property type,
            // so the conversion happens in GetRowValue.
            get { return GetRowValue<NeoDate>("EffectiveDate", false); }
        }
        #endregion

        #region Property ExpirationDate get method
        /// <summary>
        /// Accesses the ExpirationDate column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual NeoDate ExpirationDate
        {
            get { return GetRowValue<NeoDate>("ExpirationDate", false); }
        }
        #endregion

        #region Property Insured get method
        /// <summary>
        /// Accesses the Insured column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual string Insured
        {
            get { return GetRowValue<string>("Insured", false); }
        }
        #endregion

        #region Property PayerName get method
        /// <summary>
        /// Accesses the PayerName column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual string PayerName
        {
            get { return GetRowValue<string>("PayerName", false); }
        }
        #endregion

        #region Property PlanName get method
        /// <summary>
        /// Accesses the PlanName column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual string PlanName
        {
            get { return GetRowValue<string>("PlanName", false); }
        }
        #endregion

        #region Property PlanAddress1 get method
        /// <summary>
        /// Accesses the PlanAddress1 column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual string PlanAddress1
        {
            get { return GetRowValue<string>("PlanAddress1", false); }
        }
        #endregion

        #region Property PlanAddress2 get method
        /// <summary>
        /// Accesses the PlanAddress2 column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual string PlanAddress2
        {
            get { return GetRowValue<string>("PlanAddress2", false); }
        }
        #endregion

        #region Property PlanCity get method
        /// <summary>
        /// Accesses the PlanCity column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual string PlanCity
        {
            get { return GetRowValue<string>("PlanCity", false); }
        }
        #endregion

        #region Property PlanState get method
        /// <summary>
        /// Accesses the PlanState column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual string PlanState
        {
            get { return GetRowValue<string>("PlanState", false); }
        }
        #endregion

        #region Property PlanZip get method
        /// <summary>
        /// Accesses the PlanZip column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual string PlanZip
        {
            get { return GetRowValue<string>("PlanZip", false); }
        }
        #endregion

        #region Property PayerPlanName get method
        /// <summary>
        /// Accesses the PayerPlanName column.
        /// </summary>
        /// <remarks>This property may be null.</remarks>
        public virtual string PayerPlanName
        {
            get { return GetRowValue<string>("PayerPlanName", false); }
        }
        #endregion

		/// <summary>
		/// Returns <see langword="true"/> if the given property from this row contains a database null value.
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>True if the given property from this row contains a database null value</returns>
	 	public override bool IsDBNullValue(string propName) 
		{			
            // Every null check runs under the table's read lock so it agrees with concurrent
            // writers to the same row.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
            {
			switch (propName) 
			{
				// Names must match the column names in the map exactly; the comparison is
				// case-sensitive.
				case "PersonInsurancePlanUid": return row["PersonInsurancePlanUid"] == DBNull.Value;
				case "PersonUid": return row["PersonUid"] == DBNull.Value;
				case "CorporationUid": return row["CorporationUid"] == DBNull.Value;
				case "CopayPrimary": return row["CopayPrimary"] == DBNull.Value;
				case "PlanMemberID": return row["PlanMemberID"] == DBNull.Value;
				case "PlanGroupID": return row["PlanGroupID"] == DBNull.Value;
				case "EffectiveDate": return row["EffectiveDate"] == DBNull.Value;
				case "ExpirationDate": return row["ExpirationDate"] == DBNull.Value;
				case "Insured": return row["Insured"] == DBNull.Value;
				case "PayerName": return row["PayerName"] == DBNull.Value;
				case "PlanName": return row["PlanName"] == DBNull.Value;
				case "PlanAddress1": return row["PlanAddress1"] == DBNull.Value;
				case "PlanAddress2": return row["PlanAddress2"] == DBNull.Value;
				case "PlanCity": return row["PlanCity"] == DBNull.Value;
				case "PlanState": return row["PlanState"] == DBNull.Value;
				case "PlanZip": return row["PlanZip"] == DBNull.Value;
				case "PayerPlanName": return row["PayerPlanName"] == DBNull.Value;
			}

			// Unknown names report false rather than throwing, so a misspelled property looks like
			// a populated one.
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
			// Completeness is judged on the primary key only; a row with the key but other columns
			// missing still counts as complete.
			get { return row["PersonInsurancePlanUid"] != DBNull.Value; }
		}

		
		/// <summary>
		/// Accesses the value of the property with the given name.
		/// </summary>
		/// <param name="propName">The name of the property to access</param>
        /// <returns>The property value.</returns>
		public override object GetProperty(string propName)
		{
			// Nullable columns are checked for DBNull first, so callers get a null object instead
			// of a default value or a failed cast.
			switch (propName)
			{
					// The three Guid columns are returned without a DBNull check.
					case "PersonInsurancePlanUid": return this.PersonInsurancePlanUid;
					case "PersonUid": return this.PersonUid;
					case "CorporationUid": return this.CorporationUid;
					case "CopayPrimary": return row["CopayPrimary"] == DBNull.Value ? null : (object)this.CopayPrimary;
					case "PlanMemberID": return row["PlanMemberID"] == DBNull.Value ? null : (object)this.PlanMemberID;
					case "PlanGroupID": return row["PlanGroupID"] == DBNull.Value ? null : (object)this.PlanGroupID;
					case "EffectiveDate": return row["EffectiveDate"] == DBNull.Value ? null : (object)this.EffectiveDate;
					case "ExpirationDate": return row["ExpirationDate"] == DBNull.Value ? null : (object)this.ExpirationDate;
					case "Insured": return row["Insured"] == DBNull.Value ? null : (object)this.Insured;
					case "PayerName": return row["PayerName"] == DBNull.Value ? null : (object)this.PayerName;
					case "PlanName": return row["PlanName"] == DBNull.Value ? null : (object)this.PlanName;
					case "PlanAddress1": return row["PlanAddress1"] == DBNull.Value ? null : (object)this.PlanAddress1;
					case "PlanAddress2": return row["PlanAddress2"] == DBNull.Value ? null : (object)this.PlanAddress2;
					case "PlanCity": return row["PlanCity"] == DBNull.Value ? null : (object)this.PlanCity;
					case "PlanState": return row["PlanState"] == DBNull.Value ? null : (object)this.PlanState;
					case "PlanZip": return row["PlanZip"] == DBNull.Value ? null : (object)this.PlanZip;
					case "PayerPlanName": return row["PayerPlanName"] == DBNull.Value ? null : (object)this.PayerPlanName;
			}
			
			// Names not listed here fall back to the base lookup instead of failing.
			return base.GetProperty(propName);
		}
	}
}
