/*
 * Exposes one row of the ViewFindFormattingTemplate view as a read-only entity: every property
 * getter pulls its value from the underlying DataRow through GetRowValue, and no setters exist.
 * IsDBNullValue, IsComplete and GetProperty look at the same row by column name, so these names
 * must match the columns listed in ViewFindFormattingTemplateMap. GetProperty turns DBNull columns
 * into null and otherwise boxes the typed getter's result, so LastModifiedDate comes back already
 * converted to local time. Names this class does not know go to the base class in GetProperty and
 * are answered false in IsDBNullValue.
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
	/// Entity class ViewFindFormattingTemplate which maps to view ViewFindFormattingTemplate.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindFormattingTemplateBase : EntityObject<ViewFindFormattingTemplate>
	{
		#region Constructor
		
		public ViewFindFormattingTemplateBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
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
                    // back as exactly MinValue and callers can keep testing against it; the map
                    // reports DateTimeBehavior.None for this column.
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
		
		#endregion

		#region IsDbNull / IsComplete / GetProperty

		public override bool IsDBNullValue(string propName)
		{
			// The switch runs inside a read lock taken on the context's EntityObjectLock under
			// this entity's table name. The match is case-sensitive and unknown names fall through
			// to false, so "name" instead of "Name" reads as not null rather than failing.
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
			    }
			    return false;
			});
		}

		public override bool IsComplete
		{
			get
			{
				// True only when FormattingTemplateUid, Inactive, Name, UserDefined, RequireAudit
				// and QualifiesAsClinicalSummary all hold values; ExternalID, RootObjectType,
				// Notes, LastModifiedByUid and LastModifiedDate may be DBNull and the entity still
				// counts as complete.
				return (Row["FormattingTemplateUid"] != System.DBNull.Value
				&& Row["Inactive"] != System.DBNull.Value
				&& Row["Name"] != System.DBNull.Value
				&& Row["UserDefined"] != System.DBNull.Value
				&& Row["RequireAudit"] != System.DBNull.Value
				&& Row["QualifiesAsClinicalSummary"] != System.DBNull.Value
				);
			}
		}

		/// <summary>
		/// Returns null for a DBNull column, so callers can tell a missing Inactive from false.
		/// FormattingTemplateUid and LastModifiedByUid skip that check and always go through their
		/// getters, so a DBNull LastModifiedByUid yields whatever GetRowValue returns for it rather
		/// than null.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "FormattingTemplateUid": return FormattingTemplateUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value? null : ExternalID;
				// The (object) cast gives both branches of the conditional a common type; a bool
				// and null would not combine without it.
				case "Inactive": return Row["Inactive"] == DBNull.Value? null : (object)Inactive;
				case "Name": return Row["Name"] == DBNull.Value? null : Name;
				case "RootObjectType": return Row["RootObjectType"] == DBNull.Value? null : RootObjectType;
				case "Notes": return Row["Notes"] == DBNull.Value? null : Notes;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value? null : (object)LastModifiedDate;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value? null : (object)UserDefined;
				case "RequireAudit": return Row["RequireAudit"] == DBNull.Value? null : (object)RequireAudit;
				case "QualifiesAsClinicalSummary": return Row["QualifiesAsClinicalSummary"] == DBNull.Value? null : (object)QualifiesAsClinicalSummary;
				default: return base.GetProperty (propName);
			}
		}

		#endregion
	}
}

#pragma warning restore 1591
