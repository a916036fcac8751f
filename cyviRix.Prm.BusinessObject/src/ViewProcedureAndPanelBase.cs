/*
 * Wraps one DataRow of the ViewProcedureAndPanel view as an entity with get-only typed properties,
 * one per column, each read through GetRowValue. IsPanelNull adds a three-state view of the
 * IsPanel flag. GetProperty and IsDBNullValue give name-based access for generic code and map
 * database nulls to null. IsComplete checks five columns, a wider set than the map's IsRequired,
 * which names only Uid.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using Neo.Core;
using Neo.Framework;
using System.Reflection;
namespace cyviRix.Prm.BusinessObject
{
	//Class ViewProcedureAndPanelBase
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public class ViewProcedureAndPanelBase : EntityObject<ViewProcedureAndPanel>
	{
		#region Constructor
		public ViewProcedureAndPanelBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool isinitialized = IsCreated;
		}
		#endregion

		#region Properties
		public virtual System.Guid Uid
		{
			get { return GetRowValue<System.Guid>("Uid",false); }
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID",false); }
		}

		/// <summary>
		/// The second GetRowValue argument is true for Inactive, Name, IDDescription and
		/// UserDefined, exactly the columns other than Uid that IsComplete checks.
		/// </summary>
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive",true); }
		}

		public virtual string Code
		{
			get { return GetRowValue<string>("Code",false); }
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name",true); }
		}

		public virtual string IDDescription
		{
			get { return GetRowValue<string>("IDDescription",true); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes",false); }
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined",true); }
		}

		public virtual bool IsPanel
		{
			get { return GetRowValue<bool>("IsPanel",false); }
		}

		/// <summary>
		/// Returns null when the IsPanel column holds DBNull and the IsPanel value otherwise, so
		/// callers can tell an unset flag from false. The DBNull check and the read happen inside
		/// one read lock on this view's table.
		/// </summary>
		public virtual bool? IsPanelNull
		{
			get
			{
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () =>
                {
                    var v = base.Row["IsPanel"];
                    return v == DBNull.Value ? (bool?)null : this.IsPanel;
                });
			}
		}
		#endregion

		#region GetProperty and IsDBNullValue

        /// <summary>
        /// Evaluated under the context read lock for this table; names outside the nine columns
        /// return false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, this.emap.TableName, () =>
            {
                switch (propName)
                {
                    case "Uid":
                        return base.Row["Uid"] == DBNull.Value;
                    case "ExternalID":
                        return base.Row["ExternalID"] == DBNull.Value;
                    case "Inactive":
                        return base.Row["Inactive"] == DBNull.Value;
                    case "Code":
                        return base.Row["Code"] == DBNull.Value;
                    case "Name":
                        return base.Row["Name"] == DBNull.Value;
                    case "IDDescription":
                        return base.Row["IDDescription"] == DBNull.Value;
                    case "Notes":
                        return base.Row["Notes"] == DBNull.Value;
                    case "UserDefined":
                        return base.Row["UserDefined"] == DBNull.Value;
                    case "IsPanel":
                        return base.Row["IsPanel"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

		/// <summary>
		/// True only when Uid, Inactive, Name, IDDescription and UserDefined are all non-null;
		/// ExternalID, Code, Notes and IsPanel may be null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return base.Row["Uid"] != DBNull.Value
					&& base.Row["Inactive"] != DBNull.Value
					&& base.Row["Name"] != DBNull.Value
					&& base.Row["IDDescription"] != DBNull.Value
					&& base.Row["UserDefined"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Every column except Uid is checked for DBNull first and returned as null if so. The bool
		/// and short values are cast to Object so the conditional has a type it shares with null:
		/// an IsPanel of DBNull gives null, and true gives a boxed true. Unknown names go to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "Uid":
					return this.Uid;
				case "ExternalID":
					return base.Row["ExternalID"]==DBNull.Value ? null : this.ExternalID;
				case "Inactive":
					return base.Row["Inactive"]==DBNull.Value ? null : (Object) this.Inactive;
				case "Code":
					return base.Row["Code"]==DBNull.Value ? null : this.Code;
				case "Name":
					return base.Row["Name"]==DBNull.Value ? null : this.Name;
				case "IDDescription":
					return base.Row["IDDescription"]==DBNull.Value ? null : this.IDDescription;
				case "Notes":
					return base.Row["Notes"]==DBNull.Value ? null : this.Notes;
				case "UserDefined":
					return base.Row["UserDefined"]==DBNull.Value ? null : (Object) this.UserDefined;
				case "IsPanel":
					return base.Row["IsPanel"]==DBNull.Value ? null : (Object) this.IsPanel;
				default:
					return base.GetProperty(propName);
			}
		}

		#endregion
	}
}
