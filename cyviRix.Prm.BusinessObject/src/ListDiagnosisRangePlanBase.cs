/*
 * Wraps one DataRow of a diagnosis range plan in a typed entity owned by an ObjectContext. The
 * constructor fills defaults on newly created rows and builds three relation objects, each
 * registered under the same name the entity map uses for its relation info. Typed properties read
 * and write the row through GetRowValue and SetRowValue. GetProperty, SetProperty and
 * IsDBNullValue dispatch on a property name string and route to those typed properties. Null
 * handling splits by type: string, bool, short and date columns take DBNull, while the two Guid
 * properties turn null into Guid.Empty.
 */
namespace cyviRix.Prm.BusinessObject
{
	#pragma warning disable 1591

	/// <summary>
	/// Base entity for a diagnosis range plan row, linked to a provider and to two link tables.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDiagnosisRangePlanBase : Neo.Framework.EntityObject<ListDiagnosisRangePlan>
	{
		/// <summary>
		/// The three relations are created once in the constructor, and their getters return that
		/// same instance, so every caller shares one relation object per entity.
		/// </summary>
		private readonly ProviderRelation _ProviderDiagnosisRangePlan;
		private readonly RelDiagnosisRangePlanRelation _RelDiagnosisRangePlanDiagnosisRangePlan;
		private readonly RelProviderDiagnosisRangePlanRelation _RelProviderDiagnosisRangePlanDiagnosisRangePlan;
		public ListDiagnosisRangePlanBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults apply only to newly created rows, and only to fields still null, so values
			// set before construction are kept.
			if (this.IsCreated)
			{
				// Row writes run under the context's write lock for this table, as do the null
				// writes in SetProperty.
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock
					, emap.TableName
					, () =>
					{
			
			// A fresh Guid gives a new row its key on the client, without a database round trip.
			if (Row["DiagnosisRangePlanUid"] == System.DBNull.Value)
			   { Row["DiagnosisRangePlanUid"] = System.Guid.NewGuid(); }
			if (Row["Inactive"] == System.DBNull.Value)
			   { Row["Inactive"] = false; }
			if (Row["UserDefined"] == System.DBNull.Value)
			   { Row["UserDefined"] = 1; }
			// The default is taken in UTC to match the setter, which converts to UTC before
			// storing, while the getter converts back to local time.
			if (Row["LastModifiedDate"] == System.DBNull.Value)
			   { Row["LastModifiedDate"] = System.DateTime.UtcNow; }
					});
			}
			_ProviderDiagnosisRangePlan = new ProviderRelation(this, "ProviderDiagnosisRangePlan", System.Data.Rule.None, System.Data.Rule.None);
			
			// GetRelationInfo looks up relation info by this name, so the name must match a
			// relation defined in the entity map for this table.
			AddRelation("ProviderDiagnosisRangePlan", EntityMap.GetRelationInfo("ProviderDiagnosisRangePlan"), _ProviderDiagnosisRangePlan);
			// Delete cascades to both link relations, while the provider relation uses None in
			// both directions, so deleting a plan removes its link rows but not the provider.
			_RelDiagnosisRangePlanDiagnosisRangePlan = new RelDiagnosisRangePlanRelation(this, "RelDiagnosisRangePlanDiagnosisRangePlan", System.Data.Rule.None, System.Data.Rule.Cascade);
			
			AddRelation("RelDiagnosisRangePlanDiagnosisRangePlan", EntityMap.GetRelationInfo("RelDiagnosisRangePlanDiagnosisRangePlan"), _RelDiagnosisRangePlanDiagnosisRangePlan);
			_RelProviderDiagnosisRangePlanDiagnosisRangePlan = new RelProviderDiagnosisRangePlanRelation(this, "RelProviderDiagnosisRangePlanDiagnosisRangePlan", System.Data.Rule.None, System.Data.Rule.Cascade);
			
