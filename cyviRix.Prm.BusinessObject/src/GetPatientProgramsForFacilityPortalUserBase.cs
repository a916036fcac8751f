/*
 * Read-only entity over one row of the GetPatientProgramsForFacilityPortalUser view, mapping each
 * column to a typed getter. Each of the three Boolean columns has a paired Nullable accessor that
 * returns null for DBNull, because the plain Boolean getters cannot express a missing value.
 * IsDBNullValue and GetProperty offer the same columns by name for generic callers. IsComplete
 * always reports true, so no column is treated as required.
 */
namespace cyviRix.Prm.BusinessObject
{
    #pragma warning disable 1591


using System;
using System.Data;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;





// 
// Base class for GetPatientProgramsForFacilityPortalUser
// 
[ExcludeFromCodeCoverage]
public class GetPatientProgramsForFacilityPortalUserBase : Neo.Framework.EntityObject<GetPatientProgramsForFacilityPortalUser>

{

    /// <summary>
    /// Hands the row and context to the base entity without reading any column.
    /// </summary>
    public GetPatientProgramsForFacilityPortalUserBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
        // Just to get this local variable stub, not even used, out of the way. 
        if (IsCreated) {}
    }

    public virtual System.Guid PatientProgramUid {
        get {
            return (System.Guid) GetRowValue<System.Guid>("PatientProgramUid", false);
        }
    }

    public virtual System.String PatientProgramName {
        get {
            return (System.String) GetRowValue<System.String>("PatientProgramName", false);
        }
    }

    public virtual System.Guid PersonUid {
        get {
            return (System.Guid) GetRowValue<System.Guid>("PersonUid", false);
        }
    }

    public virtual System.String PersonFullName {
        get {
            return (System.String) GetRowValue<System.String>("PersonFullName", false);
        }
    }

    public virtual System.Boolean PatientProgramInactive {
        get {
            return (System.Boolean) GetRowValue<System.Boolean>("PatientProgramInactive", false);
        }
    }

    /// <summary>
    /// Reads the raw column inside the context's read lock for this table. DBNull gives null;
    /// otherwise the plain PatientProgramInactive getter supplies the value, so true or false comes
    /// back unchanged.
    /// </summary>
    public virtual System.Nullable<System.Boolean> PatientProgramInactiveNull {
        get { 
            return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Boolean>>(emap.TableName, () => {
            	object v = this.row["PatientProgramInactive"];
            	if (v == DBNull.Value) return null;
            	return this.PatientProgramInactive;
            });
        }
    }

    public virtual System.Boolean RelPatientProgramPersonWebInactive {
        get {
            return (System.Boolean) GetRowValue<System.Boolean>("RelPatientProgramPersonWebInactive", false);
        }
    }

    /// <summary>
    /// Same pattern as PatientProgramInactiveNull, applied to the
    /// RelPatientProgramPersonWebInactive column.
    /// </summary>
    public virtual System.Nullable<System.Boolean> RelPatientProgramPersonWebInactiveNull {
        get { 
            return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Boolean>>(emap.TableName, () => {
            	object v = this.row["RelPatientProgramPersonWebInactive"];
            	if (v == DBNull.Value) return null;
            	return this.RelPatientProgramPersonWebInactive;
            });
        }
    }

    /// <summary>
    /// Read as Neo.Core.NeoDate. GetProperty returns null for DBNull before it calls this getter.
    /// </summary>
    public virtual Neo.Core.NeoDate PersonWebExpirationDate {
        get {
            return (Neo.Core.NeoDate) GetRowValue<Neo.Core.NeoDate>("PersonWebExpirationDate", false);
        }
    }

    public virtual System.Boolean PersonInactive {
        get {
            return (System.Boolean) GetRowValue<System.Boolean>("PersonInactive", false);
        }
    }

    /// <summary>
    /// Same pattern as PatientProgramInactiveNull, applied to the PersonInactive column.
    /// </summary>
    public virtual System.Nullable<System.Boolean> PersonInactiveNull {
        get { 
            return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Boolean>>(emap.TableName, () => {
            	object v = this.row["PersonInactive"];
            	if (v == DBNull.Value) return null;
            	return this.PersonInactive;
            });
        }
    }

    /// <summary>
    /// Checks the raw column inside the read lock keyed by this map's table name. Unknown names
    /// return false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (System.Func<System.Boolean>) ( () => {
            switch (propName) {
                case ("PatientProgramUid"): {
                    return (row["PatientProgramUid"] == System.DBNull.Value);
                }
                case ("PatientProgramName"): {
                    return (row["PatientProgramName"] == System.DBNull.Value);
                }
                case ("PersonUid"): {
                    return (row["PersonUid"] == System.DBNull.Value);
                }
                case ("PersonFullName"): {
                    return (row["PersonFullName"] == System.DBNull.Value);
                }
                case ("PatientProgramInactive"): {
                    return (row["PatientProgramInactive"] == System.DBNull.Value);
                }
                case ("RelPatientProgramPersonWebInactive"): {
                    return (row["RelPatientProgramPersonWebInactive"] == System.DBNull.Value);
                }
                case ("PersonWebExpirationDate"): {
                    return (row["PersonWebExpirationDate"] == System.DBNull.Value);
                }
                case ("PersonInactive"): {
                    return (row["PersonInactive"] == System.DBNull.Value);
                }
                default: {
                    return false;
                }
            }
        }));
    }

    /// <summary>
    /// No column is checked, so a row is reported complete even when every value is DBNull.
    /// </summary>
    public override bool IsComplete
    {
        get {
            return true;
        }
    }

    /// <summary>
    /// Text, Boolean and date columns return null when DBNull, so a missing flag shows as null
    /// rather than false. The two Guid columns go straight to their getters, and unknown names go
    /// to base.GetProperty.
    /// </summary>
    public override object GetProperty(string propName)
    {
        switch (propName) {
            case ("PatientProgramUid"): {
                return PatientProgramUid;
            }
            case ("PatientProgramName"): {
                if (row["PatientProgramName"] == System.DBNull.Value) {
                    return null;
                }
                return PatientProgramName;
            }
            case ("PersonUid"): {
                return PersonUid;
            }
            case ("PersonFullName"): {
                if (row["PersonFullName"] == System.DBNull.Value) {
                    return null;
                }
                return PersonFullName;
            }
            case ("PatientProgramInactive"): {
                if (row["PatientProgramInactive"] == System.DBNull.Value) {
                    return null;
                }
                return PatientProgramInactive;
            }
            case ("RelPatientProgramPersonWebInactive"): {
                if (row["RelPatientProgramPersonWebInactive"] == System.DBNull.Value) {
                    return null;
                }
                return RelPatientProgramPersonWebInactive;
            }
            case ("PersonWebExpirationDate"): {
                if (row["PersonWebExpirationDate"] == System.DBNull.Value) {
                    return null;
                }
                return PersonWebExpirationDate;
            }
            case ("PersonInactive"): {
                if (row["PersonInactive"] == System.DBNull.Value) {
                    return null;
                }
                return PersonInactive;
            }
            default: {
                return base.GetProperty(propName);
            }
        }
    }
}
    #pragma warning restore 1591
}
