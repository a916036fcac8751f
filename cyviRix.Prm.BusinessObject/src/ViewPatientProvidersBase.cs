/*
 * Wraps one row of the ViewPatientProviders view as a read-only entity with four properties read
 * by column name. IsDBNullValue checks cells under a read lock keyed by emap.TableName. IsComplete
 * requires only PatientUid and LastName, and GetProperty returns null for DBNull cells except
 * PatientUid.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	 /// <summary>
	/// ViewPatientProvidersBase Class that represents the ViewPatientProviders EntityObject.
	/// </summary>
	/// <remarks>
	///     View all the provider who has assoication with patient  (CCO-350)
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public class ViewPatientProvidersBase : EntityObject<ViewPatientProviders>
	{
		
		public ViewPatientProvidersBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { bool isinit = IsCreated; }
		public virtual System.Guid PatientUid { get{ return GetRowValue<System.Guid>("PatientUid"); } }
		public virtual System.String LastName { get{ return GetRowValue<System.String>("LastName", true); } }
		/// <summary>
		/// The column is spelled FristName, and that string also appears in IsDBNullValue and
		/// GetProperty, so renaming the property or column means changing all three places.
		/// </summary>
		public virtual System.String FristName { get{ return GetRowValue<System.String>("FristName"); } }
		public virtual System.String Role { get{ return GetRowValue<System.String>("Role"); } }
		
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "PatientUid": { return (Row["PatientUid"] == DBNull.Value); }
					case "LastName": { return (Row["LastName"] == DBNull.Value); }
					case "FristName": { return (Row["FristName"] == DBNull.Value); }
					case "Role": { return (Row["Role"] == DBNull.Value); }
					default: { return false; }
				}
			});
		}
		
		/// <summary>
		/// FristName and Role may be null without making the entity incomplete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (
					(Row["PatientUid"] != DBNull.Value) &&
					(Row["LastName"] != DBNull.Value));
			}
		}
		
		/// <summary>
		/// PatientUid is passed straight to its getter without a DBNull check; unknown names go to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PatientUid": { return this.PatientUid; }
				case "LastName": { return (Row["LastName"] != DBNull.Value) ? (object)this.LastName : null; }
				case "FristName": { return (Row["FristName"] != DBNull.Value) ? (object)this.FristName : null; }
				case "Role": { return (Row["Role"] != DBNull.Value) ? (object)this.Role : null; }
				default: { return base.GetProperty(propName); }
			}
		}

	
	}
}
