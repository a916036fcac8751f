/*
 * Exposes one row of the ViewFindFormattingTemplatePersonNotification view as a read-only entity
 * carrying the same eleven columns as ViewFindFormattingTemplateBase plus the EmailCompatible and
 * TextCompatible flags. Every getter reads the DataRow through GetRowValue, and IsDBNullValue,
 * IsComplete and GetProperty address the same row by column name. A column added to the view
 * therefore needs its getter, an IsDBNullValue case and a GetProperty case, plus an IsComplete
 * term if it must hold a value. GetProperty boxes each getter's value or returns null for DBNull,
 * and leaves unknown names to the base class.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{

	using System;	
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Entity class ViewFindFormattingTemplatePersonNotification which maps to view ViewFindFormattingTemplatePersonNotification.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindFormattingTemplatePersonNotificationBase : EntityObject<ViewFindFormattingTemplatePersonNotification>
	{
		#region Constructor
		
		public ViewFindFormattingTemplatePersonNotificationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		    bool b = IsCreated;
		}
		
		#endregion
		
		#region virtual properties

		public virtual System.Guid FormattingTemplateUid
		{
			get { return GetRowValue<System.Guid>("FormattingTemplateUid", false); }
		}
		
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
		}
		
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
		}
		
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
		}
		
		public virtual System.String RootObjectType
		{
			get { return GetRowValue<System.String>("RootObjectType", false); }
		}
		
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
		}
		
		public virtual System.DateTime LastModifiedDate
		{
		    get
		    {		
		        System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
    	        	    
    	        // Non-nullable DateTimes cannot return a local time equivalent to DateTime.MinValue from the database
                if (dt != System.DateTime.MinValue)
                {
                    // Only real values are converted, so a column read as DateTime.MinValue comes
                    // back unchanged and callers can still compare it with MinValue.
                    return dt.ToLocalTime();
                }
                else
                {
                    return dt;
                }    	        	    
    	    }
		}
		
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
		}
		
		public virtual System.Boolean RequireAudit
		{
			get { return GetRowValue<System.Boolean>("RequireAudit", true); }
		}
		
		public virtual System.Boolean QualifiesAsClinicalSummary
		{
			get { return GetRowValue<System.Boolean>("QualifiesAsClinicalSummary", true); }
		}
		
		/// <summary>
		/// Read the same way as the other required flags; IsComplete demands a value for it and for
		/// TextCompatible.
		/// </summary>
		public virtual System.Boolean EmailCompatible
		{
			get { return GetRowValue<System.Boolean>("EmailCompatible", true); }
		}
		
		public virtual System.Boolean TextCompatible
		{
			get { return GetRowValue<System.Boolean>("TextCompatible", true); }
		}
		
		#endregion

		#region IsDbNull / IsComplete / GetProperty

		public override bool IsDBNullValue(string propName)
		{
			// The switch runs inside a read lock taken on the context's EntityObjectLock under
			// this entity's table name. Matching is case-sensitive and unknown names fall through
			// to false, so a misspelt name reads as not null instead of failing.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
			    switch (propName)
			    {
				case "FormattingTemplateUid":
					return (Row["FormattingTemplateUid"] == System.DBNull.Value);
				case "ExternalID":
					return (Row["ExternalID"] == System.DBNull.Value);
				case "Inactive":
					return (Row["Inactive"] == System.DBNull.Value);
				case "Name":
					return (Row["Name"] == System.DBNull.Value);
				case "RootObjectType":
					return (Row["RootObjectType"] == System.DBNull.Value);
				case "Notes":
					return (Row["Notes"] == System.DBNull.Value);
				case "LastModifiedByUid":
					return (Row["LastModifiedByUid"] == System.DBNull.Value);
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == System.DBNull.Value);
				case "UserDefined":
					return (Row["UserDefined"] == System.DBNull.Value);
				case "RequireAudit":
					return (Row["RequireAudit"] == System.DBNull.Value);
				case "QualifiesAsClinicalSummary":
					return (Row["QualifiesAsClinicalSummary"] == System.DBNull.Value);
				case "EmailCompatible":
					return (Row["EmailCompatible"] == System.DBNull.Value);
				case "TextCompatible":
					return (Row["TextCompatible"] == System.DBNull.Value);
			    }
			    return false;
			});
		}

		public override bool IsComplete
		{
			get
			{
				// Eight columns must hold values: the six required by
				// ViewFindFormattingTemplateBase.IsComplete plus EmailCompatible and
				// TextCompatible. The five optional columns are not checked, so a DBNull Notes or
				// LastModifiedDate still leaves the entity complete.
				return (Row["FormattingTemplateUid"] != System.DBNull.Value
				&& Row["Inactive"] != System.DBNull.Value
				&& Row["Name"] != System.DBNull.Value
				&& Row["UserDefined"] != System.DBNull.Value
				&& Row["RequireAudit"] != System.DBNull.Value
				&& Row["QualifiesAsClinicalSummary"] != System.DBNull.Value
				&& Row["EmailCompatible"] != System.DBNull.Value
				&& Row["TextCompatible"] != System.DBNull.Value
				);
			}
		}

		/// <summary>
		/// Returns null for a DBNull column so callers can tell a missing flag from false.
		/// FormattingTemplateUid and LastModifiedByUid skip that check and always go through their
		/// getters, and LastModifiedDate is returned already converted to local time.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "FormattingTemplateUid": return FormattingTemplateUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value? null : ExternalID;
				case "Inactive": return Row["Inactive"] == DBNull.Value? null : (object)Inactive;
				case "Name": return Row["Name"] == DBNull.Value? null : Name;
				case "RootObjectType": return Row["RootObjectType"] == DBNull.Value? null : RootObjectType;
				case "Notes": return Row["Notes"] == DBNull.Value? null : Notes;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value? null : (object)LastModifiedDate;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value? null : (object)UserDefined;
				case "RequireAudit": return Row["RequireAudit"] == DBNull.Value? null : (object)RequireAudit;
				case "QualifiesAsClinicalSummary": return Row["QualifiesAsClinicalSummary"] == DBNull.Value? null : (object)QualifiesAsClinicalSummary;
				// The (object) cast gives both branches of the conditional a common type; a bool
				// and null would not combine without it.
				case "EmailCompatible": return Row["EmailCompatible"] == DBNull.Value? null : (object)EmailCompatible;
				case "TextCompatible": return Row["TextCompatible"] == DBNull.Value? null : (object)TextCompatible;
				default: return base.GetProperty (propName);
			}
		}

		#endregion
	}
}

#pragma warning restore 1591
