#region UsingDirectives

using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using System.Data.SqlClient;

#endregion

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Provides base definition for UB04ClaimProcsBase
    /// </summary>
    public partial class UB04ClaimProcsBase : EntityObject<UB04ClaimProcs>
    {
        /// <summary>
        /// Gets or sets the HCPCS_FL44_11
        /// </summary>
        /// <value>The value for HCPCS_FL44_11.</value>
        public virtual string HCPCS_FL44_11
        {
            // Each property reads and writes the row cell named by its string literal. The literal
            // must match the column name exactly, including the field number and the line suffix,
            // because nothing checks it against the property name.
            get { return GetRowValue<string>("HCPCS_FL44_11"); }
            set { SetRowValue<string>("HCPCS_FL44_11", value); }
        }

        /// <summary>
        /// Gets or sets the DOSFrom_FL45_11
        /// </summary>
        /// <value>The value for DOSFrom_FL45_11.</value>
        public virtual string DOSFrom_FL45_11
        {
            // The service date is stored as a string. No date parsing or format check happens
            // here.
            get { return GetRowValue<string>("DOSFrom_FL45_11"); }
            set { SetRowValue<string>("DOSFrom_FL45_11", value); }
        }

        /// <summary>
        /// Gets or sets the Units_FL46_11
        /// </summary>
        /// <value>The value for Units_FL46_11.</value>
        public virtual string Units_FL46_11
        {
            // Units are stored as a string. Any numeric parsing is left to the caller.
            get { return GetRowValue<string>("Units_FL46_11"); }
            set { SetRowValue<string>("Units_FL46_11", value); }
        }

        /// <summary>
        /// Gets or sets the Charges_FL47_11
        /// </summary>
        /// <value>The value for Charges_FL47_11.</value>
        public virtual decimal Charges_FL47_11
        {
            // Charges are held as decimal, so amounts such as 0.10 + 0.20 add to exactly 0.30 with
            // no binary rounding. To tell an empty cell from zero, read Charges_FL47_11Null
            // instead.
            get { return GetRowValue<decimal>("Charges_FL47_11"); }
            set { SetRowValue<decimal>("Charges_FL47_11", value); }
        }

		/// <summary>
		/// Gets or sets the nullable Charges_FL47_11
		/// </summary>
		/// <value>The value for Charges_FL47_11.</value>
		public virtual decimal? Charges_FL47_11Null
		{
			get
			{
				// The check for an empty cell and the read of the value run under one read lock on
				// this table, so a writer on the same lock can't clear or change the cell between
				// the two steps.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					// This reads the raw cell instead of the typed getter, because only the raw
					// object can show DBNull. The typed getter returns a decimal, which can't tell
					// an empty charge from a stored amount.
					var objValue = Row["Charges_FL47_11"];
					if (objValue == DBNull.Value)
					{
						// An empty cell comes back as null, not zero, so callers can tell an
						// unbilled line from a line billed at 0.00.
						return (decimal?)null;
					}
					else
					{
						// The cell holds a value here, so the typed getter reads it. That getter
						// names the same column as the check above. If one column name is changed,
						// change the other too, or the empty check and the value will come from
						// different columns.
						return Charges_FL47_11;
					}
				});
			}
			set
			{
				// Clearing the cell and setting a value both run under the table's write lock. A
				// reader using the read lock on this table then sees either the old cell or the
				// new one, never a half-done change.
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null means clear the charge. A plain decimal property has no way to
					   // express that.
					   if (value == null)
					   {
						   // The empty marker is written straight to the row. It doesn't go
						   // through SetRowValue, so whatever that method does on a normal set
						   // doesn't happen when the charge is cleared.
						   Row["Charges_FL47_11"] = DBNull.Value;
					   }
					   else
					   {
						   // A real amount goes through the typed setter, so it is stored exactly
						   // as a direct set of this charge would store it. Zero is kept as zero
						   // and is not turned into an empty cell.
						   Charges_FL47_11 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the NonCoveredCharges_FL48_11
        /// </summary>
        /// <value>The value for NonCoveredCharges_FL48_11.</value>
        public virtual decimal NonCoveredCharges_FL48_11
        {
            // This decimal view can't show an empty cell. Use NonCoveredCharges_FL48_11Null for
            // that.
            get { return GetRowValue<decimal>("NonCoveredCharges_FL48_11"); }
            set { SetRowValue<decimal>("NonCoveredCharges_FL48_11", value); }
        }

		/// <summary>
		/// Gets or sets the nullable NonCoveredCharges_FL48_11
		/// </summary>
		/// <value>The value for NonCoveredCharges_FL48_11.</value>
		public virtual decimal? NonCoveredCharges_FL48_11Null
		{
			get
			{
				// This follows the same pattern as the nullable total charge above, but for the
				// non-covered amount. The empty check and the value read both happen inside one
				// read lock.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					// The raw cell is needed to see DBNull. The decimal getter can't report an
					// empty non-covered charge.
					var objValue = Row["NonCoveredCharges_FL48_11"];
					if (objValue == DBNull.Value)
					{
						// An empty non-covered charge reads as null, so it stays different from an
						// explicit 0.00.
						return (decimal?)null;
					}
					else
					{
						// This must use the same column name as the check above. Otherwise a
						// filled cell could be read from a different column.
						return NonCoveredCharges_FL48_11;
					}
				});
			}
			set
			{
				// The write lock covers both branches, so clearing and setting happen under the
				// same lock as the reader above.
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   if (value == null)
					   {
						   // Null clears the cell by writing DBNull directly. This skips
						   // SetRowValue, which the non-null branch uses.
						   Row["NonCoveredCharges_FL48_11"] = DBNull.Value;
					   }
					   else
					   {
						   // A value is stored through the typed setter, so zero stays a stored
						   // zero and does not become empty.
						   NonCoveredCharges_FL48_11 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the RevenueCode_FL42_12
        /// </summary>
        /// <value>The value for RevenueCode_FL42_12.</value>
        public virtual string RevenueCode_FL42_12
        {
            get { return GetRowValue<string>("RevenueCode_FL42_12"); }
            set { SetRowValue<string>("RevenueCode_FL42_12", value); }
        }

        /// <summary>
        /// Gets or sets the Description_FL43_12
        /// </summary>
        /// <value>The value for Description_FL43_12.</value>
        public virtual string Description_FL43_12
        {
            get { return GetRowValue<string>("Description_FL43_12"); }
            set { SetRowValue<string>("Description_FL43_12", value); }
        }

        /// <summary>
        /// Gets or sets the HCPCS_FL44_12
        /// </summary>
        /// <value>The value for HCPCS_FL44_12.</value>
        public virtual string HCPCS_FL44_12
        {
            get { return GetRowValue<string>("HCPCS_FL44_12"); }
            set { SetRowValue<string>("HCPCS_FL44_12", value); }
        }

        /// <summary>
        /// Gets or sets the DOSFrom_FL45_12
        /// </summary>
        /// <value>The value for DOSFrom_FL45_12.</value>
        public virtual string DOSFrom_FL45_12
        {
            get { return GetRowValue<string>("DOSFrom_FL45_12"); }
            set { SetRowValue<string>("DOSFrom_FL45_12", value); }
        }

        /// <summary>
        /// Gets or sets the Units_FL46_12
        /// </summary>
        /// <value>The value for Units_FL46_12.</value>
        public virtual string Units_FL46_12
        {
            get { return GetRowValue<string>("Units_FL46_12"); }
            set { SetRowValue<string>("Units_FL46_12", value); }
        }

        /// <summary>
        /// Gets or sets the Charges_FL47_12
        /// </summary>
        /// <value>The value for Charges_FL47_12.</value>
        public virtual decimal Charges_FL47_12
        {
            get { return GetRowValue<decimal>("Charges_FL47_12"); }
            set { SetRowValue<decimal>("Charges_FL47_12", value); }
        }

		/// <summary>
		/// Gets or sets the nullable Charges_FL47_12
		/// </summary>
		/// <value>The value for Charges_FL47_12.</value>
		public virtual decimal? Charges_FL47_12Null
		{
			get
			{
				// This is the nullable view of the total charge for this service line. It keeps
				// the same rules as the accessor for the earlier line: DBNull reads as null, and
				// the check and the read share one lock.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					// The column name here must match the one used by the typed getter for this
					// line.
					var objValue = Row["Charges_FL47_12"];
					if (objValue == DBNull.Value)
					{
						// An empty charge for this line reads as null, not 0.
						return (decimal?)null;
					}
					else
					{
						return Charges_FL47_12;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null clears the cell by writing DBNull straight to the row. Any other
					   // value is stored through the typed setter.
					   if (value == null)
					   {
						   Row["Charges_FL47_12"] = DBNull.Value;
					   }
					   else
					   {
						   Charges_FL47_12 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the NonCoveredCharges_FL48_12
        /// </summary>
        /// <value>The value for NonCoveredCharges_FL48_12.</value>
        public virtual decimal NonCoveredCharges_FL48_12
        {
            get { return GetRowValue<decimal>("NonCoveredCharges_FL48_12"); }
            set { SetRowValue<decimal>("NonCoveredCharges_FL48_12", value); }
        }

		/// <summary>
		/// Gets or sets the nullable NonCoveredCharges_FL48_12
		/// </summary>
		/// <value>The value for NonCoveredCharges_FL48_12.</value>
		public virtual decimal? NonCoveredCharges_FL48_12Null
		{
			get
			{
				// This is the nullable view of the non-covered charge for this line. An empty cell
				// reads as null, and a stored value is read through the typed getter while the
				// read lock is held.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					// The raw cell is read here because only it can show DBNull.
					var objValue = Row["NonCoveredCharges_FL48_12"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return NonCoveredCharges_FL48_12;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null writes DBNull directly. Any other value, including zero, goes
					   // through SetRowValue.
					   if (value == null)
					   {
						   Row["NonCoveredCharges_FL48_12"] = DBNull.Value;
					   }
					   else
					   {
						   NonCoveredCharges_FL48_12 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the RevenueCode_FL42_13
        /// </summary>
        /// <value>The value for RevenueCode_FL42_13.</value>
        public virtual string RevenueCode_FL42_13
        {
            get { return GetRowValue<string>("RevenueCode_FL42_13"); }
            set { SetRowValue<string>("RevenueCode_FL42_13", value); }
        }

        /// <summary>
        /// Gets or sets the Description_FL43_13
        /// </summary>
        /// <value>The value for Description_FL43_13.</value>
        public virtual string Description_FL43_13
        {
            get { return GetRowValue<string>("Description_FL43_13"); }
            set { SetRowValue<string>("Description_FL43_13", value); }
        }

        /// <summary>
        /// Gets or sets the HCPCS_FL44_13
        /// </summary>
        /// <value>The value for HCPCS_FL44_13.</value>
        public virtual string HCPCS_FL44_13
        {
            get { return GetRowValue<string>("HCPCS_FL44_13"); }
            set { SetRowValue<string>("HCPCS_FL44_13", value); }
        }

        /// <summary>
        /// Gets or sets the DOSFrom_FL45_13
        /// </summary>
        /// <value>The value for DOSFrom_FL45_13.</value>
        public virtual string DOSFrom_FL45_13
        {
            get { return GetRowValue<string>("DOSFrom_FL45_13"); }
            set { SetRowValue<string>("DOSFrom_FL45_13", value); }
        }

        /// <summary>
        /// Gets or sets the Units_FL46_13
        /// </summary>
        /// <value>The value for Units_FL46_13.</value>
        public virtual string Units_FL46_13
        {
            get { return GetRowValue<string>("Units_FL46_13"); }
            set { SetRowValue<string>("Units_FL46_13", value); }
        }

        /// <summary>
        /// Gets or sets the Charges_FL47_13
        /// </summary>
        /// <value>The value for Charges_FL47_13.</value>
        public virtual decimal Charges_FL47_13
        {
            get { return GetRowValue<decimal>("Charges_FL47_13"); }
            set { SetRowValue<decimal>("Charges_FL47_13", value); }
        }

		/// <summary>
		/// Gets or sets the nullable Charges_FL47_13
		/// </summary>
		/// <value>The value for Charges_FL47_13.</value>
		public virtual decimal? Charges_FL47_13Null
		{
			get
			{
				// This is the nullable total charge for this line. It uses the same DBNull-to-null
				// rule, with the check and the read done under one read lock.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					// This column name must match the one used by the typed getter below it.
					var objValue = Row["Charges_FL47_13"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return Charges_FL47_13;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null clears the cell. A value is stored through the typed setter under
					   // the same write lock.
					   if (value == null)
					   {
						   Row["Charges_FL47_13"] = DBNull.Value;
					   }
					   else
					   {
						   Charges_FL47_13 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the NonCoveredCharges_FL48_13
        /// </summary>
        /// <value>The value for NonCoveredCharges_FL48_13.</value>
        public virtual decimal NonCoveredCharges_FL48_13
        {
            get { return GetRowValue<decimal>("NonCoveredCharges_FL48_13"); }
            set { SetRowValue<decimal>("NonCoveredCharges_FL48_13", value); }
        }

		/// <summary>
		/// Gets or sets the nullable NonCoveredCharges_FL48_13
		/// </summary>
		/// <value>The value for NonCoveredCharges_FL48_13.</value>
		public virtual decimal? NonCoveredCharges_FL48_13Null
		{
			get
			{
				// This is the nullable non-covered charge for this line. An empty cell reads as
				// null, and a stored amount reads as its decimal value.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					var objValue = Row["NonCoveredCharges_FL48_13"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return NonCoveredCharges_FL48_13;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null writes DBNull and bypasses SetRowValue. A value goes through the
					   // typed setter.
					   if (value == null)
					   {
						   Row["NonCoveredCharges_FL48_13"] = DBNull.Value;
					   }
					   else
					   {
						   NonCoveredCharges_FL48_13 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the RevenueCode_FL42_14
        /// </summary>
        /// <value>The value for RevenueCode_FL42_14.</value>
        public virtual string RevenueCode_FL42_14
        {
            get { return GetRowValue<string>("RevenueCode_FL42_14"); }
            set { SetRowValue<string>("RevenueCode_FL42_14", value); }
        }

        /// <summary>
        /// Gets or sets the Description_FL43_14
        /// </summary>
        /// <value>The value for Description_FL43_14.</value>
        public virtual string Description_FL43_14
        {
            get { return GetRowValue<string>("Description_FL43_14"); }
            set { SetRowValue<string>("Description_FL43_14", value); }
        }

        /// <summary>
        /// Gets or sets the HCPCS_FL44_14
        /// </summary>
        /// <value>The value for HCPCS_FL44_14.</value>
        public virtual string HCPCS_FL44_14
        {
            get { return GetRowValue<string>("HCPCS_FL44_14"); }
            set { SetRowValue<string>("HCPCS_FL44_14", value); }
        }

        /// <summary>
        /// Gets or sets the DOSFrom_FL45_14
        /// </summary>
        /// <value>The value for DOSFrom_FL45_14.</value>
        public virtual string DOSFrom_FL45_14
        {
            get { return GetRowValue<string>("DOSFrom_FL45_14"); }
            set { SetRowValue<string>("DOSFrom_FL45_14", value); }
        }

        /// <summary>
        /// Gets or sets the Units_FL46_14
        /// </summary>
        /// <value>The value for Units_FL46_14.</value>
        public virtual string Units_FL46_14
        {
            get { return GetRowValue<string>("Units_FL46_14"); }
            set { SetRowValue<string>("Units_FL46_14", value); }
        }

        /// <summary>
        /// Gets or sets the Charges_FL47_14
        /// </summary>
        /// <value>The value for Charges_FL47_14.</value>
        public virtual decimal Charges_FL47_14
        {
            get { return GetRowValue<decimal>("Charges_FL47_14"); }
            set { SetRowValue<decimal>("Charges_FL47_14", value); }
        }

		/// <summary>
		/// Gets or sets the nullable Charges_FL47_14
		/// </summary>
		/// <value>The value for Charges_FL47_14.</value>
		public virtual decimal? Charges_FL47_14Null
		{
			get
			{
				// This is the nullable total charge for this line, following the same empty-cell
				// rule and locking as the lines above.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					var objValue = Row["Charges_FL47_14"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return Charges_FL47_14;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null clears the cell. Zero is stored as a real amount, not as empty.
					   if (value == null)
					   {
						   Row["Charges_FL47_14"] = DBNull.Value;
					   }
					   else
					   {
						   Charges_FL47_14 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the NonCoveredCharges_FL48_14
        /// </summary>
        /// <value>The value for NonCoveredCharges_FL48_14.</value>
        public virtual decimal NonCoveredCharges_FL48_14
        {
            get { return GetRowValue<decimal>("NonCoveredCharges_FL48_14"); }
            set { SetRowValue<decimal>("NonCoveredCharges_FL48_14", value); }
        }

		/// <summary>
		/// Gets or sets the nullable NonCoveredCharges_FL48_14
		/// </summary>
		/// <value>The value for NonCoveredCharges_FL48_14.</value>
		public virtual decimal? NonCoveredCharges_FL48_14Null
		{
			get
			{
				// This is the nullable non-covered charge for this line. The empty check and the
				// read share one read lock.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					var objValue = Row["NonCoveredCharges_FL48_14"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return NonCoveredCharges_FL48_14;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null writes DBNull directly. Other values go through the typed setter.
					   if (value == null)
					   {
						   Row["NonCoveredCharges_FL48_14"] = DBNull.Value;
					   }
					   else
					   {
						   NonCoveredCharges_FL48_14 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the RevenueCode_FL42_15
        /// </summary>
        /// <value>The value for RevenueCode_FL42_15.</value>
        public virtual string RevenueCode_FL42_15
        {
            get { return GetRowValue<string>("RevenueCode_FL42_15"); }
            set { SetRowValue<string>("RevenueCode_FL42_15", value); }
        }

        /// <summary>
        /// Gets or sets the Description_FL43_15
        /// </summary>
        /// <value>The value for Description_FL43_15.</value>
        public virtual string Description_FL43_15
        {
            get { return GetRowValue<string>("Description_FL43_15"); }
            set { SetRowValue<string>("Description_FL43_15", value); }
        }

        /// <summary>
        /// Gets or sets the HCPCS_FL44_15
        /// </summary>
        /// <value>The value for HCPCS_FL44_15.</value>
        public virtual string HCPCS_FL44_15
        {
            get { return GetRowValue<string>("HCPCS_FL44_15"); }
            set { SetRowValue<string>("HCPCS_FL44_15", value); }
        }

        /// <summary>
        /// Gets or sets the DOSFrom_FL45_15
        /// </summary>
        /// <value>The value for DOSFrom_FL45_15.</value>
        public virtual string DOSFrom_FL45_15
        {
            get { return GetRowValue<string>("DOSFrom_FL45_15"); }
            set { SetRowValue<string>("DOSFrom_FL45_15", value); }
        }

        /// <summary>
        /// Gets or sets the Units_FL46_15
        /// </summary>
        /// <value>The value for Units_FL46_15.</value>
        public virtual string Units_FL46_15
        {
            get { return GetRowValue<string>("Units_FL46_15"); }
            set { SetRowValue<string>("Units_FL46_15", value); }
        }

        /// <summary>
        /// Gets or sets the Charges_FL47_15
        /// </summary>
        /// <value>The value for Charges_FL47_15.</value>
        public virtual decimal Charges_FL47_15
        {
            get { return GetRowValue<decimal>("Charges_FL47_15"); }
            set { SetRowValue<decimal>("Charges_FL47_15", value); }
        }

		/// <summary>
		/// Gets or sets the nullable Charges_FL47_15
		/// </summary>
		/// <value>The value for Charges_FL47_15.</value>
		public virtual decimal? Charges_FL47_15Null
		{
			get
			{
				// This is the nullable total charge for this line. DBNull reads as null.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					var objValue = Row["Charges_FL47_15"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return Charges_FL47_15;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null clears the cell. A value is stored through the typed setter under
					   // the write lock.
					   if (value == null)
					   {
						   Row["Charges_FL47_15"] = DBNull.Value;
					   }
					   else
					   {
						   Charges_FL47_15 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the NonCoveredCharges_FL48_15
        /// </summary>
        /// <value>The value for NonCoveredCharges_FL48_15.</value>
        public virtual decimal NonCoveredCharges_FL48_15
        {
            get { return GetRowValue<decimal>("NonCoveredCharges_FL48_15"); }
            set { SetRowValue<decimal>("NonCoveredCharges_FL48_15", value); }
        }

		/// <summary>
		/// Gets or sets the nullable NonCoveredCharges_FL48_15
		/// </summary>
		/// <value>The value for NonCoveredCharges_FL48_15.</value>
		public virtual decimal? NonCoveredCharges_FL48_15Null
		{
			get
			{
				// This is the nullable non-covered charge for this line, with the same empty-cell
				// rule.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					var objValue = Row["NonCoveredCharges_FL48_15"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return NonCoveredCharges_FL48_15;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null writes DBNull directly. Other values go through SetRowValue.
					   if (value == null)
					   {
						   Row["NonCoveredCharges_FL48_15"] = DBNull.Value;
					   }
					   else
					   {
						   NonCoveredCharges_FL48_15 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the RevenueCode_FL42_16
        /// </summary>
        /// <value>The value for RevenueCode_FL42_16.</value>
        public virtual string RevenueCode_FL42_16
        {
            get { return GetRowValue<string>("RevenueCode_FL42_16"); }
            set { SetRowValue<string>("RevenueCode_FL42_16", value); }
        }

        /// <summary>
        /// Gets or sets the Description_FL43_16
        /// </summary>
        /// <value>The value for Description_FL43_16.</value>
        public virtual string Description_FL43_16
        {
            get { return GetRowValue<string>("Description_FL43_16"); }
            set { SetRowValue<string>("Description_FL43_16", value); }
        }

        /// <summary>
        /// Gets or sets the HCPCS_FL44_16
        /// </summary>
        /// <value>The value for HCPCS_FL44_16.</value>
        public virtual string HCPCS_FL44_16
        {
            get { return GetRowValue<string>("HCPCS_FL44_16"); }
            set { SetRowValue<string>("HCPCS_FL44_16", value); }
        }

        /// <summary>
        /// Gets or sets the DOSFrom_FL45_16
        /// </summary>
        /// <value>The value for DOSFrom_FL45_16.</value>
        public virtual string DOSFrom_FL45_16
        {
            get { return GetRowValue<string>("DOSFrom_FL45_16"); }
            set { SetRowValue<string>("DOSFrom_FL45_16", value); }
        }

        /// <summary>
        /// Gets or sets the Units_FL46_16
        /// </summary>
        /// <value>The value for Units_FL46_16.</value>
        public virtual string Units_FL46_16
        {
            get { return GetRowValue<string>("Units_FL46_16"); }
            set { SetRowValue<string>("Units_FL46_16", value); }
        }

        /// <summary>
        /// Gets or sets the Charges_FL47_16
        /// </summary>
        /// <value>The value for Charges_FL47_16.</value>
        public virtual decimal Charges_FL47_16
        {
            get { return GetRowValue<decimal>("Charges_FL47_16"); }
            set { SetRowValue<decimal>("Charges_FL47_16", value); }
        }

		/// <summary>
		/// Gets or sets the nullable Charges_FL47_16
		/// </summary>
		/// <value>The value for Charges_FL47_16.</value>
		public virtual decimal? Charges_FL47_16Null
		{
			get
			{
				// This is the nullable total charge for this line. The check and the read share
				// one read lock.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					var objValue = Row["Charges_FL47_16"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return Charges_FL47_16;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null clears the cell. Zero is kept as a stored amount.
					   if (value == null)
					   {
						   Row["Charges_FL47_16"] = DBNull.Value;
					   }
					   else
					   {
						   Charges_FL47_16 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the NonCoveredCharges_FL48_16
        /// </summary>
        /// <value>The value for NonCoveredCharges_FL48_16.</value>
        public virtual decimal NonCoveredCharges_FL48_16
        {
            get { return GetRowValue<decimal>("NonCoveredCharges_FL48_16"); }
            set { SetRowValue<decimal>("NonCoveredCharges_FL48_16", value); }
        }

		/// <summary>
		/// Gets or sets the nullable NonCoveredCharges_FL48_16
		/// </summary>
		/// <value>The value for NonCoveredCharges_FL48_16.</value>
		public virtual decimal? NonCoveredCharges_FL48_16Null
		{
			get
			{
				// This is the nullable non-covered charge for this line. DBNull reads as null.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					var objValue = Row["NonCoveredCharges_FL48_16"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return NonCoveredCharges_FL48_16;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null writes DBNull directly. Other values go through the typed setter.
					   if (value == null)
					   {
						   Row["NonCoveredCharges_FL48_16"] = DBNull.Value;
					   }
					   else
					   {
						   NonCoveredCharges_FL48_16 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the RevenueCode_FL42_17
        /// </summary>
        /// <value>The value for RevenueCode_FL42_17.</value>
        public virtual string RevenueCode_FL42_17
        {
            get { return GetRowValue<string>("RevenueCode_FL42_17"); }
            set { SetRowValue<string>("RevenueCode_FL42_17", value); }
        }

        /// <summary>
        /// Gets or sets the Description_FL43_17
        /// </summary>
        /// <value>The value for Description_FL43_17.</value>
        public virtual string Description_FL43_17
        {
            get { return GetRowValue<string>("Description_FL43_17"); }
            set { SetRowValue<string>("Description_FL43_17", value); }
        }

        /// <summary>
        /// Gets or sets the HCPCS_FL44_17
        /// </summary>
        /// <value>The value for HCPCS_FL44_17.</value>
        public virtual string HCPCS_FL44_17
        {
            get { return GetRowValue<string>("HCPCS_FL44_17"); }
            set { SetRowValue<string>("HCPCS_FL44_17", value); }
        }

        /// <summary>
        /// Gets or sets the DOSFrom_FL45_17
        /// </summary>
        /// <value>The value for DOSFrom_FL45_17.</value>
        public virtual string DOSFrom_FL45_17
        {
            get { return GetRowValue<string>("DOSFrom_FL45_17"); }
            set { SetRowValue<string>("DOSFrom_FL45_17", value); }
        }

        /// <summary>
        /// Gets or sets the Units_FL46_17
        /// </summary>
        /// <value>The value for Units_FL46_17.</value>
        public virtual string Units_FL46_17
        {
            get { return GetRowValue<string>("Units_FL46_17"); }
            set { SetRowValue<string>("Units_FL46_17", value); }
        }

        /// <summary>
        /// Gets or sets the Charges_FL47_17
        /// </summary>
        /// <value>The value for Charges_FL47_17.</value>
        public virtual decimal Charges_FL47_17
        {
            get { return GetRowValue<decimal>("Charges_FL47_17"); }
            set { SetRowValue<decimal>("Charges_FL47_17", value); }
        }

		/// <summary>
		/// Gets or sets the nullable Charges_FL47_17
		/// </summary>
		/// <value>The value for Charges_FL47_17.</value>
		public virtual decimal? Charges_FL47_17Null
		{
			get
			{
				// This is the nullable total charge for this line, following the same empty-cell
				// rule as above.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					var objValue = Row["Charges_FL47_17"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return Charges_FL47_17;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null clears the cell under the write lock. A value goes through
					   // SetRowValue.
					   if (value == null)
					   {
						   Row["Charges_FL47_17"] = DBNull.Value;
					   }
					   else
					   {
						   Charges_FL47_17 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the NonCoveredCharges_FL48_17
        /// </summary>
        /// <value>The value for NonCoveredCharges_FL48_17.</value>
        public virtual decimal NonCoveredCharges_FL48_17
        {
            get { return GetRowValue<decimal>("NonCoveredCharges_FL48_17"); }
            set { SetRowValue<decimal>("NonCoveredCharges_FL48_17", value); }
        }

		/// <summary>
		/// Gets or sets the nullable NonCoveredCharges_FL48_17
		/// </summary>
		/// <value>The value for NonCoveredCharges_FL48_17.</value>
		public virtual decimal? NonCoveredCharges_FL48_17Null
		{
			get
			{
				// This is the nullable non-covered charge for this line. An empty cell reads as
				// null.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					var objValue = Row["NonCoveredCharges_FL48_17"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return NonCoveredCharges_FL48_17;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null writes DBNull directly. Other values go through the typed setter.
					   if (value == null)
					   {
						   Row["NonCoveredCharges_FL48_17"] = DBNull.Value;
					   }
					   else
					   {
						   NonCoveredCharges_FL48_17 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the RevenueCode_FL42_18
        /// </summary>
        /// <value>The value for RevenueCode_FL42_18.</value>
        public virtual string RevenueCode_FL42_18
        {
            get { return GetRowValue<string>("RevenueCode_FL42_18"); }
            set { SetRowValue<string>("RevenueCode_FL42_18", value); }
        }

        /// <summary>
        /// Gets or sets the Description_FL43_18
        /// </summary>
        /// <value>The value for Description_FL43_18.</value>
        public virtual string Description_FL43_18
        {
            get { return GetRowValue<string>("Description_FL43_18"); }
            set { SetRowValue<string>("Description_FL43_18", value); }
        }

        /// <summary>
        /// Gets or sets the HCPCS_FL44_18
        /// </summary>
        /// <value>The value for HCPCS_FL44_18.</value>
        public virtual string HCPCS_FL44_18
        {
            get { return GetRowValue<string>("HCPCS_FL44_18"); }
            set { SetRowValue<string>("HCPCS_FL44_18", value); }
        }

        /// <summary>
        /// Gets or sets the DOSFrom_FL45_18
        /// </summary>
        /// <value>The value for DOSFrom_FL45_18.</value>
        public virtual string DOSFrom_FL45_18
        {
            get { return GetRowValue<string>("DOSFrom_FL45_18"); }
            set { SetRowValue<string>("DOSFrom_FL45_18", value); }
        }

        /// <summary>
        /// Gets or sets the Units_FL46_18
        /// </summary>
        /// <value>The value for Units_FL46_18.</value>
        public virtual string Units_FL46_18
        {
            get { return GetRowValue<string>("Units_FL46_18"); }
            set { SetRowValue<string>("Units_FL46_18", value); }
        }

        /// <summary>
        /// Gets or sets the Charges_FL47_18
        /// </summary>
        /// <value>The value for Charges_FL47_18.</value>
        public virtual decimal Charges_FL47_18
        {
            get { return GetRowValue<decimal>("Charges_FL47_18"); }
            set { SetRowValue<decimal>("Charges_FL47_18", value); }
        }

		/// <summary>
		/// Gets or sets the nullable Charges_FL47_18
		/// </summary>
		/// <value>The value for Charges_FL47_18.</value>
		public virtual decimal? Charges_FL47_18Null
		{
			get
			{
				// This is the nullable total charge for this line. The check and the read share
				// one read lock.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					var objValue = Row["Charges_FL47_18"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return Charges_FL47_18;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null clears the cell. Zero is stored as a real amount.
					   if (value == null)
					   {
						   Row["Charges_FL47_18"] = DBNull.Value;
					   }
					   else
					   {
						   Charges_FL47_18 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the NonCoveredCharges_FL48_18
        /// </summary>
        /// <value>The value for NonCoveredCharges_FL48_18.</value>
        public virtual decimal NonCoveredCharges_FL48_18
        {
            get { return GetRowValue<decimal>("NonCoveredCharges_FL48_18"); }
            set { SetRowValue<decimal>("NonCoveredCharges_FL48_18", value); }
        }

		/// <summary>
		/// Gets or sets the nullable NonCoveredCharges_FL48_18
		/// </summary>
		/// <value>The value for NonCoveredCharges_FL48_18.</value>
		public virtual decimal? NonCoveredCharges_FL48_18Null
		{
			get
			{
				// This is the nullable non-covered charge for this line. DBNull reads as null.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					var objValue = Row["NonCoveredCharges_FL48_18"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return NonCoveredCharges_FL48_18;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null writes DBNull directly. Other values go through SetRowValue.
					   if (value == null)
					   {
						   Row["NonCoveredCharges_FL48_18"] = DBNull.Value;
					   }
					   else
					   {
						   NonCoveredCharges_FL48_18 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the RevenueCode_FL42_19
        /// </summary>
        /// <value>The value for RevenueCode_FL42_19.</value>
        public virtual string RevenueCode_FL42_19
        {
            get { return GetRowValue<string>("RevenueCode_FL42_19"); }
            set { SetRowValue<string>("RevenueCode_FL42_19", value); }
        }

        /// <summary>
        /// Gets or sets the Description_FL43_19
        /// </summary>
        /// <value>The value for Description_FL43_19.</value>
        public virtual string Description_FL43_19
        {
            get { return GetRowValue<string>("Description_FL43_19"); }
            set { SetRowValue<string>("Description_FL43_19", value); }
        }

        /// <summary>
        /// Gets or sets the HCPCS_FL44_19
        /// </summary>
        /// <value>The value for HCPCS_FL44_19.</value>
        public virtual string HCPCS_FL44_19
        {
            get { return GetRowValue<string>("HCPCS_FL44_19"); }
            set { SetRowValue<string>("HCPCS_FL44_19", value); }
        }

        /// <summary>
        /// Gets or sets the DOSFrom_FL45_19
        /// </summary>
        /// <value>The value for DOSFrom_FL45_19.</value>
        public virtual string DOSFrom_FL45_19
        {
            get { return GetRowValue<string>("DOSFrom_FL45_19"); }
            set { SetRowValue<string>("DOSFrom_FL45_19", value); }
        }

        /// <summary>
        /// Gets or sets the Units_FL46_19
        /// </summary>
        /// <value>The value for Units_FL46_19.</value>
        public virtual string Units_FL46_19
        {
            get { return GetRowValue<string>("Units_FL46_19"); }
            set { SetRowValue<string>("Units_FL46_19", value); }
        }

        /// <summary>
        /// Gets or sets the Charges_FL47_19
        /// </summary>
        /// <value>The value for Charges_FL47_19.</value>
        public virtual decimal Charges_FL47_19
        {
            get { return GetRowValue<decimal>("Charges_FL47_19"); }
            set { SetRowValue<decimal>("Charges_FL47_19", value); }
        }

		/// <summary>
		/// Gets or sets the nullable Charges_FL47_19
		/// </summary>
		/// <value>The value for Charges_FL47_19.</value>
		public virtual decimal? Charges_FL47_19Null
		{
			get
			{
				// This is the nullable total charge for this line, following the same empty-cell
				// rule and locking.
				return EntityObjectLockExtension.PerformUsingReadLock(
					Context.EntityObjectLock, emap.TableName, () =>
				{
					var objValue = Row["Charges_FL47_19"];
					if (objValue == DBNull.Value)
					{
						return (decimal?)null;
					}
					else
					{
						return Charges_FL47_19;
					}
				});
			}
			set
			{
				EntityObjectLockExtension.PerformUsingWriteLock(
					Context.EntityObjectLock, emap.TableName, () =>
				   {
					   // Null clears the cell. A value is stored through the typed setter.
					   if (value == null)
					   {
						   Row["Charges_FL47_19"] = DBNull.Value;
					   }
					   else
					   {
						   Charges_FL47_19 = value.Value;
					   }
				   });
			}
		}

        /// <summary>
        /// Gets or sets the NonCoveredCharges_FL48_19
        /// </summary>
        /// <value>The value for NonCoveredCharges_FL48_19.</value>
        public virtual decimal NonCoveredCharges_FL48_19
        {
            get { return GetRowValue<decimal>("NonCoveredCharges_FL48_19"); }
            set { SetRowValue<decimal>("NonCoveredCharges_FL48_19", value); }
        }

    }
}
