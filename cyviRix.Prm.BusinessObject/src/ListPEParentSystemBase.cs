/*
 * Wraps one DataRow of the ListPEParentSystem table as an entity object, with a typed property per
 * column and three child relation collections. For a newly created object, the constructor first
 * fills missing key, flag, order and date values under the context's write lock for this table,
 * then builds and registers the relations. Typed properties read and write the row through
 * GetRowValue and SetRowValue. IsDBNullValue, GetProperty and SetProperty offer the same columns
 * by name, turning DBNull into null on read and null into DBNull on write for the nullable
 * columns. LastModifiedDate is kept in UTC in the row and shown in local time.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ListPEParentSystemBase : Neo.Framework.EntityObject<ListPEParentSystem> {

		/// <summary>
		/// Created once in the constructor and exposed through read-only properties, so each entity
		/// keeps the same relation objects for its lifetime.
		/// </summary>
		private readonly CppPEDescriptionRelation _CppPEDescriptionPEParentSystem; 
		private readonly RelPETemplateParentSystemRelation _RelPETemplateParentSystemPEParentSystem; 
		private readonly VisitPERelation _VisitPEPEParentSystem; 

		public ListPEParentSystemBase( DataRow aRow , ObjectContext aContext ) : base( aRow, aContext) {
			// Defaults apply only to newly created objects and only to columns still DBNull, so
			// any value already in the row is kept.
			if( IsCreated ) {
				Context.EntityObjectLock.PerformUsingWriteLock(
					emap.TableName,
					() => {
						if( Row["PEParentSystemUid"] == DBNull.Value )
							Row["PEParentSystemUid"] = Guid.NewGuid();

						if( Row["Inactive"] == DBNull.Value )
							Row["Inactive"] = false;

						if( Row["UserDefined"] == DBNull.Value )
							Row["UserDefined"] = 1;

						if( Row["DisplayOrder"] == DBNull.Value )
							Row["DisplayOrder"] = 0;

						if( Row["LastModifiedDate"] == DBNull.Value )
							Row["LastModifiedDate"] = DateTime.UtcNow;

					});
			}

			// Each relation is named to match the relation info the entity map returns, and is
			// registered with AddRelation right after it is built. CppPEDescription and
			// RelPETemplateParentSystem children get a cascade delete rule; VisitPE gets none.
			_CppPEDescriptionPEParentSystem = new CppPEDescriptionRelation( this , "CppPEDescriptionPEParentSystem", Rule.None, Rule.Cascade);
			AddRelation( "CppPEDescriptionPEParentSystem" , EntityMap.GetRelationInfo("CppPEDescriptionPEParentSystem") , _CppPEDescriptionPEParentSystem );
			_RelPETemplateParentSystemPEParentSystem = new RelPETemplateParentSystemRelation( this , "RelPETemplateParentSystemPEParentSystem", Rule.None, Rule.Cascade);
			AddRelation( "RelPETemplateParentSystemPEParentSystem" , EntityMap.GetRelationInfo("RelPETemplateParentSystemPEParentSystem") , _RelPETemplateParentSystemPEParentSystem );
			_VisitPEPEParentSystem = new VisitPERelation( this , "VisitPEPEParentSystem", Rule.None, Rule.None);
			AddRelation( "VisitPEPEParentSystem" , EntityMap.GetRelationInfo("VisitPEPEParentSystem") , _VisitPEPEParentSystem );
		}

		#region Properties
		// PK Uniqueidentifier
		public virtual Guid PEParentSystemUid  {
			get { return GetRowValue<System.Guid>("PEParentSystemUid" , false); }
			set { SetRowValue<System.Guid>("PEParentSystemUid" , value , true ); }
		}
		// Varchar [25]
		public virtual String ExternalID  {
			get { return GetRowValue<System.String>("ExternalID" , false); }
			set { SetRowValue<System.String>("ExternalID" , value , false ); }
		}
		// Bit [-]
		public virtual bool Inactive  {
			get { return GetRowValue<bool>("Inactive" , true); }
			set { SetRowValue<bool>("Inactive" , value , true ); }
		}
		// Varchar [100]
		public virtual String Name  {
			get { return GetRowValue<System.String>("Name" , true); }
			set { SetRowValue<System.String>("Name" , value , true ); }
		}
		// Tinyint [3]
		public virtual Int16 UserDefined  {
			get { return GetRowValue<System.Int16>("UserDefined" , true); }
			set { SetRowValue<System.Int16>("UserDefined" , value , true ); }
		}
		// Text [2147483647]
		public virtual String Notes  {
			get { return GetRowValue<System.String>("Notes" , false); }
			set { SetRowValue<System.String>("Notes" , value , false ); }
		}
		// Int [10]
		public virtual Int32 DisplayOrder  {
			get { return GetRowValue<System.Int32>("DisplayOrder" , true); }
			set { SetRowValue<System.Int32>("DisplayOrder" , value , true ); }
		}
		// Uniqueidentifier [-]
		public virtual Guid LastModifiedByUid  {
			get { return GetRowValue<System.Guid>("LastModifiedByUid" , false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid" , value , false ); }
		}
		// DateTime [-]
		public virtual DateTime LastModifiedDate  {
			// DateTime.MinValue counts as unset and is passed through without time-zone conversion
			// in either direction. Otherwise a stored 08:00 UTC reads back as 10:00 in a UTC+2
			// zone, and the setter turns that 10:00 back into 08:00 UTC.
			get {
				DateTime date = GetRowValue<System.DateTime>("LastModifiedDate" , true);
				return date == DateTime.MinValue ? date : date.ToLocalTime();
			}
			// A value whose Kind is Unspecified is treated as local by ToUniversalTime and shifted
			// as well.
			set { SetRowValue<System.DateTime>("LastModifiedDate" , value == DateTime.MinValue ? value : value.ToUniversalTime() , true ); }
		}
		public CppPEDescriptionRelation CppPEDescriptionPEParentSystem {
			get { 
				return _CppPEDescriptionPEParentSystem;
			}
		}

		public RelPETemplateParentSystemRelation RelPETemplateParentSystemPEParentSystem {
			get { 
				return _RelPETemplateParentSystemPEParentSystem;
			}
		}

		public VisitPERelation VisitPEPEParentSystem {
			get { 
				return _VisitPEPEParentSystem;
			}
		}

		#endregion

		#region IEntityObject Members
		/// <summary>
		/// Checks the raw row under the read lock, so it can report DBNull even for the two Guid
		/// columns, whose GetProperty path returns a boxed Guid rather than null. Names that are
		/// not columns return false rather than reaching the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(
				emap.TableName, 
				() => {
					switch (propName) {
						case "PEParentSystemUid" :
						{
							return Row["PEParentSystemUid"] == DBNull.Value;
						}
						case "ExternalID" :
						{
							return Row["ExternalID"] == DBNull.Value;
						}
						case "Inactive" :
						{
							return Row["Inactive"] == DBNull.Value;
						}
						case "Name" :
						{
							return Row["Name"] == DBNull.Value;
						}
						case "UserDefined" :
						{
							return Row["UserDefined"] == DBNull.Value;
						}
						case "Notes" :
						{
							return Row["Notes"] == DBNull.Value;
						}
						case "DisplayOrder" :
						{
							return Row["DisplayOrder"] == DBNull.Value;
						}
						case "LastModifiedByUid" :
						{
							return Row["LastModifiedByUid"] == DBNull.Value;
						}
						case "LastModifiedDate" :
						{
							return Row["LastModifiedDate"] == DBNull.Value;
						}
						default :
							return false;
					}
				});
		}
		/// <summary>
		/// True once PEParentSystemUid, Inactive, Name, UserDefined and DisplayOrder are all
		/// non-null; ExternalID, Notes, LastModifiedByUid and LastModifiedDate are not checked.
		/// </summary>
		public override bool IsComplete {
			get { return Row["PEParentSystemUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value ; }
		}
		/// <summary>
		/// Returns null for a DBNull column instead of a typed default, so callers can tell an
		/// empty column from false, 0 or an empty string. The two Guid columns skip that check and
		/// go straight to their property. Names that are not columns are handed to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
            switch (propName) {
                case "PEParentSystemUid" :
				{
                    return this.PEParentSystemUid;				}
                case "ExternalID" :
				{
                    if( Row["ExternalID"] == DBNull.Value ) return null;
                    return ExternalID;				}
                case "Inactive" :
				{
                    if( Row["Inactive"] == DBNull.Value ) return null;
                    return Inactive;				}
                case "Name" :
				{
                    if( Row["Name"] == DBNull.Value ) return null;
                    return Name;				}
                case "UserDefined" :
				{
                    if( Row["UserDefined"] == DBNull.Value ) return null;
                    return UserDefined;				}
                case "Notes" :
				{
                    if( Row["Notes"] == DBNull.Value ) return null;
                    return Notes;				}
                case "DisplayOrder" :
				{
                    if( Row["DisplayOrder"] == DBNull.Value ) return null;
                    return DisplayOrder;				}
                case "LastModifiedByUid" :
				{
                    return this.LastModifiedByUid;				}
                case "LastModifiedDate" :
				{
                    if( Row["LastModifiedDate"] == DBNull.Value ) return null;
                    return LastModifiedDate;				}
                default:
                    return base.GetProperty(propName);
            }
        }
		/// <summary>
		/// Converts the incoming value with Convert.ChangeType before calling the typed setter. For
		/// example, the string "5" for DisplayOrder stores 5, while the int 70000 for UserDefined
		/// throws OverflowException. For every column except the two Guid columns, a null value
		/// writes DBNull straight into the row under the write lock.
		/// </summary>
		public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "PEParentSystemUid" :
				{
                    // A string value throws InvalidCastException, because Convert.ChangeType has
                    // no string-to-Guid conversion; a Guid passes through unchanged and null
                    // becomes Guid.Empty.
                    PEParentSystemUid = (Guid) Convert.ChangeType( (value == null ? System.Guid.Empty : value), typeof(System.Guid)); 
					break;
				}
                case "ExternalID" :
				{
                    if( value == null ) {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            emap.TableName, 
                            () => 
                            {
                                // The lambda returns the assigned value only because the generic
                                // write-lock overload needs a result. The null cases write the row
                                // directly and bypass the typed setters.
                                return Row["ExternalID"] = DBNull.Value;
                            });
                    }
                    else 
                        ExternalID =  (System.String)Convert.ChangeType(value, typeof(System.String)) ; 
					break;
				}
                case "Inactive" :
				{
                    if( value == null ) {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            emap.TableName, 
                            () => 
                            {
                                return Row["Inactive"] = DBNull.Value;
                            });
                    }
                    else 
                        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)) ; 
					break;
				}
                case "Name" :
				{
                    if( value == null ) {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            emap.TableName, 
                            () => 
                            {
                                return Row["Name"] = DBNull.Value;
                            });
                    }
                    else 
                        Name = (System.String)Convert.ChangeType(value, typeof(System.String)) ; 
					break;
				}
                case "UserDefined" :
				{
                    if( value == null ) {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            emap.TableName, 
                            () => 
                            {
                                return Row["UserDefined"] = DBNull.Value;
                            });
                    }
                    else 
                        UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)) ; 
					break;
				}
                case "Notes" :
				{
                    if( value == null ) {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            emap.TableName, 
                            () => 
                            {
                                return Row["Notes"] = DBNull.Value;
                            });
                    }
                    else 
                        Notes = (System.String)Convert.ChangeType(value, typeof(System.String)) ; 
					break;
				}
                case "DisplayOrder" :
				{
                    if( value == null ) {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            emap.TableName, 
                            () => 
                            {
                                return Row["DisplayOrder"] = DBNull.Value;
                            });
                    }
                    else 
                        DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)) ; 
					break;
				}
                case "LastModifiedByUid" :
				{
                    // Like the key column, null becomes Guid.Empty here instead of DBNull.
                    LastModifiedByUid = (Guid) Convert.ChangeType( (value == null ? System.Guid.Empty : value), typeof(System.Guid)); 
					break;
				}
                case "LastModifiedDate" :
				{
                    if( value == null ) {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            emap.TableName, 
                            () => 
                            {
                                // A null value bypasses the property setter and gets no UTC
                                // conversion; a non-null value goes through LastModifiedDate and
                                // is stored as UTC.
                                return Row["LastModifiedDate"] = DBNull.Value;
                            });
                    }
                    else 
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)) ; 
					break;
				}
                default:
                    // Names that are not columns go to the base class.
                    base.SetProperty(propName, value);
                    break;
            }
		}
		#endregion

	}
}
