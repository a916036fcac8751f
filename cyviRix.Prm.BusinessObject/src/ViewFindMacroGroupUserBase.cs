/*
 * Exposes one read-only row of macro group and user data: each getter reads its column through
 * GetRowValue. IsDBNullValue and InactiveNull inspect the raw cell for DBNull while holding the
 * context's read lock on the table. GetProperty gives name-based access that returns null for
 * DBNull, and hands unknown names to the base class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
#region ViewFindMacroGroupUserBase
[ExcludeFromCodeCoverage]
public class ViewFindMacroGroupUserBase : EntityObject<ViewFindMacroGroupUser>
{
	public ViewFindMacroGroupUserBase(DataRow aRow, ObjectContext aContext) 
	: base(aRow, aContext)
	{
		bool test = this.IsCreated;
	}

	public virtual System.Guid MacroGroupUid
	{
		get
		{
			return GetRowValue<System.Guid>("MacroGroupUid", false);
		}
	}

	public virtual System.Guid UserUid
	{
		get
		{
			return GetRowValue<System.Guid>("UserUid", false);
		}
	}

	public virtual System.String Name
	{
		get
		{
			return GetRowValue<System.String>("Name", false);
		}
	}

	public virtual System.String ExternalID
	{
		get
		{
			return GetRowValue<System.String>("ExternalID", false);
		}
	}

	public virtual System.String Notes
	{
		get
		{
			return GetRowValue<System.String>("Notes", false);
		}
	}

	public virtual System.Boolean Inactive
	{
		get
		{
			return GetRowValue<System.Boolean>("Inactive", false);
		}
	}
	
	/// <summary>
	/// Returns null when the stored Inactive cell is DBNull, and the Inactive value otherwise.
	/// </summary>
	public virtual System.Nullable<System.Boolean> InactiveNull
	{
		get
		{
			return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Boolean>>(emap.TableName, () =>
			{
				object o = row["Inactive"];
				if (o == DBNull.Value)
				{
					return null;
				}
				return Inactive;
			});
		}
	}
	
	public override bool IsDBNullValue(string propName)
	{
		return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => { switch(propName) {
			case "MacroGroupUid":
				return row["MacroGroupUid"] == DBNull.Value;
			case "UserUid":
				return row["UserUid"] == DBNull.Value;
			case "Name":
				return row["Name"] == DBNull.Value;
			case "ExternalID":
				return row["ExternalID"] == DBNull.Value;
			case "Notes":
				return row["Notes"] == DBNull.Value;
			case "Inactive":
				return row["Inactive"] == DBNull.Value;
		} return false; });
	}

	/// <summary>
	/// Only UserUid is checked; a row whose MacroGroupUid is DBNull still counts as complete.
	/// </summary>
	public override bool IsComplete
	{
		get
		{
			return (row["UserUid"] != DBNull.Value);
		}
	}

	/// <summary>
	/// The two Guid properties go straight to their getters, while the other columns return null
	/// for DBNull.
	/// </summary>
	public override object GetProperty(string propName)
	{
		switch (propName)
		{
			case "MacroGroupUid":
			return MacroGroupUid;
			case "UserUid":
			return UserUid;
			case "Name":
			if (row["Name"] == DBNull.Value)
			{
				return null;
			}
			return Name;
			case "ExternalID":
			if (row["ExternalID"] == DBNull.Value)
			{
				return null;
			}
			return ExternalID;
			case "Notes":
			if (row["Notes"] == DBNull.Value)
			{
				return null;
			}
			return Notes;
			case "Inactive":
			if (row["Inactive"] == DBNull.Value)
			{
				return null;
			}
			return Inactive;
			default:
				return base.GetProperty(propName);
		}
	}
	

}
#endregion

}
