/*
 * Exposes a ViewCareTeamGroup row through read-only typed properties that read the underlying
 * DataRow by column name. The Boolean columns also have nullable variants that check for DBNull
 * under the context's read lock for this table before deferring to the plain getter. IsDBNullValue
 * and GetProperty give name-based access for the framework, mapping DBNull to true and to null
 * respectively. The class defines no setters.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject {
  // DO NOT MODIFY THIS FILE OR GET YOUR CHANGES OVERWRITTEN! IF YOU NEED TO EXTEND THE OBJECT,
  // PLEASE CREATE A NEW FILE AND USE THE PARTIAL CLASS MODIFIER.


  [SuppressMessage( "GeneratedCodeAnalysis", "*", Justification = "Generated code does not require CC analysis" )]
  [ExcludeFromCodeCoverage]
  public class ViewCareTeamGroupBase : Neo.Framework.EntityObject<ViewCareTeamGroup> {
    /// <summary>
    /// Reading IsCreated runs the base state check at construction; the value itself is discarded.
    /// </summary>
    public ViewCareTeamGroupBase( System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base( aRow, aContext ) { 
      // Verifies that the object is in a state where base property getters and setters can run...
      bool internalVerify = IsCreated;
    }

    public virtual System.Guid UserGroupUid { 
      get { 
        return GetRowValue<System.Guid>( "UserGroupUid" );
      }
    }

    public virtual string ExternalID { 
      get { 
        return GetRowValue<string>( "ExternalID" );
      }
    }

    public virtual string Name { 
      get { 
        return GetRowValue<string>( "Name" );
      }
    }

    public virtual System.Boolean Inactive { 
      get { 
        return GetRowValue<System.Boolean>( "Inactive" );
      }
    }
    /// <summary>
    /// Returns null when the stored value is DBNull and otherwise the Inactive value. The lambda
    /// runs under the context's read lock, keyed by this map's table name.
    /// </summary>
    public virtual System.Boolean? InactiveNull { 
      get { 
        return (System.Boolean?)EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, this.emap.TableName, () => {
          object valueTemp = Row["Inactive"];
          if (valueTemp == System.DBNull.Value) {
            return (System.Boolean?)null;
          }
          return Inactive;
        });
      }
    }

    public virtual string Notes { 
      get { 
        return GetRowValue<string>( "Notes" );
      }
    }

    public virtual System.Boolean IsCareTeam { 
      get { 
        return GetRowValue<System.Boolean>( "IsCareTeam" );
      }
    }
    /// <summary>
    /// Same DBNull-to-null pattern as InactiveNull, applied to IsCareTeam.
    /// </summary>
    public virtual System.Boolean? IsCareTeamNull { 
      get { 
        return (System.Boolean?)EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, this.emap.TableName, () => {
          object valueTemp = Row["IsCareTeam"];
          if (valueTemp == System.DBNull.Value) {
            return (System.Boolean?)null;
          }
          return IsCareTeam;
        });
      }
    }

    /// <summary>
    /// Checks under the read lock; names outside the six columns return false rather than throwing.
    /// </summary>
    public override bool IsDBNullValue( string propName ) {
      return EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock, this.emap.TableName, () => {
        switch( propName ) {
          case "UserGroupUid": return Row["UserGroupUid"] == System.DBNull.Value;
          case "ExternalID": return Row["ExternalID"] == System.DBNull.Value;
          case "Name": return Row["Name"] == System.DBNull.Value;
          case "Inactive": return Row["Inactive"] == System.DBNull.Value;
          case "Notes": return Row["Notes"] == System.DBNull.Value;
          case "IsCareTeam": return Row["IsCareTeam"] == System.DBNull.Value;
          default: return false;
        }
      });
    }

    /// <summary>
    /// Always true; this object reports itself complete regardless of its row contents.
    /// </summary>
    public override bool IsComplete {
      get { return true; }
    }

    /// <summary>
    /// Nullable columns return null on DBNull, so Inactive and IsCareTeam come back as a boxed bool
    /// or null. UserGroupUid is returned without a DBNull check. Other names go to the base
    /// implementation.
    /// </summary>
    public override object GetProperty( string propName ) {
      switch( propName ) {
        case "UserGroupUid": return this.UserGroupUid;
        case "ExternalID": if (Row["ExternalID"] == System.DBNull.Value) return null; return ExternalID;
        case "Name": if (Row["Name"] == System.DBNull.Value) return null; return Name;
        case "Inactive": if (Row["Inactive"] == System.DBNull.Value) return null; return Inactive;
        case "Notes": if (Row["Notes"] == System.DBNull.Value) return null; return Notes;
        case "IsCareTeam": if (Row["IsCareTeam"] == System.DBNull.Value) return null; return IsCareTeam;
        default: return base.GetProperty( propName );
      }
    }
  }
}
