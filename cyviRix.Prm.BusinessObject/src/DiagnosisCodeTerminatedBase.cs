namespace cyviRix.Prm.BusinessObject;

using System;
using System.CodeDom.Compiler;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using cyviRix.Prm.BusinessObject;

/// <summary>
/// Read-only mapping of one row of the DiagnosisCodeTerminated view. It exposes getters only, so
/// values come solely from loaded rows.
/// </summary>
[ExcludeFromCodeCoverageAttribute]
public class DiagnosisCodeTerminatedBase : EntityObject<DiagnosisCodeTerminated>
{
	public DiagnosisCodeTerminatedBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
	{
		// Nothing is defaulted for new rows, unlike DirectMailUser.
		if (IsCreated)
		{
		}
	}

	/// <summary>
	/// The Code field is a String(25) value with NoNulls constraints.  It is stored in the Code column of the DiagnosisCodeTerminated table.
	/// </summary>
	public virtual string Code
	{
		get
		{
			return GetRowValue<string>("Code", false);
		}
	}

	/// <summary>
	/// The TerminatedDate field is a Date value with NoNulls constraints.  It is stored in the TerminatedDate column of the DiagnosisCodeTerminated table.
	/// </summary>
	public virtual NeoDate TerminatedDate
	{
		get
		{
			return GetRowValue<NeoDate>("TerminatedDate", false);
		}
	}

	/// <summary>
	/// The row is read under the table's read lock. Unknown names report false rather than
	/// throwing.
	/// </summary>
	public override bool IsDBNullValue(string propName)
	{
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
		{
			switch (propName)
			{
				case "Code":
					return Row["Code"] == DBNull.Value;
				case "TerminatedDate":
					return Row["TerminatedDate"] == DBNull.Value;
				default:
					return false;
			}
		});
	}

	/// <summary>
	/// Only TerminatedDate is checked here; a row with a null Code still counts as complete.
	/// </summary>
	public override bool IsComplete
	{
		get
		{
			return Row["TerminatedDate"] != DBNull.Value;
		}
	}

	/// <summary>
	/// DBNull columns come back as null instead of going through the typed getter, so callers must
	/// expect null for either field.
	/// </summary>
	public override object GetProperty(string propName)
	{
		switch (propName)
		{
			case "Code":
				return (Row["Code"] != DBNull.Value) ? Code : null;
			case "TerminatedDate":
				return (Row["TerminatedDate"] != DBNull.Value) ? (object)TerminatedDate : null;
			default:
				return base.GetProperty(propName);
		}
	}
}
