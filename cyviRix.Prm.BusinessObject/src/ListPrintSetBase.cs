#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	#region ListPrintSetBase
	/// <summary>
	/// This object represents the properties and methods of a ListPrintSet.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPrintSetBase : Neo.Framework.EntityObject<ListPrintSet>
	{
		#region Class Construction

		/// <summary>
		/// Only rows flagged as newly created get defaults; rows loaded from the database keep
		/// their stored values, including DBNull.
		/// </summary>
		public ListPrintSetBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				// Defaults are written under the table's write lock so other users of the same
				// context never see a half-initialised row.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
					// Initialize any default values
					if (base.Row["PrintSetUid"] == System.DBNull.Value)
					{
						base.Row["PrintSetUid"] = System.Guid.NewGuid();
					}
					if (base.Row["Inactive"] == System.DBNull.Value)
					{
						base.Row["Inactive"] = false;
					}
					if (base.Row["UserDefined"] == System.DBNull.Value)
					{
						// UserDefined defaults to 1, so a set created through this class counts as
						// user-defined unless the caller overrides it.
						base.Row["UserDefined"] = 1;
					}
					if (base.Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// Stored as UTC; the LastModifiedDate getter converts it to local time on
						// read.
						base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
			});
			}

			// The relation is built for every row, loaded or new, so PrintSetDetailPrintSet is
			// never null. Rule.None on update and delete means changes to this set never cascade
			// to detail rows.
			_PrintSetDetailPrintSet = new PrintSetDetailRelation(
					this,
					"PrintSetDetailPrintSet",
					System.Data.Rule.None, System.Data.Rule.None		);
			// The name must match the key in ListPrintSetMap.GetRelationInfos, or GetRelationInfo
			// finds nothing for it.
			this.AddRelation<PrintSetDetail>("PrintSetDetailPrintSet", this.EntityMap.GetRelationInfo("PrintSetDetailPrintSet"), this._PrintSetDetailPrintSet);
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Represents the Property which Gets or Sets the value stored in the PrintSetUid column.
		/// Not Nullable
		/// </summary>	
		public virtual System.Guid PrintSetUid
		{
			// PrintSetUid is the primary key; it is read as a Guid with no null handling, so a
			// DBNull key is only caught by IsComplete.
			set { SetRowValue<System.Guid>("PrintSetUid", value, true); }
			get { return GetRowValue<System.Guid>("PrintSetUid", false); }
		}

		/// <summary>
		/// Represents the Property which Gets or Sets the value stored in the ExternalID column.
		/// Nullable
		/// </summary>	
		public virtual string ExternalID
		{
			set { SetRowValue<string>("ExternalID", value, false); }
			get { return GetRowValue<string>("ExternalID", false); }
		}

		/// <summary>
		/// Represents the Property which Gets or Sets the value stored in the Name column.
		/// Nullable
		/// </summary>	
		public virtual string Name
		{
			set { SetRowValue<string>("Name", value, false); }
			get { return GetRowValue<string>("Name", false); }
		}

		/// <summary>
		/// Represents the Property which Gets or Sets the value stored in the Notes column.
		/// Nullable
		/// </summary>	
		public virtual string Notes
		{
			set { SetRowValue<string>("Notes", value, false); }
			get { return GetRowValue<string>("Notes", false); }
		}

		/// <summary>
		/// Represents the Property which Gets or Sets the value stored in the Inactive column.
		/// Not Nullable
		/// </summary>	
		public virtual bool Inactive
		{
			set { SetRowValue<bool>("Inactive", value, true); }
			get { return GetRowValue<bool>("Inactive", true); }
		}

		/// <summary>
		/// Represents the Property which Gets or Sets the value stored in the UserDefined column.
		/// Not Nullable
		/// </summary>	
		public virtual short UserDefined
		{
			set { SetRowValue<short>("UserDefined", value, true); }
			get { return GetRowValue<short>("UserDefined", true); }
		}

		/// <summary>
		/// Represents the Property which Gets or Sets the value stored in the LastModifiedByUid column.
		/// Nullable
		/// </summary>	
		public virtual System.Guid LastModifiedByUid
		{
			// Nullable in the table, but the Guid type cannot carry null; use IsDBNullValue to
			// tell a missing value apart.
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
		}

		/// <summary>
		/// Represents the Property which Gets or Sets the value stored in the LastModifiedDate column.
		/// Nullable
		/// </summary>	
		public virtual System.DateTime LastModifiedDate
		{
			// DateTime.MinValue is passed through unconverted, so it keeps acting as the "no
			// value" marker instead of shifting by the local offset. Any other value is stored as
			// UTC.
			set { SetRowValue<System.DateTime>("LastModifiedDate", value == System.DateTime.MinValue ? value : value.ToUniversalTime(), true); }
			get
			{
				System.DateTime rtn = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// Example: a stored 12:00 UTC reads back as 13:00 on a machine at UTC+1.
				return (rtn == System.DateTime.MinValue ? rtn : rtn.ToLocalTime());
			}
		}

		#endregion

		#region Public Methods

		public PrintSetDetailRelation PrintSetDetailPrintSet
		{
			get { return this._PrintSetDetailPrintSet; }
		}

		/// <summary>
		/// Property names not listed here return false rather than throwing, so a misspelt name
		/// reads as "not null".
		/// </summary>
		public override bool IsDBNullValue(string propName)
        {
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
            {
				switch (propName)
				{
					case "PrintSetUid":
						return (base.Row["PrintSetUid"] == System.DBNull.Value);
					case "ExternalID":
						return (base.Row["ExternalID"] == System.DBNull.Value);
					case "Name":
						return (base.Row["Name"] == System.DBNull.Value);
					case "Notes":
						return (base.Row["Notes"] == System.DBNull.Value);
					case "Inactive":
						return (base.Row["Inactive"] == System.DBNull.Value);
					case "UserDefined":
						return (base.Row["UserDefined"] == System.DBNull.Value);
					case "LastModifiedByUid":
						return (base.Row["LastModifiedByUid"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (base.Row["LastModifiedDate"] == System.DBNull.Value);
				}
				return false;
			});
		}

		/// <summary>
		/// LastModifiedDate is left out even though the map marks it required; the constructor
		/// default is what normally fills it.
		/// </summary>
		public override bool IsComplete { get { 
			// This method is used to determine if all required attributes are set
			// and do not have DBNull values.  
			bool rtn = true;
			rtn = rtn && (base.Row["PrintSetUid"] != System.DBNull.Value);
			rtn = rtn && (base.Row["Inactive"] != System.DBNull.Value);
			rtn = rtn && (base.Row["UserDefined"] != System.DBNull.Value);
			return rtn;
	}}

		#endregion

		#region Private Fields

		private readonly PrintSetDetailRelation _PrintSetDetailPrintSet;

		#endregion

		#region Override Methods

		public override object GetProperty(string propName)
        {
			switch (propName)
			{
				case "PrintSetUid":
					return this.PrintSetUid;
				case "ExternalID":
					// String and value columns return null for DBNull so callers see a real null,
					// not an empty string or default value.
					return (base.Row["ExternalID"] == System.DBNull.Value ? null : this.ExternalID);
				case "Name":
					return (base.Row["Name"] == System.DBNull.Value ? null : this.Name);
				case "Notes":
					return (base.Row["Notes"] == System.DBNull.Value ? null : this.Notes);
				case "Inactive":
					return (base.Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive);
				case "UserDefined":
					return (base.Row["UserDefined"] == System.DBNull.Value ? null : (object)this.UserDefined);
				case "LastModifiedByUid":
					// Guid columns have no DBNull check here, so a missing LastModifiedByUid is
					// returned through the getter rather than as null.
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return (base.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate);
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
        {
			switch (propName)
			{
				case "PrintSetUid":
					// A null key becomes Guid.Empty instead of DBNull, because the key column is
					// not nullable.
					this.PrintSetUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
                    // Null writes DBNull straight into the row under the write lock, skipping the
                    // typed setter, which cannot take null.
                    if (value == null)
                    {
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                        {
						    return base.Row["ExternalID"] = System.DBNull.Value;
						});
						break;
					}
					this.ExternalID = (string)System.Convert.ChangeType(value, typeof(string));
					break;
				case "Name":
                    if (value == null)
                    {
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                        {
						    return base.Row["Name"] = System.DBNull.Value;
						});
						break;
					}
					this.Name = (string)System.Convert.ChangeType(value, typeof(string));
					break;
				case "Notes":
                    if (value == null)
                    {
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                        {
						    return base.Row["Notes"] = System.DBNull.Value;
						});
						break;
					}
					this.Notes = (string)System.Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
                    if (value == null)
                    {
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                        {
						    return base.Row["Inactive"] = System.DBNull.Value;
						});
						break;
					}
					this.Inactive = (bool)System.Convert.ChangeType(value, typeof(bool));
					break;
				case "UserDefined":
                    if (value == null)
                    {
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                        {
						    return base.Row["UserDefined"] = System.DBNull.Value;
						});
						break;
					}
					// Convert.ChangeType throws OverflowException for values outside the short
					// range; a stored 300 cannot come from a TINYINT column (range 0 to 255).
					this.UserDefined = (short)System.Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedByUid":
					// Null becomes Guid.Empty, not DBNull, unlike the string and date columns.
					this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
                    if (value == null)
                    {
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                        {
						    return base.Row["LastModifiedDate"] = System.DBNull.Value;
						});
						break;
					}
					this.LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion

	}
	#endregion
}

#pragma warning restore 1591
