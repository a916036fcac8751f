/*
 * Wraps one HIEPatient data row as an entity object whose typed properties read and write row
 * columns through GetRowValue and SetRowValue. The constructor defaults UserDefined on new rows.
 * It also registers one owned document relation and three references, which the reference
 * properties later resolve from the foreign keys stored in the row. Date columns are held in UTC
 * and shown in local time. Each nullable wrapper maps DBNull to null under the table's read or
 * write lock. IsDBNullValue, GetProperty and SetProperty give name-keyed access to the same
 * columns for callers that work by property name.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System; 
	using System.Data; 
	using Neo.Core; 
	using Neo.Framework; 

	/// <summary>
	/// This object represents the properties and methods of a HIEPatient.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HIEPatientBase: Neo.Framework.EntityObject<HIEPatient>
	{
		/// <summary>
		/// Owned collection of document objects that point at this patient; it is created once in
		/// the constructor and handed out by HIEPatientDocumentHIEPatient.
		/// </summary>
		private readonly HIEPatientDocumentRelation _HIEPatientDocumentHIEPatient;
		public HIEPatientBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext): base(aRow, aContext)
		{
			// Only a newly created row gets the default, so loaded rows keep whatever UserDefined
			// value they already carry.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Defaulting to 0 only when the column is DBNull keeps any value already
					// present, and fills one of the three columns IsComplete requires.
					if (Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = (short)0;
				});
			}		
			// Both rules are Rule.None, the System.Data value for taking no action on related
			// rows.
			_HIEPatientDocumentHIEPatient = new HIEPatientDocumentRelation(this, "HIEPatientDocumentHIEPatient", Rule.None, Rule.None); 
			// Each relation name must match an entry in the entity map, because GetRelationInfo
			// looks it up by that exact string.
			this.AddRelation("HIEPatientDocumentHIEPatient", emap.GetRelationInfo("HIEPatientDocumentHIEPatient"), _HIEPatientDocumentHIEPatient);
			this.AddRelation("IntegrationPartner", emap.GetRelationInfo("IntegrationPartner")); 
			this.AddRelation("Person", emap.GetRelationInfo("Person")); 
			this.AddRelation("Provider", emap.GetRelationInfo("Provider")); 
		}
		#region Base Properties

		/// <summary>
		/// HIEPatientUid, PersonUid and UserDefined pass true as the extra argument to SetRowValue;
		/// these are the same three columns IsComplete checks.
		/// </summary>
		public virtual System.Guid HIEPatientUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("HIEPatientUid");
			}
			set
			{
				this.SetRowValue<System.Guid>("HIEPatientUid", value, true);
			}
		}

		public virtual System.Guid PersonUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("PersonUid");
			}
			set
			{
				this.SetRowValue<System.Guid>("PersonUid", value, true);
			}
		}

		public virtual string PatientId
		{
			get
			{
				return this.GetRowValue<string>("PatientId");
			}
			set
			{
				this.SetRowValue<string>("PatientId", value);
			}
		}

		public virtual string DocumentList
		{
			get
			{
				return this.GetRowValue<string>("DocumentList");
			}
			set
			{
				this.SetRowValue<string>("DocumentList", value);
			}
		}

		/// <summary>
		/// The value is stored in UTC and returned in local time, while DateTime.MinValue passes
		/// through unconverted both ways so it round-trips unchanged. Example at UTC+2: setting
		/// 10:00 local writes 08:00 to the row, and reading converts it back to 10:00.
		/// </summary>
		public virtual System.DateTime DocumentListDate
		{
			get
			{
				var val = this.GetRowValue<System.DateTime>("DocumentListDate");
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
				var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("DocumentListDate", val == DateTime.MinValue ? val : val.ToUniversalTime());
			}
		}

		/// <summary>
		/// Nullable view of DocumentListDate: null means the column holds DBNull, otherwise the
		/// value comes from the non-nullable getter so the same UTC-to-local conversion applies.
		/// </summary>
		public virtual System.DateTime? DocumentListDateNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["DocumentListDate"];
					if (val == System.DBNull.Value)
						return null;
					else
						return (System.DateTime?)DocumentListDate;
				});
			}
			// A null value writes DBNull directly, which the DateTime-typed setter cannot express;
			// any other value goes through DocumentListDate so it is converted to UTC first.
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null)
					{
						Row["DocumentListDate"] = System.DBNull.Value;
					}
					else
					{
						this.DocumentListDate = (DateTime)value;
					}
				});
			}
		}

		public virtual System.Guid IntegrationPartnerUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("IntegrationPartnerUid");
			}
			set
			{
				this.SetRowValue<System.Guid>("IntegrationPartnerUid", value);
			}
		}

		public virtual string Notes
		{
			get
			{
				return this.GetRowValue<string>("Notes");
			}
			set
			{
				this.SetRowValue<string>("Notes", value);
			}
		}

		public virtual System.Int16 UserDefined
		{
			get
			{
				return this.GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				this.SetRowValue<System.Int16>("UserDefined", value, true);
			}
		}

		/// <summary>
		/// This uses the same UTC storage and local display as DocumentListDate, with
		/// DateTime.MinValue left unconverted.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var val = this.GetRowValue<System.DateTime>("LastModifiedDate");
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
				var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime());
			}
		}

		/// <summary>
		/// Returns null when LastModifiedDate is DBNull; setting null writes DBNull, and anything
		/// else goes through LastModifiedDate for the UTC conversion.
		/// </summary>
		public virtual System.DateTime? LastModifiedDateNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["LastModifiedDate"];
					if (val == System.DBNull.Value)
						return null;
					else
						return (System.DateTime?)LastModifiedDate;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null)
					{
						Row["LastModifiedDate"] = System.DBNull.Value;
					}
					else
					{
						this.LastModifiedDate = (DateTime)value;
					}
				});
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("LastModifiedByUid");
			}
			set
			{
				this.SetRowValue<System.Guid>("LastModifiedByUid", value);
			}
		}

		public virtual System.Boolean HasNewDocuments
		{
			get
			{
				return this.GetRowValue<System.Boolean>("HasNewDocuments");
			}
			set
			{
				this.SetRowValue<System.Boolean>("HasNewDocuments", value);
			}
		}

		/// <summary>
		/// Returns null when the column is DBNull, letting callers tell an unset flag from false,
		/// which the bool-typed HasNewDocuments cannot express.
		/// </summary>
		public virtual System.Boolean? HasNewDocumentsNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["HasNewDocuments"];
					if (val == System.DBNull.Value)
						return null;
					else
						return (System.Boolean?)HasNewDocuments;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null)
					{
						Row["HasNewDocuments"] = System.DBNull.Value;
					}
					else
					{
						this.HasNewDocuments = (System.Boolean)value;
					}
				});
			}
		}

		public virtual System.Guid ProviderUid
		{
			get
			{
				return this.GetRowValue<System.Guid>("ProviderUid");
			}
			set
			{
				this.SetRowValue<System.Guid>("ProviderUid", value);
			}
		}
		#endregion
		#region References
		/// <summary>
		/// Reads the foreign key under the read lock, releases the lock, then resolves the object
		/// through GetRelatedObject; a DBNull key yields null without any lookup.
		/// </summary>
		public virtual ListIntegrationPartner IntegrationPartner
		{
			get
			{
				object fkey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["IntegrationPartnerUid"]);
				if (fkey != System.DBNull.Value)
					return (ListIntegrationPartner)GetRelatedObject("ListIntegrationPartner", fkey);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");
			}
		}

		/// <summary>
		/// Unlike IntegrationPartner, the lookup runs inside the read lock and goes straight to the
		/// context with LoadRules.Preferred; both properties share the same setter.
		/// </summary>
		public virtual ListIntegrationPartner IntegrationPartnerPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkey = Row["IntegrationPartnerUid"];
					if (fkey != System.DBNull.Value)
						return Context.GetObjectFromTable<ListIntegrationPartner>(fkey, Neo.Core.ObjectContext.LoadRules.Preferred);
					else
						return null;
				});

			}
			set
			{
				SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid");
			}
		}

		/// <summary>
		/// Resolved the same way as IntegrationPartner, keyed by PersonUid, and null when that
		/// column is DBNull.
		/// </summary>
		public virtual Person Person
		{
			get
			{
				object fkey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PersonUid"]);
				if (fkey != System.DBNull.Value)
					return (Person)GetRelatedObject("Person", fkey);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}

		public virtual Person PersonPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkey = Row["PersonUid"];
					if (fkey != System.DBNull.Value)
						return Context.GetObjectFromTable<Person>(fkey, Neo.Core.ObjectContext.LoadRules.Preferred);
					else
						return null;
				});

			}
			set
			{
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}

		/// <summary>
		/// Resolved from ProviderUid the same way as Person, returning null when the key column is
		/// DBNull.
		/// </summary>
		public virtual Provider Provider
		{
			get
			{
				object fkey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ProviderUid"]);
				if (fkey != System.DBNull.Value)
					return (Provider)GetRelatedObject("Provider", fkey);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}

		public virtual Provider ProviderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object fkey = Row["ProviderUid"];
					if (fkey != System.DBNull.Value)
						return Context.GetObjectFromTable<Provider>(fkey, Neo.Core.ObjectContext.LoadRules.Preferred);
					else
						return null;
				});

			}
			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}
		}
		#endregion
		#region Referenced By
		/// <summary>
		/// Returns the single relation instance built in the constructor, so every call sees the
		/// same object.
		/// </summary>
		public HIEPatientDocumentRelation HIEPatientDocumentHIEPatient
		{
			get { return _HIEPatientDocumentHIEPatient; }
		}
		#endregion
		#region IsNull Method
		
		/// <summary>
		/// Checks the raw column for DBNull under the read lock; an unknown property name returns
		/// false rather than throwing, so a misspelled name looks like a non-null value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "HIEPatientUid": return Row["HIEPatientUid"] == System.DBNull.Value;
					case "PersonUid": return Row["PersonUid"] == System.DBNull.Value;
					case "PatientId": return Row["PatientId"] == System.DBNull.Value;
					case "DocumentList": return Row["DocumentList"] == System.DBNull.Value;
					case "DocumentListDate": return Row["DocumentListDate"] == System.DBNull.Value;
					case "IntegrationPartnerUid": return Row["IntegrationPartnerUid"] == System.DBNull.Value;
					case "Notes": return Row["Notes"] == System.DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "HasNewDocuments": return Row["HasNewDocuments"] == System.DBNull.Value;
					case "ProviderUid": return Row["ProviderUid"] == System.DBNull.Value;
					default: return false;
				}
			});
		}

		public override bool IsComplete
		{
			get
			{
				// do not want to call IsDBNullValue here due to row locking assumptions. This is faster
				return Row["HIEPatientUid"] != System.DBNull.Value
					&& Row["PersonUid"] != System.DBNull.Value
					&& Row["UserDefined"] != System.DBNull.Value;
			}
		}

		#endregion
		#region GetProperty, SetProperty Methods
		/// <summary>
		/// String, date, short and bool properties return null when their column is DBNull. The
		/// Guid properties are returned without a DBNull check. Names not listed here fall through
		/// to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "HIEPatientUid": return this.HIEPatientUid;
				case "PersonUid": return this.PersonUid;
				case "PatientId": 
					if (this.Row["PatientId"] == System.DBNull.Value) return null;
					else return this.PatientId;
				case "DocumentList": 
					if (this.Row["DocumentList"] == System.DBNull.Value) return null;
					else return this.DocumentList;
				case "DocumentListDate": 
					if (this.Row["DocumentListDate"] == System.DBNull.Value) return null;
					else return this.DocumentListDate;
				case "IntegrationPartnerUid": return this.IntegrationPartnerUid;
				case "Notes": 
					if (this.Row["Notes"] == System.DBNull.Value) return null;
					else return this.Notes;
				case "UserDefined": 
					if (this.Row["UserDefined"] == System.DBNull.Value) return null;
					else return this.UserDefined;
				case "LastModifiedDate": 
					if (this.Row["LastModifiedDate"] == System.DBNull.Value) return null;
					else return this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "HasNewDocuments": 
					if (this.Row["HasNewDocuments"] == System.DBNull.Value) return null;
					else return this.HasNewDocuments;
				case "ProviderUid": return this.ProviderUid;
				case "IntegrationPartner": return this.IntegrationPartner;
				case "Person": return this.Person;
				case "Provider": return this.Provider;
				default: 
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Values are converted with Convert.ChangeType, so compatible types are accepted and bad
		/// ones throw. For example, UserDefined accepts "5" as 5, but "abc" throws FormatException
		/// and 40000 throws OverflowException because it exceeds Int16.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// For Guid columns null becomes Guid.Empty instead of DBNull; a Guid string is not
				// parsed, since Guid is not IConvertible, and ChangeType throws
				// InvalidCastException.
				case "HIEPatientUid": this.HIEPatientUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid)); break;
				case "PersonUid": this.PersonUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid)); break;
				case "PatientId": 
					// Null writes DBNull under the write lock rather than through the typed
					// setter; the same pattern repeats for every non-Guid column below.
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
							Row["PatientId"] = System.DBNull.Value);
					}
					else
					{
						this.PatientId = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "DocumentList": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
							Row["DocumentList"] = System.DBNull.Value);
					}
					else
					{
						this.DocumentList = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "DocumentListDate": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
							Row["DocumentListDate"] = System.DBNull.Value);
					}
					else
					{
						this.DocumentListDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "IntegrationPartnerUid": this.IntegrationPartnerUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid)); break;
				case "Notes": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
							Row["Notes"] = System.DBNull.Value);
					}
					else
					{
						this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "UserDefined": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
							Row["UserDefined"] = System.DBNull.Value);
					}
					else
					{
						this.UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "LastModifiedDate": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
							Row["LastModifiedDate"] = System.DBNull.Value);
					}
					else
					{
						this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid)); break;
				case "HasNewDocuments": 
					if(value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
							Row["HasNewDocuments"] = System.DBNull.Value);
					}
					else
					{
						this.HasNewDocuments = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "ProviderUid": this.ProviderUid = (System.Guid)Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid)); break;
				// Unhandled names, including the three reference properties, go to the base
				// implementation.
				default: base.SetProperty(propName, value); break;
			}
		}
		
		#endregion
	}
}
