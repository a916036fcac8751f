using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewAllergyReactionAnswerBase
	/// </summary>
	/// <remarks>Auto-generated. Manual changes will be lost.</remarks>
	[ExcludeFromCodeCoverage]
	public class ViewAllergyReactionAnswerBase : EntityObject<ViewAllergyReactionAnswer>, IHasCustomType
	{
      /// <summary>
      /// For internal use only.
      /// </summary>
      /// <param name="aRow">The row data for instantiation.</param>
      /// <param name="aContext">The context this belongs to.</param>
		public ViewAllergyReactionAnswerBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) 
		{
		   // check to ensure object is not a phantom
		   bool phantom = this.IsCreated;
		}

		/// <summary>
      /// UID
      /// </summary>
      public virtual Guid AnswerUid { get { return GetRowValue<Guid>( "AnswerUid", false ); } }

		/// <summary>
      /// ExternalID
      /// </summary>
      public virtual string ExternalID { get { return GetRowValue<string>( "ExternalID", false ); } }

		/// <summary>
      /// Name
      /// </summary>
      public virtual string Name { get { return GetRowValue<string>( "Name", true ); } }

		/// <summary>
      /// DisplayOrder
      /// </summary>
      public virtual int DisplayOrder { get { return GetRowValue<int>( "DisplayOrder", true ); } }

		/// <summary>
      /// UserDefined
      /// </summary>
		/// <remarks>Used to protect static list from modification. Read only fields are internal but not user defined. Also used to determine whether content can be customized by end user. As example, UserDefined = 2 indicates that item may not be modified.</remarks>
      public virtual short UserDefined { get { return GetRowValue<short>( "UserDefined", true ); } }

		/// <summary>
      /// Notes
      /// </summary>
      public virtual string Notes { get { return GetRowValue<string>( "Notes", false ); } }

		/// <summary>
      /// Inactive
      /// </summary>
      public virtual bool Inactive { get { return GetRowValue<bool>( "Inactive", true ); } }

		/// <summary>
      /// UID
      /// </summary>
      public virtual Guid AnswerGroupUid { get { return GetRowValue<Guid>( "AnswerGroupUid", false ); } }

      /// <summary>
      /// Clinic-Center Override
      /// </summary>
		/// <remarks>Clinic or Center may override common attributes, default behavior provided from common configured values (centrally owned). Clinics within a center inherit attributes from center if not over-ridden at clinic level. Clinic with custom override if present use those in place of more global provided attributes.</remarks>
	   public virtual KdbOverride ClinicCenterOverride
	   {
	      // The override wrapper is created on first access and the same instance is reused until
	      // ReloadProperties clears it.
	      get
	      {
	         if (clinicCenterOverride == null)
	            clinicCenterOverride = new KdbOverride( this, "ClinicCenterOverride" );
	         return clinicCenterOverride;
	      }
	   }
	   /// <summary>
	   /// Property for ClinicCenterOverride.
	   /// </summary>
	   protected KdbOverride clinicCenterOverride;

      /// <summary>
      /// Provider Override
      /// </summary>
		/// <remarks>Clinic or Center may override common attributes, default behavior provided from common configured values (centrally owned). Clinics within a center inherit attributes from center if not over-ridden at clinic level. Clinic with custom override if present use those in place of more global provided attributes.</remarks>
	   public virtual KdbOverride ProviderOverride
	   {
	      get
	      {
	         if (providerOverride == null)
	            providerOverride = new KdbOverride( this, "ProviderOverride" );
	         return providerOverride;
	      }
	   }
	   /// <summary>
	   /// Property for ProviderOverride.
	   /// </summary>
	   protected KdbOverride providerOverride;

      /// <summary>
      /// Gets the value of AnswerGroupName from the datastore.
      /// </summary>
      /// <value>AnswerGroupName.</value>
		public virtual string AnswerGroupName { get { return GetRowValue<System.String>( "AnswerGroupName", false ); } }

		#region DB Null
		/// <summary>
		/// Determines whether the value for the property is a DBNull value.
		/// </summary>
		/// <param name="propName">Property name of the value to check.</param>
		/// <returns>true if the value is null</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Row reads happen under the read lock of the context, keyed by this table name.
			return EntityObjectLockExtension.PerformUsingReadLock<bool>( Context.EntityObjectLock, emap.TableName, delegate()
			{
				switch (propName)
				{
					case "AnswerUid": return (row["AnswerUid"] == DBNull.Value);
					case "ExternalID": return (row["ExternalID"] == DBNull.Value);
					case "Name": return (row["Name"] == DBNull.Value);
					case "DisplayOrder": return (row["DisplayOrder"] == DBNull.Value);
					case "UserDefined": return (row["UserDefined"] == DBNull.Value);
					case "Notes": return (row["Notes"] == DBNull.Value);
					case "Inactive": return (row["Inactive"] == DBNull.Value);
					case "AnswerGroupUid": return (row["AnswerGroupUid"] == DBNull.Value);
					// The two override properties never report DBNull, even when their underlying
					// column is empty.
					case "ClinicCenterOverride": return false;
					case "ProviderOverride": return false;
					case "AnswerGroupName": return (row["AnswerGroupName"] == DBNull.Value);
					// An unknown name returns false instead of throwing.
					default: return false;
				}
			} );
		}

		/// <summary>
		/// Determines whether the object is complete.
		/// </summary>
		/// <remarks>This means all properties are no null.</remarks>
		/// <value><c>true</c> if this instance is complete; otherwise, <c>false</c>.</value>
		public override bool IsComplete
		{
			get
			{
				// ExternalID, Notes and AnswerGroupName may be null and still count as complete.
				// The other six columns must hold values.
				return row["AnswerUid"] != DBNull.Value
					&& row["Name"] != DBNull.Value
					&& row["DisplayOrder"] != DBNull.Value
					&& row["UserDefined"] != DBNull.Value
					&& row["Inactive"] != DBNull.Value
					&& row["AnswerGroupUid"] != DBNull.Value;
			}
		}
		#endregion

      /// <summary>
      /// Gets the specified property by string name.
      /// </summary>
      /// <param name="propName">Property name.</param>
      /// <returns>The property value for propName.</returns>
      public override object GetProperty( string propName )
      {
         switch (propName)
         {
            // AnswerUid and AnswerGroupUid are returned without a DBNull check, unlike the
            // nullable columns below.
            case "AnswerUid": return AnswerUid;
            case "ExternalID": return row["ExternalID"] == DBNull.Value ? null : ExternalID;
            case "Name": return row["Name"] == DBNull.Value ? null : Name;
            // The cast to object lets the conditional mix null with a value type; the int is
            // boxed.
            case "DisplayOrder": return row["DisplayOrder"] == DBNull.Value ? null : (object)DisplayOrder;
            case "UserDefined": return row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
            case "Notes": return row["Notes"] == DBNull.Value ? null : Notes;
            case "Inactive": return row["Inactive"] == DBNull.Value ? null : (object)Inactive;
            case "AnswerGroupUid": return AnswerGroupUid;
            case "ClinicCenterOverride": return ClinicCenterOverride;
            case "ProviderOverride": return ProviderOverride;
            case "AnswerGroupName": return row["AnswerGroupName"] == DBNull.Value ? null : (object)AnswerGroupName;
            default: return base.GetProperty( propName );
         }
      }

		/// <summary>
		/// Reloads any custom data.
		/// </summary>
		public virtual void ReloadProperties()
		{
		   // The change handler is detached before the reference is dropped, so the old wrapper no
		   // longer calls into this entity. The next get then builds a fresh wrapper from the row.
		   if (clinicCenterOverride != null)
		   {
		      INotifyPropertyChanged notify = clinicCenterOverride as INotifyPropertyChanged;
		      if (notify != null)
		         notify.PropertyChanged -= CustomTypePropertyChanged;
		      clinicCenterOverride = null;
		   }
		   if (providerOverride != null)
		   {
		      INotifyPropertyChanged notify = providerOverride as INotifyPropertyChanged;
		      if (notify != null)
		         notify.PropertyChanged -= CustomTypePropertyChanged;
		      providerOverride = null;
		   }
		}

		/// <summary>
		/// Validate - Check business logic and throw an exception.
      /// </summary>
		public override void Validate()
		{
		   // serialize custom properties
		   if (clinicCenterOverride != null)
		      row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
		   // The wrappers are written back to the row before base.Validate, so validation sees the
		   // current override state. A wrapper that was never created leaves its column unchanged.
		   if (providerOverride != null)
		      row["ProviderOverride"] = providerOverride.Serialize();
			base.Validate();
		}
   }
}
