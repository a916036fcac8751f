namespace cyviRix.Prm.BusinessObject
{
	#region ViewPendingCreditCardPayments Relation class
	/// <summary>
	/// Summary description for ViewPendingCreditCardPayments Relation class
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPendingCreditCardPaymentsRelation : Neo.Framework.ObjectRelationBase<ViewPendingCreditCardPayments>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ViewPendingCreditCardPaymentsRelation"/> class.
		/// </summary>
		/// <param name="eo">The eo.</param>
		/// <param name="aRelation">A relation.</param>
		public ViewPendingCreditCardPaymentsRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="ViewPendingCreditCardPaymentsRelation"/> class.
		/// </summary>
		/// <param name="eo">The eo.</param>
		/// <param name="aRelation">A relation.</param>
		/// <param name="updateRule">The update rule.</param>
		/// <param name="deleteRule">The delete rule.</param>
		public ViewPendingCreditCardPaymentsRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{ }

		/// <summary>
		/// Gets a read-only list of items in the relation.  
		/// All the entities in the resulting collection will be set 
		/// to read-only as well.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> GetReadOnlyList()
		{
			// Entries are copied and flagged read-only, so edits through them are not allowed.
			Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPendingCreditCardPayments>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Gets a sorted list of items in the relation.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <param name="dir">The dir.</param>
		public Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPendingCreditCardPayments>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Gets the related Collection of ViewPendingCreditCardPayments objects given an array of property names and sort directions.
		/// </summary>
		/// <param name="propertyNames">The property names.</param>
		/// <param name="dir">The dir.</param>
		public Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPendingCreditCardPayments>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Gets the related Collection of ViewPendingCreditCardPayments objects, sorted based on the IComparable interface.
		/// </summary>
		/// <param name="comparer">The comparer.</param>
		public Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewPendingCreditCardPayments>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Returns a collection of ViewPendingCreditCardPayments objects based on the  Qualifier statement ( where clause ).
		/// </summary>
		/// <param name="qualifierFormat">A format-string used to generate the qualifier.</param>
		/// <param name="parameters">Parameters to be used with the format-string.</param>
		/// <remarks>This method makes use of the Neo.Core.Qualifier.Format-method of the formatting. 
		/// Please see that method for a description of how to format the qualifier-string.</remarks>
		public Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns the untyped list, so the cast narrows it.
			return (Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments>) base.Find(qualifierFormat, parameters);
		}

	}
	#endregion

	#region ViewPendingCreditCardPayments Base class
	/// <summary>
	/// Base class for the ViewPendingCreditCardPayments class
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPendingCreditCardPaymentsBase : Neo.Framework.EntityObject<ViewPendingCreditCardPayments>
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewPendingCreditCardPaymentsBase"/> class.
        /// </summary>
        /// <param name="aRow">A row.</param>
        /// <param name="aContext">A context.</param>
        public ViewPendingCreditCardPaymentsBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Ensure initialization takes place.
			bool dummy = this.IsCreated;
		}

		/// <summary>
		/// 	<para>Gets the Uid .</para>
		/// </summary>
		/// <value>A <see cref="System.Guid"/> value.</value>
		public virtual System.Guid Uid
		{
			get
			{
				// Uid has no null-aware counterpart; a DBNull here comes back in the form
				// GetRowValue uses for false, not as null.
				return GetRowValue<System.Guid>("Uid", false);
			}
		}

		/// <summary>
		/// 	<para>Gets the AccountResponsiblePartyUid .</para>
		/// </summary>
		/// <value>A <see cref="System.Guid"/> value.</value>
		public virtual System.Guid AccountResponsiblePartyUid
		{
			get
			{
				return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
			}
		}

		/// <summary>
		/// 	<para>Gets the DepositUid .</para>
		/// </summary>
		/// <value>A <see cref="System.Guid"/> value.</value>
		public virtual System.Guid DepositUid
		{
			get
			{
				return GetRowValue<System.Guid>("DepositUid", false);
			}
		}

		/// <summary>
		/// 	<para>Gets the PersonUid .</para>
		/// </summary>
		/// <value>A <see cref="System.Guid"/> value.</value>
		public virtual System.Guid PersonUid
		{
			get
			{
				return GetRowValue<System.Guid>("PersonUid", false);
			}
		}

		/// <summary>
		/// 	<para>Gets the ResponsiblePartyUid .</para>
		/// </summary>
		/// <value>A <see cref="System.Guid"/> value.</value>
		public virtual System.Guid ResponsiblePartyUid
		{
			get
			{
				return GetRowValue<System.Guid>("ResponsiblePartyUid", false);
			}
		}

		/// <summary>
		/// 	<para>Gets the TxID .</para>
		/// </summary>
		/// <value>A <see cref="System.Int32"/> value.</value>
		public virtual int TxID
		{
			get
			{
				// TxID passes true to GetRowValue, as do SourceOfPayment and TxDateTime; these are
				// the non-nullable fields IsComplete checks, except Uid-like keys.
				return GetRowValue<int>("TxID", true);
			}
		}

		/// <summary>
		/// 	<para>Gets the IsFullyAllocated .</para>
		/// </summary>
		/// <value>A <see cref="System.Boolean"/> value.</value>
		public virtual bool IsFullyAllocated
		{
			get
			{
				return GetRowValue<bool>("IsFullyAllocated", false);
			}
		}

		/// <summary>
		/// 	<para>Gets the IsFullyAllocated .</para>
		/// </summary>
		/// <value>A <see cref="System.Boolean"/> value. DBNull values are returned as null values.</value>
		public virtual System.Nullable<bool> IsFullyAllocatedNull
		{
			get
			{
				// The row is read under the table's read lock so a concurrent reload cannot change
				// it between the DBNull test and the value read.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
                object v = this.Row["IsFullyAllocated"];
					    // DBNull becomes null here, while IsFullyAllocated itself would not tell a
					    // missing value apart from a stored one.
					    return (v == System.DBNull.Value) ? (bool?) null : (bool?) IsFullyAllocated;
                });
			}
		}

		/// <summary>
		/// 	<para>Gets the PaymentAmount .</para>
		/// </summary>
		/// <value>A <see cref="System.Decimal"/> value.</value>
		public virtual decimal PaymentAmount
		{
			get
			{
				return GetRowValue<decimal>("PaymentAmount", false);
			}
		}

		/// <summary>
		/// 	<para>Gets the PaymentAmount .</para>
		/// </summary>
		/// <value>A <see cref="System.Decimal"/> value. DBNull values are returned as null values.</value>
		public virtual System.Nullable<decimal> PaymentAmountNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
                object v = this.Row["PaymentAmount"];
					    // A null amount differs from a 0.00 amount; use this property when that
					    // difference matters.
					    return (v == System.DBNull.Value) ? (decimal?) null : (decimal?) PaymentAmount;
                });
			}
		}

		/// <summary>
		/// 	<para>Gets the SourceOfPayment .</para>
		/// </summary>
		/// <value>A <see cref="System.Int16"/> value.</value>
		public virtual short SourceOfPayment
		{
			get
			{
				return GetRowValue<short>("SourceOfPayment", true);
			}
		}

		/// <summary>
		/// 	<para>Gets the IsPartialApproval .</para>
		/// </summary>
		/// <value>A <see cref="System.Boolean"/> value.</value>
		public virtual bool IsPartialApproval
		{
			get
			{
				return GetRowValue<bool>("IsPartialApproval", false);
			}
		}

		/// <summary>
		/// 	<para>Gets the IsPartialApproval .</para>
		/// </summary>
		/// <value>A <see cref="System.Boolean"/> value. DBNull values are returned as null values.</value>
		public virtual System.Nullable<bool> IsPartialApprovalNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
                object v = this.Row["IsPartialApproval"];
					    return (v == System.DBNull.Value) ? (bool?) null : (bool?) IsPartialApproval;
                });
			}
		}

		/// <summary>
		/// 	<para>Gets the ResponseAuthorizedAmount .</para>
		/// </summary>
		/// <value>A <see cref="System.Decimal"/> value.</value>
		public virtual decimal ResponseAuthorizedAmount
		{
			get
			{
				return GetRowValue<decimal>("ResponseAuthorizedAmount", false);
			}
		}

		/// <summary>
		/// 	<para>Gets the ResponseAuthorizedAmount .</para>
		/// </summary>
		/// <value>A <see cref="System.Decimal"/> value. DBNull values are returned as null values.</value>
		public virtual System.Nullable<decimal> ResponseAuthorizedAmountNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
                object v = this.Row["ResponseAuthorizedAmount"];
					    // Null means no authorized amount was stored, distinct from an approval of
					    // 0.00.
					    return (v == System.DBNull.Value) ? (decimal?) null : (decimal?) ResponseAuthorizedAmount;
                });
			}
		}

		/// <summary>
		/// 	<para>Gets the FirstName .</para>
		/// </summary>
		/// <value>A <see cref="System.String"/> value.</value>
		public virtual string FirstName
		{
			get
			{
				return GetRowValue<string>("FirstName", false);
			}
		}

		/// <summary>
		/// 	<para>Gets the LastName .</para>
		/// </summary>
		/// <value>A <see cref="System.String"/> value.</value>
		public virtual string LastName
		{
			get
			{
				return GetRowValue<string>("LastName", false);
			}
		}

		/// <summary>
		/// 	<para>Gets the TxDateTime .</para>
		/// </summary>
		/// <value>A <see cref="System.DateTime"/> value.</value>
		public virtual System.DateTime TxDateTime
		{
			get
			{
				// Stored values are converted to local time on read; MinValue is passed through as
				// is, since converting it could shift it outside the valid range.
				System.DateTime tempval = GetRowValue<System.DateTime>("TxDateTime", true);
				if (tempval == System.DateTime.MinValue)
					return tempval;
				else
					return tempval.ToLocalTime();
			}
		}

		/// <summary>
		/// 	<para>Test if the property identifyed by it's name contains a dbnull-value</para>
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns>
		/// 	<c>true</c> if the specified prop name is DB null value; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsDBNullValue(string propName)
		{
			// Names not listed return false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
				{
				case "Uid": return (Row["Uid"] == System.DBNull.Value);
				case "AccountResponsiblePartyUid": return (Row["AccountResponsiblePartyUid"] == System.DBNull.Value);
				case "DepositUid": return (Row["DepositUid"] == System.DBNull.Value);
				case "PersonUid": return (Row["PersonUid"] == System.DBNull.Value);
				case "ResponsiblePartyUid": return (Row["ResponsiblePartyUid"] == System.DBNull.Value);
				case "TxID": return (Row["TxID"] == System.DBNull.Value);
				case "IsFullyAllocated": return (Row["IsFullyAllocated"] == System.DBNull.Value);
				case "PaymentAmount": return (Row["PaymentAmount"] == System.DBNull.Value);
				case "SourceOfPayment": return (Row["SourceOfPayment"] == System.DBNull.Value);
				case "IsPartialApproval": return (Row["IsPartialApproval"] == System.DBNull.Value);
				case "ResponseAuthorizedAmount": return (Row["ResponseAuthorizedAmount"] == System.DBNull.Value);
				case "FirstName": return (Row["FirstName"] == System.DBNull.Value);
				case "LastName": return (Row["LastName"] == System.DBNull.Value);
				case "TxDateTime": return (Row["TxDateTime"] == System.DBNull.Value);
				}
				return false;
			});
		}

		/// <summary>
		/// 	<para>Test if the object contains all allowdbnull=false-properties with values not being dbnull-values</para>
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is complete; otherwise, <c>false</c>.
		/// </value>
		public override bool IsComplete
		{
			get
			{
				// Only these four columns must be non-null for a complete row; Uid and the other
				// key columns are not checked.
				return
				(Row["AccountResponsiblePartyUid"] != System.DBNull.Value) &&
				(Row["TxID"] != System.DBNull.Value) &&
				(Row["SourceOfPayment"] != System.DBNull.Value) &&
				(Row["TxDateTime"] != System.DBNull.Value)
				;
			}
		}

		/// <summary>
		/// Returns the value of the column specified as a string.
		/// </summary>
		/// <param name="propName">The name of the column</param>
		/// <returns>If the value of the contains a dbnull-value, null is returned. Othervise
		/// the value of the column is returned</returns>
		public override object GetProperty(string propName)
		{
			// Null-capable columns return null for DBNull, so callers can tell a missing value
			// from a default; the Guid keys return their getters directly.
			switch (propName)
			{
				case "Uid": return Uid;
				case "AccountResponsiblePartyUid": return AccountResponsiblePartyUid;
				case "DepositUid": return DepositUid;
				case "PersonUid": return PersonUid;
				case "ResponsiblePartyUid": return ResponsiblePartyUid;
				case "TxID": return Row["TxID"] == System.DBNull.Value ? null : (object) TxID;
				case "IsFullyAllocated": return Row["IsFullyAllocated"] == System.DBNull.Value ? null : (object) IsFullyAllocated;
				case "PaymentAmount": return Row["PaymentAmount"] == System.DBNull.Value ? null : (object) PaymentAmount;
				case "SourceOfPayment": return Row["SourceOfPayment"] == System.DBNull.Value ? null : (object) SourceOfPayment;
				case "IsPartialApproval": return Row["IsPartialApproval"] == System.DBNull.Value ? null : (object) IsPartialApproval;
				case "ResponseAuthorizedAmount": return Row["ResponseAuthorizedAmount"] == System.DBNull.Value ? null : (object) ResponseAuthorizedAmount;
				case "FirstName": return Row["FirstName"] == System.DBNull.Value ? null : (object) FirstName;
				case "LastName": return Row["LastName"] == System.DBNull.Value ? null : (object) LastName;
				// TxDateTime comes back already converted to local time by its getter.
				case "TxDateTime": return Row["TxDateTime"] == System.DBNull.Value ? null : (object) TxDateTime;
				default: return base.GetProperty(propName);
			}
		}
	}
	#endregion

	#region ViewPendingCreditCardPayments Factory class
	/// <summary>
	/// Database interaction layer for the ViewPendingCreditCardPayments entity
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPendingCreditCardPaymentsFactory : Neo.Framework.ObjectFactoryView<ViewPendingCreditCardPayments>
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewPendingCreditCardPaymentsFactory"/> class.  This constructor can only be used from a derived class, since ObjectFactory is an abstract class.
        /// </summary>
        /// <param name="context">An <see cref="Neo.Core.ObjectContext"/> instance that will be associated with this ObjectFactory instance.</param>
        public ViewPendingCreditCardPaymentsFactory(Neo.Core.ObjectContext context)
			: base(context)
		{ }

		/// <summary>
		/// Retrieves an instance of the object identified by the uid
		/// and reloads the instance in the cache. 
		/// </summary>
		/// <param name="arg0">Arg0.</param>
		public ViewPendingCreditCardPayments ReplaceObject(System.Guid arg0)
		{
			// Goes to the database and overwrites the cached copy for that uid.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// The findObject method is used to retrieve an ViewPendingCreditCardPayments instance based
		/// on the table's primary key.
		/// </summary>
		public ViewPendingCreditCardPayments FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Returns a list of ViewPendingCreditCardPayments objects using the specified <see cref="Neo.Core.Qualifier"/>.
		/// </summary>
		/// <param name="q">The <see cref="Neo.Core.Qualifier"/> entity that will determine which objects are returned.</param>
		public new Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// The Find method is used via Dynamic SQL, meaning that the qualifierFormat will
		/// be surrounded with a "SELECT * FROM ... WHERE " clause. 
		/// </summary>
		/// <param name="qualifierFormat">A format-string used to generate the qualifier.</param>
		/// <param name="parameters">Parameters to be used with the format-string.</param>
		/// <remarks>This method makes use of the Neo.Core.Qualifier.Format-method of the formatting. 
		/// Please see that method for a description of how to format the qualifier-string.</remarks>
		public Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> Find(string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// Parameters go through Qualifier.Format rather than being pasted into the WHERE text
			// here.
			return base.Find(q);
		}

		/// <summary>
		/// Retrieves a list of ViewPendingCreditCardPayments objects based upon the contents of the database and current query stored procedure defined in the associated ViewPendingCreditCardPaymentsMap.
		/// </summary>
		/// <param name="sSPName">SP name.</param>
		/// <param name="args">An object store.</param>
		public Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> FetchEntityList(string sSPName, params object[] args)
		{
			return (Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments>) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Finds all objects.
		/// </summary>
		public Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments>) base.FindAllObjects();
		}

		/// <summary>
		/// Retrieves a list of ViewPendingCreditCardPayments objects based upon the contents of the database and current query stored procedure defined in the associated ViewPendingCreditCardPaymentsMap. This function also reloads the objects found into the cache.
		/// </summary>
		/// <param name="sSPName">SP name.</param>
		/// <param name="args">An object store.</param>
		public Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context so the rows found replace any cached copies, unlike
			// FetchEntityList.
			return (Neo.Core.IEntityObjectList<ViewPendingCreditCardPayments>) base.Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion
}
