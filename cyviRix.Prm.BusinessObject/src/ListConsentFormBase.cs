/*
 * Wraps a ListConsentForm DataRow as an entity object. The constructor fills default values into
 * newly created rows and registers the Attachment and AttachmentType relations. Typed properties
 * read and write row columns through GetRowValue and SetRowValue, and the AttachmentType
 * properties resolve the AttachmentTypeUid foreign key into a ListAttachmentType. LastModifiedDate
 * is stored in UTC and exposed in local time. IsDBNullValue, IsComplete, GetProperty and
 * SetProperty give access by property name. Nullable columns map null to DBNull, while the three
 * Guid columns map null to Guid.Empty. Row access in the constructor, the AttachmentType
 * properties, IsDBNullValue and the null branches of SetProperty goes through the context's lock
 * keyed by the table name.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListConsentFormBase : Neo.Framework.EntityObject< ListConsentForm >
{
    public ListConsentFormBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
    {
        // Defaults apply only to rows this object creates, and only where a column still holds
        // DBNull, so values already in the row are kept. All six checks run inside one write lock
        // on the table name.
        if (IsCreated) {
            Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => {
                if (Row["ConsentFormUid"] == DBNull.Value) {
                    //Default Values
                    Row["ConsentFormUid"] = Guid.NewGuid() ;
                }
                if (Row["Inactive"] == DBNull.Value) {
                    //Default Values
                    Row["Inactive"] = false;
                }
                if (Row["UserDefined"] == DBNull.Value) {
                    //Default Values
                    Row["UserDefined"] = 1;
                }
                if (Row["IsUsed"] == DBNull.Value) {
                    //Default Values
                    Row["IsUsed"] = false;
                }
                if (Row["UseAllSignatures"] == DBNull.Value) {
                    //Default Values
                    Row["UseAllSignatures"] = true;
                }
                // The default is taken in UTC, matching the UTC storage that the LastModifiedDate
                // setter uses.
                if (Row["LastModifiedDate"] == DBNull.Value) {
                    //Default Values
                    Row["LastModifiedDate"] = DateTime.UtcNow;
                }
            } ) ;
        }



		// The relation object must be created before AddRelation registers it. Both relation infos
		// are looked up by name from the entity map, so those names must exist there.
		_AttachmentConsentForm = new  AttachmentRelation( this, "AttachmentConsentForm", System.Data.Rule.None ,System.Data.Rule.None ) ;
		AddRelation<Attachment>( "AttachmentConsentForm" , base.EntityMap.GetRelationInfo( "AttachmentConsentForm" ) , _AttachmentConsentForm ) ;
		AddRelation( "AttachmentType"  ,base.EntityMap.GetRelationInfo( "AttachmentType" ) );

	}

    /// <summary>
    /// Readonly and assigned only in the constructor; exposed through AttachmentConsentForm.
    /// </summary>
    private readonly AttachmentRelation _AttachmentConsentForm ;

    /// <summary>
    /// Primary Key (System.Guid) 
    /// </summary>
    public virtual System.Guid ConsentFormUid    
    {
        get { return  GetRowValue<System.Guid>("ConsentFormUid", false); }

        set { SetRowValue<System.Guid>("ConsentFormUid", value, true); }    
    }

    
    /// <summary>
    /// Values can be upto a maximum of 25 characters in length 
    /// </summary>
    public virtual string ExternalID    
    {
        get { return  GetRowValue<System.String>("ExternalID", false); }

        set { SetRowValue<System.String>("ExternalID", value, false); }    
    }

    
    /// <summary>
    /// Values can be upto a maximum of 50 characters in length 
    /// </summary>
    public virtual string Name    
    {
        get { return  GetRowValue<System.String>("Name", true); }

        set { SetRowValue<System.String>("Name", value, true); }    
    }

    
    public virtual string Notes    
    {
        get { return  GetRowValue<System.String>("Notes", false); }

        set { SetRowValue<System.String>("Notes", value, false); }    
    }

    /// <summary>
    /// Set to true to indicate that the entity should no longer be viewable in the Windows interface 
    /// </summary>
    public virtual bool Inactive    
    {
        get { return  GetRowValue<System.Boolean>("Inactive", true); }

        set { SetRowValue<System.Boolean>("Inactive", value, true); }    
    }

    /// <summary>
    /// Indicates a user is able to modify or delete a row in this table. This will be 1 if the value is configurable. This will be 
    /// 0 if it is not. 
    /// </summary>
    public virtual short UserDefined    
    {
        get { return  GetRowValue<System.Int16>("UserDefined", true); }

        set { SetRowValue<System.Int16>("UserDefined", value, true); }    
    }

    
    public virtual bool IsUsed    
    {
        get { return  GetRowValue<System.Boolean>("IsUsed", true); }

        set { SetRowValue<System.Boolean>("IsUsed", value, true); }    
    }

    
    public virtual string Form    
    {
        get { return  GetRowValue<System.String>("Form", false); }

        set { SetRowValue<System.String>("Form", value, false); }    
    }

    
    /// <summary>
    /// A byte array column; SetProperty accepts only a byte array for it (see the FormHash case
    /// there).
    /// </summary>
    public virtual byte[] FormHash    
    {
        get { return  GetRowValue<System.Byte[]>("FormHash", false); }

        set { SetRowValue<System.Byte[]>("FormHash", value, false); }    
    }

    
    public virtual bool UseAllSignatures    
    {
        get { return  GetRowValue<System.Boolean>("UseAllSignatures", true); }

        set { SetRowValue<System.Boolean>("UseAllSignatures", value, true); }    
    }

    
    /// <summary>
    /// Values can be upto a maximum of 100 characters in length 
    /// </summary>
    public virtual string RootObjectType    
    {
        get { return  GetRowValue<System.String>("RootObjectType", false); }

        set { SetRowValue<System.String>("RootObjectType", value, false); }    
    }

    
    public virtual System.Guid AttachmentTypeUid    
    {
        get { return  GetRowValue<System.Guid>("AttachmentTypeUid", false); }

        set { SetRowValue<System.Guid>("AttachmentTypeUid", value, false); }    
    }

    
    public virtual System.Guid LastModifiedByUid    
    {
        get { return  GetRowValue<System.Guid>("LastModifiedByUid", false); }

        set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }    
    }

    
    public virtual System.DateTime LastModifiedDate    
    {
        get { 
            // DateTime.MinValue passes through unconverted; any other stored value is turned to
            // local time. For example, a stored 12:00 UTC reads as 14:00 in a UTC+2 zone.
            var val = GetRowValue<System.DateTime>("LastModifiedDate", true); 
            return val == DateTime.MinValue ? val : val.ToLocalTime(); 
        }

        set { 
            // Converting a DateTime to DateTime with ChangeType returns it unchanged. The value is
            // then converted to UTC unless it is MinValue, so setting 14:00 local in a UTC+2 zone
            // stores 12:00, and MinValue round-trips as itself.
            var local = (System.DateTime)Convert.ChangeType(value, typeof(DateTime));
            SetRowValue<DateTime>("LastModifiedDate", local == DateTime.MinValue ? local: local.ToUniversalTime(), true); }    
    }

    /// <summary>
    /// Get the object in the ListAttachmentType relation.  Null is returned the relation has never been set. 
    /// </summary>
    public virtual ListAttachmentType  AttachmentType
    {
        get
        {
            // Only the foreign key read happens under the read lock; resolving it through the
            // ListAttachmentType relation happens after the lock is released. A DBNull key gives
            // null.
            var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AttachmentTypeUid"] );
            return val == DBNull.Value ? null : (ListAttachmentType)GetRelatedObject( "ListAttachmentType" , val) ; 
        }
        
        set
        {
            // Both AttachmentType properties share this setter, which writes the related object's
            // AttachmentTypeUid into this row's AttachmentTypeUid column.
            SetRelatedObject( value, "AttachmentTypeUid", "AttachmentTypeUid" );
        }
    }

    /// <summary>
    /// Get the object in the ListAttachmentTypePreferred relation.  Null is returned the relation has never been set. 
    /// </summary>
    public virtual ListAttachmentType  AttachmentTypePreferred
    {
        get
        {
            // Unlike AttachmentType, both the key read and the lookup run inside the read lock,
            // and the object is fetched directly from the context with the Preferred load rule
            // instead of through the relation.
            return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
                var val = Row["AttachmentTypeUid"] ;
                return val == DBNull.Value ? null : Context.GetObjectFromTable<ListAttachmentType >(val, Neo.Core.ObjectContext.LoadRules.Preferred) ; 
                }
            );
        }
        set
        {
            SetRelatedObject( value, "AttachmentTypeUid", "AttachmentTypeUid" );
        }
    }

	/// <summary>Represents all Attachment</summary> 
	public AttachmentRelation AttachmentConsentForm { get { return _AttachmentConsentForm; } }

    public override bool IsDBNullValue(string propName)
    {
        // Runs the check under the read lock. Any name not listed, including the relation name
        // AttachmentType, returns false rather than throwing.
        return Context.EntityObjectLock.PerformUsingReadLock( emap.TableName, () => {
            switch (propName)
            {
                case "ConsentFormUid": { return Row["ConsentFormUid"] == DBNull.Value; }
                case "ExternalID": { return Row["ExternalID"] == DBNull.Value; }
                case "Name": { return Row["Name"] == DBNull.Value; }
                case "Notes": { return Row["Notes"] == DBNull.Value; }
                case "Inactive": { return Row["Inactive"] == DBNull.Value; }
                case "UserDefined": { return Row["UserDefined"] == DBNull.Value; }
                case "IsUsed": { return Row["IsUsed"] == DBNull.Value; }
                case "Form": { return Row["Form"] == DBNull.Value; }
                case "FormHash": { return Row["FormHash"] == DBNull.Value; }
                case "UseAllSignatures": { return Row["UseAllSignatures"] == DBNull.Value; }
                case "RootObjectType": { return Row["RootObjectType"] == DBNull.Value; }
                case "AttachmentTypeUid": { return Row["AttachmentTypeUid"] == DBNull.Value; }
                case "LastModifiedByUid": { return Row["LastModifiedByUid"] == DBNull.Value; }
                case "LastModifiedDate": { return Row["LastModifiedDate"] == DBNull.Value; }
                default: { return false; }
            }
        }
        );
    }

    /// <summary>
    /// Indicates that all columns annotated by the C=Complete metadata key contain values. 
    /// </summary>
    public override bool IsComplete
    {
        get
        {
            // Checks six columns for DBNull. A newly created row gets defaults for five of them in
            // the constructor, but Name has no default, so such a row reports false until Name is
            // set.
            if (Row["ConsentFormUid"] == DBNull.Value ) {
                return false;
            }
            // ExternalID Not Required and is nullable
            if (Row["Name"] == DBNull.Value ) {
                return false;
            }
            // Notes Not Required and is nullable
            if (Row["Inactive"] == DBNull.Value ) {
                return false;
            }
            if (Row["UserDefined"] == DBNull.Value ) {
                return false;
            }
            if (Row["IsUsed"] == DBNull.Value ) {
                return false;
            }
            // Form Not Required and is nullable
            // FormHash Not Required and is nullable
            if (Row["UseAllSignatures"] == DBNull.Value ) {
                return false;
            }
            // RootObjectType Not Required and is nullable
            // AttachmentTypeUid Not Required and is nullable
            // LastModifiedByUid Not Required and is nullable
            // LastModifiedDate Not Required but has default value
            return true ;
        }
    }

    /// <summary>
    /// Gets the value of the specified property. 
    /// </summary>
    public override object GetProperty (string propName)
    {
        // Nullable columns return null for DBNull. Value types are cast to object so the
        // conditional can mix null with a boxed value. ConsentFormUid, AttachmentTypeUid and
        // LastModifiedByUid skip the DBNull check and return whatever their typed getter gives.
        // "AttachmentType" returns the related object, and unknown names fall through to the base
        // class.
        switch (propName)
        {
            case "ConsentFormUid": { return ConsentFormUid; }
            case "ExternalID": { return Row["ExternalID"] == DBNull.Value ? null : ExternalID; }
            case "Name": { return Row["Name"] == DBNull.Value ? null : Name; }
            case "Notes": { return Row["Notes"] == DBNull.Value ? null : Notes; }
            case "Inactive": { return Row["Inactive"] == DBNull.Value ? null : (object)Inactive; }
            case "UserDefined": { return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined; }
            case "IsUsed": { return Row["IsUsed"] == DBNull.Value ? null : (object)IsUsed; }
            case "Form": { return Row["Form"] == DBNull.Value ? null : Form; }
            case "FormHash": { return Row["FormHash"] == DBNull.Value ? null : FormHash; }
            case "UseAllSignatures": { return Row["UseAllSignatures"] == DBNull.Value ? null : (object)UseAllSignatures; }
            case "RootObjectType": { return Row["RootObjectType"] == DBNull.Value ? null : RootObjectType; }
            case "AttachmentTypeUid": { return AttachmentTypeUid; }
            case "LastModifiedByUid": { return LastModifiedByUid; }
            case "LastModifiedDate": { return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate; }
            case "AttachmentType": return AttachmentType;
            default: { return base.GetProperty (propName); }
        }
    }

    /// <summary>
    /// Sets the value of the specified property. 
    /// </summary>
    public override void SetProperty ( string propName , object value )
    {
        switch (propName)
        {
            // For the Guid columns, null is replaced by Guid.Empty before conversion, so this path
            // stores Guid.Empty instead of clearing the column to DBNull.
            case "ConsentFormUid": { ConsentFormUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid)); break; }
            // For the other columns, null writes DBNull directly under the write lock, bypassing
            // the typed setter. Any other value goes through Convert.ChangeType, so the string
            // "true" becomes a Boolean and "1" becomes Int16 1 for UserDefined.
            case "ExternalID": { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "ExternalID" ] = DBNull.Value ); }  else {  ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); }  break; }
            case "Name": { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "Name" ] = DBNull.Value ); }  else {  Name = (System.String)Convert.ChangeType(value, typeof(System.String)); }  break; }
            case "Notes": { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "Notes" ] = DBNull.Value ); }  else {  Notes = (System.String)Convert.ChangeType(value, typeof(System.String)); }  break; }
            case "Inactive": { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "Inactive" ] = DBNull.Value ); }  else {  Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); }  break; }
            case "UserDefined": { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "UserDefined" ] = DBNull.Value ); }  else {  UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); }  break; }
            case "IsUsed": { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "IsUsed" ] = DBNull.Value ); }  else {  IsUsed = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); }  break; }
            case "Form": { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "Form" ] = DBNull.Value ); }  else {  Form = (System.String)Convert.ChangeType(value, typeof(System.String)); }  break; }
            // Convert.ChangeType returns a byte array unchanged but throws InvalidCastException
            // for any other non-null type, because arrays have no conversion.
            case "FormHash": { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "FormHash" ] = DBNull.Value ); }  else {  FormHash = (System.Byte[])Convert.ChangeType(value, typeof(System.Byte[])); }  break; }
            case "UseAllSignatures": { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "UseAllSignatures" ] = DBNull.Value ); }  else {  UseAllSignatures = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); }  break; }
            case "RootObjectType": { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "RootObjectType" ] = DBNull.Value ); }  else {  RootObjectType = (System.String)Convert.ChangeType(value, typeof(System.String)); }  break; }
            case "AttachmentTypeUid": { AttachmentTypeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid)); break; }
            case "LastModifiedByUid": { LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty: value, typeof(System.Guid)); break; }
            // A null value clears the date. The property setter converts the value to UTC and handles
            // DateTime.MinValue (the unset marker) itself, so it is not converted here.
            case "LastModifiedDate": { if( value == null ) { Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => Row[ "LastModifiedDate" ] = DBNull.Value ); }  else {  LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); }  break; }
            // Unknown names, including relation names such as AttachmentType, are handed to the
            // base class.
            default: { base.SetProperty (propName , value); break; }
        }
    }
}
}
