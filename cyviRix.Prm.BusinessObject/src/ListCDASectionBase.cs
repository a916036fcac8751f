/*
 * Wraps one data row as a CDA section entity: typed properties read and write its columns through
 * GetRowValue and SetRowValue, and the string-keyed GetProperty, SetProperty and IsDBNullValue
 * route a column name to those same columns. The constructor fills defaults into a newly created
 * row, then builds and registers the three collection relations and the two single-object
 * relations, so the relation fields and lookups depend on it having run. Most row access runs
 * inside the context's EntityObjectLock for this table, reads under the read lock and writes under
 * the write lock. LastModifiedDate is kept in UTC in the row and handed out in local time.
 */
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ListCDASectionBase : Neo.Framework.EntityObject<ListCDASection>
	{
		/// <summary>
		/// Collection relation objects built once in the constructor and returned unchanged by the
		/// matching properties; being readonly, each entity keeps the same instance for its
		/// lifetime.
		/// </summary>
		private readonly AttachmentRelation _AttachmentCDASection;
		private readonly ListUserSettingRelation _ListUserSettingReceiveCDASection;
		private readonly RelPatientProviderCDAFormattingRelation _RelPatientProviderCDAFormattingCDASection;
		
				/// <summary>
				/// Defaults are written only when IsCreated is true, so rows loaded from storage
				/// keep their values; each default is applied only to a column that is still
				/// DBNull, so values already put in the row survive.
				/// </summary>
				public ListCDASectionBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
				: base(aRow, aContext)
		{
			if (IsCreated)
			{
				// All the default writes share a single PerformUsingWriteLock call for this table
				// rather than taking one lock per column.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					
					// A new row with no key gets a fresh Guid.NewGuid(); IsComplete requires this
					// column to be non-null.
					if (Row["CDASectionUid"] == System.DBNull.Value) Row["CDASectionUid"] = System.Guid.NewGuid();
					
					
					
					
					
					
					if (Row["Inactive"] == System.DBNull.Value) Row["Inactive"] = false;

					
										
					// The default is cast to short to match the Int16 type the UserDefined
					// property reads back.
					if (Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = (short)1;

										
					// Stored as UtcNow, matching the LastModifiedDate setter, which converts to
					// UTC before writing; the getter turns it back into local time.
					if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
					
										
					if (Row["StoreIntermediateData"] == System.DBNull.Value) Row["StoreIntermediateData"] = false;

										
					if (Row["UseCat1DocumentGenerator"] == System.DBNull.Value) Row["UseCat1DocumentGenerator"] = false;
					

				});
			}
			
			//Relationships Initialized

			_AttachmentCDASection = new AttachmentRelation(this, "AttachmentCDASection", System.Data.Rule.None, System.Data.Rule.None);
			// Each collection relation is constructed with its name, an update rule and a delete
			// rule, then registered under that same name with the relation info the entity map
			// returns; the attachment and user-setting relations pass Rule.None for both rules.
			AddRelation("AttachmentCDASection", EntityMap.GetRelationInfo("AttachmentCDASection"), _AttachmentCDASection);
			_ListUserSettingReceiveCDASection = new ListUserSettingRelation(this, "ListUserSettingReceiveCDASection", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("ListUserSettingReceiveCDASection", EntityMap.GetRelationInfo("ListUserSettingReceiveCDASection"), _ListUserSettingReceiveCDASection);
			// Unlike the other two, this relation passes Rule.Cascade as its delete rule, the
			// System.Data rule that carries a delete of this section on to the related formatting
			// rows.
			_RelPatientProviderCDAFormattingCDASection = new RelPatientProviderCDAFormattingRelation(this, "RelPatientProviderCDAFormattingCDASection", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation("RelPatientProviderCDAFormattingCDASection", EntityMap.GetRelationInfo("RelPatientProviderCDAFormattingCDASection"), _RelPatientProviderCDAFormattingCDASection);
		
			// These two relations are registered by name only, with no relation object; they share
			// names with the single-object AttachmentType and RuleMeasure properties, which
			// resolve one related row from a foreign-key column.
			AddRelation("AttachmentType", EntityMap.GetRelationInfo("AttachmentType"));
			AddRelation("RuleMeasure", EntityMap.GetRelationInfo("RuleMeasure"));
		}
		
		public virtual System.Guid CDASectionUid
		{
			get
			{
				return GetRowValue<System.Guid>("CDASectionUid", false);
			}

			set
			{
			    SetRowValue<System.Guid>("CDASectionUid", value, true);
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
		
		public virtual System.String SectionsIncluded
		{
			get
			{
				return GetRowValue<System.String>("SectionsIncluded", false);
			}

			set
			{
			    SetRowValue<System.String>("SectionsIncluded", value, false);
			}
		}
		
		/// <summary>
		/// Foreign-key column behind AttachmentType; both AttachmentType getters read this column
		/// straight from the row rather than through this property.
		/// </summary>
		public virtual System.Guid AttachmentTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("AttachmentTypeUid", false);
			}

			set
			{
			    SetRowValue<System.Guid>("AttachmentTypeUid", value, false);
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
		
		/// <summary>
		/// Kept in UTC and converted on the way in and out; DateTime.MinValue passes through
		/// unchanged in both directions, so an unset date is not shifted by the time-zone offset.
		/// For example, in a zone at UTC+2, setting 14:00 local stores 12:00, and reading it back
		/// gives 14:00 again.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
						var utcValue = (System.DateTime)(GetRowValue<System.DateTime>("LastModifiedDate", true));
						return utcValue == System.DateTime.MinValue ? utcValue : utcValue.ToLocalTime();
					}

			set
			{
						// ChangeType of a DateTime to DateTime returns the same value;
						// ToUniversalTime then treats a Local or Unspecified value as local time
						// and leaves a Utc value as it is.
						var utcValue = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
			    SetRowValue<System.DateTime>("LastModifiedDate", utcValue == System.DateTime.MinValue ? utcValue : utcValue.ToUniversalTime(), true);
					}
		}
		
		public virtual System.Boolean StoreIntermediateData
		{
			get
			{
				return GetRowValue<System.Boolean>("StoreIntermediateData", true);
			}

			set
			{
			    SetRowValue<System.Boolean>("StoreIntermediateData", value, true);
			}
		}
		
		public virtual System.Boolean UseCat1DocumentGenerator
		{
			get
			{
				return GetRowValue<System.Boolean>("UseCat1DocumentGenerator", true);
			}

			set
			{
			    SetRowValue<System.Boolean>("UseCat1DocumentGenerator", value, true);
			}
		}
		
		public virtual System.Guid RuleMeasureUid
		{
			get
			{
				return GetRowValue<System.Guid>("RuleMeasureUid", false);
			}

			set
			{
			    SetRowValue<System.Guid>("RuleMeasureUid", value, false);
			}
		}
		
		public virtual System.String FileExtension
		{
			get
			{
				return GetRowValue<System.String>("FileExtension", false);
			}

			set
			{
			    SetRowValue<System.String>("FileExtension", value, false);
			}
		}
		
		/// <summary>
		/// Only the foreign-key read holds the read lock; the related object is fetched afterwards
		/// through GetRelatedObject under the ListAttachmentType name. A DBNull key yields null
		/// rather than a lookup.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListAttachmentType AttachmentType
		{
			get
			{
					    var foreignKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentTypeUid"]);
					    if (foreignKey != System.DBNull.Value) return (cyviRix.Prm.BusinessObject.ListAttachmentType)GetRelatedObject("ListAttachmentType", foreignKey);
					    return null;
					
				}

			set
			{
					SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
				}
		}
		
		/// <summary>
		/// Unlike AttachmentType, the whole lookup, including GetObjectFromTable, runs inside the
		/// read lock and uses the context's table lookup instead of GetRelatedObject; the setter is
		/// identical to AttachmentType's.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListAttachmentType AttachmentTypePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var foreignKey = Row["AttachmentTypeUid"];
					if (foreignKey != System.DBNull.Value)
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListAttachmentType>(foreignKey); 
				
					return null;
				});
			}

			set
			{
					SetRelatedObject(value, "AttachmentTypeUid", "AttachmentTypeUid");
				}
		}
		
		/// <summary>
		/// Same pattern as AttachmentType, keyed by the RuleMeasureUid column and the
		/// ListRuleMeasure name; null when that column is DBNull.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListRuleMeasure RuleMeasure
		{
			get
			{
					    var foreignKey = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RuleMeasureUid"]);
					    if (foreignKey != System.DBNull.Value) return (cyviRix.Prm.BusinessObject.ListRuleMeasure)GetRelatedObject("ListRuleMeasure", foreignKey);
					    return null;
					
				}

			set
			{
					SetRelatedObject(value, "RuleMeasureUid", "RuleMeasureUid");
				}
		}
		
		/// <summary>
		/// Same as AttachmentTypePreferred for the rule measure: the key read and the lookup both
		/// run inside the read lock.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListRuleMeasure RuleMeasurePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var foreignKey = Row["RuleMeasureUid"];
					if (foreignKey != System.DBNull.Value)
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListRuleMeasure>(foreignKey); 
				
					return null;
				});
			}

			set
			{
					SetRelatedObject(value, "RuleMeasureUid", "RuleMeasureUid");
				}
		}
		
		public AttachmentRelation AttachmentCDASection
		{
			get
			{
				return _AttachmentCDASection; 
			}
		}
		
		public ListUserSettingRelation ListUserSettingReceiveCDASection
		{
			get
			{
				return _ListUserSettingReceiveCDASection; 
			}
		}
		
		public RelPatientProviderCDAFormattingRelation RelPatientProviderCDAFormattingCDASection
		{
			get
			{
				return _RelPatientProviderCDAFormattingCDASection; 
			}
		}
		
		/// <summary>
		/// Tests the named column for DBNull under the read lock; the ternary chain compares
		/// propName with each of the fourteen columns in turn, and a name matching none falls to
		/// the final &amp;&amp; branch, which is false, so an unknown name or a relation name such
		/// as "AttachmentType" reports false instead of reaching the base.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
				 return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => propName == "CDASectionUid" ? Row["CDASectionUid"] == System.DBNull.Value : propName == "ExternalID" ? Row["ExternalID"] == System.DBNull.Value : propName == "Name" ? Row["Name"] == System.DBNull.Value : propName == "Notes" ? Row["Notes"] == System.DBNull.Value : propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value : propName == "SectionsIncluded" ? Row["SectionsIncluded"] == System.DBNull.Value : propName == "AttachmentTypeUid" ? Row["AttachmentTypeUid"] == System.DBNull.Value : propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value : propName == "StoreIntermediateData" ? Row["StoreIntermediateData"] == System.DBNull.Value : propName == "UseCat1DocumentGenerator" ? Row["UseCat1DocumentGenerator"] == System.DBNull.Value : propName == "RuleMeasureUid" ? Row["RuleMeasureUid"] == System.DBNull.Value : propName == "FileExtension" && Row["FileExtension"] == System.DBNull.Value);
		}
		
		/// <summary>
		/// True when the six required columns are all non-null; the constructor defaults five of
		/// them on a created row, so on a new object Name is the one still to be set before this
		/// returns true. Notes, the foreign keys and LastModifiedDate are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get { return (Row["CDASectionUid"] != System.DBNull.Value) && (Row["Name"] != System.DBNull.Value) && (Row["Inactive"] != System.DBNull.Value) && (Row["UserDefined"] != System.DBNull.Value) && (Row["StoreIntermediateData"] != System.DBNull.Value) && (Row["UseCat1DocumentGenerator"] != System.DBNull.Value); }
		}

		/// <summary>
		/// Returns a column as a boxed object by name; most columns are checked for DBNull first
		/// and give null, so a caller can tell an unset Inactive from false. The four Guid columns
		/// skip that check and go straight to their typed getter. The two relation names return the
		/// related object, and any other name goes to the base entity.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				
				case "CDASectionUid":
					return CDASectionUid;
					
				case "ExternalID":
					 if (Row["ExternalID"] == System.DBNull.Value) return null;
					return ExternalID;
					
				case "Name":
					 if (Row["Name"] == System.DBNull.Value) return null;
					return Name;
					
				case "Notes":
					 if (Row["Notes"] == System.DBNull.Value) return null;
					return Notes;
					
				case "Inactive":
					 if (Row["Inactive"] == System.DBNull.Value) return null;
					return Inactive;
					
				case "SectionsIncluded":
					 if (Row["SectionsIncluded"] == System.DBNull.Value) return null;
					return SectionsIncluded;
					
				case "AttachmentTypeUid":
					return AttachmentTypeUid;
					
				case "UserDefined":
					 if (Row["UserDefined"] == System.DBNull.Value) return null;
					return UserDefined;
					
				case "LastModifiedByUid":
					return LastModifiedByUid;
					
				case "LastModifiedDate":
					 if (Row["LastModifiedDate"] == System.DBNull.Value) return null;
					// Read through the property, so the returned date is already converted to
					// local time.
					return LastModifiedDate;
					
				case "StoreIntermediateData":
					 if (Row["StoreIntermediateData"] == System.DBNull.Value) return null;
					return StoreIntermediateData;
					
				case "UseCat1DocumentGenerator":
					 if (Row["UseCat1DocumentGenerator"] == System.DBNull.Value) return null;
					return UseCat1DocumentGenerator;
					
				case "RuleMeasureUid":
					return RuleMeasureUid;
					
				case "FileExtension":
					 if (Row["FileExtension"] == System.DBNull.Value) return null;
					return FileExtension;
					
				case "AttachmentType":
					return AttachmentType;

				case "RuleMeasure":
					return RuleMeasure;

				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Sets a column by name, converting the value with Convert.ChangeType; for example "1" for
		/// UserDefined becomes (short)1 and "true" for Inactive becomes true. A null writes DBNull
		/// straight into the row under the write lock, bypassing the typed setter, except for the
		/// four Guid columns, where null becomes Guid.Empty and goes through the setter.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				
				case "CDASectionUid":
					// A Guid passes through ChangeType unchanged, because ChangeType returns a
					// value that already has the target type even though Guid is not IConvertible.
					CDASectionUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
					
				case "ExternalID":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
					else ExternalID = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
					
				case "Name":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
					else Name = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
					
				case "Notes":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
					else Notes = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
					
				case "Inactive":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
					else Inactive = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean));
					break;
					
				case "SectionsIncluded":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SectionsIncluded"] = System.DBNull.Value);
					else SectionsIncluded = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
					
				case "AttachmentTypeUid":
					AttachmentTypeUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
					
				case "UserDefined":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
					else UserDefined = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));
					break;
					
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
					
				// A non-null date goes through the LastModifiedDate setter and is converted to
				// UTC; a null is written as DBNull with no conversion.
				case "LastModifiedDate":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					else LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					break;
					
				case "StoreIntermediateData":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StoreIntermediateData"] = System.DBNull.Value);
					else StoreIntermediateData = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean));
					break;
					
				case "UseCat1DocumentGenerator":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseCat1DocumentGenerator"] = System.DBNull.Value);
					else UseCat1DocumentGenerator = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean));
					break;
					
				case "RuleMeasureUid":
					RuleMeasureUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
					
				case "FileExtension":
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FileExtension"] = System.DBNull.Value);
					else FileExtension = (System.String)System.Convert.ChangeType(value, typeof(System.String));
					break;
				// This switch has no case for AttachmentType or RuleMeasure, unlike GetProperty,
				// so those names are passed to base.SetProperty along with any other unhandled
				// name.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
#pragma warning restore 1591
