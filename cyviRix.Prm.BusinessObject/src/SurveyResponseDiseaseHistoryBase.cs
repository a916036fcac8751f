/*
 * Wraps one data row as a typed disease-history entity, reading and writing each column through
 * GetRowValue and SetRowValue or direct Row access, guarded by the context's read and write locks
 * keyed by the mapped table name. The two date columns are stored in UTC and handed back in local
 * time, with DateTime.MinValue passed through unchanged in both directions. Name-based GetProperty
 * and SetProperty dispatch to the typed members and translate between null and DBNull. The
 * relation class returns fresh typed lists copied from a relation, and the factory turns a single
 * Guid key or a formatted qualifier into base lookups.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SurveyResponseDiseaseHistoryBase : EntityObject<SurveyResponseDiseaseHistory>
	{
		/// <summary>
		/// Runs the base setup first, so Row, Context and the entity map are available before the
		/// created-object stamp and the relation registrations below.
		/// </summary>
		public SurveyResponseDiseaseHistoryBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// Only newly created objects get a default timestamp, and an existing value is kept,
			// so a LastModifiedDate already set on the row is not overwritten.
			if (this.IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						// Stored in UTC because the LastModifiedDate getter converts stored values
						// to local time on read.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}

			// The same relation names are passed to GetRelatedObject in the SurveyResponse and
			// SurveyResponseFamilyHistory getters, so these strings need to stay in step with
			// those calls.
			AddRelation("SurveyResponse", base.EntityMap.GetRelationInfo("SurveyResponse"));
			AddRelation("SurveyResponseFamilyHistory", base.EntityMap.GetRelationInfo("SurveyResponseFamilyHistory"));
		}

		public virtual System.Guid SurveyResponseDiseaseHistoryUid
		{
			get { return this.GetRowValue<System.Guid>("SurveyResponseDiseaseHistoryUid", false); }
			set { this.SetRowValue<System.Guid>("SurveyResponseDiseaseHistoryUid", value, true); }
		}

		public virtual System.Guid SurveyResponseUid
		{
			get { return this.GetRowValue<System.Guid>("SurveyResponseUid", false); }
			set { this.SetRowValue<System.Guid>("SurveyResponseUid", value, true); }
		}

		public virtual System.Guid RelSurveyPatientUid
		{
			get { return this.GetRowValue<System.Guid>("RelSurveyPatientUid", false); }
			set { this.SetRowValue<System.Guid>("RelSurveyPatientUid", value, true); }
		}

		public virtual System.Guid SurveyResponseFamilyHistoryUid
		{
			get { return this.GetRowValue<System.Guid>("SurveyResponseFamilyHistoryUid", false); }
			set { this.SetRowValue<System.Guid>("SurveyResponseFamilyHistoryUid", value, false); }
		}

		public virtual System.Guid PatientUid
		{
			get { return this.GetRowValue<System.Guid>("PatientUid", false); }
			set { this.SetRowValue<System.Guid>("PatientUid", value, true); }
		}

		public virtual System.Guid DiseaseUid
		{
			get { return this.GetRowValue<System.Guid>("DiseaseUid", false); }
			set { this.SetRowValue<System.Guid>("DiseaseUid", value, true); }
		}

		public virtual string DiseaseName
		{
			get { return this.GetRowValue<string>("DiseaseName", true); }
			set { this.SetRowValue<string>("DiseaseName", value, true); }
		}

		public virtual System.Guid OnsetTimeFrameUid
		{
			get { return this.GetRowValue<System.Guid>("OnsetTimeFrameUid", false); }
			set { this.SetRowValue<System.Guid>("OnsetTimeFrameUid", value, false); }
		}

		public virtual string OnsetTimeFrameAnswer
		{
			get { return this.GetRowValue<string>("OnsetTimeFrameAnswer", false); }
			set { this.SetRowValue<string>("OnsetTimeFrameAnswer", value, false); }
		}

		public virtual string OnSetTimeFrameValue
		{
			get { return this.GetRowValue<string>("OnSetTimeFrameValue", false); }
			set { this.SetRowValue<string>("OnSetTimeFrameValue", value, false); }
		}

		/// <summary>
		/// Values are kept in UTC in the row and shown in local time. For example, in a UTC+2 zone,
		/// setting 10:00 local stores 08:00 and reading returns 10:00 again. DateTime.MinValue is
		/// treated as "not set" and skips conversion both ways, so a default value is not shifted
		/// by the zone offset.
		/// </summary>
		public virtual System.DateTime OnSetTimeFrameFuzzyDate
		{
			get 
			{ 
				DateTime value = this.GetRowValue<System.DateTime>("OnSetTimeFrameFuzzyDate", false); 
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set 
			{  
				DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("OnSetTimeFrameFuzzyDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false); 
			}
		}
		/// <summary>
		/// Nullable view of the same column: a DBNull column reads as null instead of a DateTime,
		/// and assigning null writes DBNull, which the non-nullable property cannot express.
		/// </summary>
		public virtual System.DateTime? OnSetTimeFrameFuzzyDateNull
		{
			get
			{ 
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () => 
				{
								object __value = Row["OnSetTimeFrameFuzzyDate"];
								if ( __value == System.DBNull.Value)
									return null;
								// Reading through the typed property, not the raw row value, keeps
								// the UTC-to-local conversion and the MinValue rule in one place.
								return OnSetTimeFrameFuzzyDate;				
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if ( value == null ){
						Row["OnSetTimeFrameFuzzyDate"] = System.DBNull.Value;	
						return;
					}

					// A non-null value goes through the main setter, so it is converted to UTC
					// exactly as a direct assignment would be.
					this.OnSetTimeFrameFuzzyDate = value.Value;
							});
			}
		}
		public virtual bool IsCauseOfDeath
		{
			get { return this.GetRowValue<bool>("IsCauseOfDeath", true); }
			set { this.SetRowValue<bool>("IsCauseOfDeath", value, true); }
		}

		public virtual bool Denies
		{
			get { return this.GetRowValue<bool>("Denies", true); }
			set { this.SetRowValue<bool>("Denies", value, true); }
		}

		public virtual string Notes
		{
			get { return this.GetRowValue<string>("Notes", false); }
			set { this.SetRowValue<string>("Notes", value, false); }
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Same UTC storage and local-time reading as OnSetTimeFrameFuzzyDate, including the
		/// DateTime.MinValue pass-through; this column is also stamped by the constructor for new
		/// objects.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{ 
				DateTime value = this.GetRowValue<System.DateTime>("LastModifiedDate", true); 
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set 
			{  
				DateTime dt = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); 
			}
		}

		/// <summary>
		/// Reads the SurveyResponseUid foreign key under the read lock and returns null when it is
		/// DBNull. Otherwise it resolves the object through the "SurveyResponse" relation
		/// registered in the constructor. The setter hands the object and the key column names to
		/// SetRelatedObject.
		/// </summary>
		public virtual SurveyResponse SurveyResponse
		{
			get
			{
				object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				return Row["SurveyResponseUid"]; });
				return value != DBNull.Value ? (SurveyResponse)GetRelatedObject("SurveyResponse", value) : null;
			}
			set
			{
				this.SetRelatedObject(value, "SurveyResponseUid", "SurveyResponseUid");
			}
		}

		/// <summary>
		/// Same foreign key and setter as SurveyResponse, but the getter looks the object up with
		/// Context.GetObjectFromTable instead of the registered relation, and the whole lookup runs
		/// inside the read lock.
		/// </summary>
		public virtual SurveyResponse SurveyResponsePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object value = Row["SurveyResponseUid"];
				return value != DBNull.Value ? this.Context.GetObjectFromTable<SurveyResponse>(value) : null;
});
			}
			set
			{
				this.SetRelatedObject(value, "SurveyResponseUid", "SurveyResponseUid");
			}
		}

		/// <summary>
		/// Resolves the optional family-history link. The constructor sets no default for
		/// SurveyResponseFamilyHistoryUid and IsComplete does not require it, so a null result is
		/// an expected case here.
		/// </summary>
		public virtual SurveyResponseFamilyHistory SurveyResponseFamilyHistory
		{
			get
			{
				object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				return Row["SurveyResponseFamilyHistoryUid"]; });
				return value != DBNull.Value ? (SurveyResponseFamilyHistory)GetRelatedObject("SurveyResponseFamilyHistory", value) : null;
			}
			set
			{
				this.SetRelatedObject(value, "SurveyResponseFamilyHistoryUid", "SurveyResponseFamilyHistoryUid");
			}
		}

		/// <summary>
		/// Context.GetObjectFromTable variant of SurveyResponseFamilyHistory, with the lookup held
		/// inside the read lock; the setter is identical.
		/// </summary>
		public virtual SurveyResponseFamilyHistory SurveyResponseFamilyHistoryPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				object value = Row["SurveyResponseFamilyHistoryUid"];
				return value != DBNull.Value ? this.Context.GetObjectFromTable<SurveyResponseFamilyHistory>(value) : null;
});
			}
			set
			{
				this.SetRelatedObject(value, "SurveyResponseFamilyHistoryUid", "SurveyResponseFamilyHistoryUid");
			}
		}


		/// <summary>
		/// Checks one column by name under the read lock. Any name not in the chain, including the
		/// relation names SurveyResponse and SurveyResponseFamilyHistory, returns false rather than
		/// throwing, and never reaches the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				return	propName == "SurveyResponseDiseaseHistoryUid"? this.Row["SurveyResponseDiseaseHistoryUid"] == System.DBNull.Value                                     :
					propName == "SurveyResponseUid"? this.Row["SurveyResponseUid"] == System.DBNull.Value                                                             :
					propName == "RelSurveyPatientUid"? this.Row["RelSurveyPatientUid"] == System.DBNull.Value                                                         :
					propName == "SurveyResponseFamilyHistoryUid"? this.Row["SurveyResponseFamilyHistoryUid"] == System.DBNull.Value                                   :
					propName == "PatientUid"? this.Row["PatientUid"] == System.DBNull.Value                                                                           :
					propName == "DiseaseUid"? this.Row["DiseaseUid"] == System.DBNull.Value                                                                           :
					propName == "DiseaseName"? this.Row["DiseaseName"] == System.DBNull.Value                                                                         :
					propName == "OnsetTimeFrameUid"? this.Row["OnsetTimeFrameUid"] == System.DBNull.Value                                                             :
					propName == "OnsetTimeFrameAnswer"? this.Row["OnsetTimeFrameAnswer"] == System.DBNull.Value                                                       :
					propName == "OnSetTimeFrameValue"? this.Row["OnSetTimeFrameValue"] == System.DBNull.Value                                                         :
					propName == "OnSetTimeFrameFuzzyDate"? this.Row["OnSetTimeFrameFuzzyDate"] == System.DBNull.Value                                                 :
					propName == "IsCauseOfDeath"? this.Row["IsCauseOfDeath"] == System.DBNull.Value                                                                   :
					propName == "Denies"? this.Row["Denies"] == System.DBNull.Value                                                                                   :
					propName == "Notes"? this.Row["Notes"] == System.DBNull.Value                                                                                     :
					propName == "LastModifiedByUid"? this.Row["LastModifiedByUid"] == System.DBNull.Value                                                             :
					propName == "LastModifiedDate"? this.Row["LastModifiedDate"] == System.DBNull.Value                                                               :
					false;
			});
		}

		/// <summary>
		/// True only when all eight listed columns hold values. SurveyResponseFamilyHistoryUid, the
		/// three OnsetTimeFrame/OnSetTimeFrame columns, the fuzzy date, Notes, LastModifiedByUid
		/// and LastModifiedDate may stay DBNull on a complete object.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				return	this.Row["SurveyResponseDiseaseHistoryUid"] != System.DBNull.Value &&
						this.Row["SurveyResponseUid"] != System.DBNull.Value &&
						this.Row["RelSurveyPatientUid"] != System.DBNull.Value &&
						this.Row["PatientUid"] != System.DBNull.Value &&
						this.Row["DiseaseUid"] != System.DBNull.Value &&
						this.Row["DiseaseName"] != System.DBNull.Value &&
						this.Row["IsCauseOfDeath"] != System.DBNull.Value &&
						this.Row["Denies"] != System.DBNull.Value
						;
			}
		}

		/// <summary>
		/// Guid columns are returned straight from their typed getters. Every other column is
		/// tested for DBNull first and yields a null object in that case, so a caller can tell a
		/// missing value from a default one. Relation names return the related object, and unknown
		/// names fall through to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "SurveyResponseDiseaseHistoryUid": return this.SurveyResponseDiseaseHistoryUid;
				case "SurveyResponseUid": return this.SurveyResponseUid;
				case "RelSurveyPatientUid": return this.RelSurveyPatientUid;
				case "SurveyResponseFamilyHistoryUid": return this.SurveyResponseFamilyHistoryUid;
				case "PatientUid": return this.PatientUid;
				case "DiseaseUid": return this.DiseaseUid;
				// For example, a row whose DiseaseName cell is DBNull returns null here without
				// calling the DiseaseName getter at all.
				case "DiseaseName": return this.Row["DiseaseName"] == System.DBNull.Value ? null : (object)this.DiseaseName;
				case "OnsetTimeFrameUid": return this.OnsetTimeFrameUid;
				case "OnsetTimeFrameAnswer": return this.Row["OnsetTimeFrameAnswer"] == System.DBNull.Value ? null : (object)this.OnsetTimeFrameAnswer;
				case "OnSetTimeFrameValue": return this.Row["OnSetTimeFrameValue"] == System.DBNull.Value ? null : (object)this.OnSetTimeFrameValue;
				// A stored date comes back already converted to local time by
				// OnSetTimeFrameFuzzyDate.
				case "OnSetTimeFrameFuzzyDate": return this.Row["OnSetTimeFrameFuzzyDate"] == System.DBNull.Value ? null : (object)this.OnSetTimeFrameFuzzyDate;
				case "IsCauseOfDeath": return this.Row["IsCauseOfDeath"] == System.DBNull.Value ? null : (object)this.IsCauseOfDeath;
				case "Denies": return this.Row["Denies"] == System.DBNull.Value ? null : (object)this.Denies;
				case "Notes": return this.Row["Notes"] == System.DBNull.Value ? null : (object)this.Notes;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
				case "SurveyResponse": return this.SurveyResponse;
				case "SurveyResponseFamilyHistory": return this.SurveyResponseFamilyHistory;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// For Guid columns, null is replaced by Guid.Empty before conversion, so those columns
		/// never receive DBNull through this method. For all other columns, null writes DBNull
		/// directly under the write lock, bypassing the typed setter. Non-null values go through
		/// Convert.ChangeType, which throws when a value cannot be converted.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// Guid does not implement IConvertible, so a Guid value or Guid.Empty passes
				// through unchanged. Any other type, such as the Guid's text form, makes
				// Convert.ChangeType throw InvalidCastException.
				case "SurveyResponseDiseaseHistoryUid": this.SurveyResponseDiseaseHistoryUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "SurveyResponseUid": this.SurveyResponseUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "RelSurveyPatientUid": this.RelSurveyPatientUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "SurveyResponseFamilyHistoryUid": this.SurveyResponseFamilyHistoryUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "PatientUid": this.PatientUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "DiseaseUid": this.DiseaseUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "DiseaseName":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DiseaseName"] = System.DBNull.Value; });
					else
						this.DiseaseName = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "OnsetTimeFrameUid": this.OnsetTimeFrameUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "OnsetTimeFrameAnswer":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OnsetTimeFrameAnswer"] = System.DBNull.Value; });
					else
						this.OnsetTimeFrameAnswer = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "OnSetTimeFrameValue":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OnSetTimeFrameValue"] = System.DBNull.Value; });
					else
						this.OnSetTimeFrameValue = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "OnSetTimeFrameFuzzyDate":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["OnSetTimeFrameFuzzyDate"] = System.DBNull.Value; });
					else
						this.OnSetTimeFrameFuzzyDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "IsCauseOfDeath":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["IsCauseOfDeath"] = System.DBNull.Value; });
					else
						this.IsCauseOfDeath = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Denies":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Denies"] = System.DBNull.Value; });
					else
						this.Denies = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "Notes":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = System.DBNull.Value; });
					else
						this.Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedDate":
					if(value == null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; });
					else
						this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				// Names not listed, including the relation names, are left to the base class.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
	/// <summary>
	/// Typed wrapper over one named relation of an entity. Every list method creates a new list
	/// from the entity map factory and has the base class fill it, so each call returns a separate
	/// list rather than the relation's own collection.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SurveyResponseDiseaseHistoryRelation : ObjectRelationBase<SurveyResponseDiseaseHistory>
	{
		public SurveyResponseDiseaseHistoryRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// The update and delete rules are handed to the base class unchanged.
		/// </summary>
		public SurveyResponseDiseaseHistoryRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The returned list holds the relation's objects copied in and marked read-only.
		/// </summary>
		public Neo.Core.IEntityObjectList<SurveyResponseDiseaseHistory> GetReadOnlyList()
		{
			IEntityObjectList<SurveyResponseDiseaseHistory> objList = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseDiseaseHistory> ();
			this.CopyToListAndMakeReadOnly(objList);
			return objList;
		}

		/// <summary>
		/// Sorts the copied objects by one property name in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<SurveyResponseDiseaseHistory> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<SurveyResponseDiseaseHistory> objList = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseDiseaseHistory> ();
			this.CopyToListAndSort(objList, propName, dir);
			return objList;
		}

		/// <summary>
		/// Sorts the copy by several property names, all with the same direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<SurveyResponseDiseaseHistory> GetSortedList(string[] propertyNames,Neo.Core.SortDirection dir)
		{
			IEntityObjectList<SurveyResponseDiseaseHistory> objList = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseDiseaseHistory> ();
			this.CopyToListAndSort(objList, propertyNames, dir);
			return objList;
		}

		/// <summary>
		/// Orders the copy with a caller-supplied comparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<SurveyResponseDiseaseHistory> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<SurveyResponseDiseaseHistory> objList = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseDiseaseHistory> ();
			this.CopyToListAndSort(objList, comparer);
			return objList;
		}

		/// <summary>
		/// Casts the base result to the typed list interface; a result of another list type would
		/// make the cast throw.
		/// </summary>
		public Neo.Core.IEntityObjectList<SurveyResponseDiseaseHistory> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<SurveyResponseDiseaseHistory>)base.Find(qualifierFormat, parameters);
		}
	}
	/// <summary>
	/// Typed entry point for loading and creating disease-history objects by their single Guid
	/// primary key.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SurveyResponseDiseaseHistoryFactory : ObjectFactoryTable<SurveyResponseDiseaseHistory>
	{
		public SurveyResponseDiseaseHistoryFactory(Neo.Core.ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// The key is wrapped in a one-element array because the base methods take the key as an
		/// array of values.
		/// </summary>
		public SurveyResponseDiseaseHistory CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}
		/// <summary>
		/// Calls the base ReloadObject with the key wrapped the same way.
		/// </summary>
		public SurveyResponseDiseaseHistory ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Looks the object up through the base FindObject using the one-element key array.
		/// </summary>
		public SurveyResponseDiseaseHistory FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<SurveyResponseDiseaseHistory> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same base
		/// Find as the overload above.
		/// </summary>
		public Neo.Core.IEntityObjectList<SurveyResponseDiseaseHistory> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<SurveyResponseDiseaseHistory>)base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments through the base
		/// FindStoredProcedure and casts the result to the typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<SurveyResponseDiseaseHistory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<SurveyResponseDiseaseHistory>)base.FindStoredProcedure(sSPName, ((object[] )args));
		}

		/// <summary>
		/// Casts the base FindAllObjects result to the typed list interface.
		/// </summary>
		public Neo.Core.IEntityObjectList<SurveyResponseDiseaseHistory> FindAllObjects()
		{
			return (IEntityObjectList<SurveyResponseDiseaseHistory>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through Context.ReplaceEntityList rather than the base factory, passing the stored
		/// procedure name and arguments.
		/// </summary>
		public Neo.Core.IEntityObjectList<SurveyResponseDiseaseHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<SurveyResponseDiseaseHistory>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Formats the qualifier as Find does, then passes it with the limit to the base
		/// FindWithLimit.
		/// </summary>
		public Neo.Core.IEntityObjectList<SurveyResponseDiseaseHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<SurveyResponseDiseaseHistory>)base.FindWithLimit( limit, q);
		}
	}
}