			AddRelation("RelProviderDiagnosisRangePlanDiagnosisRangePlan", EntityMap.GetRelationInfo("RelProviderDiagnosisRangePlanDiagnosisRangePlan"), _RelProviderDiagnosisRangePlanDiagnosisRangePlan);
		}

		public virtual System.Guid DiagnosisRangePlanUid
		{
			get
			{
				return GetRowValue<System.Guid>("DiagnosisRangePlanUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("DiagnosisRangePlanUid", value, true);
			}
		}

		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}

		/// <summary>
		/// Name is one of the fields IsComplete requires, but the constructor gives it no default,
		/// so a new entity stays incomplete until Name is set.
		/// </summary>
		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", value, true);
			}
		}

		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", value, false);
			}
		}

		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}

		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// ToLocalTime treats an Unspecified Kind as UTC, so a stored 08:00 reads as 10:00
				// in a UTC+2 zone.
				var dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// MinValue is passed through unconverted so that an unset date is not shifted by
				// the time zone offset.
				return dt == System.DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType returns a DateTime unchanged. ToUniversalTime treats an
				// Unspecified Kind as local, so 10:00 set in a UTC+2 zone is stored as 08:00 and
				// reads back as 10:00.
				var dt = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				// The value is converted to UTC before storage; MinValue is kept as is for the
				// same reason as in the getter.
				SetRowValue<System.DateTime>("LastModifiedDate", dt == System.DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}


		public ProviderRelation ProviderDiagnosisRangePlan
		{
			get
			{
				return this._ProviderDiagnosisRangePlan;
			}
		}

		public RelDiagnosisRangePlanRelation RelDiagnosisRangePlanDiagnosisRangePlan
		{
			get
			{
				return this._RelDiagnosisRangePlanDiagnosisRangePlan;
			}
		}

		public RelProviderDiagnosisRangePlanRelation RelProviderDiagnosisRangePlanDiagnosisRangePlan
		{
			get
			{
				return this._RelProviderDiagnosisRangePlanDiagnosisRangePlan;
			}
		}



		/// <summary>
		/// The checks run under the table's read lock, pairing with the write lock used by the
		/// constructor and SetProperty.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
				switch (propName)
				{
					case "DiagnosisRangePlanUid":
						return (Row["DiagnosisRangePlanUid"] == System.DBNull.Value);
					case "ExternalID":
						return (Row["ExternalID"] == System.DBNull.Value);
					case "Name":
						return (Row["Name"] == System.DBNull.Value);
					case "Notes":
						return (Row["Notes"] == System.DBNull.Value);
					case "Inactive":
						return (Row["Inactive"] == System.DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == System.DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == System.DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == System.DBNull.Value);
					// An unknown name returns false instead of throwing, so a misspelled name
					// reads as not null.
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// True only once the four not-null fields are set; ExternalID, Notes and both audit fields
		/// may stay null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["DiagnosisRangePlanUid"] != System.DBNull.Value
					 && Row["Name"] != System.DBNull.Value
					 && Row["Inactive"] != System.DBNull.Value
					 && Row["UserDefined"] != System.DBNull.Value
					 ;
			}
		}

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "DiagnosisRangePlanUid":
					return DiagnosisRangePlanUid;
				case "ExternalID":
					// Nullable columns return null for DBNull; the two Guid properties always
					// return a value.
					return Row["ExternalID"] == System.DBNull.Value ? null : (object) ExternalID;
				case "Name":
					return Row["Name"] == System.DBNull.Value ? null : (object) Name;
				case "Notes":
					return Row["Notes"] == System.DBNull.Value ? null : (object) Notes;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value ? null : (object) Inactive;
				case "UserDefined":
					return Row["UserDefined"] == System.DBNull.Value ? null : (object) UserDefined;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object) LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				// Unlisted names are passed to the base class rather than rejected here.
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Each non-null value is converted with Convert.ChangeType before the typed setter runs,
		/// so a string such as "5" sets UserDefined to 5. A value that cannot be converted throws
		/// from the conversion before the row is touched.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "DiagnosisRangePlanUid":
					// A null value becomes Guid.Empty instead of DBNull.
					DiagnosisRangePlanUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					// A null clears the column to DBNull directly, bypassing the typed setter that
					// cannot hold null.
					if (value == null)
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
					}
					else
					{
						ExternalID = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					}

					break;
				case "Name":
					if (value == null)
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Name"] = System.DBNull.Value);
					}
					else
					{
						Name = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					}

					break;
				case "Notes":
					if (value == null)
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Notes"] = System.DBNull.Value);
					}
					else
					{
						Notes = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					}

					break;
				case "Inactive":
					if (value == null)
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
					}
					else
					{
						// Convert.ChangeType turns 1 or 0 and the strings "True" or "False" into a
						// bool, but a string such as "1" throws a FormatException.
						Inactive = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean));
					}

					break;
				case "UserDefined":
					if (value == null)
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
					}
					else
					{
						// A number outside the Int16 range, such as 40000, throws an
						// OverflowException from the conversion before any row write.
						UserDefined = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));
					}

					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					}
					else
					{
						// The value then goes through the LastModifiedDate setter, so it is
						// converted to UTC before storage, just as a direct property assignment
						// would be.
						LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					}

					break;
				case "LastModifiedByUid":
					// As with DiagnosisRangePlanUid, null becomes Guid.Empty rather than DBNull.
					// Convert.ChangeType returns a Guid unchanged but throws InvalidCastException
					// for a Guid given as a string, because the string-to-Guid conversion is not
					// supported.
					LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}

	#pragma warning restore 1591
}
