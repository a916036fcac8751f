using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for FindScheduledReport implementations
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FindScheduledReportBase : EntityObject<FindScheduledReport>
	{
		/// <summary>
		/// No defaults are filled for a new row, in contrast to FindFacilityPatientProgramBase.
		/// </summary>
		public FindScheduledReportBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}



        #region Public Properties

		/// <summary>
		/// Gets the value of JobScheduleUid. 
		/// </summary>
		public virtual System.Guid JobScheduleUid
		{
			get { return GetRowValue<System.Guid>("JobScheduleUid"); }
		}


		/// <summary>
		/// Gets the value of ExternalID. 
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID"); }
		}


		/// <summary>
		/// Gets the value of Name. 
		/// </summary>
		public virtual string Name
		{
			get { return GetRowValue<string>("Name"); }
		}


		/// <summary>
		/// Gets the value of Inactive. 
		/// </summary>
		public virtual bool Inactive
		{
			// Reads the value without a null check; use InactiveNull when the column can be
			// DBNull.
			get { return GetRowValue<bool>("Inactive"); }
		}

		/// <summary>
		/// Gets the value of Inactive. Returns null when the Inactive is DBNull
		/// </summary>
		public virtual bool? InactiveNull
		{
			get {

					// The row is read under the table's read lock, and DBNull is mapped to null
					// before the typed getter would be called.
					object v = null;
					return Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () => {
						v = Row["Inactive"];
						if(v == DBNull.Value) return null;
						return this.Inactive;
				});
			}
		}


		/// <summary>
		/// Gets the value of Notes. 
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes"); }
		}


		/// <summary>
		/// Gets the value of MethodParamsReportUid. 
		/// </summary>
		public virtual System.Guid MethodParamsReportUid
		{
			// This Guid is read without a DBNull check, and GetProperty returns it directly.
			get { return GetRowValue<System.Guid>("MethodParamsReportUid"); }
		}


		/// <summary>
		/// Gets the value of MethodParamsReportName. 
		/// </summary>
		public virtual string MethodParamsReportName
		{
			get { return GetRowValue<string>("MethodParamsReportName"); }
		}


		/// <summary>
		/// Gets the value of MethodParamsUiFilterUid. 
		/// </summary>
		public virtual System.Guid MethodParamsUiFilterUid
		{
			get { return GetRowValue<System.Guid>("MethodParamsUiFilterUid"); }
		}


		/// <summary>
		/// Gets the value of MethodParamsUiFilterName. 
		/// </summary>
		public virtual string MethodParamsUiFilterName
		{
			get { return GetRowValue<string>("MethodParamsUiFilterName"); }
		}


		/// <summary>
		/// Gets the value of MethodParamsOutputFormType. 
		/// </summary>
		public virtual string MethodParamsOutputFormType
		{
			get { return GetRowValue<string>("MethodParamsOutputFormType"); }
		}


		/// <summary>
		/// Gets the value of UserDefined. 
		/// </summary>
		public virtual short UserDefined
		{
			// Reads the value without a null check; use UserDefinedNull when the column can be
			// DBNull.
			get { return GetRowValue<short>("UserDefined"); }
		}

		/// <summary>
		/// Gets the value of UserDefined. Returns null when the UserDefined is DBNull
		/// </summary>
		public virtual short? UserDefinedNull
		{
			get {

					object v = null;
					// The same DBNull-to-null mapping as InactiveNull, under the table's read
					// lock.
					return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () => {
						v = Row["UserDefined"];
						if(v == DBNull.Value) return null;
						return this.UserDefined;
				});
			}
		}


        #endregion





		public override bool IsDBNullValue(string propName)
		{
			// Names not in the view return false rather than throw.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				switch (propName) {
					case "JobScheduleUid":
						return (base.Row["JobScheduleUid"] == DBNull.Value);
					case "ExternalID":
						return (base.Row["ExternalID"] == DBNull.Value);
					case "Name":
						return (base.Row["Name"] == DBNull.Value);
					case "Inactive":
						return (base.Row["Inactive"] == DBNull.Value);
					case "Notes":
						return (base.Row["Notes"] == DBNull.Value);
					case "MethodParamsReportUid":
						return (base.Row["MethodParamsReportUid"] == DBNull.Value);
					case "MethodParamsReportName":
						return (base.Row["MethodParamsReportName"] == DBNull.Value);
					case "MethodParamsUiFilterUid":
						return (base.Row["MethodParamsUiFilterUid"] == DBNull.Value);
					case "MethodParamsUiFilterName":
						return (base.Row["MethodParamsUiFilterName"] == DBNull.Value);
					case "MethodParamsOutputFormType":
						return (base.Row["MethodParamsOutputFormType"] == DBNull.Value);
					case "UserDefined":
						return (base.Row["UserDefined"] == DBNull.Value);
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Always true, so no column is treated as mandatory for completeness.
		/// </summary>
		public override bool IsComplete
		{
			get {
				return true;
			}
		}

		/// <summary>
		/// Returns the value of the specified property
		/// </summary>
		/// <param name="propName">Name of the property to retrieve</param>
		/// <returns>The property value</returns>
		public override object GetProperty(string propName)
		{
			// Most columns return null for DBNull; JobScheduleUid and the two MethodParams Guid
			// columns go to the typed getter directly.
			switch (propName) {
				case "JobScheduleUid":
					return this.JobScheduleUid;
				case "ExternalID":
					if(base.Row["ExternalID"] == DBNull.Value) return null;
					return this.ExternalID;
				case "Name":
					if(base.Row["Name"] == DBNull.Value) return null;
					return this.Name;
				case "Inactive":
					if(base.Row["Inactive"] == DBNull.Value) return null;
					return this.Inactive;
				case "Notes":
					if(base.Row["Notes"] == DBNull.Value) return null;
					return this.Notes;
				case "MethodParamsReportUid":
					return this.MethodParamsReportUid;
				case "MethodParamsReportName":
					if(base.Row["MethodParamsReportName"] == DBNull.Value) return null;
					return this.MethodParamsReportName;
				case "MethodParamsUiFilterUid":
					return this.MethodParamsUiFilterUid;
				case "MethodParamsUiFilterName":
					if(base.Row["MethodParamsUiFilterName"] == DBNull.Value) return null;
					return this.MethodParamsUiFilterName;
				case "MethodParamsOutputFormType":
					if(base.Row["MethodParamsOutputFormType"] == DBNull.Value) return null;
					return this.MethodParamsOutputFormType;
				case "UserDefined":
					if(base.Row["UserDefined"] == DBNull.Value) return null;
					return this.UserDefined;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
