/*
 * Wraps one DataRow of the ListSurveyAnswerGroup table as a typed entity: each property reads or
 * writes a named column through the base class's row helpers. Direct row access in the
 * constructor, the relation getters and the null handling is wrapped in the context's read or
 * write lock for this table name. The constructor fills defaults on newly created rows and
 * registers three relations by name; these names must stay in step with the names the map returns.
 * GetProperty and SetProperty give name-based access that turns DBNull into null and back, and
 * pass any other name to the base class.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 1591
#region AssemblyInfo
[assembly: EntityMapClass(typeof(cyviRix.Prm.BusinessObject.ListSurveyAnswerGroupMap), "ListSurveyAnswerGroup")]
#endregion
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage()]
	public class ListSurveyAnswerGroupBase : EntityObject<ListSurveyAnswerGroup>
	{
		/// <summary>
		/// Both child relation objects are created once in the constructor and are readonly, so the
		/// same object is returned for the life of the entity.
		/// </summary>
		private readonly ListSurveyQuestionRelation _ListSurveyQuestionSurveyAnswerGroup;
		private readonly RelSurveyAnswerGroupSurveyAnswerRelation _RelSurveyAnswerGroupSurveyAnswerSurveyAnswerGroup;
		#region Constructor
		public ListSurveyAnswerGroupBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are applied only when IsCreated is true, and only to columns still holding
			// DBNull, so values already put on the row are kept; rows where IsCreated is false are
			// left as they are.
			if (IsCreated)
			{
				// The write lock is keyed by the table name, so these assignments do not
				// interleave with other locked access to rows of this table.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Action) delegate() 
				{
					if(Row["SurveyAnswerGroupUid"]==DBNull.Value)
						Row["SurveyAnswerGroupUid"]=Guid.NewGuid();
					if(Row["Inactive"]==DBNull.Value)
						Row["Inactive"]=false;
					// After these defaults, Name is the only column IsComplete still needs before
					// a new row passes.
					if(Row["TargetType"]==DBNull.Value)
						Row["TargetType"]="KDB";
					if(Row["UserDefined"]==DBNull.Value)
						Row["UserDefined"]=1;
					// Stored in UTC, the same form the LastModifiedDate setter writes.
					if(Row["LastModifiedDate"]==DBNull.Value)
						Row["LastModifiedDate"]=DateTime.UtcNow;
				});
			}
			// Both child relations use Rule.None on update and Rule.Cascade on delete, the same
			// rules the map declares for these names in GetRelationInfos and WriteRelations.
			_ListSurveyQuestionSurveyAnswerGroup = new ListSurveyQuestionRelation(this, "ListSurveyQuestionSurveyAnswerGroup", Rule.None, Rule.Cascade);
			base.AddRelation("ListSurveyQuestionSurveyAnswerGroup", base.EntityMap.GetRelationInfo("ListSurveyQuestionSurveyAnswerGroup"), _ListSurveyQuestionSurveyAnswerGroup);
			_RelSurveyAnswerGroupSurveyAnswerSurveyAnswerGroup = new RelSurveyAnswerGroupSurveyAnswerRelation(this, "RelSurveyAnswerGroupSurveyAnswerSurveyAnswerGroup", Rule.None, Rule.Cascade);
			base.AddRelation("RelSurveyAnswerGroupSurveyAnswerSurveyAnswerGroup", base.EntityMap.GetRelationInfo("RelSurveyAnswerGroupSurveyAnswerSurveyAnswerGroup"), _RelSurveyAnswerGroupSurveyAnswerSurveyAnswerGroup);
			// This entity is the child side of AnswerGroup, so it registers only the RelationInfo
			// with no relation object; the parent is reached through the AnswerGroup property.
			AddRelation("AnswerGroup", base.EntityMap.GetRelationInfo("AnswerGroup"));}
		#endregion
		#region Properties
		public virtual Guid SurveyAnswerGroupUid
		{
			get
			{
				return GetRowValue<Guid>("SurveyAnswerGroupUid",false); 
			}
			set
			{
				SetRowValue<Guid>("SurveyAnswerGroupUid", value, true); 
			}
		}

		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID",false); 
			}
			set
			{
				SetRowValue<string>("ExternalID", value, false); 
			}
		}

		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive",true); 
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true); 
			}
		}

		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name",true); 
			}
			set
			{
				SetRowValue<string>("Name", value, true); 
			}
		}

		public virtual Guid AnswerGroupUid
		{
			get
			{
				return GetRowValue<Guid>("AnswerGroupUid",false); 
			}
			set
			{
				SetRowValue<Guid>("AnswerGroupUid", value, false); 
			}
		}

		public virtual string TargetType
		{
			get
			{
				return GetRowValue<string>("TargetType",true); 
			}
			set
			{
				SetRowValue<string>("TargetType", value, true); 
			}
		}

		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined",true); 
			}
			set
			{
				SetRowValue<short>("UserDefined", value, true); 
			}
		}

		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes",false); 
			}
			set
			{
				SetRowValue<string>("Notes", value, false); 
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid",false); 
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false); 
			}
		}

		/// <summary>
		/// Stored as UTC and returned as local time, while DateTime.MinValue passes through
		/// unconverted in both directions so it keeps meaning unset. For example, at a UTC+2
		/// offset, setting 14:00 local stores 12:00, and reading converts it back to 14:00.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime val = GetRowValue<DateTime>("LastModifiedDate",true);
				// ToLocalTime treats a value whose Kind is Unspecified as UTC.
				if(val != DateTime.MinValue) return val.ToLocalTime();
				return val;
			}
			set
			{
				// ToUniversalTime below treats a value whose Kind is Unspecified as local time
				// before converting.
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); 
			}
		}

		public virtual ListAnswerGroup AnswerGroup
		{
			get
			{
				// Only the foreign key is read under the read lock; the parent is resolved
				// afterwards, outside it, through GetRelatedObject, and a DBNull key gives null.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<object>) delegate() 
				{
					return Row["AnswerGroupUid"];
				});
				return val!=DBNull.Value?(ListAnswerGroup)GetRelatedObject("ListAnswerGroup", val):null;
			}
			set
			{
				// Links the given object through AnswerGroupUid on both sides;
				// AnswerGroupPreferred uses the same call.
				SetRelatedObject(value, "AnswerGroupUid", "AnswerGroupUid");
			}
		}
		/// <summary>
		/// Same key and setter as AnswerGroup, but the lookup runs inside the read lock and goes
		/// through Context.GetObjectFromTable with a fixed LoadRules value instead of
		/// GetRelatedObject.
		/// </summary>
		public virtual ListAnswerGroup AnswerGroupPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<ListAnswerGroup>) delegate() 
				{
					object val = Row["AnswerGroupUid"];
					return val!=DBNull.Value?Context.GetObjectFromTable<ListAnswerGroup>(val,(ObjectContext.LoadRules)3):null;
				});
			}
			set
			{
				SetRelatedObject(value, "AnswerGroupUid", "AnswerGroupUid");
			}
		}

		#endregion
		#region Relations
		public ListSurveyQuestionRelation ListSurveyQuestionSurveyAnswerGroup
		{ 
			get
			{
				return _ListSurveyQuestionSurveyAnswerGroup; 
			}
		}
		public RelSurveyAnswerGroupSurveyAnswerRelation RelSurveyAnswerGroupSurveyAnswerSurveyAnswerGroup
		{ 
			get
			{
				return _RelSurveyAnswerGroupSurveyAnswerSurveyAnswerGroup; 
			}
		}
		#endregion
		#region Misc method overrides
		/// <summary>
		/// Any name outside the ten mapped columns, including the AnswerGroup relation, returns
		/// false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,(Func<bool>) delegate() 
			{
				if (propName == "SurveyAnswerGroupUid")
    				return Row["SurveyAnswerGroupUid"] == DBNull.Value;
    			else if (propName == "ExternalID")
    				return Row["ExternalID"] == DBNull.Value;
    			else if (propName == "Inactive")
    				return Row["Inactive"] == DBNull.Value;
    			else if (propName == "Name")
    				return Row["Name"] == DBNull.Value;
    			else if (propName == "AnswerGroupUid")
    				return Row["AnswerGroupUid"] == DBNull.Value;
    			else if (propName == "TargetType")
    				return Row["TargetType"] == DBNull.Value;
    			else if (propName == "UserDefined")
    				return Row["UserDefined"] == DBNull.Value;
    			else if (propName == "Notes")
    				return Row["Notes"] == DBNull.Value;
    			else if (propName == "LastModifiedByUid")
    				return Row["LastModifiedByUid"] == DBNull.Value;
    			else if (propName == "LastModifiedDate")
    				return Row["LastModifiedDate"] == DBNull.Value;
    			else
    				return false;
			});
		}

		/// <summary>
		/// Reads the row without taking the table lock; a row passes only when all five checked
		/// columns hold values.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (this.Row["SurveyAnswerGroupUid"] == DBNull.Value)
    				return false;
    			if (this.Row["Inactive"] == DBNull.Value)
    				return false;
    			if (this.Row["Name"] == DBNull.Value)
    				return false;
    			if (this.Row["TargetType"] == DBNull.Value)
    				return false;
    			if (this.Row["UserDefined"] == DBNull.Value)
    				return false;
    			return true;
			}
		}

		/// <summary>
		/// Columns that may hold DBNull return null for it, so callers can tell unset from a
		/// default value. The three Guid columns go straight to their typed getters with no DBNull
		/// check, AnswerGroup returns the related object, and unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "SurveyAnswerGroupUid":
				    return SurveyAnswerGroupUid;
				case "ExternalID":
				    if (Row["ExternalID"] == DBNull.Value)
    					return null;
    				return ExternalID;
				case "Inactive":
				    if (Row["Inactive"] == DBNull.Value)
    					return null;
    				return Inactive;
				case "Name":
				    if (Row["Name"] == DBNull.Value)
    					return null;
    				return Name;
				case "AnswerGroupUid":
				    return AnswerGroupUid;
				case "TargetType":
				    if (Row["TargetType"] == DBNull.Value)
    					return null;
    				return TargetType;
				case "UserDefined":
				    if (Row["UserDefined"] == DBNull.Value)
    					return null;
    				return UserDefined;
				case "Notes":
				    if (Row["Notes"] == DBNull.Value)
    					return null;
    				return Notes;
				case "LastModifiedByUid":
				    return LastModifiedByUid;
				case "LastModifiedDate":
				    if (Row["LastModifiedDate"] == DBNull.Value)
    					return null;
    				return LastModifiedDate;
				case "AnswerGroup":
				    return AnswerGroup;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Mirrors GetProperty: for the three Guid columns null becomes Guid.Empty, while for every
		/// other column null writes DBNull directly under the write lock. Non-null values pass
		/// through Convert.ChangeType, so the string "1" for UserDefined becomes the short 1, and a
		/// value that cannot be converted throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "SurveyAnswerGroupUid":
				    SurveyAnswerGroupUid = (Guid)Convert.ChangeType(value == null?Guid.Empty:value, typeof(Guid));
				    break;
				case "ExternalID":
				    if (value == null)
    					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate() 
					    {
    						return Row["ExternalID"] = DBNull.Value;
    					});
    				else
    					ExternalID = (string)Convert.ChangeType(value, typeof(string));
				    break;
				case "Inactive":
				    if (value == null)
    					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate() 
					    {
    						return Row["Inactive"] = DBNull.Value;
    					});
    				else
    					Inactive = (bool)Convert.ChangeType(value, typeof(bool));
				    break;
				case "Name":
				    if (value == null)
    					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate() 
					    {
    						return Row["Name"] = DBNull.Value;
    					});
    				else
    					Name = (string)Convert.ChangeType(value, typeof(string));
				    break;
				case "AnswerGroupUid":
				    AnswerGroupUid = (Guid)Convert.ChangeType(value == null?Guid.Empty:value, typeof(Guid));
				    break;
				case "TargetType":
				    if (value == null)
    					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate() 
					    {
    						return Row["TargetType"] = DBNull.Value;
    					});
    				else
    					TargetType = (string)Convert.ChangeType(value, typeof(string));
				    break;
				case "UserDefined":
				    if (value == null)
    					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate() 
					    {
    						return Row["UserDefined"] = DBNull.Value;
    					});
    				else
    					UserDefined = (short)Convert.ChangeType(value, typeof(short));
				    break;
				case "Notes":
				    if (value == null)
    					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate() 
					    {
    						return Row["Notes"] = DBNull.Value;
    					});
    				else
    					Notes = (string)Convert.ChangeType(value, typeof(string));
				    break;
				case "LastModifiedByUid":
				    LastModifiedByUid = (Guid)Convert.ChangeType(value == null?Guid.Empty:value, typeof(Guid));
				    break;
				case "LastModifiedDate":
				    if (value == null)
    					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,(Func<object>) delegate() 
					    {
    						return Row["LastModifiedDate"] = DBNull.Value;
    					});
    				else
    					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				    break;
				// Names not handled here, including AnswerGroup, go to the base class.
				default:
				    base.SetProperty(propName, value);
				    break;
   			}
		}
		#endregion
	}
}
