/*
 * Wraps one DataRow of the HPI category table as a typed entity with properties, related objects
 * and name-based property access. The constructor fills defaults into a newly created row and
 * registers three child relations plus the HpiCategoryType lookup. Typed properties read and write
 * row columns through GetRowValue and SetRowValue. GetProperty and SetProperty map property names
 * onto those typed properties, translating between null and DBNull. Direct row reads and writes in
 * this class go through the context's EntityObjectLock, keyed by the table name.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// <para>ListHpiCategory Business Object Base</para>
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListHpiCategoryBase : EntityObject<ListHpiCategory>
	{
		/// <summary>
		/// Relation collections created once in the constructor and exposed by the read-only
		/// properties near the end of the class; readonly means they can be assigned nowhere else.
		/// </summary>
		private readonly CppHpiRelation _CppHpiHpiCategory;
		private readonly RelCCSymptomHpiCategoryRelation _RelCCSymptomHpiCategoryHpiCategory;
		private readonly VisitHpiRelation _VisitHpiHpiCategory;
		/// <summary>
		/// Values are stored in the smallint BoldFinding column. The constructor's default of
		/// (short)0 reads back as none. A C# enum cast accepts any short, so a stored 5 reads back
		/// as the unnamed value 5.
		/// </summary>
		public enum BoldFindings:short
		{
			none = 0,
			positive = 1,
			negative = 2,
		}

		/// <summary>
		/// Defaults are filled before the relations are registered, so a created object already has
		/// its key and flags when it is first related to anything.
		/// </summary>
		public ListHpiCategoryBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
			// Only newly created rows get defaults; rows loaded from the database keep their
			// stored values. Each default is written only where the column is still DBNull, so
			// values already placed in the row survive.
			if (IsCreated)
			{
				// Every default is written inside one write-lock call on this table, so code that
				// takes the matching read lock never sees the row half-defaulted.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>
				{
				if (Row["HpiCategoryUid"] == DBNull.Value)
					{
						// The primary key is generated client-side, so a created object has a
						// usable Guid before it is saved.
						Row["HpiCategoryUid"] = Guid.NewGuid();
				}

				if (Row["Inactive"] == DBNull.Value)
					{
						Row["Inactive"] = (bool)false;
				}
				
				if (Row["AllowImprove"] == DBNull.Value)
					{
						Row["AllowImprove"] = (bool)false;
				}
				
				if (Row["AllowWorsen"] == DBNull.Value)
					{
						Row["AllowWorsen"] = (bool)false;
				}
				
				if (Row["AllowUnchange"] == DBNull.Value)
					{
						Row["AllowUnchange"] = (bool)false;
				}
				
				if (Row["AllowResolve"] == DBNull.Value)
					{
						Row["AllowResolve"] = (bool)false;
				}
				
				if (Row["PositiveNegative"] == DBNull.Value)
					{
						Row["PositiveNegative"] = (bool)false;
				}
				
				if (Row["BoldFinding"] == DBNull.Value)
					{
						// 0 corresponds to BoldFindings.none.
						Row["BoldFinding"] = (short)0;
				}
				
				if (Row["UserDefined"] == DBNull.Value)
					{
						Row["UserDefined"] = (short)1;
				}
				
				if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// Stored in UTC; the LastModifiedDate property converts to local time when
						// read.
						Row["LastModifiedDate"] = DateTime.UtcNow;
				}
				return;
			});}

			// Create the object relations
			this._CppHpiHpiCategory = new CppHpiRelation( this, "CppHpiHpiCategory", Rule.None, Rule.None );
			// The name passed here must match a relation in the entity map, since GetRelationInfo
			// looks up the relation details by that same string.
			this.AddRelation<CppHpi>("CppHpiHpiCategory", this.EntityMap.GetRelationInfo("CppHpiHpiCategory"), _CppHpiHpiCategory);
			this._RelCCSymptomHpiCategoryHpiCategory = new RelCCSymptomHpiCategoryRelation( this, "RelCCSymptomHpiCategoryHpiCategory", Rule.None, Rule.None );
			this.AddRelation<RelCCSymptomHpiCategory>("RelCCSymptomHpiCategoryHpiCategory", this.EntityMap.GetRelationInfo("RelCCSymptomHpiCategoryHpiCategory"), _RelCCSymptomHpiCategoryHpiCategory);
			this._VisitHpiHpiCategory = new VisitHpiRelation( this, "VisitHpiHpiCategory", Rule.None, Rule.None );
			this.AddRelation<VisitHpi>("VisitHpiHpiCategory", this.EntityMap.GetRelationInfo("VisitHpiHpiCategory"), _VisitHpiHpiCategory);
			// Unlike the three collections, the type lookup gets no relation object; it is reached
			// through HpiCategoryType, which resolves the HpiCategoryTypeUid foreign key.
			this.AddRelation("HpiCategoryType", this.EntityMap.GetRelationInfo("HpiCategoryType"));
		}

		///	<summary>
		/// <para>Required</para>
		///	<para>Database type: uniqueidentifier</para>
		///	</summary>
		public virtual System.Guid HpiCategoryUid
		{
			get
			{
				return this.GetRowValue<System.Guid>( "HpiCategoryUid", false );
			}
			set
			{
				SetRowValue<System.Guid>( "HpiCategoryUid", value, true );
			}
		}
		///	<summary>
		/// <para>Database type: varchar</para>
		///	</summary>
		public virtual string ExternalID
		{
			get
			{
				return this.GetRowValue<string>( "ExternalID", false );
			}
			set
			{
				SetRowValue<string>( "ExternalID", value, false );
			}
		}
		///	<summary>
		/// <para>Required</para>
		///	<para>Database type: bit</para>
		///	<para>Default value: 0</para>
		///	</summary>
		public virtual System.Boolean Inactive
		{
			get
			{
				return this.GetRowValue<System.Boolean>( "Inactive", true );
			}
			set
			{
				SetRowValue<System.Boolean>( "Inactive", value, true );
			}
		}
		///	<summary>
		/// <para>Required</para>
		///	<para>Database type: varchar</para>
		///	</summary>
		public virtual string Name
		{
			get
			{
				return this.GetRowValue<string>( "Name", true );
			}
			set
			{
				SetRowValue<string>( "Name", value, true );
			}
		}
		///	<summary>
		/// <para>Required</para>
		///	<para>Database type: uniqueidentifier</para>
		///	</summary>
		public virtual System.Guid HpiCategoryTypeUid
		{
			get
			{
				return this.GetRowValue<System.Guid>( "HpiCategoryTypeUid", false );
			}
			set
			{
				SetRowValue<System.Guid>( "HpiCategoryTypeUid", value, false );
			}
		}
		///	<summary>
		/// <para>Database type: varchar</para>
		///	</summary>
		public virtual string NaturalLanguage
		{
			get
			{
				return this.GetRowValue<string>( "NaturalLanguage", false );
			}
			set
			{
				SetRowValue<string>( "NaturalLanguage", value, false );
			}
		}
		///	<summary>
		/// <para>Required</para>
		///	<para>Database type: bit</para>
		///	<para>Default value: 0</para>
		///	</summary>
		public virtual System.Boolean AllowImprove
		{
			get
			{
				return this.GetRowValue<System.Boolean>( "AllowImprove", true );
			}
			set
			{
				SetRowValue<System.Boolean>( "AllowImprove", value, true );
			}
		}
		///	<summary>
		/// <para>Required</para>
		///	<para>Database type: bit</para>
		///	<para>Default value: 0</para>
		///	</summary>
		public virtual System.Boolean AllowWorsen
		{
			get
			{
				return this.GetRowValue<System.Boolean>( "AllowWorsen", true );
			}
			set
			{
				SetRowValue<System.Boolean>( "AllowWorsen", value, true );
			}
		}
		///	<summary>
		/// <para>Required</para>
		///	<para>Database type: bit</para>
		///	<para>Default value: 0</para>
		///	</summary>
		public virtual System.Boolean AllowUnchange
		{
			get
			{
				return this.GetRowValue<System.Boolean>( "AllowUnchange", true );
			}
			set
			{
				SetRowValue<System.Boolean>( "AllowUnchange", value, true );
			}
		}
		///	<summary>
		/// <para>Required</para>
		///	<para>Database type: bit</para>
		///	<para>Default value: 0</para>
		///	</summary>
		public virtual System.Boolean AllowResolve
		{
			get
			{
				return this.GetRowValue<System.Boolean>( "AllowResolve", true );
			}
			set
			{
				SetRowValue<System.Boolean>( "AllowResolve", value, true );
			}
		}
		///	<summary>
		/// <para>Required</para>
		///	<para>Database type: bit</para>
		///	<para>Default value: 0</para>
		///	</summary>
		public virtual System.Boolean PositiveNegative
		{
			get
			{
				return this.GetRowValue<System.Boolean>( "PositiveNegative", true );
			}
			set
			{
				SetRowValue<System.Boolean>( "PositiveNegative", value, true );
			}
		}
		///	<summary>
		/// <para>Database type: varchar</para>
		///	</summary>
		public virtual string PositivePrefix
		{
			get
			{
				return this.GetRowValue<string>( "PositivePrefix", false );
			}
			set
			{
				SetRowValue<string>( "PositivePrefix", value, false );
			}
		}
		///	<summary>
		/// <para>Database type: varchar</para>
		///	</summary>
		public virtual string NegativePrefix
		{
			get
			{
				return this.GetRowValue<string>( "NegativePrefix", false );
			}
			set
			{
				SetRowValue<string>( "NegativePrefix", value, false );
			}
		}
		/// <summary>
		/// The values for the BoldFinding property.
		/// <para>Required</para>
		///	<para>Database type: smallint</para>
		///	<para>Default value: 0</para>
		///	</summary>
		public virtual ListHpiCategoryBase.BoldFindings BoldFinding
		{
			get
			{
				return this.GetRowValue<ListHpiCategoryBase.BoldFindings>( "BoldFinding", true );
			}
			set
			{
				SetRowValue<ListHpiCategoryBase.BoldFindings>( "BoldFinding", value, true );
			}
		}
		///	<summary>
		/// <para>Required</para>
		///	<para>Database type: smallint</para>
		///	<para>Default value: 1</para>
		///	</summary>
		public virtual System.Int16 UserDefined
		{
			get
			{
				return this.GetRowValue<System.Int16>( "UserDefined", true );
			}
			set
			{
				SetRowValue<System.Int16>( "UserDefined", value, true );
			}
		}
		///	<summary>
		/// <para>Database type: varchar</para>
		///	</summary>
		public virtual string Notes
		{
			get
			{
				return this.GetRowValue<string>( "Notes", false );
			}
			set
			{
				SetRowValue<string>( "Notes", value, false );
			}
		}
		///	<summary>
		/// <para>Database type: uniqueidentifier</para>
		///	</summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return this.GetRowValue<System.Guid>( "LastModifiedByUid", false );
			}
			set
			{
				SetRowValue<System.Guid>( "LastModifiedByUid", value, false );
			}
		}
		///	<summary>
		/// <para>Required</para>
		///	<para>Database type: datetime</para>
		///	</summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var val = this.GetRowValue<System.DateTime>( "LastModifiedDate", true );
				// The column holds UTC and the getter returns local time. For example, 12:00 UTC
				// reads as 14:00 in a UTC+2 zone. DateTime.MinValue is passed through unconverted,
				// so the sentinel stays at its minimum value.
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			set
			{
				// ChangeType leaves a DateTime unchanged. ToUniversalTime treats an Unspecified
				// Kind as local, so 14:00 entered in a UTC+2 zone is stored as 12:00. MinValue is
				// stored as is, matching the getter.
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>( "LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true );
			}
		}
		public virtual ListHpiCategoryType HpiCategoryType
		{
			get
			{
				// Only the foreign-key read runs under the read lock; the related object is
				// resolved afterwards. A DBNull key yields null instead of a lookup.
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>Row["HpiCategoryTypeUid"]); 
				return val == DBNull.Value ? null : (ListHpiCategoryType)this.GetRelatedObject("ListHpiCategoryType", val);
			}
			set
			{
				// SetRelatedObject is given the column name twice, once for this row's foreign key
				// and once for the related key; the same call appears in HpiCategoryTypePreferred.
				SetRelatedObject(value, "HpiCategoryTypeUid", "HpiCategoryTypeUid");
			}
		}
		public virtual ListHpiCategoryType HpiCategoryTypePreferred
		{
			get
			{
				// Unlike HpiCategoryType, both the key read and the load with LoadRules.Preferred
				// run inside the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
				{
					var val = Row["HpiCategoryTypeUid"];
					return val == DBNull.Value ? null : Context.GetObjectFromTable<ListHpiCategoryType>(val, ObjectContext.LoadRules.Preferred);
				});
			}
			set
			{
				SetRelatedObject(value, "HpiCategoryTypeUid", "HpiCategoryTypeUid");
			}
		}
		
		/// <summary>
		/// The three relation properties return the objects built in the constructor, so every
		/// caller shares the same relation instance.
		/// </summary>
		public CppHpiRelation CppHpiHpiCategory {
			get { return _CppHpiHpiCategory; }
		}
		public RelCCSymptomHpiCategoryRelation RelCCSymptomHpiCategoryHpiCategory {
			get { return _RelCCSymptomHpiCategoryHpiCategory; }
		}
		public VisitHpiRelation VisitHpiHpiCategory {
			get { return _VisitHpiHpiCategory; }
		}

		public override bool IsDBNullValue(string propName)
		{
			// Each name is compared in order under one read lock. Any name not listed, including
			// the relation name HpiCategoryType, gives false rather than an error.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
			propName == "HpiCategoryUid"? Row["HpiCategoryUid"] == DBNull.Value:
			propName == "ExternalID"? Row["ExternalID"] == DBNull.Value:
			propName == "Inactive"? Row["Inactive"] == DBNull.Value:
			propName == "Name"? Row["Name"] == DBNull.Value:
			propName == "HpiCategoryTypeUid"? Row["HpiCategoryTypeUid"] == DBNull.Value:
			propName == "NaturalLanguage"? Row["NaturalLanguage"] == DBNull.Value:
			propName == "AllowImprove"? Row["AllowImprove"] == DBNull.Value:
			propName == "AllowWorsen"? Row["AllowWorsen"] == DBNull.Value:
			propName == "AllowUnchange"? Row["AllowUnchange"] == DBNull.Value:
			propName == "AllowResolve"? Row["AllowResolve"] == DBNull.Value:
			propName == "PositiveNegative"? Row["PositiveNegative"] == DBNull.Value:
			propName == "PositivePrefix"? Row["PositivePrefix"] == DBNull.Value:
			propName == "NegativePrefix"? Row["NegativePrefix"] == DBNull.Value:
			propName == "BoldFinding"? Row["BoldFinding"] == DBNull.Value:
			propName == "UserDefined"? Row["UserDefined"] == DBNull.Value:
			propName == "Notes"? Row["Notes"] == DBNull.Value:
			propName == "LastModifiedByUid"? Row["LastModifiedByUid"] == DBNull.Value:
			propName == "LastModifiedDate"? Row["LastModifiedDate"] == DBNull.Value:
			false);
		}

		public override bool IsComplete
		{
			get
			{
				// These ten columns must be non-null. After the constructor's defaults on a
				// created row, Name is the only one of them still unset, so a new object is
				// incomplete until Name is given. HpiCategoryTypeUid and LastModifiedDate are not
				// checked here.
				return
				Row["HpiCategoryUid"] != DBNull.Value &&
				Row["Inactive"] != DBNull.Value &&
				Row["Name"] != DBNull.Value &&
				Row["AllowImprove"] != DBNull.Value &&
				Row["AllowWorsen"] != DBNull.Value &&
				Row["AllowUnchange"] != DBNull.Value &&
				Row["AllowResolve"] != DBNull.Value &&
				Row["PositiveNegative"] != DBNull.Value &&
				Row["BoldFinding"] != DBNull.Value &&
				Row["UserDefined"] != DBNull.Value &&
				true;
			}
		}

		public override object GetProperty(string propName)
		{
			switch( propName )
			{
				case "HpiCategoryUid":
					// Guid columns are returned through the typed getter without a DBNull check,
					// unlike the nullable columns below.
					return HpiCategoryUid;
				case "ExternalID":
					// A DBNull column is reported as null instead of the typed getter's result, so
					// callers can tell an empty column from a stored value.
					return (Row["ExternalID"] == DBNull.Value) ? (object)null : ExternalID;
				case "Inactive":
					return (Row["Inactive"] == DBNull.Value) ? (object)null : Inactive;
				case "Name":
					return (Row["Name"] == DBNull.Value) ? (object)null : Name;
				case "HpiCategoryTypeUid":
					return HpiCategoryTypeUid;
				case "NaturalLanguage":
					return (Row["NaturalLanguage"] == DBNull.Value) ? (object)null : NaturalLanguage;
				case "AllowImprove":
					return (Row["AllowImprove"] == DBNull.Value) ? (object)null : AllowImprove;
				case "AllowWorsen":
					return (Row["AllowWorsen"] == DBNull.Value) ? (object)null : AllowWorsen;
				case "AllowUnchange":
					return (Row["AllowUnchange"] == DBNull.Value) ? (object)null : AllowUnchange;
				case "AllowResolve":
					return (Row["AllowResolve"] == DBNull.Value) ? (object)null : AllowResolve;
				case "PositiveNegative":
					return (Row["PositiveNegative"] == DBNull.Value) ? (object)null : PositiveNegative;
				case "PositivePrefix":
					return (Row["PositivePrefix"] == DBNull.Value) ? (object)null : PositivePrefix;
				case "NegativePrefix":
					return (Row["NegativePrefix"] == DBNull.Value) ? (object)null : NegativePrefix;
				case "BoldFinding":
					return (Row["BoldFinding"] == DBNull.Value) ? (object)null : BoldFinding;
				case "UserDefined":
					return (Row["UserDefined"] == DBNull.Value) ? (object)null : UserDefined;
				case "Notes":
					return (Row["Notes"] == DBNull.Value) ? (object)null : Notes;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value) ? (object)null : LastModifiedDate;
				case "HpiCategoryType":
					// The related object is returned, not its key; a DBNull key gives null.
					return HpiCategoryType;
				default:
					// Names this class does not handle, including any relation names other than
					// HpiCategoryType, are left to the base entity.
					return base.GetProperty( propName );
			}
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch( propName )
			{
				case "HpiCategoryUid":
					// Null becomes Guid.Empty, not DBNull. Guid does not implement IConvertible,
					// so ChangeType accepts only a value that is already a Guid; a string such as
					// a formatted Guid throws InvalidCastException.
					HpiCategoryUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "ExternalID":
					// For nullable columns, null writes DBNull straight into the row under the
					// write lock and skips the typed setter; any other value is converted and
					// passed through the setter.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["ExternalID"] = DBNull.Value);
					}
					else
					{
						ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Inactive"] = DBNull.Value);
					}
					else
					{
						// Convert.ChangeType turns the string "true" or the int 1 into true. The
						// string "1" throws FormatException.
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Name"] = DBNull.Value);
					}
					else
					{
						Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "HpiCategoryTypeUid":
					HpiCategoryTypeUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "NaturalLanguage":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["NaturalLanguage"] = DBNull.Value);
					}
					else
					{
						NaturalLanguage = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "AllowImprove":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AllowImprove"] = DBNull.Value);
					}
					else
					{
						AllowImprove = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "AllowWorsen":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AllowWorsen"] = DBNull.Value);
					}
					else
					{
						AllowWorsen = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "AllowUnchange":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AllowUnchange"] = DBNull.Value);
					}
					else
					{
						AllowUnchange = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "AllowResolve":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["AllowResolve"] = DBNull.Value);
					}
					else
					{
						AllowResolve = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "PositiveNegative":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PositiveNegative"] = DBNull.Value);
					}
					else
					{
						PositiveNegative = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "PositivePrefix":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["PositivePrefix"] = DBNull.Value);
					}
					else
					{
						PositivePrefix = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "NegativePrefix":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["NegativePrefix"] = DBNull.Value);
					}
					else
					{
						NegativePrefix = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "BoldFinding":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["BoldFinding"] = DBNull.Value);
					}
					else
					{
						// The value is converted to short first and then cast, so 2 or "2" becomes
						// negative. The cast does not check that the number names an enum member.
						BoldFinding = (ListHpiCategoryBase.BoldFindings)Convert.ChangeType(value, typeof(short));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["UserDefined"] = DBNull.Value);
					}
					else
					{
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["Notes"] = DBNull.Value);
					}
					else
					{
						Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						// The converted value passes through the LastModifiedDate setter, which
						// stores it in UTC.
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				default:
					// Names not handled here go to the base entity.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
