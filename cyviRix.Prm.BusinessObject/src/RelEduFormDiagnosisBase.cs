/*
 * Wraps one DataRow of the RelEduFormDiagnosis table as a typed entity. Each column is read and
 * written through GetRowValue and SetRowValue, keyed by the property-name constants of
 * RelEduFormDiagnosisMap. When a new object is built, the constructor fills the key Guid,
 * UserDefined and LastModifiedDate wherever they are still DBNull, then registers the one parent
 * relation, RelEduFormAssociation. Nullable columns are exposed through a Nullable wrapper or
 * through GetProperty and SetProperty, which turn DBNull into null and back. LastModifiedDate is
 * kept in UTC inside the row and handed out in local time.
 */
using System;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class RelEduFormDiagnosisBase : EntityObject<RelEduFormDiagnosis> {
		/// <summary>
		/// The base constructor runs first so that Row and Context are set. Default filling happens
		/// only when IsCreated is true, so a row loaded with values keeps them.
		/// </summary>
		public RelEduFormDiagnosisBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext) {

			// initialize default values for object that has been created
			#region initialization
			if( IsCreated ) {
				// The write lock is keyed by the table name, the same key the other locked members
				// of this class use. Each column is written only while it is still DBNull, so a
				// value already placed in the row wins over the default.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => {
					if (Row["RelEduFormDiagnosisUid"] == DBNull.Value) {
						// The new Guid becomes the primary key value; the map's schema makes this
						// column unique and the table's primary key.
						Row["RelEduFormDiagnosisUid"] = System.Guid.NewGuid();
					}
					if (Row["UserDefined"] == DBNull.Value) {
						// Defaults to 1. The map reports this column as TINYINT with precision 3
						// but holds it as Int16.
						Row["UserDefined"] = (System.Int16)1;
					}
					if (Row["LastModifiedDate"] == DBNull.Value) {
						// Stored as UTC. The LastModifiedDate getter converts it to local time, so
						// 14:00 UTC reads back as 15:00 in a UTC+1 zone.
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}
			#endregion initialization
			// The relation info is stored under the name "RelEduFormAssociation". The
			// RelEduFormAssociation getter later passes that same key to GetRelatedObject.
			AddRelation("RelEduFormAssociation", emap.GetRelationInfo("RelEduFormAssociation") );
		}

		public virtual System.Guid RelEduFormDiagnosisUid {
			get{ return GetRowValue<System.Guid>(RelEduFormDiagnosisMap.RelEduFormDiagnosisUidProp, false);}
			set{ SetRowValue<System.Guid>(RelEduFormDiagnosisMap.RelEduFormDiagnosisUidProp, value, true);}
		}

		public virtual System.Guid RelEduFormAssociationUid {
			get{ return GetRowValue<System.Guid>(RelEduFormDiagnosisMap.RelEduFormAssociationUidProp, false);}
			set{ SetRowValue<System.Guid>(RelEduFormDiagnosisMap.RelEduFormAssociationUidProp, value, true);}
		}

		public virtual System.String Code9 {
			get{ return GetRowValue<System.String>(RelEduFormDiagnosisMap.Code9Prop, false); }
			set{ SetRowValue<System.String>(RelEduFormDiagnosisMap.Code9Prop, value, false); }
		}

		public virtual System.String Code10 {
			get{ return GetRowValue<System.String>(RelEduFormDiagnosisMap.Code10Prop, false); }
			set{ SetRowValue<System.String>(RelEduFormDiagnosisMap.Code10Prop, value, false); }
		}

		public virtual System.String CodeDescription {
			get{ return GetRowValue<System.String>(RelEduFormDiagnosisMap.CodeDescriptionProp, false); }
			set{ SetRowValue<System.String>(RelEduFormDiagnosisMap.CodeDescriptionProp, value, false); }
		}

		/// <summary>
		/// Typed view of a nullable BIGINT column. To tell a missing value from a stored one, use
		/// SnomedCTConceptIdNull or IsDBNullValue.
		/// </summary>
		public virtual System.Int64 SnomedCTConceptId {
			get{ return GetRowValue<System.Int64>(RelEduFormDiagnosisMap.SnomedCTConceptIdProp, false); }
			set{ SetRowValue<System.Int64>(RelEduFormDiagnosisMap.SnomedCTConceptIdProp, value, false); }
		}

		/// <summary>
		/// The getter reads the raw cell under the read lock and returns null for DBNull; otherwise
		/// it returns the typed SnomedCTConceptId value. The setter writes DBNull directly for
		/// null, and sends any other value through the typed setter, all inside the write lock.
		/// </summary>
		public virtual System.Nullable<System.Int64> SnomedCTConceptIdNull {
			get { 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() => { 
						object ret = Row["SnomedCTConceptId"]; 
						if (ret == DBNull.Value) {
							return (System.Nullable<System.Int64>) null;
						}
						return (System.Nullable<System.Int64>) SnomedCTConceptId; 
					});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
					() => { 
						if (value == null) {
							Row["SnomedCTConceptId"] = DBNull.Value; 
						}
						else {
							SnomedCTConceptId = value.Value; 
						}
					});
			}
		}

		public virtual System.Int16 UserDefined {
			get{ return GetRowValue<System.Int16>(RelEduFormDiagnosisMap.UserDefinedProp, true); }
			set{ SetRowValue<System.Int16>(RelEduFormDiagnosisMap.UserDefinedProp, value, true); }
		}

		public virtual System.Guid LastModifiedByUid {
			get{ return GetRowValue<System.Guid>(RelEduFormDiagnosisMap.LastModifiedByUidProp, false);}
			set{ SetRowValue<System.Guid>(RelEduFormDiagnosisMap.LastModifiedByUidProp, value, false);}
		}

		public virtual System.DateTime LastModifiedDate {
			// DateTime.MinValue passes through unchanged. Any other value is converted from the
			// stored UTC time to local time.
			get { var ret = GetRowValue<System.DateTime>(RelEduFormDiagnosisMap.LastModifiedDateProp, true); return (ret == DateTime.MinValue) ?  ret : ret.ToLocalTime(); }
			// MinValue is stored unchanged. Otherwise ToUniversalTime treats a Local or
			// Unspecified kind as local time, so 09:00 entered in a UTC+2 zone is stored as 07:00.
			// A value of Utc kind is kept as is.
			set { var dt = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>(RelEduFormDiagnosisMap.LastModifiedDateProp, ( dt == DateTime.MinValue) ? dt : dt.ToUniversalTime(), true); }
		}

		// parent relations
		public virtual RelEduFormAssociation RelEduFormAssociation {
			get {
				/* many-to-one */
				object tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["RelEduFormAssociationUid"]; });
				if( tmp != DBNull.Value )
					return (RelEduFormAssociation) GetRelatedObject("RelEduFormAssociation", tmp);
				return null;
			}
			set {
				// The same constant is passed for both key arguments because the foreign key
				// column has the same name in both tables, as the map's RelationInfo also shows.
				SetRelatedObject(value, RelEduFormDiagnosisMap.RelEduFormAssociationUidProp, RelEduFormDiagnosisMap.RelEduFormAssociationUidProp);
			}
		}

		/// <summary>
		/// Unlike RelEduFormAssociation, this resolves the parent with LoadRules.Preferred,
		/// checking the context cache first and then the database.
		/// </summary>
		public virtual RelEduFormAssociation RelEduFormAssociationPreferred {
			get { 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{ 
					// The lookup runs inside the read lock, and a DBNull key short-circuits to
					// null before any load is tried.
					object o = Row["RelEduFormAssociationUid"]; 
					if( o == DBNull.Value) { return null; } 
					return Context.GetObjectFromTable<RelEduFormAssociation>(o, ObjectContext.LoadRules.Preferred); 
				});
			}
			// Same setter as RelEduFormAssociation: it writes the parent's key into
			// RelEduFormAssociationUid.
			set { SetRelatedObject(value, RelEduFormDiagnosisMap.RelEduFormAssociationUidProp, RelEduFormDiagnosisMap.RelEduFormAssociationUidProp);}
		}

		// dbnull methods section
		public override bool IsDBNullValue(string propName) {
			// Checks the raw row cell under the read lock. A property name not in the switch, such
			// as the relation name, returns false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{ 
#pragma warning disable 162
				switch( propName ) {
					case RelEduFormDiagnosisMap.RelEduFormDiagnosisUidProp: return Row["RelEduFormDiagnosisUid"] == DBNull.Value;
					case RelEduFormDiagnosisMap.RelEduFormAssociationUidProp: return Row["RelEduFormAssociationUid"] == DBNull.Value;
					case RelEduFormDiagnosisMap.Code9Prop: return Row["Code9"] == DBNull.Value;
					case RelEduFormDiagnosisMap.Code10Prop: return Row["Code10"] == DBNull.Value;
					case RelEduFormDiagnosisMap.CodeDescriptionProp: return Row["CodeDescription"] == DBNull.Value;
					case RelEduFormDiagnosisMap.SnomedCTConceptIdProp: return Row["SnomedCTConceptId"] == DBNull.Value;
					case RelEduFormDiagnosisMap.UserDefinedProp: return Row["UserDefined"] == DBNull.Value;
					case RelEduFormDiagnosisMap.LastModifiedByUidProp: return Row["LastModifiedByUid"] == DBNull.Value;
					case RelEduFormDiagnosisMap.LastModifiedDateProp: return Row["LastModifiedDate"] == DBNull.Value;
				}
#pragma warning restore 162
				return false; 
			});
		}


		public override bool IsComplete {
			get{
#pragma warning disable 162
				// Only the primary key, the parent key and UserDefined are checked. The other
				// columns may be DBNull and the object still counts as complete.
				return Row["RelEduFormDiagnosisUid"] != DBNull.Value 
					&& Row["RelEduFormAssociationUid"] != DBNull.Value 
					&& Row["UserDefined"] != DBNull.Value 
					&& true; // avoid compiler warning
#pragma warning restore 162
			}
		}

		/// <summary>
		/// Nullable columns return null for DBNull and otherwise the typed property's value. The
		/// two key Guids and LastModifiedByUid go straight to their typed getters without a DBNull
		/// check. The relation name returns the parent object, and any other name is passed to the
		/// base class.
		/// </summary>
		public override object GetProperty(string propName) {
#pragma warning disable 162
			switch( propName ) {
				case RelEduFormDiagnosisMap.RelEduFormDiagnosisUidProp: return RelEduFormDiagnosisUid ;
				case RelEduFormDiagnosisMap.RelEduFormAssociationUidProp: return RelEduFormAssociationUid ;
				case RelEduFormDiagnosisMap.Code9Prop: 
					if (Row["Code9"] == DBNull.Value)
						return null;
					return Code9 ;
				case RelEduFormDiagnosisMap.Code10Prop: 
					if (Row["Code10"] == DBNull.Value)
						return null;
					return Code10 ;
				case RelEduFormDiagnosisMap.CodeDescriptionProp: 
					if (Row["CodeDescription"] == DBNull.Value)
						return null;
					return CodeDescription ;
				case RelEduFormDiagnosisMap.SnomedCTConceptIdProp: 
					if (Row["SnomedCTConceptId"] == DBNull.Value)
						return null;
					return SnomedCTConceptId ;
				case RelEduFormDiagnosisMap.UserDefinedProp: 
					if (Row["UserDefined"] == DBNull.Value)
						return null;
					return UserDefined ;
				case RelEduFormDiagnosisMap.LastModifiedByUidProp: return LastModifiedByUid ;
				case RelEduFormDiagnosisMap.LastModifiedDateProp: 
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					// Returned in local time, converted by the LastModifiedDate getter.
					return LastModifiedDate ;
				case "RelEduFormAssociation": return RelEduFormAssociation ;
			}
#pragma warning restore 162
		 	return base.GetProperty(propName);
		}

		/// <summary>
		/// A null value becomes Guid.Empty for the Guid columns. For every other column, null
		/// writes DBNull under the write lock and skips the typed setter. A non-null value is
		/// converted with Convert.ChangeType, which throws if it cannot convert. Unknown names go
		/// to the base class.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch( propName ) {
				case RelEduFormDiagnosisMap.RelEduFormDiagnosisUidProp: 
					// Convert.ChangeType cannot turn a string or any other type into a Guid, so
					// the value must be a Guid or null; otherwise InvalidCastException is thrown.
					RelEduFormDiagnosisUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					break;
				case RelEduFormDiagnosisMap.RelEduFormAssociationUidProp: 
					RelEduFormAssociationUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					break;
				case RelEduFormDiagnosisMap.Code9Prop: 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => { return Row[RelEduFormDiagnosisMap.Code9Prop] = DBNull.Value; });
					}
					else
						Code9 = (string) Convert.ChangeType(value, typeof(string));
					break;
				case RelEduFormDiagnosisMap.Code10Prop: 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => { return Row[RelEduFormDiagnosisMap.Code10Prop] = DBNull.Value; });
					}
					else
						Code10 = (string) Convert.ChangeType(value, typeof(string));
					break;
				case RelEduFormDiagnosisMap.CodeDescriptionProp: 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => { return Row[RelEduFormDiagnosisMap.CodeDescriptionProp] = DBNull.Value; });
					}
					else
						CodeDescription = (string) Convert.ChangeType(value, typeof(string));
					break;
				case RelEduFormDiagnosisMap.SnomedCTConceptIdProp: 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => { return Row[RelEduFormDiagnosisMap.SnomedCTConceptIdProp] = DBNull.Value; });
					}
					else
						SnomedCTConceptId = (System.Int64) Convert.ChangeType(value, typeof(System.Int64));
					break;
				case RelEduFormDiagnosisMap.UserDefinedProp: 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => { return Row[RelEduFormDiagnosisMap.UserDefinedProp] = DBNull.Value; });
					}
					else
						UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					break;
				case RelEduFormDiagnosisMap.LastModifiedByUidProp: 
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid));
					break;
				case RelEduFormDiagnosisMap.LastModifiedDateProp: 
					if (value == null)
					{
						// A null value stores DBNull directly, so no UTC conversion applies.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							() => { return Row[RelEduFormDiagnosisMap.LastModifiedDateProp] = DBNull.Value; });
					}
					else
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default: 
					base.SetProperty(propName, value); 
					break;
			}
		}


	}
}
