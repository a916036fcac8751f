/*
 * Wraps one DataRow of the form layout table as an entity object, exposing each column as a typed
 * property and each linked table as a relation object. The constructor, the UIControl lookups,
 * IsDBNullValue and the null branches of SetProperty access the row under the context's
 * EntityObjectLock, keyed by the table name. GetProperty, SetProperty and IsDBNullValue map column
 * names onto the typed properties, translating DBNull to and from null. ListFormLayoutRelation
 * hands out typed copies of a relation's members, either sorted or read-only.
 * ListFormLayoutFactory creates, finds and reloads ListFormLayout instances by key, qualifier or
 * stored procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base entity holding the column accessors and relation wiring; ListFormLayout derives from it
	/// and is the type used as the generic argument everywhere here, so factories and relations
	/// yield ListFormLayout rather than this base.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListFormLayoutBase : EntityObject<ListFormLayout>
	{
		#region Relations Member
		/// <summary>
		/// One readonly relation object per child table that points back at a form layout; each is
		/// assigned exactly once in the constructor and returned as the same instance by its
		/// property.
		/// </summary>
		private readonly CppAssessmentFormRelation _CppAssessmentFormAssessmentForm;
		private readonly ListCaseModuleRelation _ListCaseModuleFormLayout;
		private readonly ListLaboratoryOrderRelation _ListLaboratoryOrderLaboratoryOrderForm;
		private readonly RelFormLayoutClinicalNoteTypeRelation _RelFormLayoutClinicalNoteTypeFormLayout;
		private readonly RelFormLayoutProcedureRelation _RelFormLayoutProcedureFormLayout;
		private readonly RelFormLayoutUIConfigurationRelation _RelFormLayoutUIConfigurationFormLayout;
		private readonly RelFormLayoutUserSettingRelation _RelFormLayoutUserSettingFormLayout;
		private readonly VisitAssessmentFormRelation _VisitAssessmentFormAssessmentForm;
		#endregion
		
		#region Constructor
		/// <summary>
		/// Fills defaults for a newly created row, then builds and registers every relation, so the
		/// relation properties are usable as soon as construction returns.
		/// </summary>
		public ListFormLayoutBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Set default values
			if (IsCreated)
			{
				// Defaults are written under the table's write lock and only when a column is
				// still DBNull, so values already placed in the row before construction are kept.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A new row gets a fresh Guid key here, so FormLayoutUid is non-null from the
					// start and IsComplete does not fail on the key.
					if (Row["FormLayoutUid"] == System.DBNull.Value)
						Row["FormLayoutUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
					// UserDefined is a short column and defaults to 1; together with the other
					// defaults, a new row only lacks Name and UIControlUid to satisfy IsComplete.
					if (Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = 1;
					if (Row["RequireDataTag"] == System.DBNull.Value)
						Row["RequireDataTag"] = true;
					if (Row["AllowMulti"] == System.DBNull.Value)
						Row["AllowMulti"] = false;
					// The default is stored in UTC, matching what the LastModifiedDate setter
					// writes, so the getter converts it back to local time like any other value.
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
			}
			// Each relation is built with Rule.None for both update and delete, and it is
			// registered under the same name used to look up its relation info in the entity map.
			// The constructor uses that name string in both places, so renaming one without the
			// other breaks the link.
			_CppAssessmentFormAssessmentForm = new CppAssessmentFormRelation(this, "CppAssessmentFormAssessmentForm", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("CppAssessmentFormAssessmentForm", EntityMap.GetRelationInfo("CppAssessmentFormAssessmentForm"),_CppAssessmentFormAssessmentForm);
			_ListCaseModuleFormLayout = new ListCaseModuleRelation(this, "ListCaseModuleFormLayout", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("ListCaseModuleFormLayout", EntityMap.GetRelationInfo("ListCaseModuleFormLayout"),_ListCaseModuleFormLayout);
			_ListLaboratoryOrderLaboratoryOrderForm = new ListLaboratoryOrderRelation(this, "ListLaboratoryOrderLaboratoryOrderForm", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("ListLaboratoryOrderLaboratoryOrderForm", EntityMap.GetRelationInfo("ListLaboratoryOrderLaboratoryOrderForm"),_ListLaboratoryOrderLaboratoryOrderForm);
			_RelFormLayoutClinicalNoteTypeFormLayout = new RelFormLayoutClinicalNoteTypeRelation(this, "RelFormLayoutClinicalNoteTypeFormLayout", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("RelFormLayoutClinicalNoteTypeFormLayout", EntityMap.GetRelationInfo("RelFormLayoutClinicalNoteTypeFormLayout"),_RelFormLayoutClinicalNoteTypeFormLayout);
			_RelFormLayoutProcedureFormLayout = new RelFormLayoutProcedureRelation(this, "RelFormLayoutProcedureFormLayout", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("RelFormLayoutProcedureFormLayout", EntityMap.GetRelationInfo("RelFormLayoutProcedureFormLayout"),_RelFormLayoutProcedureFormLayout);
			_RelFormLayoutUIConfigurationFormLayout = new RelFormLayoutUIConfigurationRelation(this, "RelFormLayoutUIConfigurationFormLayout", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("RelFormLayoutUIConfigurationFormLayout", EntityMap.GetRelationInfo("RelFormLayoutUIConfigurationFormLayout"),_RelFormLayoutUIConfigurationFormLayout);
			_RelFormLayoutUserSettingFormLayout = new RelFormLayoutUserSettingRelation(this, "RelFormLayoutUserSettingFormLayout", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("RelFormLayoutUserSettingFormLayout", EntityMap.GetRelationInfo("RelFormLayoutUserSettingFormLayout"),_RelFormLayoutUserSettingFormLayout);
			_VisitAssessmentFormAssessmentForm = new VisitAssessmentFormRelation(this, "VisitAssessmentFormAssessmentForm", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("VisitAssessmentFormAssessmentForm", EntityMap.GetRelationInfo("VisitAssessmentFormAssessmentForm"),_VisitAssessmentFormAssessmentForm);
			// UIControl is registered by name only, with no relation object; the UIControl
			// property resolves it on demand from the UIControlUid column.
			this.AddRelation("UIControl", base.EntityMap.GetRelationInfo("UIControl"));
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Get/set FormLayoutUid.
		/// </summary>
		public virtual System.Guid FormLayoutUid
		{
			get { return GetRowValue<System.Guid>("FormLayoutUid", false); }
			set { SetRowValue<System.Guid>("FormLayoutUid", value, true); }
		}

		/// <summary>
		/// Get/set ExternalID.
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}

		/// <summary>
		/// Get/set Name.
		/// </summary>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value, true); }
		}

		/// <summary>
		/// Get/set Inactive.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		/// <summary>
		/// Get/set Notes.
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		/// <summary>
		/// Get/set UserDefined.
		/// </summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value, true); }
		}

		/// <summary>
		/// Get/set UIControlUid.
		/// </summary>
		public virtual System.Guid UIControlUid
		{
			get { return GetRowValue<System.Guid>("UIControlUid", false); }
			set { SetRowValue<System.Guid>("UIControlUid", value, true); }
		}

		/// <summary>
		/// Get/set Data.
		/// </summary>
		public virtual string Data
		{
			get { return GetRowValue<string>("Data", false); }
			set { SetRowValue<string>("Data", value, false); }
		}

		/// <summary>
		/// Get/set RequireDataTag.
		/// </summary>
		public virtual bool RequireDataTag
		{
			get { return GetRowValue<bool>("RequireDataTag", true); }
			set { SetRowValue<bool>("RequireDataTag", value, true); }
		}

		/// <summary>
		/// Get/set LicenseCode.
		/// </summary>
		public virtual string LicenseCode
		{
			get { return GetRowValue<string>("LicenseCode", false); }
			set { SetRowValue<string>("LicenseCode", value, false); }
		}

		/// <summary>
		/// Get/set AllowMulti.
		/// </summary>
		public virtual bool AllowMulti
		{
			get { return GetRowValue<bool>("AllowMulti", true); }
			set { SetRowValue<bool>("AllowMulti", value, true); }
		}

		/// <summary>
		/// Get/set TitleDefinition.
		/// </summary>
		public virtual string TitleDefinition
		{
			get { return GetRowValue<string>("TitleDefinition", false); }
			set { SetRowValue<string>("TitleDefinition", value, false); }
		}

		/// <summary>
		/// Get/set LastModifiedByUid.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Get/set LastModifiedDate.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The stored value is treated as UTC and converted to local time on read;
				// DateTime.MinValue is passed through untouched so an unset date stays
				// recognisable instead of shifting by the time zone offset.
				var val = (DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (val != DateTime.MinValue) ? val.ToLocalTime() : val;
			}
			set
			{
				// Writing converts to UTC before storing, again skipping MinValue. For example,
				// 09:00 local in a UTC+2 zone is stored as 07:00 and read back as 09:00.
				var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (val != DateTime.MinValue) ? val.ToUniversalTime() : val, true);
			}
		}

		/// <summary>
		/// Get/set Abbreviation.
		/// </summary>
		public virtual string Abbreviation
		{
			get { return GetRowValue<string>("Abbreviation", false); }
			set { SetRowValue<string>("Abbreviation", value, false); }
		}
		#endregion

		#region Relations

		/// <summary>
		/// Property to return ListUIControl entity in UIControlUid.
		/// </summary>
		public virtual ListUIControl UIControl
		{
			get
			{
				// Only the key read happens under the read lock; the lookup of the related object
				// is done after the lock is released. A DBNull key yields null rather than a
				// lookup.
				object key = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UIControlUid"]);
				if(key != System.DBNull.Value)
				{
					return (ListUIControl)GetRelatedObject("ListUIControl", key);
				}
				return null;
			}
			set
			{
				// The setter writes the related object's UIControlUid into this row's UIControlUid
				// column through the framework's SetRelatedObject.
				this.SetRelatedObject((Neo.Core.IEntityObject)value, "UIControlUid", "UIControlUid");
			}
		}

		/// <summary>
		/// Property to return ListUIControl entity in UIControlUid, loaded from cache or database.
		/// </summary>
		public virtual ListUIControl UIControlPreferred
		{
			get 
			{ 
				// Unlike UIControl, the lookup runs inside the read lock and goes through
				// GetObjectFromTable with Preferred and ForceReload. So each read may fetch the
				// control again instead of reusing a related-object lookup.
				return Context.EntityObjectLock.PerformUsingReadLock<ListUIControl>(emap.TableName, () =>
					{
						object key = Row["UIControlUid"];
						if (key != System.DBNull.Value)
						{
							return Context.GetObjectFromTable<ListUIControl>(key, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.ForceReload);
						}
						return null;
					});       
			}
			set 
			{ 
				this.SetRelatedObject((Neo.Core.IEntityObject)value, "UIControlUid", "UIControlUid"); 
			}
		}

		/// <summary>
		/// Property to return the relation CppAssessmentFormAssessmentForm.
		/// </summary>
		public CppAssessmentFormRelation CppAssessmentFormAssessmentForm
		{
			get
			{
				// The relation properties return the instances created in the constructor; they
				// are never null once construction has finished and never replaced afterward.
				return _CppAssessmentFormAssessmentForm;
			}
		}

		/// <summary>
		/// Property to return the relation ListCaseModuleFormLayout.
		/// </summary>
		public ListCaseModuleRelation ListCaseModuleFormLayout
		{
			get
			{
				return _ListCaseModuleFormLayout;
			}
		}

		/// <summary>
		/// Property to return the relation ListLaboratoryOrderLaboratoryOrderForm.
		/// </summary>
		public ListLaboratoryOrderRelation ListLaboratoryOrderLaboratoryOrderForm
		{
			get
			{
				return _ListLaboratoryOrderLaboratoryOrderForm;
			}
		}

		/// <summary>
		/// Property to return the relation RelFormLayoutClinicalNoteTypeFormLayout.
		/// </summary>
		public RelFormLayoutClinicalNoteTypeRelation RelFormLayoutClinicalNoteTypeFormLayout
		{
			get
			{
				return _RelFormLayoutClinicalNoteTypeFormLayout;
			}
		}

		/// <summary>
		/// Property to return the relation RelFormLayoutProcedureFormLayout.
		/// </summary>
		public RelFormLayoutProcedureRelation RelFormLayoutProcedureFormLayout
		{
			get
			{
				return _RelFormLayoutProcedureFormLayout;
			}
		}

		/// <summary>
		/// Property to return the relation RelFormLayoutUIConfigurationFormLayout.
		/// </summary>
		public RelFormLayoutUIConfigurationRelation RelFormLayoutUIConfigurationFormLayout
		{
			get
			{
				return _RelFormLayoutUIConfigurationFormLayout;
			}
		}

		/// <summary>
		/// Property to return the relation RelFormLayoutUserSettingFormLayout.
		/// </summary>
		public RelFormLayoutUserSettingRelation RelFormLayoutUserSettingFormLayout
		{
			get
			{
				return _RelFormLayoutUserSettingFormLayout;
			}
		}

		/// <summary>
		/// Property to return the relation VisitAssessmentFormAssessmentForm.
		/// </summary>
		public VisitAssessmentFormRelation VisitAssessmentFormAssessmentForm
		{
			get
			{
				return _VisitAssessmentFormAssessmentForm;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Reports whether the named column currently holds DBNull, read under the table lock.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "FormLayoutUid" :  return Row["FormLayoutUid"] == System.DBNull.Value;
					case "ExternalID" :  return Row["ExternalID"] == System.DBNull.Value;
					case "Name" :  return Row["Name"] == System.DBNull.Value;
					case "Inactive" :  return Row["Inactive"] == System.DBNull.Value;
					case "Notes" :  return Row["Notes"] == System.DBNull.Value;
					case "UserDefined" :  return Row["UserDefined"] == System.DBNull.Value;
					case "UIControlUid" :  return Row["UIControlUid"] == System.DBNull.Value;
					case "Data" :  return Row["Data"] == System.DBNull.Value;
					case "RequireDataTag" :  return Row["RequireDataTag"] == System.DBNull.Value;
					case "LicenseCode" :  return Row["LicenseCode"] == System.DBNull.Value;
					case "AllowMulti" :  return Row["AllowMulti"] == System.DBNull.Value;
					case "TitleDefinition" :  return Row["TitleDefinition"] == System.DBNull.Value;
					case "LastModifiedByUid" :  return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate" :  return Row["LastModifiedDate"] == System.DBNull.Value;
					case "Abbreviation" :  return Row["Abbreviation"] == System.DBNull.Value;
					// Names that are not columns of this table report false instead of being
					// passed to the base class, so relation names and misspelled names look
					// non-null.
					default: return false;
				}
			});
		}

		/// <summary>
		/// The row counts as complete when every column listed here is non-null: FormLayoutUid,
		/// Name, Inactive, UserDefined, UIControlUid, RequireDataTag and AllowMulti. Optional
		/// columns such as Notes, Data or Abbreviation may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (
	                    Row["FormLayoutUid"] != System.DBNull.Value && 
	                    Row["Name"] != System.DBNull.Value && 
	                    Row["Inactive"] != System.DBNull.Value && 
	                    Row["UserDefined"] != System.DBNull.Value && 
	                    Row["UIControlUid"] != System.DBNull.Value && 
	                    Row["RequireDataTag"] != System.DBNull.Value && 
	                    Row["AllowMulti"] != System.DBNull.Value);
			}
		}

		/// <summary>
		/// Get the value of the property. Returns null for reference types if property is DBNull.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns>Value of the property. May return null if property is DBNull.</returns>
		public override object GetProperty(string propName)
		{
			// Most columns are checked for DBNull first and return null in that case, so
			// value-type columns come back boxed or null rather than as default values.
			switch (propName)
			{
				// The three Guid columns FormLayoutUid, UIControlUid and LastModifiedByUid skip
				// the DBNull check and return whatever the typed getter yields.
				case "FormLayoutUid": return FormLayoutUid;
				case "ExternalID": return Row["ExternalID"] == System.DBNull.Value ? null : (object)ExternalID;
				case "Name": return Row["Name"] == System.DBNull.Value ? null : (object)Name;
				case "Inactive": return Row["Inactive"] == System.DBNull.Value ? null : (object)Inactive;
				case "Notes": return Row["Notes"] == System.DBNull.Value ? null : (object)Notes;
				case "UserDefined": return Row["UserDefined"] == System.DBNull.Value ? null : (object)UserDefined;
				case "UIControlUid": return UIControlUid;
				case "Data": return Row["Data"] == System.DBNull.Value ? null : (object)Data;
				case "RequireDataTag": return Row["RequireDataTag"] == System.DBNull.Value ? null : (object)RequireDataTag;
				case "LicenseCode": return Row["LicenseCode"] == System.DBNull.Value ? null : (object)LicenseCode;
				case "AllowMulti": return Row["AllowMulti"] == System.DBNull.Value ? null : (object)AllowMulti;
				case "TitleDefinition": return Row["TitleDefinition"] == System.DBNull.Value ? null : (object)TitleDefinition;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
				case "Abbreviation": return Row["Abbreviation"] == System.DBNull.Value ? null : (object)Abbreviation;
				// The UIControl name returns the related entity, which is null when UIControlUid
				// is DBNull.
				case "UIControl": return this.UIControl;
				default:
					// Any other name, including the relation names, is resolved by the base class.
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the value of the property. If value is null sets the property to DBNull.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="value"></param>
		public override void SetProperty(string propName, object value)
		{
			// Sets a column by name, converting the incoming object with Convert.ChangeType to the
			// column's type. This throws when the value cannot be converted, for example the
			// string "abc" for a Boolean column.
			switch (propName)
			{
				case "FormLayoutUid":
					// For the Guid columns a null value becomes Guid.Empty and is written through
					// the property, so these columns are never set to DBNull through this method.
					this.FormLayoutUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); 
					break;
				case "ExternalID":
					// For the other columns a null writes DBNull directly under the write lock,
					// bypassing the property setter; the else branch runs only for non-null
					// values.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = System.DBNull.Value; }); }
					else { ExternalID = (String)Convert.ChangeType((value == null) ? System.DBNull.Value : value, typeof(String)); }
					break;
				case "Name":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = System.DBNull.Value; }); }
					else { Name = (String)Convert.ChangeType((value == null) ? System.DBNull.Value : value, typeof(String)); }
					break;
				case "Inactive":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = System.DBNull.Value; }); }
					else { Inactive = (Boolean)Convert.ChangeType((value == null) ? System.DBNull.Value : value, typeof(Boolean)); }
					break;
				case "Notes":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = System.DBNull.Value; }); }
					else { Notes = (String)Convert.ChangeType((value == null) ? System.DBNull.Value : value, typeof(String)); }
					break;
				case "UserDefined":
					// Convert.ChangeType lets loosely typed input through, for example the string
					// "1" or the int 1 both become the short 1 before reaching the setter.
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value; }); }
					else { UserDefined = (Int16)Convert.ChangeType((value == null) ? System.DBNull.Value : value, typeof(Int16)); }
					break;
				case "UIControlUid":
					this.UIControlUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); 
					break;
				case "Data":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Data"] = System.DBNull.Value; }); }
					else { Data = (String)Convert.ChangeType((value == null) ? System.DBNull.Value : value, typeof(String)); }
					break;
				case "RequireDataTag":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["RequireDataTag"] = System.DBNull.Value; }); }
					else { RequireDataTag = (Boolean)Convert.ChangeType((value == null) ? System.DBNull.Value : value, typeof(Boolean)); }
					break;
				case "LicenseCode":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LicenseCode"] = System.DBNull.Value; }); }
					else { LicenseCode = (String)Convert.ChangeType((value == null) ? System.DBNull.Value : value, typeof(String)); }
					break;
				case "AllowMulti":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["AllowMulti"] = System.DBNull.Value; }); }
					else { AllowMulti = (Boolean)Convert.ChangeType((value == null) ? System.DBNull.Value : value, typeof(Boolean)); }
					break;
				case "TitleDefinition":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["TitleDefinition"] = System.DBNull.Value; }); }
					else { TitleDefinition = (String)Convert.ChangeType((value == null) ? System.DBNull.Value : value, typeof(String)); }
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); 
					break;
				case "LastModifiedDate":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; }); }
					else { LastModifiedDate = ((DateTime)Convert.ChangeType((value == null) ? System.DBNull.Value : value, typeof(DateTime))).ToUniversalTime(); }
					break;
				case "Abbreviation":
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Abbreviation"] = System.DBNull.Value; }); }
					else { Abbreviation = (String)Convert.ChangeType((value == null) ? System.DBNull.Value : value, typeof(String)); }
					break;
				default:
					// Unknown names are passed to the base class, which decides whether they are
					// valid.
					base.SetProperty(propName, value);
					break;
			}		
		}
		#endregion

	}
	
	#region ObjectRelation
	/// <summary>
	/// Typed wrapper over a relation whose members are ListFormLayout entities; the methods hide
	/// the base versions so callers get IEntityObjectList of ListFormLayout without casting.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListFormLayoutRelation : ObjectRelationBase<ListFormLayout>
	{
		public ListFormLayoutRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}

		public ListFormLayoutRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}

		/// <summary>
		/// To make list unmodificable
		/// </summary>
		public new IEntityObjectList<ListFormLayout> GetReadOnlyList()
		{
			// A new, separate list is created from the entity map factory and filled, so making it
			// read-only does not affect the relation itself.
			IEntityObjectList<ListFormLayout> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListFormLayout>();
			CopyToListAndMakeReadOnly(aList);
            return aList;
        }

		/// <summary>
		/// To sort list with sortby property
		/// </summary>
		public new IEntityObjectList<ListFormLayout> GetSortedList(string propName , SortDirection dir)
		{
			IEntityObjectList<ListFormLayout> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListFormLayout>();
            // Sorts a fresh copy by one property name in the given direction, leaving the
            // relation's own order as it is.
            CopyToListAndSort(aList, propName, dir);
            return aList;
		}

		public new IEntityObjectList<ListFormLayout> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListFormLayout> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListFormLayout>();
			// Same as the single-property overload, but sorting by several property names in
			// order.
			CopyToListAndSort(aList, propertyNames, dir);
				return aList;
		}

		/// <summary>
		/// To sort entity list data with comparer
		/// </summary>
		public new IEntityObjectList<ListFormLayout> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListFormLayout> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListFormLayout>();
			// Sorts a fresh copy with a caller-supplied comparer, which receives the entity
			// objects.
			CopyToListAndSort(aList, comparer);
			return aList;
		}

		public new IEntityObjectList<ListFormLayout> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find formats the qualifier from the parameters; the result is only cast to
			// the typed list.
			return (IEntityObjectList<ListFormLayout>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
	
	#region "Factory"

	/// <summary>
	/// Typed factory over the form layout table, keyed by a Guid primary key.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListFormLayoutFactory : ObjectFactoryTable<ListFormLayout>
	{
		public ListFormLayoutFactory(ObjectContext context) : base(context)
		{}

		public ListFormLayout CreateObject(System.Guid pkvalue)
		{
			// Creates a new entity with the given key through the base factory, which takes the
			// default-filling path in the constructor.
			return base.CreateObject(pkvalue);
		}

		public ListFormLayout ReplaceObject(System.Guid arg0)
		{
			// Delegates to the base ReloadObject for the given key, so it is a reload under
			// another name.
			return base.ReloadObject(arg0);
		}

		public new ListFormLayout FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		public new IEntityObjectList<ListFormLayout> Find(Qualifier q)
		{
			 return base.Find(q);
		}

        public IEntityObjectList<ListFormLayout> Find(string qualifierFormat, params object[] parameters)
        {
			// The qualifier string and its parameters are combined by Qualifier.Format before the
			// search, so parameters are passed as values rather than spliced into the format by
			// the caller.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
        }

        public IEntityObjectList<ListFormLayout> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments and casts the returned list
            // to the typed list.
            return (IEntityObjectList<ListFormLayout>)base.FindStoredProcedure(sSPName, args);
        }

		public new IEntityObjectList<ListFormLayout> FindAllObjects()
		{
			return (IEntityObjectList<ListFormLayout>)base.FindAllObjects();
		}

        public IEntityObjectList<ListFormLayout> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through the context's ReplaceEntityList with the
            // stored procedure name and arguments.
            return (IEntityObjectList<ListFormLayout>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListFormLayout> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Builds the qualifier the same way as Find and passes the limit on to the base
			// FindWithLimit.
			return (IEntityObjectList<ListFormLayout>)base.FindWithLimit(limit, q);
        }		
	}
	#endregion
}
