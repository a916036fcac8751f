/*
 * Exposes one row of a view of ERA 835 claim status codes as a read-only entity. Every property
 * reads its column through GetRowValue on the underlying DataRow. IsDBNullValue, IsComplete and
 * GetProperty let callers test and fetch columns by name, turning database nulls into null instead
 * of typed defaults. Names that are not mapped here return false in IsDBNullValue, or go to the
 * base class in GetProperty.
 */
using System;
using System.Data;
using System.ComponentModel;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewERA835ClaimStatusCodeBase

	//---------------------------------------------------------------------------------
	//   
	/// <summary>
	///  Base class for objects of type ViewERA835ClaimStatusCode
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewERA835ClaimStatusCodeBase : EntityObject<ViewERA835ClaimStatusCode>
	{
		public ViewERA835ClaimStatusCodeBase( DataRow aRow, Neo.Core.ObjectContext aContext )
			: base( aRow, aContext )
		{
			// The value of IsCreated is discarded, so this line exists only for whatever the base
			// getter does when it is read during construction.
			bool _ = this.IsCreated;
		}

		// ERACodeUid
        public virtual System.Guid ERACodeUid
        {
	        get { return GetRowValue<System.Guid>( "ERACodeUid", false ); }
        }

		// ExternalID
        public virtual string ExternalID
        {
	        get { return GetRowValue<string>( "ExternalID", false ); }
        }

		// Code
        public virtual string Code
        {
	        get { return GetRowValue<string>( "Code", true ); }
        }

		// Type
        public virtual string Type
        {
	        get { return GetRowValue<string>( "Type", true ); }
        }

		// StatementNote
        public virtual string StatementNote
        {
	        get { return GetRowValue<string>( "StatementNote", false ); }
        }

		// InternalNote
        public virtual string InternalNote
        {
	        get { return GetRowValue<string>( "InternalNote", false ); }
        }

		// Description
        public virtual string Description
        {
	        get { return GetRowValue<string>( "Description", false ); }
        }

		// Notes
        public virtual string Notes
        {
	        get { return GetRowValue<string>( "Notes", false ); }
        }

		// Inactive
        public virtual bool Inactive
        {
	        get { return GetRowValue<Boolean>( "Inactive", true ); }
        }

		// UserDefined
        public virtual short UserDefined
        {
	        get { return GetRowValue<Int16>( "UserDefined", true ); }
        }

		// LastModifiedDate
        public virtual System.DateTime LastModifiedDate
        {
	        get 
				{ 
					// Code, Type, Inactive, UserDefined and LastModifiedDate pass true as the
					// second argument to GetRowValue, while the other columns pass false.
					System.DateTime val = GetRowValue<System.DateTime>( "LastModifiedDate", true ); 
					// DateTime.MinValue is returned untouched, so callers can still compare it
					// with MinValue. Any other stored value is converted with ToLocalTime before
					// it is returned.
					if ( val == System.DateTime.MinValue)
						return val;
					else
						return val.ToLocalTime(); 
				}
        }

		public override bool IsDBNullValue( string propName )
		{
			// The switch runs inside a read lock taken on the context's EntityObjectLock for this
			// map's table name. Its result is handed back through PerformUsingReadLock.
			return EntityObjectLockExtension.PerformUsingReadLock( Context.EntityObjectLock, emap.TableName,
         				() => 
         				{ 
                        	switch ( propName )
					        {
					            case "ERACodeUid":
					                return Row[ "ERACodeUid" ] == DBNull.Value;
					            case "ExternalID":
					                return Row[ "ExternalID" ] == DBNull.Value;
					            case "Code":
					                return Row[ "Code" ] == DBNull.Value;
					            case "Type":
					                return Row[ "Type" ] == DBNull.Value;
					            case "StatementNote":
					                return Row[ "StatementNote" ] == DBNull.Value;
					            case "InternalNote":
					                return Row[ "InternalNote" ] == DBNull.Value;
					            case "Description":
					                return Row[ "Description" ] == DBNull.Value;
					            case "Notes":
					                return Row[ "Notes" ] == DBNull.Value;
					            case "Inactive":
					                return Row[ "Inactive" ] == DBNull.Value;
					            case "UserDefined":
					                return Row[ "UserDefined" ] == DBNull.Value;
					            case "LastModifiedDate":
					                return Row[ "LastModifiedDate" ] == DBNull.Value;
							}

					        // A name with no matching column, including a misspelled one, counts
					        // as not null rather than throwing.
					        return false;
         				} );
		}

		public override bool IsComplete
		{
			get 
			{
				// An entity counts as complete only when all five of ERACodeUid, Code, Type,
				// Inactive and UserDefined hold non-null values. The other columns may be DBNull.
				return 				 			Row[ "ERACodeUid" ] != DBNull.Value && 				 			Row[ "Code" ] != DBNull.Value && 				 			Row[ "Type" ] != DBNull.Value && 				 			Row[ "Inactive" ] != DBNull.Value && 				 			Row[ "UserDefined" ] != DBNull.Value;

			}
		}

		/// <summary>
		/// Returns the typed property value, or null when the column holds DBNull. Bool, short and
		/// DateTime values are boxed, so a null Inactive comes back as null rather than false.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch ( propName )
			{
					case "ERACodeUid":
						// Unlike the other cases, ERACodeUid is read through its getter without a
						// DBNull check.
						return this.ERACodeUid;
					case "ExternalID":
						return Row[ "ExternalID" ] == DBNull.Value ? null : this.ExternalID;
					case "Code":
						return Row[ "Code" ] == DBNull.Value ? null : this.Code;
					case "Type":
						return Row[ "Type" ] == DBNull.Value ? null : this.Type;
					case "StatementNote":
						return Row[ "StatementNote" ] == DBNull.Value ? null : this.StatementNote;
					case "InternalNote":
						return Row[ "InternalNote" ] == DBNull.Value ? null : this.InternalNote;
					case "Description":
						return Row[ "Description" ] == DBNull.Value ? null : this.Description;
					case "Notes":
						return Row[ "Notes" ] == DBNull.Value ? null : this.Notes;
					case "Inactive":
						return Row[ "Inactive" ] == DBNull.Value ? null : (object) this.Inactive;
					case "UserDefined":
						return Row[ "UserDefined" ] == DBNull.Value ? null : (object) this.UserDefined;
					case "LastModifiedDate":
						return Row[ "LastModifiedDate" ] == DBNull.Value ? null : (object) this.LastModifiedDate;
					default:
						break;
			}
			// Property names not mapped above fall through to the base implementation.
			return base.GetProperty(propName);

		}
	}

	#endregion
}
