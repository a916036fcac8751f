/*
 * Wraps one System.Data.DataRow of the ListPrmAction table as a typed entity: each scalar property
 * reads or writes its named column through GetRowValue and SetRowValue, and the name-keyed
 * GetProperty and SetProperty route to those properties. The constructor fills defaults on new
 * rows and registers three relations: one with its own relation object, and two resolved from
 * foreign-key columns by the properties further down. Code that touches Row inside a lambda takes
 * the context's EntityObjectLock for this table, a read lock for reads and a write lock for
 * writes. LastModifiedDate is kept in UTC in the row and handed out in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPrmActionBase : Neo.Framework.EntityObject<ListPrmAction>
	{
		/// <summary>
		/// Built once in the constructor and registered with the base under
		/// "RelPrmRulePrmActionPrmAction"; the public property of the same name returns this same
		/// instance.
		/// </summary>
		private readonly RelPrmRulePrmActionRelation _RelPrmRulePrmActionPrmAction;
	
		public ListPrmActionBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) :
			base(aRow, aContext)
		{
			// Defaults apply only to newly created rows and only to columns still DBNull, so a
			// value already present, such as a key given to the factory's CreateObject, is kept;
			// the write lock guards the shared table while the row changes.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
				if (Row["PrmActionUid"] == System.DBNull.Value) { Row["PrmActionUid"] = System.Guid.NewGuid(); }
				if (Row["Inactive"] == System.DBNull.Value) { Row["Inactive"] = (bool)false; }
				// Stored as 1, which the UserDefined property reads back as short 1.
				if (Row["UserDefined"] == System.DBNull.Value) { Row["UserDefined"] = 1; }
				// Stamped in UTC, the same form the LastModifiedDate setter writes.
				if (Row["LastModifiedDate"] == System.DBNull.Value) { Row["LastModifiedDate"] = System.DateTime.UtcNow; }
				});
			}
			// Passed System.Data.Rule.None for both the update and the delete rule.
			_RelPrmRulePrmActionPrmAction = new RelPrmRulePrmActionRelation(this, "RelPrmRulePrmActionPrmAction", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("RelPrmRulePrmActionPrmAction", EntityMap.GetRelationInfo("RelPrmRulePrmActionPrmAction"), (Neo.Framework.ObjectRelationBase<RelPrmRulePrmAction>)_RelPrmRulePrmActionPrmAction);
			// These two relations get no relation object; the properties below look up the related
			// object from the foreign-key column instead.
			AddRelation("UserDefinedControlGroup", EntityMap.GetRelationInfo("UserDefinedControlGroup"));
			AddRelation("PrmRuleLevel", EntityMap.GetRelationInfo("PrmRuleLevel"));
		}
	
		public virtual System.Guid PrmActionUid
		{
			get { return GetRowValue<System.Guid>("PrmActionUid", false); }
			set { SetRowValue<System.Guid>("PrmActionUid", value , true); }
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value , false); }
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
			set { SetRowValue<string>("Name", value , true); }
		}

		public virtual string ActionAQN
		{
			get { return GetRowValue<string>("ActionAQN", true); }
			set { SetRowValue<string>("ActionAQN", value , true); }
		}

		public virtual System.Guid PrmRuleLevelUid
		{
			get { return GetRowValue<System.Guid>("PrmRuleLevelUid", false); }
			set { SetRowValue<System.Guid>("PrmRuleLevelUid", value , false); }
		}

		public virtual System.Guid UserDefinedControlGroupUid
		{
			get { return GetRowValue<System.Guid>("UserDefinedControlGroupUid", false); }
			set { SetRowValue<System.Guid>("UserDefinedControlGroupUid", value , false); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value , false); }
		}

		public virtual string UserDefinedControlParameters
		{
			get { return GetRowValue<string>("UserDefinedControlParameters", false); }
			set { SetRowValue<string>("UserDefinedControlParameters", value , false); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value , true); }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
			set { SetRowValue<short>("UserDefined", value , true); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			// Treats the stored value as UTC and returns it in local time, while DateTime.MinValue
			// passes through unconverted in both directions; for example, at UTC+2 a setter value
			// of 10:00 with Kind Local or Unspecified is stored as 08:00, and the getter turns it
			// back into 10:00.
			get { var result = GetRowValue<System.DateTime>("LastModifiedDate", true); return result == System.DateTime.MinValue ? result : result.ToLocalTime(); }
			set { var result = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", result == System.DateTime.MinValue ? result : result.ToUniversalTime() , true); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value , false); }
		}

		public virtual ListUserDefinedControlGroup UserDefinedControlGroup
		{
			get
			{
				// Only the column read runs under the read lock; DBNull means no group is linked
				// and gives null, otherwise GetRelatedObject resolves the key.
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["UserDefinedControlGroupUid"]);
				if (val != System.DBNull.Value) { return (ListUserDefinedControlGroup) GetRelatedObject("ListUserDefinedControlGroup", val); }
				return null;
			}
			set { SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid"); }
		}

		/// <summary>
		/// Loads through Context.GetObjectFromTable with LoadRules.Preferred, and the whole lookup
		/// runs inside the read lock, not only the column read; the setter matches
		/// UserDefinedControlGroup.
		/// </summary>
		public virtual ListUserDefinedControlGroup UserDefinedControlGroupPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var val = (object)Row["UserDefinedControlGroupUid"];
					if (val != System.DBNull.Value) { return Context.GetObjectFromTable<ListUserDefinedControlGroup>(val, Neo.Core.ObjectContext.LoadRules.Preferred); }
					return null;
				});
			}
			set { SetRelatedObject(value, "UserDefinedControlGroupUid", "UserDefinedControlGroupUid"); }
		}

		/// <summary>
		/// Same pattern as UserDefinedControlGroup, keyed by the PrmRuleLevelUid column.
		/// </summary>
		public virtual ListPrmRuleLevel PrmRuleLevel
		{
			get
			{
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PrmRuleLevelUid"]);
				if (val != System.DBNull.Value) { return (ListPrmRuleLevel) GetRelatedObject("ListPrmRuleLevel", val); }
				return null;
			}
			set { SetRelatedObject(value, "PrmRuleLevelUid", "PrmRuleLevelUid"); }
		}

		public virtual ListPrmRuleLevel PrmRuleLevelPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var val = (object)Row["PrmRuleLevelUid"];
					if (val != System.DBNull.Value) { return Context.GetObjectFromTable<ListPrmRuleLevel>(val, Neo.Core.ObjectContext.LoadRules.Preferred); }
					return null;
				});
			}
			set { SetRelatedObject(value, "PrmRuleLevelUid", "PrmRuleLevelUid"); }
		}

		public RelPrmRulePrmActionRelation RelPrmRulePrmActionPrmAction
		{
			get { return _RelPrmRulePrmActionPrmAction; }
		}

		/// <summary>
		/// True only for the twelve column names listed whose cell is DBNull; any other name,
		/// relation names included, gives false without asking the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				propName == "PrmActionUid" ? Row["PrmActionUid"] == System.DBNull.Value :
				propName == "ExternalID" ? Row["ExternalID"] == System.DBNull.Value :
				propName == "Name" ? Row["Name"] == System.DBNull.Value :
				propName == "ActionAQN" ? Row["ActionAQN"] == System.DBNull.Value :
				propName == "PrmRuleLevelUid" ? Row["PrmRuleLevelUid"] == System.DBNull.Value :
				propName == "UserDefinedControlGroupUid" ? Row["UserDefinedControlGroupUid"] == System.DBNull.Value :
				propName == "Notes" ? Row["Notes"] == System.DBNull.Value :
				propName == "UserDefinedControlParameters" ? Row["UserDefinedControlParameters"] == System.DBNull.Value :
				propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value :
				propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value :
				propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value :
				propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value :
				false);
		}

		/// <summary>
		/// Needs five non-null columns; the constructor's defaults fill PrmActionUid, Inactive and
		/// UserDefined, so a new row is complete only once Name and ActionAQN are set.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["PrmActionUid"] != System.DBNull.Value && Row["Name"] != System.DBNull.Value && Row["ActionAQN"] != System.DBNull.Value && Row["Inactive"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// For the string, bool, short and date columns a DBNull cell returns null rather than a
		/// typed value; the four Guid columns go straight to their typed properties with no DBNull
		/// check. Unknown names fall through to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PrmActionUid":
					return PrmActionUid;
				case "ExternalID":
					if (Row["ExternalID"] == System.DBNull.Value) { return null; }
					return ExternalID;
				case "Name":
					if (Row["Name"] == System.DBNull.Value) { return null; }
					return Name;
				case "ActionAQN":
					if (Row["ActionAQN"] == System.DBNull.Value) { return null; }
					return ActionAQN;
				case "PrmRuleLevelUid":
					return PrmRuleLevelUid;
				case "UserDefinedControlGroupUid":
					return UserDefinedControlGroupUid;
				case "Notes":
					if (Row["Notes"] == System.DBNull.Value) { return null; }
					return Notes;
				case "UserDefinedControlParameters":
					if (Row["UserDefinedControlParameters"] == System.DBNull.Value) { return null; }
					return UserDefinedControlParameters;
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value) { return null; }
					return Inactive;
				case "UserDefined":
					if (Row["UserDefined"] == System.DBNull.Value) { return null; }
					return UserDefined;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value) { return null; }
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "UserDefinedControlGroup":
					return UserDefinedControlGroup; 
				case "PrmRuleLevel":
					return PrmRuleLevel; 
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Null writes DBNull straight into string, bool, short and date columns under the write
		/// lock, bypassing the typed setters, while Guid columns receive Guid.Empty instead. Other
		/// values pass through Convert.ChangeType, so "5" for UserDefined becomes short 5 and "abc"
		/// for Inactive throws. A Guid column needs a value that is already a Guid, because
		/// ChangeType cannot turn a string into a Guid.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "PrmActionUid":
					PrmActionUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
						break;
					}
					ExternalID = (string) System.Convert.ChangeType(value, typeof(string));
					break;
				case "Name":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
						break;
					}
					Name = (string) System.Convert.ChangeType(value, typeof(string));
					break;
				case "ActionAQN":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ActionAQN"] = System.DBNull.Value);
						break;
					}
					ActionAQN = (string) System.Convert.ChangeType(value, typeof(string));
					break;
				case "PrmRuleLevelUid":
					PrmRuleLevelUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "UserDefinedControlGroupUid":
					UserDefinedControlGroupUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "Notes":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
						break;
					}
					Notes = (string) System.Convert.ChangeType(value, typeof(string));
					break;
				case "UserDefinedControlParameters":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefinedControlParameters"] = System.DBNull.Value);
						break;
					}
					UserDefinedControlParameters = (string) System.Convert.ChangeType(value, typeof(string));
					break;
				case "Inactive":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
						break;
					}
					Inactive = (bool) System.Convert.ChangeType(value, typeof(bool));
					break;
				case "UserDefined":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
						break;
					}
					UserDefined = (short) System.Convert.ChangeType(value, typeof(short));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
						break;
					}
					// Goes through the property setter, so the value is converted to UTC before it
					// is stored.
					LastModifiedDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
