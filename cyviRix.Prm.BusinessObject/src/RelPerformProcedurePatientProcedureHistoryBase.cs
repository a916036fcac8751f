/*
 * Entity for a row that links a PatientProcedureHistory to a VisitProcedure, held in a DataRow
 * belonging to an ObjectContext. Typed properties read and write row columns through GetRowValue
 * and SetRowValue. The navigation properties read a foreign-key column under the context's read
 * lock for the table and then resolve the related object. GetProperty and SetProperty map string
 * property names onto those typed properties, while IsDBNullValue and IsComplete check the raw row
 * for DBNull. Most direct row access takes an EntityObjectLock read or write lock keyed by the
 * table name; IsComplete and the LastModifiedDate case of GetProperty read the row without one.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Drawing.Design;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;

	#region RelPerformProcedurePatientProcedureHistoryBase

	/// <summary>
	/// RelPerformProcedurePatientProcedureHistoryBase
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPerformProcedurePatientProcedureHistoryBase : EntityObject<RelPerformProcedurePatientProcedureHistory>
	{
		#region RelPerformProcedurePatientProcedureHistoryBase

		/// <summary>
		/// For a newly created object, fills the key column with a new Guid under the write lock,
		/// then registers both relations from the entity map. The relation names must match those
		/// the map defines.
		/// </summary>
		public RelPerformProcedurePatientProcedureHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if ( IsCreated )
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
				{
					// Only an empty key is replaced, so a key already present in the row is kept.
					if ( base.Row[ "RelPerformProcedurePatientProcedureHistoryUid" ] == System.DBNull.Value )
					{
						base.Row[ "RelPerformProcedurePatientProcedureHistoryUid" ] = Guid.NewGuid();
					}
				});
			}
			this.AddRelation( "PatientProcedureHistory", base.EntityMap.GetRelationInfo( "PatientProcedureHistory" ) );
			this.AddRelation( "VisitProcedure", base.EntityMap.GetRelationInfo( "VisitProcedure" ) );
		}

		#endregion
		#region PrimaryKey
		public virtual Guid RelPerformProcedurePatientProcedureHistoryUid
		{
			get
			{
				return GetRowValue< Guid >( "RelPerformProcedurePatientProcedureHistoryUid", false );
			}
			set
			{
				SetRowValue( "RelPerformProcedurePatientProcedureHistoryUid", value, true );
			}
		}
		
		#endregion
		#region RelPerformProcedurePatientProcedureHistory
		/// <summary>
		/// Get or set PatientProcedureHistoryUid
		/// </summary>
		public virtual Guid PatientProcedureHistoryUid
		{
			get
			{
				return GetRowValue< Guid >( "PatientProcedureHistoryUid", false );
			}
			set
			{
				SetRowValue( "PatientProcedureHistoryUid", value, true );
			}
		}
		/// <summary>
		/// Get or set VisitProcedureUid
		/// </summary>
		public virtual Guid VisitProcedureUid
		{
			get
			{
				return GetRowValue< Guid >( "VisitProcedureUid", false );
			}
			set
			{
				SetRowValue( "VisitProcedureUid", value, true );
			}
		}
		/// <summary>
		/// Get the LastModifiedByUid
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue< Guid >( "LastModifiedByUid", false );
			}
			set
			{
				SetRowValue( "LastModifiedByUid", value, false );
			}
		}
		/// <summary>
		/// Get the LastModifiedDate
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is returned unchanged as the unset marker; any other stored
				// value is converted to local time.
				DateTime value = GetRowValue< DateTime >( "LastModifiedDate", true );
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				// Stores UTC: the value goes through ToUniversalTime (an Unspecified kind is
				// treated as local), while MinValue is left as is. For example, in a UTC+2 zone,
				// setting 10:00 local stores 08:00, and the getter returns 10:00 again.
				DateTime value2 = (DateTime)Convert.ChangeType( value, typeof(DateTime) );
				value = value2 == DateTime.MinValue ? value2 : value2.ToUniversalTime();
				SetRowValue( "LastModifiedDate", value, true );
			}
		}
		/// <summary>
		/// Returns the PatientProcedureHistory object instance, this property takes into account 
		/// if the parent is actually the Preferred version
		/// </summary>
		public virtual PatientProcedureHistory PatientProcedureHistory
		{
			get
			{
				// Only the key read happens inside the read lock; GetRelatedObject runs after the
				// lock is released. A DBNull key yields null.
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return base.Row[ "PatientProcedureHistoryUid" ];
				});
				return value == DBNull.Value ? null : (PatientProcedureHistory)GetRelatedObject( "PatientProcedureHistory", value );
			}
			set
			{
				SetRelatedObject( value, "PatientProcedureHistoryUid", "PatientProcedureHistoryUid" );
			}
		}
		/// <summary>
		/// Returns the Preferred version of the PatientProcedureHistory
		/// object anstance,
		/// this property instance takes into account if the parent is a 
		/// working copy, then it will return the actual Preferred version
		/// </summary>
		public virtual PatientProcedureHistory PatientProcedureHistoryPreferred
		{
			get
			{
				// Unlike PatientProcedureHistory, the whole lookup, including
				// Context.GetObjectFromTable with LoadRules.Preferred, runs inside the read lock.
				// The flag ORed with itself is just Preferred.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object _val = base.Row[ "PatientProcedureHistoryUid" ];
					return _val == DBNull.Value ? null : Context.GetObjectFromTable< PatientProcedureHistory >( _val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred );
				});
			}
			// The setter is identical to the one on PatientProcedureHistory, so both properties
			// write the same column.
			set
			{
				SetRelatedObject( value, "PatientProcedureHistoryUid", "PatientProcedureHistoryUid" );
			}
		}
		/// <summary>
		/// Returns the VisitProcedure object instance, this property takes into account 
		/// if the parent is actually the Preferred version
		/// </summary>
		public virtual VisitProcedure VisitProcedure
		{
			get
			{
				// Follows the same pattern as PatientProcedureHistory, for the VisitProcedureUid
				// column.
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					return base.Row[ "VisitProcedureUid" ];
				});
				return value == DBNull.Value ? null : (VisitProcedure)GetRelatedObject( "VisitProcedure", value );
			}
			set
			{
				SetRelatedObject( value, "VisitProcedureUid", "VisitProcedureUid" );
			}
		}
		/// <summary>
		/// Returns the Preferred version of the VisitProcedure
		/// object anstance,
		/// this property instance takes into account if the parent is a 
		/// working copy, then it will return the actual Preferred version
		/// </summary>
		public virtual VisitProcedure VisitProcedurePreferred
		{
			get
			{
				// Follows the same pattern as PatientProcedureHistoryPreferred, for the
				// VisitProcedureUid column.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object _val = base.Row[ "VisitProcedureUid" ];
					return _val == DBNull.Value ? null : Context.GetObjectFromTable< VisitProcedure >( _val, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred );
				});
			}
			set
			{
				SetRelatedObject( value, "VisitProcedureUid", "VisitProcedureUid" );
			}
		}

		#endregion
		#region IEntityObject Members

		/// <summary>
		/// Under the read lock, reports whether the named column holds DBNull. Names that are not
		/// columns, including the relation names, return false.
		/// </summary>
		public override bool IsDBNullValue( string propName )
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch ( propName )
				{
					case "RelPerformProcedurePatientProcedureHistoryUid":
						return base.Row[ "RelPerformProcedurePatientProcedureHistoryUid" ] == System.DBNull.Value;
					case "PatientProcedureHistoryUid":
						return base.Row[ "PatientProcedureHistoryUid" ] == System.DBNull.Value;
					case "VisitProcedureUid":
						return base.Row[ "VisitProcedureUid" ] == System.DBNull.Value;
					case "LastModifiedByUid":
						return base.Row[ "LastModifiedByUid" ] == System.DBNull.Value;
					case "LastModifiedDate":
						return base.Row[ "LastModifiedDate" ] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Returns if the object is considered complete and that all required
		/// properties and relations are set.
		/// </summary>
		public override bool IsComplete
		{
			// Complete means the key and both foreign keys are non-null; LastModifiedByUid and
			// LastModifiedDate may be empty. This reads the row without taking the table lock.
			get
			{
				return base.Row[ "RelPerformProcedurePatientProcedureHistoryUid" ] != System.DBNull.Value && base.Row[ "PatientProcedureHistoryUid" ] != System.DBNull.Value && base.Row[ "VisitProcedureUid" ] != System.DBNull.Value;
			}
		}
		
		/// <summary>
		/// Maps names onto the typed properties, with unknown names going to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch ( propName )
			{
				case "RelPerformProcedurePatientProcedureHistoryUid":
					return this.RelPerformProcedurePatientProcedureHistoryUid;
				case "PatientProcedureHistoryUid":
					return this.PatientProcedureHistoryUid;
				case "VisitProcedureUid":
					return this.VisitProcedureUid;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					// A DBNull column is reported as null before the property getter and its
					// local-time conversion are reached.
					return base.Row[ "LastModifiedDate" ] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "PatientProcedureHistory":
					return this.PatientProcedureHistory;
				case "VisitProcedure":
					return this.VisitProcedure;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty( string propName, object value )
		{
			switch ( propName )
			{
				case "RelPerformProcedurePatientProcedureHistoryUid":
					// A null value becomes Guid.Empty, so setting null stores Guid.Empty rather
					// than DBNull. The value must already be a Guid, because Convert.ChangeType
					// cannot turn other types, such as a string, into a Guid and throws
					// InvalidCastException.
					this.RelPerformProcedurePatientProcedureHistoryUid = (Guid)Convert.ChangeType( value != null ? value : Guid.Empty, typeof(Guid) );
					break;
				case "PatientProcedureHistoryUid":
					this.PatientProcedureHistoryUid = (Guid)Convert.ChangeType( value != null ? value : Guid.Empty, typeof(Guid) );
					break;
				case "VisitProcedureUid":
					this.VisitProcedureUid = (Guid)Convert.ChangeType( value != null ? value : Guid.Empty, typeof(Guid) );
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid)Convert.ChangeType( value != null ? value : Guid.Empty, typeof(Guid) );
					break;
				case "LastModifiedDate":
					// Only LastModifiedDate can be reset to DBNull. A null value is written
					// directly under the write lock, bypassing the property setter and its UTC
					// conversion.
					if ( value == null )
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
						{
							return base.Row[ "LastModifiedDate" ] = DBNull.Value;
						});
						break;
					}
					// A non-null value goes through the property setter, so it is stored as UTC.
					this.LastModifiedDate = (DateTime)Convert.ChangeType( value, typeof(DateTime) );
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
		
	#endregion
}//namespace
