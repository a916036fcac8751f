using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class is referenced as the Base for
	/// the <see cref="InsurancePayerPromiseSuperbill"/> class.
	/// </summary>
	/// <remarks>
	/// This Business Object maps to the Database table: <c>InsurancePayerPromiseSuperbill</c>.
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class InsurancePayerPromiseSuperbillBase : EntityObject<InsurancePayerPromiseSuperbill>
	{
		#region construction/initialization

		/// <summary>
		/// Neo calls this both for freshly created rows and for rows loaded from the database.
		/// Defaults are applied only in the first case.
		/// </summary>
		public InsurancePayerPromiseSuperbillBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated)
			{
				// A new row must not leave Amount as DBNull, because IsComplete treats a null
				// Amount as incomplete. Setting it under the table's write lock keeps other
				// threads from seeing the row half-initialised.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Convert.IsDBNull(Row["Amount"]))
					{
						Row["Amount"] = 0;
					}

				});
			}

			#region Init Relations
			// These names must match relation keys in this entity's map. The properties below rely
			// on them being registered before first use.
			AddRelation("Superbill", EntityMap.GetRelationInfo("Superbill"));
			AddRelation("InsurancePromise", EntityMap.GetRelationInfo("InsurancePromise"));

			#endregion

			#region Init Inverse Relations

			// Both view relations are keyed on SuperbillUid, not on this row's own key. Rule.None
			// means changes here never cascade into the views.
			AddRelation<ViewSuperbillFullInsurance>("ViewSuperbillFullInsuranceSuperbill", EntityMap.GetRelationInfo("ViewSuperbillFullInsuranceSuperbill"), new ObjectRelationBase<ViewSuperbillFullInsurance>(this, "ViewSuperbillFullInsuranceSuperbill", Rule.None, Rule.None));
			AddRelation<ViewSuperbillPromisePayment>("ViewSuperbillPromisePaymentSuperbill", EntityMap.GetRelationInfo("ViewSuperbillPromisePaymentSuperbill"), new ObjectRelationBase<ViewSuperbillPromisePayment>(this, "ViewSuperbillPromisePaymentSuperbill", Rule.None, Rule.None));

			#endregion
		}

		#endregion

		#region properties

		/// <summary>
		/// Gets or sets the <c>InsurancePromiseSuperbillUid</c> value.
		/// </summary>
		/// <value>
		/// Value must be a <see cref="System.Guid"/>.
		/// </value>
		/// <remarks>
		/// Maps to database column <c>InsurancePayerPromiseSuperbill.InsurancePromiseSuperbillUid</c>.
		/// </remarks>
		public virtual System.Guid InsurancePromiseSuperbillUid
		{
			get { return GetRowValue<System.Guid>("InsurancePromiseSuperbillUid"); }
			set { SetRowValue<System.Guid>("InsurancePromiseSuperbillUid", value, true); }
		}

		/// <summary>
		/// Gets or sets the <c>InsurancePromiseUid</c> value.
		/// </summary>
		/// <value>
		/// Value must be a <see cref="System.Guid"/>.
		/// </value>
		/// <remarks>
		/// Maps to database column <c>InsurancePayerPromiseSuperbill.InsurancePromiseUid</c>.
		/// </remarks>
		public virtual System.Guid InsurancePromiseUid
		{
			get { return GetRowValue<System.Guid>("InsurancePromiseUid"); }
			set { SetRowValue<System.Guid>("InsurancePromiseUid", value, true); }
		}

		/// <summary>
		/// Gets or sets the <c>SuperbillUid</c> value.
		/// </summary>
		/// <value>
		/// Value must be a <see cref="System.Guid"/>.
		/// </value>
		/// <remarks>
		/// Maps to database column <c>InsurancePayerPromiseSuperbill.SuperbillUid</c>.
		/// </remarks>
		public virtual System.Guid SuperbillUid
		{
			get { return GetRowValue<System.Guid>("SuperbillUid"); }
			set { SetRowValue<System.Guid>("SuperbillUid", value, true); }
		}

		/// <summary>
		/// Gets or sets the <c>Amount</c> value.
		/// </summary>
		/// <value>
		/// Value must be a <see cref="decimal"/>.
		/// </value>
		/// <remarks>
		/// Maps to database column <c>InsurancePayerPromiseSuperbill.Amount</c>.
		/// </remarks>
		public virtual System.Decimal Amount
		{
			// The extra true argument is passed only for Amount, which is the one column that can
			// be DBNull after SetProperty(null).
			get { return GetRowValue<System.Decimal>("Amount", true); }
			set { SetRowValue<System.Decimal>("Amount", value, true); }
		}

		/// <summary>
		/// Gets or sets the <c>LastModifiedDate</c> value.
		/// </summary>
		/// <value>
		/// Value must be a <see cref="System.DateTime"/>.
		/// </value>
		/// <remarks>
		/// Maps to database column <c>InsurancePayerPromiseSuperbill.LastModifiedDate</c>.
		/// </remarks>
		public virtual System.DateTime LastModifiedDate
		{
			// The stored value is UTC and is returned in local time. DateTime.MinValue is passed
			// back unchanged as an "unset" marker, because converting it could shift it out of
			// range. For example, 08:00 UTC is read back as 10:00 on a UTC+2 machine.
			get
			{
				var value = GetRowValue<System.DateTime>("LastModifiedDate");
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			// This mirrors the getter: local input is saved as UTC, and MinValue is stored as is.
			// Example: 10:00 local at UTC+2 is written as 08:00.
			set
			{
				var coercedValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", coercedValue == DateTime.MinValue ? coercedValue : coercedValue.ToUniversalTime(), false);
			}
		}

		/// <summary>
		/// Gets or sets the <c>LastModifiedDate</c> value, using <c>null</c> to represent database null values.
		/// </summary>
		/// <value>
		/// Value must be a <see cref="System.DateTime"/>.
		/// </value>
		/// <remarks>
		/// Maps to database column <c>InsurancePayerPromiseSuperbill.LastModifiedDate</c>.
		/// </remarks>
		public virtual System.Nullable<System.DateTime> LastModifiedDateNull
		{
			// Gives null for a database null instead of the DateTime.MinValue the plain property
			// would show. A non-null value goes through LastModifiedDate, so it is returned in
			// local time.
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, () =>
				{
					object v = this.Row["LastModifiedDate"];
					if (Convert.IsDBNull(v))
					{
						return null;
					}
					else
					{
						return this.LastModifiedDate;
					}

				});
			}
			// Null writes DBNull directly. A value is routed through the LastModifiedDate setter
			// so the UTC conversion still applies.
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (!value.HasValue)
					{
						Row["LastModifiedDate"] = DBNull.Value;
					}
					else
					{
						LastModifiedDate = value.Value;
					}
				});
			}
		}

		#endregion

		#region relations


		/// <summary>
		/// Gets or sets the relation object tied to the 
		/// <c>Superbill</c> key by the <c>SuperbillSuperbill</c> relationship.
		/// </summary>
		/// <remarks>
		/// The get method will return the target related object in Deleted state if the
		/// currently cached reference is in Detached state.
		/// </remarks>
		///
		[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		public virtual Superbill Superbill
		{
			// Only the key read is done inside the read lock. Resolving the Superbill runs after
			// the lock is released, and a DBNull key returns null without a lookup.
			get
			{
				object relChildKey = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
					{
						object qry = Row["SuperbillUid"];
						return qry;
					});
				if (!Convert.IsDBNull(relChildKey))
				{
					return (Superbill)GetRelatedObject("Superbill", relChildKey);
				}
				return null;
			}
			// Assigning copies the superbill's SuperbillUid into this row's SuperbillUid.
			set
			{
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}

		/// <summary>
		/// Gets or sets the relation object tied to the 
		/// <c>Superbill</c> key by the <c>SuperbillSuperbill</c> relationship.
		/// </summary>
		/// <seealso cref="Superbill"/>
		/// <remarks>
		/// <para>
		/// The get method will load the related object from the data table if the
		/// object does not exist, otherwise the valid object is returned.
		/// </para>
		/// <para>
		/// Note that setting the property will make the assigned object "preferred" meaning
		/// that even newly created unsaved objects can be linked by database key fix-ups performed
		/// upon save.
		/// </para>
		/// </remarks>
		[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		public virtual Superbill SuperbillPreferred
		{
			// Unlike Superbill, this resolves inside the read lock, and ValidOrNew can return an
			// unsaved new object that matches the key.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Superbill>(emap.TableName, () =>
				{
					object relChildKey = Row["SuperbillUid"];
					if (!Convert.IsDBNull(relChildKey))
					{
						return Context.GetObjectFromTable<Superbill>(relChildKey, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}


		/// <summary>
		/// Gets or sets the relation object tied to the 
		/// <c>InsurancePromise</c> key by the <c>InsurancePayerPromiseSuperbillInsurancePromise</c> relationship.
		/// </summary>
		/// <remarks>
		/// The get method will return the target related object in Deleted state if the
		/// currently cached reference is in Detached state.
		/// </remarks>
		///
		[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		public virtual InsurancePayerPromise InsurancePromise
		{
			// Same pattern as Superbill: a DBNull key gives null, otherwise the promise is looked
			// up by InsurancePromiseUid.
			get
			{
				object relChildKey = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
					{
						object qry = Row["InsurancePromiseUid"];
						return qry;
					});
				if (!Convert.IsDBNull(relChildKey))
				{
					return (InsurancePayerPromise)GetRelatedObject("InsurancePayerPromise", relChildKey);
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "InsurancePromiseUid", "InsurancePromiseUid");
			}
		}

		/// <summary>
		/// Gets or sets the relation object tied to the 
		/// <c>InsurancePromise</c> key by the <c>InsurancePayerPromiseSuperbillInsurancePromise</c> relationship.
		/// </summary>
		/// <seealso cref="InsurancePromise"/>
		/// <remarks>
		/// <para>
		/// The get method will load the related object from the data table if the
		/// object does not exist, otherwise the valid object is returned.
		/// </para>
		/// <para>
		/// Note that setting the property will make the assigned object "preferred" meaning
		/// that even newly created unsaved objects can be linked by database key fix-ups performed
		/// upon save.
		/// </para>
		/// </remarks>
		[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		public virtual InsurancePayerPromise InsurancePromisePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<InsurancePayerPromise>(emap.TableName, () =>
				{
					object relChildKey = Row["InsurancePromiseUid"];
					if (!Convert.IsDBNull(relChildKey))
					{
						return Context.GetObjectFromTable<InsurancePayerPromise>(relChildKey, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "InsurancePromiseUid", "InsurancePromiseUid");
			}
		}


		#region Inverse Relations


		/// <summary>
		/// Gets or sets the relation object tied to the
		/// <c>Superbill</c> key by the
		/// <c>ViewSuperbillFullInsuranceSuperbill</c> inverse relationship.
		/// </summary>
		/// <remarks>
		/// The get method will return the target related object in Deleted state if the
		/// currently cached reference is in Detached state.
		/// </remarks>
		///
		[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		public virtual ViewSuperbillFullInsurance ViewSuperbillFullInsuranceSuperbill
		{
			// Views are reached through this row's SuperbillUid, so every row that shares a
			// superbill resolves to the same view object.
			get
			{
				object relChildKey = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
					{
						object qry = Row["SuperbillUid"];
						return qry;
					});
				if (!DBNull.Value.Equals(relChildKey))
				{
					return (ViewSuperbillFullInsurance)(GetInverseRelatedObject("ViewSuperbillFullInsurance", relChildKey));
				}
				return null;
			}
			// Setting a view object overwrites this row's SuperbillUid, which also re-targets
			// Superbill and the other view relation.
			set
			{
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}

		/// <summary>
		/// Gets or sets the relation object tied to the
		/// <c>Superbill</c> key by the
		/// <c>ViewSuperbillFullInsuranceSuperbill</c> inverse relationship.
		/// </summary>
		/// <seealso cref="ViewSuperbillFullInsuranceSuperbill"/>
		/// <remarks>
		/// <para>
		/// The get method will load the related object from the data table if the
		/// object does not exist, otherwise the valid object is returned.
		/// </para>
		/// <para>
		/// Note that setting the property will make the assigned object "preferred" meaning
		/// that even newly created unsaved objects can be linked by database key fix-ups performed
		/// upon save.
		/// </para>
		/// </remarks>
		[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		public virtual ViewSuperbillFullInsurance ViewSuperbillFullInsuranceSuperbillPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ViewSuperbillFullInsurance>(emap.TableName, () =>
				{
					object relChildKey = Row["SuperbillUid"];
					if (!DBNull.Value.Equals(relChildKey))
					{
						return (ViewSuperbillFullInsurance)Context.GetObjectFromTable<ViewSuperbillFullInsurance>(relChildKey, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}

		/// <summary>
		/// Gets or sets the relation object tied to the
		/// <c>Superbill</c> key by the
		/// <c>ViewSuperbillPromisePaymentSuperbill</c> inverse relationship.
		/// </summary>
		/// <remarks>
		/// The get method will return the target related object in Deleted state if the
		/// currently cached reference is in Detached state.
		/// </remarks>
		///
		[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		public virtual ViewSuperbillPromisePayment ViewSuperbillPromisePaymentSuperbill
		{
			get
			{
				object relChildKey = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
					{
						object qry = Row["SuperbillUid"];
						return qry;
					});
				if (!DBNull.Value.Equals(relChildKey))
				{
					return (ViewSuperbillPromisePayment)(GetInverseRelatedObject("ViewSuperbillPromisePayment", relChildKey));
				}
				return null;
			}
			set
			{
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}

		/// <summary>
		/// Gets or sets the relation object tied to the
		/// <c>Superbill</c> key by the
		/// <c>ViewSuperbillPromisePaymentSuperbill</c> inverse relationship.
		/// </summary>
		/// <seealso cref="ViewSuperbillPromisePaymentSuperbill"/>
		/// <remarks>
		/// <para>
		/// The get method will load the related object from the data table if the
		/// object does not exist, otherwise the valid object is returned.
		/// </para>
		/// <para>
		/// Note that setting the property will make the assigned object "preferred" meaning
		/// that even newly created unsaved objects can be linked by database key fix-ups performed
		/// upon save.
		/// </para>
		/// </remarks>
		[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
		public virtual ViewSuperbillPromisePayment ViewSuperbillPromisePaymentSuperbillPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<ViewSuperbillPromisePayment>(emap.TableName, () =>
				{
					object relChildKey = Row["SuperbillUid"];
					if (!DBNull.Value.Equals(relChildKey))
					{
						return (ViewSuperbillPromisePayment)Context.GetObjectFromTable<ViewSuperbillPromisePayment>(relChildKey, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set
			{
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}

		#endregion

		#endregion

		#region methods

		/// <summary>
		/// Unknown property names return false instead of throwing, so a misspelt name looks like a
		/// non-null value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				switch (propName)
				{
					case "InsurancePromiseSuperbillUid":
						return DBNull.Value.Equals(Row["InsurancePromiseSuperbillUid"]);
					case "InsurancePromiseUid":
						return DBNull.Value.Equals(Row["InsurancePromiseUid"]);
					case "SuperbillUid":
						return DBNull.Value.Equals(Row["SuperbillUid"]);
					case "Amount":
						return DBNull.Value.Equals(Row["Amount"]);
					case "LastModifiedDate":
						return DBNull.Value.Equals(Row["LastModifiedDate"]);
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// LastModifiedDate is not checked, so a row can be complete while that column is still
		/// null. Any of the four other columns being DBNull makes the row incomplete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (DBNull.Value.Equals(Row["InsurancePromiseSuperbillUid"])) return false;
				if (DBNull.Value.Equals(Row["InsurancePromiseUid"])) return false;
				if (DBNull.Value.Equals(Row["SuperbillUid"])) return false;
				if (DBNull.Value.Equals(Row["Amount"])) return false;

				return true;
			}
		}

		/// <summary>
		/// Amount and LastModifiedDate come back as null for database null. The three Guid keys are
		/// returned through their typed getters without that check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "InsurancePromiseSuperbillUid":
					return InsurancePromiseSuperbillUid;
				case "InsurancePromiseUid":
					return InsurancePromiseUid;
				case "SuperbillUid":
					return SuperbillUid;
				case "Amount":
					return Convert.IsDBNull(Row["Amount"]) ? null : (object)Amount;
				case "LastModifiedDate":
					return Convert.IsDBNull(Row["LastModifiedDate"]) ? null : (object)LastModifiedDate;
				case "Superbill":
					return Superbill;
				case "InsurancePromise":
					return InsurancePromise;
				case "ViewSuperbillFullInsuranceSuperbill":
					return ViewSuperbillFullInsuranceSuperbill;
				case "ViewSuperbillPromisePaymentSuperbill":
					return ViewSuperbillPromisePaymentSuperbill;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null Guid is stored as Guid.Empty, never as DBNull. A null Amount or LastModifiedDate
		/// is stored as DBNull, with the row written under the table's write lock.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "InsurancePromiseSuperbillUid":
					InsurancePromiseSuperbillUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "InsurancePromiseUid":
					InsurancePromiseUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "SuperbillUid":
					SuperbillUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;
				case "Amount":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Amount"] = DBNull.Value);
					else Amount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					break;
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
	}
}
