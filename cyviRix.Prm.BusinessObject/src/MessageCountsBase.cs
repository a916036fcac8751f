/*
 * Exposes one row of MessageCounts data as read-only typed properties: each property has only a
 * getter that reads a named column through GetRowValue<T>, and none writes back. Null handling is
 * split across three paths. StrikeOutNull reads the raw cell and maps DBNull to null,
 * IsDBNullValue answers for each of the 16 column names, and GetProperty returns null for DBNull
 * string, bool and NeoDate cells. StrikeOutNull and IsDBNullValue take the context's read lock,
 * keyed by the table name, before touching Row. Names that GetProperty does not know go to the
 * base class.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Every value comes from the DataRow passed to the constructor, so each getter reflects whatever
/// that row holds at the moment it is called.
/// </summary>
[ExcludeFromCodeCoverage]
    public class MessageCountsBase : EntityObject<MessageCounts>
    {
        /// <summary>
        /// The row and context go to the base, and the getters below reach them through Row and
        /// Context.
        /// </summary>
        public MessageCountsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            bool isCreated = this.IsCreated;
        }
        
        /// <summary>
        ///  Gets the value of MessageUid
        /// </summary>
        public virtual Guid MessageUid
        {
            get { return GetRowValue<System.Guid>("MessageUid"); }
        }
        /// <summary>
        ///  Gets the value of MessageTypeUid
        /// </summary>
        public virtual Guid MessageTypeUid
        {
            get { return GetRowValue<System.Guid>("MessageTypeUid"); }
        }
        /// <summary>
        ///  Gets the value of MessageType
        /// </summary>
        public virtual string MessageType
        {
            get { return GetRowValue<System.String>("MessageType"); }
        }
        /// <summary>
        ///  Gets the value of MessageSubTypeUid
        /// </summary>
        public virtual Guid MessageSubTypeUid
        {
            get { return GetRowValue<System.Guid>("MessageSubTypeUid"); }
        }
        /// <summary>
        ///  Gets the value of MessageSubType
        /// </summary>
        public virtual string MessageSubType
        {
            get { return GetRowValue<System.String>("MessageSubType"); }
        }
        /// <summary>
        ///  Gets the value of MessageUrgencyUid
        /// </summary>
        public virtual Guid MessageUrgencyUid
        {
            get { return GetRowValue<System.Guid>("MessageUrgencyUid"); }
        }
        /// <summary>
        ///  Gets the value of MessageUrgency
        /// </summary>
        public virtual string MessageUrgency
        {
            get { return GetRowValue<System.String>("MessageUrgency"); }
        }
        /// <summary>
        ///  Gets the value of AssignedTo
        /// </summary>
        public virtual string AssignedTo
        {
            get { return GetRowValue<System.String>("AssignedTo"); }
        }
        /// <summary>
        ///  Gets the value of StrikeOut
        /// </summary>
        public virtual bool StrikeOut
        {
            // A plain bool getter; use StrikeOutNull or IsDBNullValue("StrikeOut") to tell a
            // DBNull cell apart from a stored false.
            get { return GetRowValue<System.Boolean>("StrikeOut"); }
        }
        /// <summary>
        ///  Gets the value of StrikeOut. Returns null if the value is null. 
        /// </summary>
        public virtual System.Nullable<bool> StrikeOutNull
        {
            get { 
            
                // The DBNull test and the typed read both run inside one read-lock callback keyed
                // by emap.TableName, so they see the row under the same lock.
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<bool>>(emap.TableName, () => {
                    object tempObj;
                    tempObj = Row["StrikeOut"];
                    // DBNull maps to null; a stored value is read again through StrikeOut, so a
                    // cell holding true yields true.
                    if(tempObj==System.DBNull.Value) { return null; }
                    return StrikeOut;
                });
                
            }
        }
        /// <summary>
        ///  Gets the value of PatientUid
        /// </summary>
        public virtual Guid PatientUid
        {
            get { return GetRowValue<System.Guid>("PatientUid"); }
        }
        /// <summary>
        ///  Gets the value of DateCompleted
        /// </summary>
        public virtual Neo.Core.NeoDate DateCompleted
        {
            get { return GetRowValue<Neo.Core.NeoDate>("DateCompleted"); }
        }
        /// <summary>
        ///  Gets the value of CreatedByUid
        /// </summary>
        public virtual Guid CreatedByUid
        {
            get { return GetRowValue<System.Guid>("CreatedByUid"); }
        }
        /// <summary>
        ///  Gets the value of MessageStatusUid
        /// </summary>
        public virtual Guid MessageStatusUid
        {
            get { return GetRowValue<System.Guid>("MessageStatusUid"); }
        }
        /// <summary>
        ///  Gets the value of MessageStatus
        /// </summary>
        public virtual string MessageStatus
        {
            get { return GetRowValue<System.String>("MessageStatus"); }
        }
        /// <summary>
        ///  Gets the value of DateToBeCompleted
        /// </summary>
        public virtual Neo.Core.NeoDate DateToBeCompleted
        {
            get { return GetRowValue<Neo.Core.NeoDate>("DateToBeCompleted"); }
        }
        /// <summary>
        ///  Gets the value of LastReadByUid
        /// </summary>
        public virtual Guid LastReadByUid
        {
            get { return GetRowValue<System.Guid>("LastReadByUid"); }
        }
        
        /// <summary>
        ///  Determines if a property value DBNull
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under the read lock keyed by emap.TableName, the same lock
            // that StrikeOutNull takes.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
                switch(propName){
                    case "MessageUid": return Row["MessageUid"] == System.DBNull.Value;
                    case "MessageTypeUid": return Row["MessageTypeUid"] == System.DBNull.Value;
                    case "MessageType": return Row["MessageType"] == System.DBNull.Value;
                    case "MessageSubTypeUid": return Row["MessageSubTypeUid"] == System.DBNull.Value;
                    case "MessageSubType": return Row["MessageSubType"] == System.DBNull.Value;
                    case "MessageUrgencyUid": return Row["MessageUrgencyUid"] == System.DBNull.Value;
                    case "MessageUrgency": return Row["MessageUrgency"] == System.DBNull.Value;
                    case "AssignedTo": return Row["AssignedTo"] == System.DBNull.Value;
                    case "StrikeOut": return Row["StrikeOut"] == System.DBNull.Value;
                    case "PatientUid": return Row["PatientUid"] == System.DBNull.Value;
                    case "DateCompleted": return Row["DateCompleted"] == System.DBNull.Value;
                    case "CreatedByUid": return Row["CreatedByUid"] == System.DBNull.Value;
                    case "MessageStatusUid": return Row["MessageStatusUid"] == System.DBNull.Value;
                    case "MessageStatus": return Row["MessageStatus"] == System.DBNull.Value;
                    case "DateToBeCompleted": return Row["DateToBeCompleted"] == System.DBNull.Value;
                    case "LastReadByUid": return Row["LastReadByUid"] == System.DBNull.Value;
                }
                // Unknown names return false instead of going to the base or throwing, so a
                // misspelled property name reads as not null.
                return false;
            });
        }
        
        public override bool IsComplete
        {
            // True once the MessageUid cell holds any value; no other column is checked.
            get {return Row["MessageUid"] != System.DBNull.Value;}
        }
        
        /// <summary>
        /// String, bool and NeoDate properties are tested for DBNull first and come back as null
        /// when it is found. The Guid properties go straight to their getters, with no DBNull test
        /// here.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                case "MessageUid": return MessageUid;
                case "MessageTypeUid": return MessageTypeUid;
                case "MessageType": return Row["MessageType"] == System.DBNull.Value ? null : (object)MessageType;
                case "MessageSubTypeUid": return MessageSubTypeUid;
                case "MessageSubType": return Row["MessageSubType"] == System.DBNull.Value ? null : (object)MessageSubType;
                case "MessageUrgencyUid": return MessageUrgencyUid;
                case "MessageUrgency": return Row["MessageUrgency"] == System.DBNull.Value ? null : (object)MessageUrgency;
                case "AssignedTo": return Row["AssignedTo"] == System.DBNull.Value ? null : (object)AssignedTo;
                // A present value is boxed as bool, so callers get either null or a boxed bool.
                case "StrikeOut": return Row["StrikeOut"] == System.DBNull.Value ? null : (object)StrikeOut;
                case "PatientUid": return PatientUid;
                case "DateCompleted": return Row["DateCompleted"] == System.DBNull.Value ? null : (object)DateCompleted;
                case "CreatedByUid": return CreatedByUid;
                case "MessageStatusUid": return MessageStatusUid;
                case "MessageStatus": return Row["MessageStatus"] == System.DBNull.Value ? null : (object)MessageStatus;
                case "DateToBeCompleted": return Row["DateToBeCompleted"] == System.DBNull.Value ? null : (object)DateToBeCompleted;
                case "LastReadByUid": return LastReadByUid;
                
                default:
                    // Any name outside the 16 columns is resolved by EntityObject's own
                    // GetProperty.
                    return base.GetProperty(propName);
            }
        }
    }
}
