/*
 * Entity base class for one RelSurveyAnswerGroupSurveyQuestion row, which links a
 * RelSurveyAnswerGroupSurveyAnswer row to a ListSurveyQuestion. Typed properties read and write
 * the underlying DataRow through GetRowValue and SetRowValue. The relation properties read the
 * foreign key under the context's read lock for this table and then resolve the related object;
 * the Preferred variants load it through the context using LoadRules.Preferred. GetProperty and
 * SetProperty provide access by name; for the nullable columns they turn DBNull into null and
 * back.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using Neo;
using Neo.Core.Util;
using System.Reflection;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
	public class RelSurveyAnswerGroupSurveyQuestionBase : EntityObject<RelSurveyAnswerGroupSurveyQuestion>
	{
		/// <summary>
		/// For a newly created row, defaults are written only into columns that are still DBNull,
		/// so any values the caller already supplied are kept: a new Guid key, UserDefined 1, and
		/// the current UTC time.
		/// </summary>
		public RelSurveyAnswerGroupSurveyQuestionBase( DataRow aRow, ObjectContext aContext ) : base ( aRow, aContext )
		{
			if ( IsCreated ) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,() => {
					if ( Row[ "RelSurveyAnswerGroupSurveyQuestionUid" ] == DBNull.Value ) Row[ "RelSurveyAnswerGroupSurveyQuestionUid" ] = System.Guid.NewGuid();
					if ( Row[ "UserDefined" ] == DBNull.Value ) Row[ "UserDefined" ] = 1;
					// Stored in UTC, which is the form the LastModifiedDate getter converts back
					// to local time.
					if ( Row[ "LastModifiedDate" ] == DBNull.Value ) Row[ "LastModifiedDate" ] = System.DateTime.UtcNow;
				});
			}
			// Registered on every construction, new or loaded, using the relation infos of this
			// entity's map.
			this.AddRelation( "RelSurveyAnswerGroupSurveyAnswer" , EntityMap.GetRelationInfo( "RelSurveyAnswerGroupSurveyAnswer" ) );
			this.AddRelation( "SurveyQuestion" , EntityMap.GetRelationInfo( "SurveyQuestion" ) );
		}

		public virtual System.Guid RelSurveyAnswerGroupSurveyQuestionUid
		{
			get { return GetRowValue<Guid>( "RelSurveyAnswerGroupSurveyQuestionUid", false ); }
			set { SetRowValue<Guid>( "RelSurveyAnswerGroupSurveyQuestionUid", value, true ); } 
		}
		public virtual System.Guid RelSurveyAnswerGroupSurveyAnswerUid
		{
			get { return GetRowValue<Guid>( "RelSurveyAnswerGroupSurveyAnswerUid", false ); }
			set { SetRowValue<Guid>( "RelSurveyAnswerGroupSurveyAnswerUid", value, true ); } 
		}
		public virtual System.Guid SurveyQuestionUid
		{
			get { return GetRowValue<Guid>( "SurveyQuestionUid", false ); }
			set { SetRowValue<Guid>( "SurveyQuestionUid", value, true ); } 
		}
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<Int16>( "UserDefined", true ); }
			set { SetRowValue<Int16>( "UserDefined", value, true ); } 
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>( "LastModifiedByUid", false ); }
			set { SetRowValue<Guid>( "LastModifiedByUid", value, false ); } 
		}
		public virtual System.DateTime LastModifiedDate
		{
			// The stored UTC value is converted to local time, except DateTime.MinValue, which is
			// returned unchanged. For example, 12:00 stored and read in a UTC+2 zone gives 14:00.
			get {
				DateTime dt = GetRowValue<DateTime>( "LastModifiedDate", true );
				return ( dt != DateTime.MinValue ? dt.ToLocalTime() : dt );
			}
			set {
				// Converts to UTC before storing, again leaving MinValue unchanged. For example,
				// 14:00 local in UTC+2 is stored as 12:00.
				DateTime dt = (DateTime)Convert.ChangeType( value, typeof( DateTime ));
				SetRowValue<DateTime>( "LastModifiedDate", ( dt != DateTime.MinValue ? dt.ToUniversalTime() : dt ), true ); 
			}
		}
		public virtual RelSurveyAnswerGroupSurveyAnswer RelSurveyAnswerGroupSurveyAnswer
		{
			get {
                // Only the key is read under the lock; the related object is resolved after the
                // lock is released. A DBNull key gives null.
                var bol = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> Row[ "RelSurveyAnswerGroupSurveyAnswerUid" ]);
				if ( bol != DBNull.Value ) {
					return (RelSurveyAnswerGroupSurveyAnswer)GetRelatedObject( "RelSurveyAnswerGroupSurveyAnswer" , bol );
				}
                return null;
			}
			set {
				SetRelatedObject( value, "RelSurveyAnswerGroupSurveyAnswerUid", "RelSurveyAnswerGroupSurveyAnswerUid" );
			}
		}

		/// <summary>
		/// Loads through the context with LoadRules.Preferred instead of the registered relation, and
		/// returns null when the key is DBNull.
		/// </summary>
		public virtual RelSurveyAnswerGroupSurveyAnswer RelSurveyAnswerGroupSurveyAnswerPreferred
		{
			get {
					// Unlike the plain getter, both the key read and the load through the context
					// run inside the read lock.
					return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
						object bol = Row[ "RelSurveyAnswerGroupSurveyAnswerUid" ];
						if ( bol != DBNull.Value ) {
							return Context.GetObjectFromTable< RelSurveyAnswerGroupSurveyAnswer >( bol, ObjectContext.LoadRules.Preferred );
						}
						return null;
					});
			}
			set {
				// Uses the same call as the plain setter, so both properties write the same key
				// column.
				SetRelatedObject( value, "RelSurveyAnswerGroupSurveyAnswerUid", "RelSurveyAnswerGroupSurveyAnswerUid" );
			}
		}


		public virtual ListSurveyQuestion SurveyQuestion
		{
			get {
                // Same pattern as the RelSurveyAnswerGroupSurveyAnswer getter: the key is read
                // under the lock, and DBNull gives null.
                var bol = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> Row[ "SurveyQuestionUid" ]);
				if ( bol != DBNull.Value ) {
					return (ListSurveyQuestion)GetRelatedObject( "ListSurveyQuestion" , bol );
				}
                return null;
			}
			set {
				SetRelatedObject( value, "SurveyQuestionUid", "SurveyQuestionUid" );
			}
		}

		public virtual ListSurveyQuestion SurveyQuestionPreferred
		{
			get {
					return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {
						object bol = Row[ "SurveyQuestionUid" ];
						if ( bol != DBNull.Value ) {
							return Context.GetObjectFromTable< ListSurveyQuestion >( bol, ObjectContext.LoadRules.Preferred );
						}
						return null;
					});
			}
			set {
				SetRelatedObject( value, "SurveyQuestionUid", "SurveyQuestionUid" );
			}
		}




        /// <summary>
        /// Names that are not listed, including the relation names, give false rather than going to
        /// the base class.
        /// </summary>
        public override bool IsDBNullValue(String propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
				switch (propName) {
				case "RelSurveyAnswerGroupSurveyQuestionUid" : return ( Row[ "RelSurveyAnswerGroupSurveyQuestionUid" ] == DBNull.Value );
				case "RelSurveyAnswerGroupSurveyAnswerUid" : return ( Row[ "RelSurveyAnswerGroupSurveyAnswerUid" ] == DBNull.Value );
				case "SurveyQuestionUid" : return ( Row[ "SurveyQuestionUid" ] == DBNull.Value );
				case "UserDefined" : return ( Row[ "UserDefined" ] == DBNull.Value );
				case "LastModifiedByUid" : return ( Row[ "LastModifiedByUid" ] == DBNull.Value );
				case "LastModifiedDate" : return ( Row[ "LastModifiedDate" ] == DBNull.Value );
				}
                return false;
			});
		}

		/// <summary>
		/// A row counts as complete once its key, both foreign keys and UserDefined are set;
		/// LastModifiedByUid and LastModifiedDate may still be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get {
				return ( 
					Row[ "RelSurveyAnswerGroupSurveyQuestionUid" ] != DBNull.Value && 
					Row[ "RelSurveyAnswerGroupSurveyAnswerUid" ] != DBNull.Value && 
					Row[ "SurveyQuestionUid" ] != DBNull.Value && 
					Row[ "UserDefined" ] != DBNull.Value 
				);
			}
		}


		/// <summary>
		/// UserDefined and LastModifiedDate return null for DBNull instead of a default value.
		/// Relation names return the resolved object, and any other name goes to the base class.
		/// </summary>
		public override object GetProperty(String propName)
		{
			switch (propName) {
			case "RelSurveyAnswerGroupSurveyQuestionUid": return RelSurveyAnswerGroupSurveyQuestionUid;
			case "RelSurveyAnswerGroupSurveyAnswerUid": return RelSurveyAnswerGroupSurveyAnswerUid;
			case "SurveyQuestionUid": return SurveyQuestionUid;
			case "UserDefined": return ( Row[ "UserDefined" ] == DBNull.Value ? (System.Int16?)null : UserDefined );
			case "LastModifiedByUid": return LastModifiedByUid;
			case "LastModifiedDate": return ( Row[ "LastModifiedDate" ] == DBNull.Value ? (System.DateTime?)null : LastModifiedDate );
			case "RelSurveyAnswerGroupSurveyAnswer" : return RelSurveyAnswerGroupSurveyAnswer ;
			case "SurveyQuestion" : return SurveyQuestion ;
			}
			return base.GetProperty(propName);
		}

		public override void SetProperty(String propName, object value)
		{
			switch (propName) {
			// A null value is converted to Guid.Empty and passed to the typed setter; it is not
			// stored as DBNull.
			case "RelSurveyAnswerGroupSurveyQuestionUid": RelSurveyAnswerGroupSurveyQuestionUid = (System.Guid)Convert.ChangeType( value ?? System.Guid.Empty, typeof(System.Guid)); return;
			case "RelSurveyAnswerGroupSurveyAnswerUid": RelSurveyAnswerGroupSurveyAnswerUid = (System.Guid)Convert.ChangeType( value ?? System.Guid.Empty, typeof(System.Guid)); return;
			case "SurveyQuestionUid": SurveyQuestionUid = (System.Guid)Convert.ChangeType( value ?? System.Guid.Empty, typeof(System.Guid)); return;
			case "UserDefined": 
				// For null, the column is set to DBNull under the write lock, bypassing the typed
				// setter. Other values go through Convert.ChangeType, so an int 5 becomes Int16 5,
				// and 40000 throws OverflowException.
				if( value == null)  {
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> (Row[ "UserDefined" ] = DBNull.Value));
					return;
				}
				UserDefined = (System.Int16)Convert.ChangeType( value, typeof(System.Int16));return;
			case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType( value ?? System.Guid.Empty, typeof(System.Guid)); return;
			case "LastModifiedDate": 
				// For null, the column is cleared to DBNull. Other values pass through the
				// LastModifiedDate setter, so they are stored in UTC.
				if( value == null)  {
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, ()=> (Row[ "LastModifiedDate" ] = DBNull.Value));
					return;
				}
				LastModifiedDate = (System.DateTime)Convert.ChangeType( value, typeof(System.DateTime));return;
			// Names not handled here, including the relation names, are passed to the base class.
			default:
				base.SetProperty(propName, value);
				break;
			}
		}
	}
}
