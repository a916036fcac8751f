/*
 * Exposes one row of the ViewUserDefinedControlGroup view as read-only typed properties over the
 * DataRow it is built with, inside its ObjectContext. The getters read through GetRowValue.
 * GetProperty and IsDBNullValue give access by property name, and IsComplete checks the same four
 * columns that the map's IsRequired marks as required.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ViewUserDefinedControlGroup entity type
    
	/// <summary>
	/// There are no comments for ViewUserDefinedControlGroupBase in the schema.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserDefinedControlGroupBase : EntityObject<ViewUserDefinedControlGroup>
	{
		public ViewUserDefinedControlGroupBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated) { }
		}
		public virtual System.Guid UserDefinedControlGroupUid
		{
			// The second GetRowValue argument is true for Name, Immunization and Inactive and
			// false for the key, ExternalID and Notes.
			get { return GetRowValue<System.Guid>("UserDefinedControlGroupUid", false); } 

		}

		public virtual string ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); } 

		}

		public virtual string Name
		{
			get { return GetRowValue<System.String>("Name", true); } 

		}

		public virtual string Notes
		{
			get { return GetRowValue<System.String>("Notes", false); } 

		}

		public virtual bool Immunization
		{
			get { return GetRowValue<System.Boolean>("Immunization", true); } 

		}

		public virtual bool Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); } 

		}

		#region public interface
		public override bool IsDBNullValue(string propName)
		{
			// The switch runs inside a read lock taken from the context's EntityObjectLock for
			// this view's table name, so the row is read while that lock is held. Names not listed
			// return false instead of throwing.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate()
			{
				switch (propName)
			  {
			      case "UserDefinedControlGroupUid": return (Row["UserDefinedControlGroupUid"] == DBNull.Value);
			      case "ExternalID": return (Row["ExternalID"] == DBNull.Value);
			      case "Name": return (Row["Name"] == DBNull.Value);
			      case "Notes": return (Row["Notes"] == DBNull.Value);
			      case "Immunization": return (Row["Immunization"] == DBNull.Value);
			      case "Inactive": return (Row["Inactive"] == DBNull.Value);
			      default: return false;
			  }
			});
		}

        public override bool IsComplete
        {
            get
            {
				// Only the key, Name, Immunization and Inactive are checked, so a row with DBNull
				// in ExternalID or Notes still counts as complete.
				return
               	Row["UserDefinedControlGroupUid"]!=DBNull.Value&&
				Row["Name"]!=DBNull.Value&&
				Row["Immunization"]!=DBNull.Value&&
				Row["Inactive"]!=DBNull.Value;
            }
		}

		public override object GetProperty(string propName)
		{
				// For each nullable column, DBNull is checked first so that null is returned
				// instead of calling the typed getter; the key is returned directly. Names not
				// listed fall through to base.GetProperty.
				switch (propName)
			  {
			      case "UserDefinedControlGroupUid": return UserDefinedControlGroupUid;
			      case "ExternalID": if (Row["ExternalID"] == DBNull.Value) return null; else return ExternalID;
			      case "Name": if (Row["Name"] == DBNull.Value) return null; else return Name;
			      case "Notes": if (Row["Notes"] == DBNull.Value) return null; else return Notes;
			      // The bool value is boxed, so a caller can receive null, true or false.
			      case "Immunization": if (Row["Immunization"] == DBNull.Value) return null; else return Immunization;
			      case "Inactive": if (Row["Inactive"] == DBNull.Value) return null; else return Inactive;
			  }
			return base.GetProperty(propName);
		}

        #endregion public interface
    }

	#endregion ViewUserDefinedControlGroup
}
