/*
 * Wraps one ImmzForecastDetail DataRow in typed properties that read and write columns through
 * GetRowValue and SetRowValue. Related CVX code and patient objects are found from the foreign-key
 * columns, with row access under the read lock that Context.EntityObjectLock keeps per table name.
 * GetProperty and SetProperty route string property names to these typed members and translate
 * null to DBNull for the date columns. DateImmzRecordReceived is stored as UTC and shown as local
 * time. ImmzForecastDetailRelation copies a relation's objects into new lists from the
 * EntityMapFactory, and ImmzForecastDetailFactory wraps a single Guid key in a one-element array
 * for the base factory calls.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ImmzForecastDetailBase : EntityObject<ImmzForecastDetail>
	{
		// Constructors
		public ImmzForecastDetailBase( DataRow aRow, ObjectContext aContext ) : base ( aRow, aContext )
		{ 
			// Registers the two relations under the names "CVXCode" and "Patient", using the
			// entity map's relation info.
			AddRelation("CVXCode", EntityMap.GetRelationInfo("CVXCode") );
			AddRelation("Patient", EntityMap.GetRelationInfo("Patient") );
		}
		
		//Properties
		public virtual System.Guid ImmzForeCastDetailUid
		{ 
			get
			{
				return GetRowValue<System.Guid>("ImmzForeCastDetailUid", false);  
			}
			set 
			{
                SetRowValue<System.Guid>("ImmzForeCastDetailUid", value);
			}
		}
		public virtual System.Guid PatientUid
		{ 
			get
			{
				return GetRowValue<System.Guid>("PatientUid", false);  
			}
			set 
			{
                SetRowValue<System.Guid>("PatientUid", value);
			}
		}
		public virtual System.Guid CVXCodeUid
		{ 
			get
			{
				return GetRowValue<System.Guid>("CVXCodeUid", false);  
			}
			set 
			{
                SetRowValue<System.Guid>("CVXCodeUid", value);
			}
		}
		public virtual NeoDate DateVaccineDue
		{ 
			get
			{
				return GetRowValue<NeoDate>("DateVaccineDue", false);  
			}
			set 
			{
                // The setter stores the underlying DateTime, while the getter reads the column
                // back as a NeoDate.
                SetRowValue<NeoDate>("DateVaccineDue", value.DateTime);
			}
		}
		public virtual NeoDate EarliestDatetoGive
		{ 
			get
			{
				return GetRowValue<NeoDate>("EarliestDatetoGive", false);  
			}
			set 
			{
                SetRowValue<NeoDate>("EarliestDatetoGive", value.DateTime);
			}
		}
		public virtual System.DateTime DateImmzRecordReceived
		{ 
			get
			{	
				// Always store dates as universal (UTC) times.  So convert from DB to local time
				DateTime dbTime = GetRowValue<System.DateTime>("DateImmzRecordReceived", true);	// always return null values as MinValue to avoid eating our seconds with UTC to Local conversion
				// For example, a stored 12:00 read on a machine at UTC+2 comes back as 14:00, and
				// setting 14:00 there stores 12:00.
				if( dbTime == DateTime.MinValue )
					return dbTime;
				else
					return dbTime.ToLocalTime();
			}
			set 
			{
				// Always store dates as universal (UTC) times.  So convert to UTC to store in DB
				DateTime localTime = (DateTime)Convert.ChangeType( value, typeof(DateTime) );  // handle the DateTimeMax and DateTimeMin change
				if( localTime == DateTime.MinValue )
					SetRowValue<System.DateTime>("DateImmzRecordReceived", localTime);
				else
					SetRowValue<System.DateTime>("DateImmzRecordReceived", localTime.ToUniversalTime());
			}
		}

		// Transient object accessors
		public virtual ListCVXCode CVXCode
		{ 
			get
			{
                // Only the foreign-key read is locked; the related-object lookup runs after the
                // lock is released. A DBNull key returns null.
                object FKvalue = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["CVXCodeUid"]);
				return FKvalue == DBNull.Value ? null : (ListCVXCode) GetRelatedObject("ListCVXCode", FKvalue );
			}
			set
			{
				// Copies the CVXCodeUid of the given object into this row's CVXCodeUid column.
				SetRelatedObject( value, "CVXCodeUid", "CVXCodeUid" );
			}
		}

		public virtual ListCVXCode CVXCodePreferred
		{ 
			get
			{
                // Unlike CVXCode, the whole lookup, including the fetch with ObjectContext.LoadRules.Preferred, runs
                // inside the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock<ListCVXCode>(emap.TableName, () =>
                {
                    object FKvalue = Row["CVXCodeUid"];
                    return FKvalue == DBNull.Value ? null : Context.GetObjectFromTable<ListCVXCode>(FKvalue, ObjectContext.LoadRules.Preferred);
                });
			}
			set
			{
				// Assigns exactly as the CVXCode setter does.
				SetRelatedObject( value, "CVXCodeUid", "CVXCodeUid" );
			}
		}

		public virtual Patient Patient
		{ 
			get
			{
                object FKvalue = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["PatientUid"]);
				return FKvalue == DBNull.Value ? null : (Patient) GetRelatedObject("Patient", FKvalue );
			}
			set
			{
				// Pairs this row's PatientUid column with the patient's PersonUid key.
				SetRelatedObject( value, "PatientUid", "PersonUid" );
			}
		}

		public virtual Patient PatientPreferred
		{ 
			get
			{
                return Context.EntityObjectLock.PerformUsingReadLock<Patient>(emap.TableName, () =>
                {
                    object FKvalue = Row["PatientUid"];
                    return FKvalue == DBNull.Value ? null : Context.GetObjectFromTable<Patient>(FKvalue, ObjectContext.LoadRules.Preferred);
                });
			}
			set
			{
				// Assigns exactly as the Patient setter does.
				SetRelatedObject( value, "PatientUid", "PersonUid" );
			}
		}

		#region Not Nullable Methods

		/// <summary>
		/// An unrecognised property name returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "ImmzForeCastDetailUid": return Row["ImmzForeCastDetailUid"] == DBNull.Value;
                    case "PatientUid": return Row["PatientUid"] == DBNull.Value;
                    case "CVXCodeUid": return Row["CVXCodeUid"] == DBNull.Value;
                    case "DateVaccineDue": return Row["DateVaccineDue"] == DBNull.Value;
                    case "EarliestDatetoGive": return Row["EarliestDatetoGive"] == DBNull.Value;
                    case "DateImmzRecordReceived": return Row["DateImmzRecordReceived"] == DBNull.Value;
                    default: return false;
                }
            });

		}

		/// <summary>
		/// True only when all six columns are non-null. Unlike IsDBNullValue, the row is read
		/// without taking the read lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
                return Row["ImmzForeCastDetailUid"] != DBNull.Value &&
                    Row["PatientUid"] != DBNull.Value &&
                    Row["CVXCodeUid"] != DBNull.Value &&
                    Row["DateVaccineDue"] != DBNull.Value &&
                    Row["EarliestDatetoGive"] != DBNull.Value &&
                    Row["DateImmzRecordReceived"] != DBNull.Value;
			}
		}

		/// <summary>
		/// The three Guid columns are returned without a DBNull check, while the date columns
		/// return null for DBNull. DateImmzRecordReceived comes back as a local-time nullable
		/// DateTime, and the relation names return the related object or null.
		/// </summary>
		public override object GetProperty(string propName )
		{
			   switch (propName)
			   {
			             case "ImmzForeCastDetailUid": return ImmzForeCastDetailUid;
			             case "PatientUid": return PatientUid;
			             case "CVXCodeUid": return CVXCodeUid;
			             case "DateVaccineDue": return Row["DateVaccineDue"] == DBNull.Value ? null : (object) DateVaccineDue;
			             case "EarliestDatetoGive": return Row["EarliestDatetoGive"] == DBNull.Value ? null : (object) EarliestDatetoGive;
			             case "DateImmzRecordReceived": return Row["DateImmzRecordReceived"] == DBNull.Value ? null : (System.DateTime?) DateImmzRecordReceived;
			             case "CVXCode": return CVXCode;
			             case "Patient": return Patient;
			             default: return base.GetProperty(propName);
			   }
		}

		/// <summary>
		/// A null Guid is stored as Guid.Empty, not DBNull, so SetProperty("PatientUid", null)
		/// leaves Guid.Empty in the row. A null date writes DBNull straight to the row under the
		/// write lock, while a non-null date goes through its property, so DateImmzRecordReceived
		/// is converted to UTC.
		/// </summary>
		public override void SetProperty(string propName, object value )
		{
			  switch (propName)
					 {
                         case "ImmzForeCastDetailUid": ImmzForeCastDetailUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                         case "PatientUid": PatientUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                         case "CVXCodeUid": CVXCodeUid = (Guid) Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				             case "DateVaccineDue": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["DateVaccineDue"] = DBNull.Value); else DateVaccineDue = new NeoDate(value); break;
				             case "EarliestDatetoGive": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["EarliestDatetoGive"] = DBNull.Value); else EarliestDatetoGive = new NeoDate(value); break;
				             case "DateImmzRecordReceived": if( value == null ) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => Row["DateImmzRecordReceived"] = DBNull.Value); else DateImmzRecordReceived = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
				             default: base.SetProperty(propName, value); break;
				        }                 
		}

		#endregion
	}

	#region ImmzForecastDetailRelation

	[ExcludeFromCodeCoverage]
	public class ImmzForecastDetailRelation : ObjectRelationBase<ImmzForecastDetail>
	{
		public ImmzForecastDetailRelation(IEntityObject eo, string aRelation) : base ( eo, aRelation ) {}
		public ImmzForecastDetailRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base ( eo, aRelation, updateRule, deleteRule ) {}
		/// <summary>
		/// Each call fills a new list from the factory and makes it read-only.
		/// </summary>
		public IEntityObjectList<ImmzForecastDetail> GetReadOnlyList()
		{
            IEntityObjectList<ImmzForecastDetail> temp = ObjectContext.EntityMapFactory.CreateEntityList<ImmzForecastDetail>();
			CopyToListAndMakeReadOnly( temp );
			return temp;
		}
        /// <summary>
        /// Returns a new list with the relation's objects copied and sorted by one property.
        /// </summary>
        public IEntityObjectList<ImmzForecastDetail> GetSortedList(string propName, SortDirection dir)
		{
            IEntityObjectList<ImmzForecastDetail> temp = ObjectContext.EntityMapFactory.CreateEntityList<ImmzForecastDetail>();
			CopyToListAndSort( temp, propName, dir ); 
			return temp;
		}
        /// <summary>
        /// Sorts the copied objects by several property names in the same direction.
        /// </summary>
        public IEntityObjectList<ImmzForecastDetail> GetSortedList(string[] propertyNames, SortDirection dir)
		{
            IEntityObjectList<ImmzForecastDetail> temp = ObjectContext.EntityMapFactory.CreateEntityList<ImmzForecastDetail>();
			CopyToListAndSort( temp, propertyNames, dir ); 
			return temp;
		}
        public IEntityObjectList<ImmzForecastDetail> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ImmzForecastDetail> temp = ObjectContext.EntityMapFactory.CreateEntityList<ImmzForecastDetail>();
			CopyToListAndSort( temp, comparer ); 
			return temp;
		}
        /// <summary>
        /// Casts the base result to the typed list interface.
        /// </summary>
        public IEntityObjectList<ImmzForecastDetail> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ImmzForecastDetail>)base.Find(qualifierFormat, parameters);
        }
	}//end ImmzForecastDetailRelation

	#endregion

	#region ImmzForecastDetailFactory

	[ExcludeFromCodeCoverage]
	public class ImmzForecastDetailFactory : ObjectFactoryTable<ImmzForecastDetail>
	{        
		public ImmzForecastDetailFactory( ObjectContext context ) : base( context ) {}
		/// <summary>
		/// Wraps the Guid in a one-element key array, which matches the single-column primary key.
		/// </summary>
		public ImmzForecastDetail CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue});
		}
		/// <summary>
		/// Calls the base ReloadObject with the Guid as the only key value.
		/// </summary>
		public ImmzForecastDetail ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0});
		}
		public ImmzForecastDetail FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
		public IEntityObjectList<ImmzForecastDetail> Find( Qualifier q )
		{
			return base.Find( q );
		}
		/// <summary>
		/// Builds a Qualifier from the format and its parameters, then runs the base query.
		/// </summary>
		public IEntityObjectList<ImmzForecastDetail> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return base.Find( q );
		}
        /// <summary>
        /// Runs the named stored procedure and casts its result to the typed list.
        /// </summary>
        public IEntityObjectList<ImmzForecastDetail> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ImmzForecastDetail>)base.FindStoredProcedure( sSPName, args );
		}
		public IEntityObjectList<ImmzForecastDetail> FindAllObjects()
		{
			return (IEntityObjectList<ImmzForecastDetail>)base.FindAllObjects();
		}
        /// <summary>
        /// Goes through Context.ReplaceEntityList rather than the base factory.
        /// </summary>
        public IEntityObjectList<ImmzForecastDetail> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ImmzForecastDetail>) Context.ReplaceEntityList( sSPName, args );
        }
        /// <summary>
        /// Formats the qualifier as Find does, then passes the row limit to the base query.
        /// </summary>
        public IEntityObjectList<ImmzForecastDetail> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return (IEntityObjectList<ImmzForecastDetail>)base.FindWithLimit( limit, q );
        }
	}//end ImmzForecastDetailFactory

	#endregion
}
