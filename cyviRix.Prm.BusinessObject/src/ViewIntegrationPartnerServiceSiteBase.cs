#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{

	#region ViewIntegrationPartnerServiceSiteBase

	/// <summary>
	/// Represents the business object <see cref="ViewIntegrationPartnerServiceSiteBase"/>.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewIntegrationPartnerServiceSiteBase : Neo.Framework.EntityObject<ViewIntegrationPartnerServiceSite>
	{
		/// <summary>
		/// Rows arrive already filled from the view, and this class only reads them; it defines no
		/// setters.
		/// </summary>
		public ViewIntegrationPartnerServiceSiteBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// IsCreated is read only for its side effect inside the base class, and the value is
			// discarded.
			var ignore = IsCreated;
		}


		/// <summary>
		/// Property for RelIntegrationPartnerServiceSiteUid 
		/// </summary>
		public virtual global::System.Guid RelIntegrationPartnerServiceSiteUid
		{
			get
			{
				// The second argument differs across getters: it is false for the key columns and
				// true for Name, IntegrationPartnerName and Inactive, the columns that IsComplete
				// requires.
				return GetRowValue<global::System.Guid>("RelIntegrationPartnerServiceSiteUid", false);
			}
		}

		/// <summary>
		/// Property for IntegrationPartnerUid 
		/// </summary>
		public virtual global::System.Guid IntegrationPartnerUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("IntegrationPartnerUid", false);
			}
		}

		/// <summary>
		/// Property for ServiceSiteUid 
		/// </summary>
		public virtual global::System.Guid ServiceSiteUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("ServiceSiteUid", false);
			}
		}


		/// <summary>
		/// Property for Name 
		/// </summary>
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
		}

		/// <summary>
		/// Property for IntegrationPartnerName 
		/// </summary>
		public virtual string IntegrationPartnerName
		{
			get
			{
				return GetRowValue<string>("IntegrationPartnerName", true);
			}
		}

		/// <summary>
		/// Property for Inactive 
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
		}

		/// <summary>
		/// Property for OrganizationDirectoryUid 
		/// </summary>
		public virtual global::System.Guid OrganizationDirectoryUid
		{
			get
			{
				// OrganizationDirectoryUid allows DBNull in the schema, so check IsDBNullValue
				// before trusting this value.
				return GetRowValue<global::System.Guid>("OrganizationDirectoryUid", false);
			}
		}


		/// <summary>
		/// Checks to see if a property has a DBNull value.
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		/// <returns>True if the property has a DBNull value.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Rows are read under the context's read lock for this view's table, so the check does
			// not race with a writer on the same table.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				switch (propName)
				{
					case "RelIntegrationPartnerServiceSiteUid": return this.Row["RelIntegrationPartnerServiceSiteUid"] == global::System.DBNull.Value;
					case "IntegrationPartnerUid": return this.Row["IntegrationPartnerUid"] == global::System.DBNull.Value;
					case "ServiceSiteUid": return this.Row["ServiceSiteUid"] == global::System.DBNull.Value;
					case "Name": return this.Row["Name"] == global::System.DBNull.Value;
					case "IntegrationPartnerName": return this.Row["IntegrationPartnerName"] == global::System.DBNull.Value;
					case "Inactive": return this.Row["Inactive"] == global::System.DBNull.Value;
					case "OrganizationDirectoryUid": return this.Row["OrganizationDirectoryUid"] == global::System.DBNull.Value;
					// An unknown property name gives false rather than an error, so a misspelt
					// name reads as "not null".
					default: return false;
				}
			} );
		}

		/// <summary>
		/// Checks if the <see cref="EntityObject"/> is complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// ServiceSiteUid and OrganizationDirectoryUid are left out of this check because
				// the map allows both to be DBNull.
				return (this.Row["RelIntegrationPartnerServiceSiteUid"] != global::System.DBNull.Value && this.Row["IntegrationPartnerUid"] != global::System.DBNull.Value && this.Row["Name"] != global::System.DBNull.Value && this.Row["IntegrationPartnerName"] != global::System.DBNull.Value && this.Row["Inactive"] != global::System.DBNull.Value);
			}
		}

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The value represented as an object.</returns>
		/// <exception cref="ArgumentException">If the specified property cannot be found.</exception>
		public override object GetProperty(string propName)
		{
			// Nullable columns are boxed as null or a nullable value when the row holds DBNull, so
			// callers never receive DBNull.Value.
			switch (propName)
			{
				case "RelIntegrationPartnerServiceSiteUid":
					// Key Guid columns go straight to their getter with no DBNull check.
					return RelIntegrationPartnerServiceSiteUid;
				case "IntegrationPartnerUid":
					return IntegrationPartnerUid;
				case "ServiceSiteUid":
					return Row["ServiceSiteUid"] == global::System.DBNull.Value ? (global::System.Guid?)null : this.ServiceSiteUid;
				case "Name":
					return Row["Name"] == global::System.DBNull.Value ? (string)null : this.Name;
				case "IntegrationPartnerName":
					return Row["IntegrationPartnerName"] == global::System.DBNull.Value ? (string)null : this.IntegrationPartnerName;
				case "Inactive":
					return Row["Inactive"] == global::System.DBNull.Value ? (bool?)null : this.Inactive;
				case "OrganizationDirectoryUid":
					return Row["OrganizationDirectoryUid"] == global::System.DBNull.Value ? (global::System.Guid?)null : this.OrganizationDirectoryUid;
				default:
					// Names not listed here go to the base class, which throws ArgumentException
					// for a property it cannot find.
					return base.GetProperty(propName);
			}
		}
	#endregion

	}
}

#pragma warning restore 1591
