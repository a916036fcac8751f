/*
 * Wraps one DataRow of the ListAnswerGroup table as a typed entity. The constructor fills defaults
 * on a newly created row and registers three child relations. Typed properties read and write
 * single columns, and GetProperty/SetProperty give name-based access that turns DBNull into null
 * and back. Direct row writes and the null checks in IsDBNullValue run under the context's
 * EntityObjectLock, keyed by the table name. LastModifiedDate is stored in UTC and shown in local
 * time, and the relation names and rules here match those in ListAnswerGroupMap.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAnswerGroupBase:EntityObject<ListAnswerGroup>
	{
		/// <summary>
		/// The three relation objects are built once in the constructor, and the matching
		/// properties below hand them out unchanged. ListSurveyAnswerGroupAnswerGroup is the only
		/// one created with a cascading delete rule.
		/// </summary>
		private readonly ListQuestionRelation _ListQuestionAnswerGroup;
		private readonly ListSurveyAnswerGroupRelation _ListSurveyAnswerGroupAnswerGroup;
		private readonly RelAnswerGroupAnswerRelation _RelAnswerGroupAnswerAnswerGroup;
		
		public ListAnswerGroupBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			// Defaults are applied only when IsCreated is true, and only to columns that are still
			// DBNull, so values already on the row are kept. The check-and-fill runs under one
			// write lock on the table. For a new row with nothing set, the result is a fresh Guid
			// key, UserDefined 1, Inactive false, UseDiseases false and LastModifiedDate set to
			// the current UTC time.
			if (IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["AnswerGroupUid"] == DBNull.Value)
						Row["AnswerGroupUid"] = Guid.NewGuid();
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false;
					if (Row["UseDiseases"] == DBNull.Value)
						Row["UseDiseases"] = false;
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// Each relation's name string is used twice: as the relation's own name and as the key
			// for looking up its RelationInfo in the entity map.
			_ListQuestionAnswerGroup = new ListQuestionRelation(this,"ListQuestionAnswerGroup",Rule.None,Rule.None);
			AddRelation<ListQuestion>(
				"ListQuestionAnswerGroup",
				base.EntityMap.GetRelationInfo("ListQuestionAnswerGroup"),_ListQuestionAnswerGroup
				);
			_ListSurveyAnswerGroupAnswerGroup = new ListSurveyAnswerGroupRelation(this,"ListSurveyAnswerGroupAnswerGroup",Rule.None,Rule.Cascade);
			AddRelation<ListSurveyAnswerGroup>(
				"ListSurveyAnswerGroupAnswerGroup",
				base.EntityMap.GetRelationInfo("ListSurveyAnswerGroupAnswerGroup"),_ListSurveyAnswerGroupAnswerGroup
				);
			_RelAnswerGroupAnswerAnswerGroup = new RelAnswerGroupAnswerRelation(this,"RelAnswerGroupAnswerAnswerGroup",Rule.None,Rule.None);
			AddRelation<RelAnswerGroupAnswer>(
				"RelAnswerGroupAnswerAnswerGroup",
				base.EntityMap.GetRelationInfo("RelAnswerGroupAnswerAnswerGroup"),_RelAnswerGroupAnswerAnswerGroup
				);
		}

		public virtual System.Guid AnswerGroupUid {
			get { return GetRowValue<System.Guid>("AnswerGroupUid", false); }
			set { base.SetRowValue<System.Guid>("AnswerGroupUid", value, true); }
		}
		
		public virtual string ExternalID {
			get { return GetRowValue<string>("ExternalID", false); }
			set { base.SetRowValue<string>("ExternalID", value, false); }
		}

		public virtual string Name {
			get { return GetRowValue<string>("Name", true); }
			set { base.SetRowValue<string>("Name", value, true); }
		}

		public virtual short UserDefined {
			get { return GetRowValue<short>("UserDefined", true); }
			set { base.SetRowValue<short>("UserDefined", value, true); }
		}

		public virtual bool Inactive {
			get { return GetRowValue<bool>("Inactive", true); }
			set { base.SetRowValue<bool>("Inactive", value, true); }
		}
		
		public virtual string Notes {
			get { return GetRowValue<string>("Notes", false); }
			set { base.SetRowValue<string>("Notes", value, false); }
		}

		public virtual bool UseDiseases {
			get { return GetRowValue<bool>("UseDiseases", true); }
			set { base.SetRowValue<bool>("UseDiseases", value, true); }
		}
		
		public virtual System.Guid LastModifiedByUid {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { base.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.DateTime LastModifiedDate {
			get {
				// The value is kept in UTC and converted to local time on read. DateTime.MinValue
				// is returned unchanged rather than shifted, so MinValue reads back as MinValue.
				var value = GetRowValue<DateTime>("LastModifiedDate", true);
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set {
				var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// The value is converted to UTC before it is stored, except for MinValue. For
				// example, with a local clock at UTC+2, setting 14:00 stores 12:00, and the getter
				// gives 14:00 again.
				base.SetRowValue<System.DateTime>("LastModifiedDate", val != DateTime.MinValue ? val.ToUniversalTime() : val, true);
			}
		}
		
		public ListQuestionRelation ListQuestionAnswerGroup
		{
			get { return _ListQuestionAnswerGroup; }
		}
		
		public ListSurveyAnswerGroupRelation ListSurveyAnswerGroupAnswerGroup
		{
			get { return _ListSurveyAnswerGroupAnswerGroup; }
		}
		
		public RelAnswerGroupAnswerRelation RelAnswerGroupAnswerAnswerGroup
		{
			get { return _RelAnswerGroupAnswerAnswerGroup; }
		}
		
		/// <summary>
		/// Reports whether the named column holds DBNull, checked under the table's read lock.
		/// Names that are not columns of this entity give false rather than an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName) {
					case "AnswerGroupUid":
						return (Row["AnswerGroupUid"] == DBNull.Value);
					case "ExternalID":
						return (Row["ExternalID"] == DBNull.Value);
					case "Name":
						return (Row["Name"] == DBNull.Value);
					case "UserDefined":
						return (Row["UserDefined"] == DBNull.Value);
					case "Inactive":
						return (Row["Inactive"] == DBNull.Value);
					case "Notes":
						return (Row["Notes"] == DBNull.Value);
					case "UseDiseases":
						return (Row["UseDiseases"] == DBNull.Value);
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
		/// True only when AnswerGroupUid, Name, UserDefined, Inactive and UseDiseases are all
		/// non-null. ExternalID, Notes, LastModifiedByUid and LastModifiedDate are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get {
				return (
					(Row["AnswerGroupUid"] != DBNull.Value) &&
					(Row["Name"] != DBNull.Value) &&
					(Row["UserDefined"] != DBNull.Value) &&
					(Row["Inactive"] != DBNull.Value) &&
					(Row["UseDiseases"] != DBNull.Value) &&
					true);
			}
		}
		
		/// <summary>
		/// Name-based read: nullable columns return null for DBNull instead of a typed default.
		/// AnswerGroupUid and LastModifiedByUid are read straight through their typed getters with
		/// no DBNull check. Names not listed fall through to the base implementation.
		/// </summary>
		public override object GetProperty ( string propName )
		{
			switch ( propName )
			{
					case "AnswerGroupUid":
						return this.AnswerGroupUid;
					
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					return this.ExternalID;
					
					case "Name":
						if (Row["Name"] == DBNull.Value)
							return null;
						return this.Name;
					
					case "UserDefined":
						if (Row["UserDefined"] == DBNull.Value)
							return null;
						return this.UserDefined;
					
					case "Inactive":
						if (Row["Inactive"] == DBNull.Value)
							return null;
						return this.Inactive;
					
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
						return null;
					return this.Notes;
					
					case "UseDiseases":
						if (Row["UseDiseases"] == DBNull.Value)
							return null;
						return this.UseDiseases;
					
					case "LastModifiedByUid":
						return this.LastModifiedByUid;
					
						case "LastModifiedDate":
							if (Row["LastModifiedDate"] == DBNull.Value)
								return null;
							return this.LastModifiedDate;
						
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Name-based write. A null value stores DBNull directly into the row under the write lock,
		/// bypassing the typed setter. Other values go through Convert.ChangeType, so the string
		/// "3" for UserDefined becomes the short 3, while a non-numeric string throws.
		/// </summary>
		public override void SetProperty (string propName, object value )
		{
			switch (propName) {
					case "AnswerGroupUid":
						// The two Guid properties never receive DBNull here: a null value becomes
						// Guid.Empty.
						AnswerGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
					
				case "ExternalID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ExternalID"] = DBNull.Value; });
					else
						this.ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
					
					case "Name":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Name"] = DBNull.Value; });
						else
							Name = (string)Convert.ChangeType(value, typeof(string));
						break;
					
					case "UserDefined":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
						else
							UserDefined = (short)Convert.ChangeType(value, typeof(short));
						break;
					
					case "Inactive":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
						else
							Inactive = (bool)Convert.ChangeType(value, typeof(bool));
						break;
					
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; });
					else
						this.Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
					
					case "UseDiseases":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UseDiseases"] = DBNull.Value; });
						else
							UseDiseases = (bool)Convert.ChangeType(value, typeof(bool));
						break;
					
					case "LastModifiedByUid":
						LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
					
					// Non-null values go through the LastModifiedDate setter, so they are
					// converted to UTC just like a direct assignment.
					case "LastModifiedDate":
						if (value == null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
						else
							LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
						break;
					
				default:
					// Unknown names are passed to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
