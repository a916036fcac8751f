namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using System.Data;

	#region ViewFindAccountsInCollectionBase

	/// <summary>
	/// Represents the EntityObject for ViewFindAccountsInCollection entities.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindAccountsInCollectionBase : EntityObject<ViewFindAccountsInCollection>
	{
		#region Constructors
		/// <summary>
		/// Constructor for creating ViewFindAccountsInCollectionBase
		/// </summary>
		/// <param name="aRow">Stores DataRow fields values.</param>
		/// <param name="aContext">Stores ObjectContext</param>
		public ViewFindAccountsInCollectionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// When IsCreated is true the constructor returns at once. Nothing follows that check,
			// so both branches currently do the same work.
			if (IsCreated)
				return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the AccountUid property
		/// </summary>
		public virtual System.Guid AccountUid
		{
			// This is the single-column key that ViewFindAccountsInCollectionMap declares.
			get { return GetRowValue<System.Guid>("AccountUid"); }
			set { SetRowValue<System.Guid>("AccountUid", value, true); }
		}

		/// <summary>
		/// Gets or sets the AccountName property
		/// </summary>
		public virtual string AccountName
		{
			get { return GetRowValue<string>("AccountName"); }
			set { SetRowValue<string>("AccountName", value); }
		}

		/// <summary>
		/// Gets or sets the Prefix property
		/// </summary>
		public virtual string Prefix
		{
			get { return GetRowValue<string>("Prefix"); }
			set { SetRowValue<string>("Prefix", value); }
		}

		/// <summary>
		/// Gets or sets the FirstName property
		/// </summary>
		public virtual string FirstName
		{
			get { return GetRowValue<string>("FirstName"); }
			set { SetRowValue<string>("FirstName", value); }
		}

		/// <summary>
		/// Gets or sets the MiddleName property
		/// </summary>
		public virtual string MiddleName
		{
			get { return GetRowValue<string>("MiddleName"); }
			set { SetRowValue<string>("MiddleName", value); }
		}

		/// <summary>
		/// Gets or sets the LastName property
		/// </summary>
		public virtual string LastName
		{
			get { return GetRowValue<string>("LastName"); }
			set { SetRowValue<string>("LastName", value); }
		}

		/// <summary>
		/// Gets or sets the Suffix property
		/// </summary>
		public virtual string Suffix
		{
			get { return GetRowValue<string>("Suffix"); }
			set { SetRowValue<string>("Suffix", value); }
		}

		/// <summary>
		/// Gets or sets the MedicalRecordNumber property
		/// </summary>
		public virtual string MedicalRecordNumber
		{
			get { return GetRowValue<string>("MedicalRecordNumber"); }
			set { SetRowValue<string>("MedicalRecordNumber", value); }
		}

		/// <summary>
		/// Gets or sets the PersonBalance property
		/// </summary>
		public virtual decimal PersonBalance
		{
			// This reads a non-nullable decimal. Use PersonBalanceNull or IsDBNullValue first when
			// the column may hold DBNull.
			get { return GetRowValue<decimal>("PersonBalance"); }
			set { SetRowValue<decimal>("PersonBalance", value); }
		}

		/// <summary>
		/// Gets or sets the PersonBalanceNull property.
		/// </summary>
		public virtual System.Nullable<decimal> PersonBalanceNull
		{
			get
			{
				// The DBNull check and the read both run inside one read lock on the table, so a
				// concurrent write cannot land between them.
				return Context.EntityObjectLock.PerformUsingReadLock<Nullable<decimal>>(emap.TableName, () =>
				{
					object value = Row["PersonBalance"];
					// DBNull maps to null. Any other value is read through the typed PersonBalance
					// getter.
					return (value == DBNull.Value ? null : new System.Nullable<decimal>(this.PersonBalance));
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A decimal cannot hold null, so null is written to the row as DBNull directly
					// instead of going through the typed setter.
					if (!value.HasValue)
					{
						Row["PersonBalance"] = DBNull.Value;
					}
					else
					{
						this.PersonBalance = value.Value;
					}
				});
			}
		}

		/// <summary>
		/// Gets or sets the OldestSuperbillDateEnteredCollections property
		/// </summary>
		public virtual Neo.Core.NeoDate OldestSuperbillDateEnteredCollections
		{
			get { return GetRowValue<Neo.Core.NeoDate>("OldestSuperbillDateEnteredCollections"); }
			// The row column is System.DateTime, so only the DateTime part of the NeoDate is
			// stored.
			set { SetRowValue<Neo.Core.NeoDate>("OldestSuperbillDateEnteredCollections", value.DateTime); }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Determines whether a column has a DBNull value.
		/// </summary>
		/// <param name="propName">Name of column.</param>
		/// <returns>True, if column value is DBNull; otherwise, false.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// An unknown name returns false instead of throwing, so a misspelt name looks like a
			// non-null column.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
			{
				switch(propName)
				{
					case "AccountUid":
						return Row["AccountUid"] == DBNull.Value;
					case "AccountName":
						return Row["AccountName"] == DBNull.Value;
					case "Prefix":
						return Row["Prefix"] == DBNull.Value;
					case "FirstName":
						return Row["FirstName"] == DBNull.Value;
					case "MiddleName":
						return Row["MiddleName"] == DBNull.Value;
					case "LastName":
						return Row["LastName"] == DBNull.Value;
					case "Suffix":
						return Row["Suffix"] == DBNull.Value;
					case "MedicalRecordNumber":
						return Row["MedicalRecordNumber"] == DBNull.Value;
					case "PersonBalance":
						return Row["PersonBalance"] == DBNull.Value;
					case "OldestSuperbillDateEnteredCollections":
						return Row["OldestSuperbillDateEnteredCollections"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Set to true if no columns are equal to DBNull.
		/// </summary>
		public override bool IsComplete
		{
			// Only the key is checked. An account with every name, balance and date as DBNull
			// still counts as complete.
			get { return !(
					Row["AccountUid"] == DBNull.Value
					);
			}
		}

		/// <summary>
		/// Gets the value of the property based on the property string name.
		/// </summary>
		/// <param name="propName">The string name of the property.</param>
		/// <returns>The value of the property.</returns>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The key has no DBNull guard, unlike the other columns, which return null when
				// the row holds DBNull.
				case "AccountUid":
					return this.AccountUid;
				case "AccountName":
					if (Row["AccountName"] == DBNull.Value) return null;
					return AccountName;
				case "Prefix":
					if (Row["Prefix"] == DBNull.Value) return null;
					return Prefix;
				case "FirstName":
					if (Row["FirstName"] == DBNull.Value) return null;
					return FirstName;
				case "MiddleName":
					if (Row["MiddleName"] == DBNull.Value) return null;
					return MiddleName;
				case "LastName":
					if (Row["LastName"] == DBNull.Value) return null;
					return LastName;
				case "Suffix":
					if (Row["Suffix"] == DBNull.Value) return null;
					return Suffix;
				case "MedicalRecordNumber":
					if (Row["MedicalRecordNumber"] == DBNull.Value) return null;
					return MedicalRecordNumber;
				case "PersonBalance":
					// A null balance comes back as null, not as 0. A real zero comes back as 0m.
					if (Row["PersonBalance"] == DBNull.Value) return null;
					return this.PersonBalance;
				case "OldestSuperbillDateEnteredCollections":
					if (Row["OldestSuperbillDateEnteredCollections"] == DBNull.Value) return null;
					return this.OldestSuperbillDateEnteredCollections;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the value of the property based on the property string name.
		/// </summary>
		/// <param name="propName">The string name of the property.</param>
		/// <param name="value">The value to set on the property.</param>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "AccountUid":
					// Null becomes Guid.Empty. Convert.ChangeType returns a Guid unchanged, but a
					// string or other non-Guid value throws InvalidCastException because Guid does
					// not implement IConvertible.
					this.AccountUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "AccountName":
					if (value == null)
					{
						// Null is written as DBNull under a write lock. A non-null value goes
						// through the property setter instead.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AccountName"] = DBNull.Value);
					}
					else
					{
						// Any IConvertible value is turned into its string form. For example, the
						// integer 42 is stored as "42".
						this.AccountName = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Prefix":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Prefix"] = DBNull.Value);
					}
					else
					{
						this.Prefix = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "FirstName":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FirstName"] = DBNull.Value);
					}
					else
					{
						this.FirstName = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "MiddleName":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MiddleName"] = DBNull.Value);
					}
					else
					{
						this.MiddleName = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "LastName":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastName"] = DBNull.Value);
					}
					else
					{
						this.LastName = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Suffix":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Suffix"] = DBNull.Value);
					}
					else
					{
						this.Suffix = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "MedicalRecordNumber":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MedicalRecordNumber"] = DBNull.Value);
					}
					else
					{
						this.MedicalRecordNumber = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "PersonBalance":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PersonBalance"] = DBNull.Value);
					}
					else
					{
						// Strings are parsed with the current culture. For example, "12.50"
						// becomes 12.50m, while a value that will not parse throws
						// FormatException.
						this.PersonBalance = (decimal)Convert.ChangeType(value, typeof(decimal));
					}
					break;
				case "OldestSuperbillDateEnteredCollections":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OldestSuperbillDateEnteredCollections"] = DBNull.Value);
					}
					else
					{
						// Any non-null value is passed to the NeoDate constructor. What it accepts
						// is decided there.
						this.OldestSuperbillDateEnteredCollections = new Neo.Core.NeoDate(value);
					}
					break;
				default:
					// Names that are not columns of this entity are handed to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion Methods
	}

	#endregion ViewFindAccountsInCollectionBase
}
