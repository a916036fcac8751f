/*
 * Each property of this entity reads and writes one named column of its DataRow. A null in the
 * database maps to Guid.Empty, to null, to DateTime.MinValue, or to whatever
 * HandleNullValueForProperty returns, depending on the column type. The constructor seeds the key,
 * the timestamp and the error flag on newly created rows, then registers the HL7PartnerMessage
 * relation. GetProperty, SetProperty and IsDBNullValue route by property name: they either go
 * through the typed properties or touch the row directly. This lets generic callers tell a stored
 * null apart from a substituted default.
 */
using System;
using System.Data;
using System.Reflection;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
#pragma warning disable 1591

    public class HL7BackfillQueueBase :  EntityObject
    {

        /// <summary>
        /// Guid.Empty and DBNull map onto each other in both directions. Assigning Guid.Empty
        /// stores DBNull, and reading DBNull gives back Guid.Empty. So IsDBNullValue returns true
        /// after Guid.Empty is assigned.
        /// </summary>
        [System.ComponentModel.Browsable(false)]		public virtual Guid HL7ActionTypeObjectUid { get { object aRet = this.Row["HL7ActionTypeObjectUid"]; return (aRet != System.DBNull.Value) ? ((Guid)aRet) : Guid.Empty; } set { this.Row["HL7ActionTypeObjectUid"] = value.Equals(Guid.Empty) ? DBNull.Value : (object)value; } }

        [System.ComponentModel.Browsable(false)]		public virtual Guid HL7PartnerMessageUid { get { object aRet = this.Row["HL7PartnerMessageUid"]; return (aRet != System.DBNull.Value) ? ((Guid)aRet) : Guid.Empty; } set { this.Row["HL7PartnerMessageUid"] = value.Equals(Guid.Empty) ? DBNull.Value : (object)value; } }

        /// <summary>
        /// When the column is DBNull, the getter does not return null; it returns whatever
        /// HandleNullValueForProperty yields for this name, cast to String. Assigning null stores
        /// DBNull.
        /// </summary>
        [System.ComponentModel.Browsable(false)]		public virtual String ActionType { get { object aRet = this.Row["ActionType"]; return (aRet != System.DBNull.Value) ? ((String)aRet) : ((String)HandleNullValueForProperty("ActionType")); } set { this.Row["ActionType"] = (value == null) ? DBNull.Value : (object)value; } }

        [System.ComponentModel.Browsable(false)]		public virtual String ObjectType { get { object aRet = this.Row["ObjectType"]; return (aRet != System.DBNull.Value) ? ((String)aRet) : ((String)HandleNullValueForProperty("ObjectType")); } set { this.Row["ObjectType"] = (value == null) ? DBNull.Value : (object)value; } }

        [System.ComponentModel.Browsable(false)]		public virtual Guid ObjectUid { get { object aRet = this.Row["ObjectUid"]; return (aRet != System.DBNull.Value) ? ((Guid)aRet) : Guid.Empty; } set { this.Row["ObjectUid"] = value.Equals(Guid.Empty) ? DBNull.Value : (object)value; } }

        /// <summary>
        /// Unlike ActionType and ObjectType, a DBNull here is returned as a plain null, without
        /// calling HandleNullValueForProperty.
        /// </summary>
        [System.ComponentModel.Browsable(false)]		public virtual String MessageContextXML { get { object aRet = this.Row["MessageContextXML"]; return (aRet != System.DBNull.Value) ? ((String)aRet) : (String)null; } set { this.Row["MessageContextXML"] = (value == null) ? DBNull.Value : (object)value; } }

        /// <summary>
        /// The row holds UTC, and the getter converts it to local time. A row value of Kind
        /// Unspecified is treated as UTC by ToLocalTime. A DBNull comes back as DateTime.MinValue
        /// without any conversion. The setter converts to UTC: a local 10:00 at UTC+2 is stored as
        /// 08:00, while a Utc-kind value is stored unchanged.
        /// </summary>
        [System.ComponentModel.Browsable(false)]		public virtual DateTime LastModifiedDate { get { object aRet = this.Row["LastModifiedDate"]; if (aRet == DBNull.Value) return DateTime.MinValue; else return ((DateTime)aRet).ToLocalTime(); }  set {  this.Row["LastModifiedDate"] = ((System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); } }

        [System.ComponentModel.Browsable(false)]		public virtual Guid LastModifiedByUid { get { object aRet = this.Row["LastModifiedByUid"]; return (aRet != System.DBNull.Value) ? ((Guid)aRet) : Guid.Empty; } set { this.Row["LastModifiedByUid"] = value.Equals(Guid.Empty) ? DBNull.Value : (object)value; } }

        /// <summary>
        /// The setter always stores a bool and never DBNull. Only SetProperty with null can put
        /// DBNull here. Reading DBNull falls back to HandleNullValueForProperty, whose result is
        /// cast to Boolean.
        /// </summary>
        [System.ComponentModel.Browsable(false)]		public virtual Boolean ProcessingError { get { object aRet = this.Row["ProcessingError"]; return (aRet != System.DBNull.Value) ? ((Boolean)aRet) : (Boolean)HandleNullValueForProperty("ProcessingError"); } set { this.Row["ProcessingError"] = (object)value; } }

            /// <summary>
            /// Defaults are filled in only for rows that IsCreated marks as new, and only for
            /// columns that are still DBNull, so values already set are kept. The new primary key
            /// is a fresh Guid, LastModifiedDate is the current UTC time, and ProcessingError is
            /// false. The relation registration runs for every row, new or loaded, so that
            /// HL7PartnerMessage can resolve through GetRelatedObject.
            /// </summary>
            public HL7BackfillQueueBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (IsCreated)
            {
				if (this.Row["HL7ActionTypeObjectUid"] == System.DBNull.Value) this.Row["HL7ActionTypeObjectUid"] = Guid.NewGuid();

				if (this.Row["LastModifiedDate"] == System.DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;

				if (this.Row["ProcessingError"] == System.DBNull.Value) this.Row["ProcessingError"] = false;


            }
            this.AddRelation("HL7PartnerMessage", this.EntityMap.GetRelationInfo("HL7PartnerMessage"));        
        }

        /// <summary>
        /// This checks the raw row rather than the properties. The getters replace DBNull with
        /// Guid.Empty, MinValue or a fallback, so reading a property cannot reveal a stored null.
        /// Any unknown name returns false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            switch (propName)
            {
			case "HL7ActionTypeObjectUid": { return this.Row["HL7ActionTypeObjectUid"] == System.DBNull.Value;} 

			case "HL7PartnerMessageUid": { return this.Row["HL7PartnerMessageUid"] == System.DBNull.Value;} 

			case "ActionType": { return this.Row["ActionType"] == System.DBNull.Value;} 

			case "ObjectType": { return this.Row["ObjectType"] == System.DBNull.Value;} 

			case "ObjectUid": { return this.Row["ObjectUid"] == System.DBNull.Value;} 

			case "MessageContextXML": { return this.Row["MessageContextXML"] == System.DBNull.Value;} 

			case "LastModifiedDate": { return this.Row["LastModifiedDate"] == System.DBNull.Value;} 

			case "LastModifiedByUid": { return this.Row["LastModifiedByUid"] == System.DBNull.Value;} 

			case "ProcessingError": { return this.Row["ProcessingError"] == System.DBNull.Value;} 

                default: { return false; }
            }
        }

        /// <summary>
        /// True only when the key, HL7PartnerMessageUid, ActionType, ObjectType and ProcessingError
        /// are all non-DBNull. ObjectUid, MessageContextXML, LastModifiedDate and LastModifiedByUid
        /// are not checked.
        /// </summary>
        public override bool IsComplete
        { get { return (this.Row["HL7ActionTypeObjectUid"] != System.DBNull.Value && this.Row["HL7PartnerMessageUid"] != System.DBNull.Value && this.Row["ActionType"] != System.DBNull.Value && this.Row["ObjectType"] != System.DBNull.Value && this.Row["ProcessingError"] != System.DBNull.Value );
      }
    }

        /// <summary>
        /// Guid properties come back through their getters, so a DBNull column yields Guid.Empty.
        /// String, date and bool properties check the row first and return null for DBNull; for
        /// example, a DBNull ProcessingError yields null rather than a bool. "HL7PartnerMessage"
        /// returns the related object, and any other name is passed to the base.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
			case "HL7ActionTypeObjectUid": { return this.HL7ActionTypeObjectUid; }

			case "HL7PartnerMessageUid": { return this.HL7PartnerMessageUid; }

			case "ActionType": { return this.Row["ActionType"] == System.DBNull.Value ? null : this.ActionType ; }

			case "ObjectType": { return this.Row["ObjectType"] == System.DBNull.Value ? null : this.ObjectType ; }

			case "ObjectUid": { return this.ObjectUid; }

			case "MessageContextXML": { return this.Row["MessageContextXML"] == System.DBNull.Value ? null : this.MessageContextXML ; }

			case "LastModifiedDate": { return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate ; }

			case "LastModifiedByUid": { return this.LastModifiedByUid; }

			case "ProcessingError": { return this.Row["ProcessingError"] == System.DBNull.Value ? null : (object)this.ProcessingError ; }

			case "HL7PartnerMessage": { return this.HL7PartnerMessage; }

                default: { return base.GetProperty(propName); }
            }
        }

        /// <summary>
        /// Each name is converted with Convert.ChangeType before the typed setter runs, so a string
        /// "true" becomes Boolean true for ProcessingError. Names that match no case are passed to
        /// the base.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
			// A null becomes Guid.Empty, which the setter stores as DBNull. Any value that is not
			// null must already be a Guid; since Guid is not IConvertible, ChangeType throws
			// InvalidCastException for other types, including strings.
			case "HL7ActionTypeObjectUid": {  this.HL7ActionTypeObjectUid = (Guid) System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));  break; }

			case "HL7PartnerMessageUid": {  this.HL7PartnerMessageUid = (Guid) System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));  break; }

			// A null writes DBNull straight to the row and bypasses the setter.
			case "ActionType": { 
                                if (value == null) 
                                this.Row["ActionType"] = DBNull.Value; 
                                else  
                                this.ActionType = (String) System.Convert.ChangeType(value, typeof(String)); 
                                break; }

			case "ObjectType": { 
                                if (value == null) 
                                this.Row["ObjectType"] = DBNull.Value; 
                                else  
                                this.ObjectType = (String) System.Convert.ChangeType(value, typeof(String)); 
                                break; }

			case "ObjectUid": {  this.ObjectUid = (Guid) System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));  break; }

			case "MessageContextXML": { 
                                if (value == null) 
                                this.Row["MessageContextXML"] = DBNull.Value; 
                                else  
                                this.MessageContextXML = (String) System.Convert.ChangeType(value, typeof(String)); 
                                break; }

			// The value is converted to UTC here. The setter calls ToUniversalTime again, but that
			// leaves a Utc-kind value unchanged, so the stored time is shifted only once.
			case "LastModifiedDate": { 
                                if (value == null) 
                                this.Row["LastModifiedDate"] = DBNull.Value; 
                                else  
                                this.LastModifiedDate = ((System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); 
                                break; }

			case "LastModifiedByUid": {  this.LastModifiedByUid = (Guid) System.Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));  break; }

			case "ProcessingError": { 
                                if (value == null) 
                                this.Row["ProcessingError"] = DBNull.Value; 
                                else  
                                this.ProcessingError = (Boolean) System.Convert.ChangeType(value, typeof(Boolean)); 
                                break; }

                default: { base.SetProperty(propName, value); break; }
            }
        }

        /// <summary>
        /// Resolution goes through the relation that the constructor registered, keyed by
        /// HL7PartnerMessageUid. A DBNull foreign key returns null without a lookup. The setter
        /// writes the related object's key into HL7PartnerMessageUid.
        /// </summary>
        [ExtendedAttribute("LogicalName", "HL7PartnerMessage")]
        public virtual HL7PartnerMessage HL7PartnerMessage { get { object anObject = this.Row["HL7PartnerMessageUid"]; if (anObject != System.DBNull.Value) return (HL7PartnerMessage) GetRelatedObject("HL7PartnerMessage", anObject); else return null; } set { this.SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid"); } }

        /// <summary>
        /// DBPropertyAttribute(false) marks this property as having no column of its own. It finds
        /// the same partner message by calling Context.GetObjectFromTable with the foreign key,
        /// instead of using the relation. It shares the setter of HL7PartnerMessage.
        /// </summary>
        [ExtendedAttribute("LogicalName", "HL7PartnerMessage"), DBPropertyAttribute(false)]
		public virtual HL7PartnerMessage HL7PartnerMessagePreferred { get { object anObject = this.Row["HL7PartnerMessageUid"]; if (anObject != System.DBNull.Value) return (HL7PartnerMessage) Context.GetObjectFromTable<HL7PartnerMessage>(anObject); else return null; } set { this.SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid"); } }
}
#pragma warning restore 1591
}
