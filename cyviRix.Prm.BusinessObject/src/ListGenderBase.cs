/*
 * Maps one ListGender data row to typed properties and to nineteen named relations between this
 * record and other entities. The constructor fills defaults into a newly created row, then builds
 * and registers each relation, so the relations exist as soon as the object does. Typed getters
 * and setters read and write the row's columns. GetProperty and SetProperty add name-based access
 * on top of them, translating between DBNull in the row and null for callers. Default filling,
 * IsDBNullValue reads and null writes all go through the context's lock, keyed by the same table
 * name.
 */
using System;
using System.Data;
using System.CodeDom.Compiler;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public  class ListGenderBase : EntityObject<ListGender>
	{
		/// <summary>
		/// Each relation field is set once in the constructor and exposed through a read-only
		/// property below. The field name without its underscore is also the key passed to
		/// AddRelation and GetRelationInfo.
		/// </summary>
		private readonly InsurancePayerContactRelation _InsurancePayerContactGender;
		private readonly ListHistoryGroupRelation _ListHistoryGroupGender;
		private readonly ListPETemplateRelation _ListPETemplateGender;
		private readonly MasterReimbursementRuleTriggerRelation _MasterReimbursementRuleTriggerGender;
		/// <summary>
		/// Two relations share the PersonRelation type but are registered under different names,
		/// PersonBirthGender and PersonGender, so they stay separate links to Person.
		/// </summary>
		private readonly PersonRelation _PersonBirthGender;
		private readonly PersonRelation _PersonGender;
		private readonly ReimbursementRuleTriggerRelation _ReimbursementRuleTriggerGender;
		private readonly RelCCSymptomHpiRelation _RelCCSymptomHpiGender;
		private readonly RelCCSymptomHpiCategoryRelation _RelCCSymptomHpiCategoryGender;
		private readonly RelDpnGroupDpnNodeRelation _RelDpnGroupDpnNodeGender;
		private readonly RelEduFormAssociationRelation _RelEduFormAssociationGender;
		private readonly RelHMRuleGenderRelation _RelHMRuleGenderGender;
		private readonly RelPETemplateDescriptionRelation _RelPETemplateDescriptionGender;
		private readonly RelPETemplateParentSystemRelation _RelPETemplateParentSystemGender;
		private readonly RelPETemplateSymptomRelation _RelPETemplateSymptomGender;
		private readonly RelPETemplateSystemRelation _RelPETemplateSystemGender;
		private readonly RelPlanGroupPlanNodeRelation _RelPlanGroupPlanNodeGender;
		private readonly ViewResponsiblePartyRelation _ViewResponsiblePartyGender;
		private readonly ViewInsuredPartyRelation _ViewInsuredPartyGender;

		/// <summary>
		/// Defaults are applied only when IsCreated is true, so a row loaded with existing values
		/// is left alone. Relations are built in both cases.
		/// </summary>
		public ListGenderBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
				// Each default is written only where the column is DBNull, so a value already
				// placed in a new row wins. The whole fill runs inside one write lock on the table
				// name.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["GenderUid"] == DBNull.Value)
						Row["GenderUid"] = Guid.NewGuid();
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short)1;
					// Stored as UTC. The LastModifiedDate getter converts it back to local time.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Every relation is created with Rule.None for both its update rule and its delete
			// rule. It is then registered under the same name used to look up its relation info in
			// the entity map.
			_InsurancePayerContactGender = new InsurancePayerContactRelation(this, "InsurancePayerContactGender", Rule.None, Rule.None);
			this.AddRelation<InsurancePayerContact>("InsurancePayerContactGender", this.EntityMap.GetRelationInfo("InsurancePayerContactGender"), _InsurancePayerContactGender);
			_ListHistoryGroupGender = new ListHistoryGroupRelation(this, "ListHistoryGroupGender", Rule.None, Rule.None);
			this.AddRelation<ListHistoryGroup>("ListHistoryGroupGender", this.EntityMap.GetRelationInfo("ListHistoryGroupGender"), _ListHistoryGroupGender);
			_ListPETemplateGender = new ListPETemplateRelation(this, "ListPETemplateGender", Rule.None, Rule.None);
			this.AddRelation<ListPETemplate>("ListPETemplateGender", this.EntityMap.GetRelationInfo("ListPETemplateGender"), _ListPETemplateGender);
			_MasterReimbursementRuleTriggerGender = new MasterReimbursementRuleTriggerRelation(this, "MasterReimbursementRuleTriggerGender", Rule.None, Rule.None);
			this.AddRelation<MasterReimbursementRuleTrigger>("MasterReimbursementRuleTriggerGender", this.EntityMap.GetRelationInfo("MasterReimbursementRuleTriggerGender"), _MasterReimbursementRuleTriggerGender);
			_PersonBirthGender = new PersonRelation(this, "PersonBirthGender", Rule.None, Rule.None);
			this.AddRelation<Person>("PersonBirthGender", this.EntityMap.GetRelationInfo("PersonBirthGender"), _PersonBirthGender);
			_PersonGender = new PersonRelation(this, "PersonGender", Rule.None, Rule.None);
			this.AddRelation<Person>("PersonGender", this.EntityMap.GetRelationInfo("PersonGender"), _PersonGender);
			_ReimbursementRuleTriggerGender = new ReimbursementRuleTriggerRelation(this, "ReimbursementRuleTriggerGender", Rule.None, Rule.None);
			this.AddRelation<ReimbursementRuleTrigger>("ReimbursementRuleTriggerGender", this.EntityMap.GetRelationInfo("ReimbursementRuleTriggerGender"), _ReimbursementRuleTriggerGender);
			_RelCCSymptomHpiGender = new RelCCSymptomHpiRelation(this, "RelCCSymptomHpiGender", Rule.None, Rule.None);
			this.AddRelation<RelCCSymptomHpi>("RelCCSymptomHpiGender", this.EntityMap.GetRelationInfo("RelCCSymptomHpiGender"), _RelCCSymptomHpiGender);
			_RelCCSymptomHpiCategoryGender = new RelCCSymptomHpiCategoryRelation(this, "RelCCSymptomHpiCategoryGender", Rule.None, Rule.None);
			this.AddRelation<RelCCSymptomHpiCategory>("RelCCSymptomHpiCategoryGender", this.EntityMap.GetRelationInfo("RelCCSymptomHpiCategoryGender"), _RelCCSymptomHpiCategoryGender);
			_RelDpnGroupDpnNodeGender = new RelDpnGroupDpnNodeRelation(this, "RelDpnGroupDpnNodeGender", Rule.None, Rule.None);
			this.AddRelation<RelDpnGroupDpnNode>("RelDpnGroupDpnNodeGender", this.EntityMap.GetRelationInfo("RelDpnGroupDpnNodeGender"), _RelDpnGroupDpnNodeGender);
			_RelEduFormAssociationGender = new RelEduFormAssociationRelation(this, "RelEduFormAssociationGender", Rule.None, Rule.None);
			this.AddRelation<RelEduFormAssociation>("RelEduFormAssociationGender", this.EntityMap.GetRelationInfo("RelEduFormAssociationGender"), _RelEduFormAssociationGender);
			_RelHMRuleGenderGender = new RelHMRuleGenderRelation(this, "RelHMRuleGenderGender", Rule.None, Rule.None);
			this.AddRelation<RelHMRuleGender>("RelHMRuleGenderGender", this.EntityMap.GetRelationInfo("RelHMRuleGenderGender"), _RelHMRuleGenderGender);
			_RelPETemplateDescriptionGender = new RelPETemplateDescriptionRelation(this, "RelPETemplateDescriptionGender", Rule.None, Rule.None);
			this.AddRelation<RelPETemplateDescription>("RelPETemplateDescriptionGender", this.EntityMap.GetRelationInfo("RelPETemplateDescriptionGender"), _RelPETemplateDescriptionGender);
			_RelPETemplateParentSystemGender = new RelPETemplateParentSystemRelation(this, "RelPETemplateParentSystemGender", Rule.None, Rule.None);
			this.AddRelation<RelPETemplateParentSystem>("RelPETemplateParentSystemGender", this.EntityMap.GetRelationInfo("RelPETemplateParentSystemGender"), _RelPETemplateParentSystemGender);
			_RelPETemplateSymptomGender = new RelPETemplateSymptomRelation(this, "RelPETemplateSymptomGender", Rule.None, Rule.None);
			this.AddRelation<RelPETemplateSymptom>("RelPETemplateSymptomGender", this.EntityMap.GetRelationInfo("RelPETemplateSymptomGender"), _RelPETemplateSymptomGender);
			_RelPETemplateSystemGender = new RelPETemplateSystemRelation(this, "RelPETemplateSystemGender", Rule.None, Rule.None);
			this.AddRelation<RelPETemplateSystem>("RelPETemplateSystemGender", this.EntityMap.GetRelationInfo("RelPETemplateSystemGender"), _RelPETemplateSystemGender);
			_RelPlanGroupPlanNodeGender = new RelPlanGroupPlanNodeRelation(this, "RelPlanGroupPlanNodeGender", Rule.None, Rule.None);
			this.AddRelation<RelPlanGroupPlanNode>("RelPlanGroupPlanNodeGender", this.EntityMap.GetRelationInfo("RelPlanGroupPlanNodeGender"), _RelPlanGroupPlanNodeGender);
			_ViewResponsiblePartyGender = new ViewResponsiblePartyRelation(this, "ViewResponsiblePartyGender", Rule.None, Rule.None);
			this.AddRelation<ViewResponsibleParty>("ViewResponsiblePartyGender", this.EntityMap.GetRelationInfo("ViewResponsiblePartyGender"), _ViewResponsiblePartyGender);
			_ViewInsuredPartyGender = new ViewInsuredPartyRelation(this, "ViewInsuredPartyGender", Rule.None, Rule.None);
			this.AddRelation<ViewInsuredParty>("ViewInsuredPartyGender", this.EntityMap.GetRelationInfo("ViewInsuredPartyGender"), _ViewInsuredPartyGender);
		}

		/// <summary>
		/// When a created row has no GenderUid, the constructor fills in a new Guid. SetProperty
		/// maps a null GenderUid to Guid.Empty rather than DBNull.
		/// </summary>
		public virtual System.Guid GenderUid
		{
			get { return GetRowValue<System.Guid>("GenderUid", false); }
			set { this.SetRowValue("GenderUid", value, true); }
		}

		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { this.SetRowValue("ExternalID", value, false); }
		}

		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { this.SetRowValue("Inactive", value, true); }
		}

		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { this.SetRowValue("Name", value, true); }
		}

		public virtual System.String ANSICode
		{
			get { return GetRowValue<System.String>("ANSICode", false); }
			set { this.SetRowValue("ANSICode", value, false); }
		}

		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { this.SetRowValue("Notes", value, false); }
		}

		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { this.SetRowValue("UserDefined", value, true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Kept as UTC in the row and shown in local time. DateTime.MinValue passes through
		/// unconverted in both directions, so it reads back as MinValue.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// Example: on a machine at UTC+2, a stored 08:00 reads back as 10:00.
				var temp = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
				return temp == System.DateTime.MinValue ? temp : temp.ToLocalTime();
			}
			set
			{
				// ToUniversalTime treats a value of unspecified kind as local, so a plain 10:00
				// set at UTC+2 is stored as 08:00.
				var temp = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue("LastModifiedDate", temp == System.DateTime.MinValue ? temp : temp.ToUniversalTime(), true);
			}
		}



		/// <summary>
		/// Each accessor returns the relation object built in the constructor. Because the fields
		/// are readonly, that object is never replaced.
		/// </summary>
		public InsurancePayerContactRelation InsurancePayerContactGender { get { return _InsurancePayerContactGender; } }

		public ListHistoryGroupRelation ListHistoryGroupGender { get { return _ListHistoryGroupGender; } }

		public ListPETemplateRelation ListPETemplateGender { get { return _ListPETemplateGender; } }

		public MasterReimbursementRuleTriggerRelation MasterReimbursementRuleTriggerGender { get { return _MasterReimbursementRuleTriggerGender; } }

		public PersonRelation PersonBirthGender { get { return _PersonBirthGender; } }

		public PersonRelation PersonGender { get { return _PersonGender; } }

		public ReimbursementRuleTriggerRelation ReimbursementRuleTriggerGender { get { return _ReimbursementRuleTriggerGender; } }

		public RelCCSymptomHpiRelation RelCCSymptomHpiGender { get { return _RelCCSymptomHpiGender; } }

		public RelCCSymptomHpiCategoryRelation RelCCSymptomHpiCategoryGender { get { return _RelCCSymptomHpiCategoryGender; } }

		public RelDpnGroupDpnNodeRelation RelDpnGroupDpnNodeGender { get { return _RelDpnGroupDpnNodeGender; } }

		public RelEduFormAssociationRelation RelEduFormAssociationGender { get { return _RelEduFormAssociationGender; } }

		public RelHMRuleGenderRelation RelHMRuleGenderGender { get { return _RelHMRuleGenderGender; } }

		public RelPETemplateDescriptionRelation RelPETemplateDescriptionGender { get { return _RelPETemplateDescriptionGender; } }

		public RelPETemplateParentSystemRelation RelPETemplateParentSystemGender { get { return _RelPETemplateParentSystemGender; } }

		public RelPETemplateSymptomRelation RelPETemplateSymptomGender { get { return _RelPETemplateSymptomGender; } }

		public RelPETemplateSystemRelation RelPETemplateSystemGender { get { return _RelPETemplateSystemGender; } }

		public RelPlanGroupPlanNodeRelation RelPlanGroupPlanNodeGender { get { return _RelPlanGroupPlanNodeGender; } }

		public ViewResponsiblePartyRelation ViewResponsiblePartyGender { get { return _ViewResponsiblePartyGender; } }

		public ViewInsuredPartyRelation ViewInsuredPartyGender { get { return _ViewInsuredPartyGender; } }





		/// <summary>
		/// Reports whether a column holds DBNull, reading under the table's read lock. Only this
		/// entity's nine columns are checked; any other name returns false rather than going to the
		/// base class.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{ 
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, ()=> 
			{
				switch(propName) 
				{
					case "GenderUid":
						return (Row["GenderUid"] == DBNull.Value);
					case "ExternalID":
						return (Row["ExternalID"] == DBNull.Value);
					case "Inactive":
						return (Row["Inactive"] == DBNull.Value);
					case "Name":
						return (Row["Name"] == DBNull.Value);
					case "ANSICode":
						return (Row["ANSICode"] == DBNull.Value);
					case "Notes":
						return (Row["Notes"] == DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == DBNull.Value);
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);
					default:
						return false;
				}
			}); 
		}



		/// <summary>
		/// A row counts as complete when its four required columns, GenderUid, Inactive, Name and
		/// UserDefined, are non-null. ExternalID, ANSICode, Notes and both LastModified columns may
		/// stay DBNull.
		/// </summary>
		public override bool IsComplete { get { return (
			(Row["GenderUid"] != DBNull.Value) &&
			(Row["Inactive"] != DBNull.Value) &&
			(Row["Name"] != DBNull.Value) &&
			(Row["UserDefined"] != DBNull.Value));} }

		/// <summary>
		/// Name-based read. Nullable columns return null when the row holds DBNull; otherwise they
		/// return the typed property value, boxed. Names not listed here go to the base class.
		/// </summary>
		public override System.Object GetProperty(string propName) 
		{
			switch(propName) 
			{
				// GenderUid and LastModifiedByUid have no DBNull check here and always go through
				// the typed getter.
				case "GenderUid":
					return this.GenderUid;
				case "ExternalID":
					return (Row["ExternalID"] == DBNull.Value) ? null : (System.String)ExternalID;
				case "Inactive":
					return (Row["Inactive"] == DBNull.Value) ? null : (System.Boolean?)Inactive;
				case "Name":
					return (Row["Name"] == DBNull.Value) ? null : (System.String)Name;
				case "ANSICode":
					return (Row["ANSICode"] == DBNull.Value) ? null : (System.String)ANSICode;
				case "Notes":
					return (Row["Notes"] == DBNull.Value) ? null : (System.String)Notes;
				case "UserDefined":
					// The cast to Int16? boxes either a plain short or null.
					return (Row["UserDefined"] == DBNull.Value) ? null : (System.Int16?)UserDefined;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value) ? null : (System.DateTime?)LastModifiedDate;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Name-based write. For most columns a null value writes DBNull straight into the row
		/// under the write lock, bypassing the typed setter. Other values are converted with
		/// Convert.ChangeType and set through the typed property, so a value that cannot convert
		/// throws. Unknown names go to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName) 
			{
				case "GenderUid":
					// The Guid columns never receive DBNull here, because null becomes Guid.Empty.
					// Convert.ChangeType returns a value that is already a Guid unchanged.
					this.GenderUid = (System.Guid)Convert.ChangeType(value == null?Guid.Empty:value, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> 
						{
							// The assignment's result is returned only to satisfy the generic
							// write-lock call, and it is discarded.
							return Row["ExternalID"] = DBNull.Value;
						});
						break;
					}
					this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Inactive":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> 
						{
							return Row["Inactive"] = DBNull.Value;
						});
						break;
					}
					this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "Name":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> 
						{
							return Row["Name"] = DBNull.Value;
						});
						break;
					}
					this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "ANSICode":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> 
						{
							return Row["ANSICode"] = DBNull.Value;
						});
						break;
					}
					this.ANSICode = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Notes":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> 
						{
							return Row["Notes"] = DBNull.Value;
						});
						break;
					}
					this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "UserDefined":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> 
						{
							return Row["UserDefined"] = DBNull.Value;
						});
						break;
					}
					// Example: the string "1" converts to (short)1. A value outside the Int16
					// range makes Convert.ChangeType throw an OverflowException.
					this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null?Guid.Empty:value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> 
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
						break;
					}
					// This goes through the LastModifiedDate setter, so the value is stored in
					// UTC. The null branch above writes DBNull with no conversion.
					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
