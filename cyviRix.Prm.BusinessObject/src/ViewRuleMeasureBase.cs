using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityObject
	/// <summary>
	/// ViewRuleMeasure View </br>
	/// The Rule Measure Teble holds the predefined alerting or measure definitions that can be used throughout the program
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewRuleMeasureBase : EntityObject<ViewRuleMeasure>
	{
		#region Ctor
		/// <summary>
		/// Reading IsCreated forces its evaluation while the row is first wrapped; the local is
		/// otherwise unused.
		/// </summary>
		public ViewRuleMeasureBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// hack to force the evaluation of the property
			bool b = this.IsCreated;
		}
		#endregion

		#region Properties
		public virtual System.Guid RuleMeasureUid
		{ 
			get { return this.GetRowValue<Guid>("RuleMeasureUid", false); }
			  }


		/// <summary>
		/// The name for this RuleMeasure.
		/// </summary>
		public virtual string ExternalID
		{ 
			get { return this.GetRowValue<string>("ExternalID", false); }
			  }


		/// <summary>
		/// The name of the curent RuleMeasure displayed in the program.
		/// </summary>
		public virtual string Name
		{ 
			get { return this.GetRowValue<string>("Name", false); }
			  }


		public virtual bool Inactive
		{ 
			// Inactive and UserDefined are read with the flag set to true, unlike the string
			// columns and the key.
			get { return this.GetRowValue<bool>("Inactive", true); }
			  }


		/// <summary>
		/// Action choosen in the edit pane for click event
		/// </summary>
		public virtual string EditAQN
		{ 
			get { return this.GetRowValue<string>("EditAQN", false); }
			  }


		/// <summary>
		/// Spot for the description or any information the user might want to enter about the current rule.
		/// </summary>
		public virtual string Notes
		{ 
			get { return this.GetRowValue<string>("Notes", false); }
			  }


		/// <summary>
		/// The map reports this column as TINYINT with precision 3 but the property is a short, so
		/// values up to 255 fit.
		/// </summary>
		public virtual short UserDefined
		{ 
			get { return this.GetRowValue<System.Int16>("UserDefined", true); }
			  }


		/// <summary>
		/// DateTime.MinValue, the default when no value is read, is returned unchanged; any other
		/// value is converted to local time, so a stored value is assumed to be UTC.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get {
				DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (dt != DateTime.MinValue) return dt.ToLocalTime(); return dt; }
		}

 		#endregion

		#region Overrides
		/// <summary>
		/// Runs under the context's read lock for this table so the row is not read while another
		/// thread writes it; unknown names return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(this.Context.EntityObjectLock,this.emap.TableName, () =>
			{
				return propName == "RuleMeasureUid" ? base.Row["RuleMeasureUid"] == System.DBNull.Value :
					propName == "ExternalID" ? base.Row["ExternalID"] == System.DBNull.Value :
					propName == "Name" ? base.Row["Name"] == System.DBNull.Value :
					propName == "Inactive" ? base.Row["Inactive"] == System.DBNull.Value :
					propName == "EditAQN" ? base.Row["EditAQN"] == System.DBNull.Value :
					propName == "Notes" ? base.Row["Notes"] == System.DBNull.Value :
					propName == "UserDefined" ? base.Row["UserDefined"] == System.DBNull.Value :
					propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == System.DBNull.Value :
					 false;
			});
		}

		/// <summary>
		/// Complete only when the key, Inactive and UserDefined are all non-null; the other columns
		/// may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get {
				return base.Row["RuleMeasureUid"] != System.DBNull.Value && base.Row["Inactive"] != System.DBNull.Value && base.Row["UserDefined"] != System.DBNull.Value; }
		}

		/// <summary>
		/// Nullable columns return null for DBNull instead of the typed default, so callers can
		/// tell "unset" from false, zero or MinValue; the key is always returned directly.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RuleMeasureUid": return RuleMeasureUid;
				case "ExternalID": if (base.Row["ExternalID"] == System.DBNull.Value) return null; return  ExternalID;
				case "Name": if (base.Row["Name"] == System.DBNull.Value) return null; return  Name;
				case "Inactive": if (base.Row["Inactive"] == System.DBNull.Value) return null; return  Inactive;
				case "EditAQN": if (base.Row["EditAQN"] == System.DBNull.Value) return null; return  EditAQN;
				case "Notes": if (base.Row["Notes"] == System.DBNull.Value) return null; return  Notes;
				case "UserDefined": if (base.Row["UserDefined"] == System.DBNull.Value) return null; return  UserDefined;
				case "LastModifiedDate": if(base.Row["LastModifiedDate"] == System.DBNull.Value) return null; return  LastModifiedDate;
				default: return base.GetProperty(propName);
			}
		}
		#endregion
	}
	#endregion
} // namespace
