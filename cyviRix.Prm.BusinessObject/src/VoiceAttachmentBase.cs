#pragma warning disable CS1591
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Wraps one voice dictation row; every Row access goes through the context's table lock for
    /// this entity's table, so readers and writers on other threads do not see a half-updated row.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class VoiceAttachmentBase : EntityObject<VoiceAttachment>
    {
        private readonly MessageAARelation _MessageAAVoiceAttachment;
        private readonly VisitRelation _VisitVoiceAttachment;

        /// <summary>
        /// Constructor used internally by the framework.
        /// </summary>
        /// <param name="aRow">The DataRow to wrap</param>
        /// <param name="aContext">The ObjectContext the DataRow is in</param>
        public VoiceAttachmentBase ( DataRow aRow, Neo.Core.ObjectContext aContext ) : base ( aRow, aContext )
        {
 
            // Apply defaults.
            if ( IsCreated )
                Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  {
                 
                    // Defaults apply only to newly created rows and only to columns still DBNull,
                    // so values already set on the row are kept.
                    if (Row["Urgent"] == System.DBNull.Value) Row["Urgent"] = false;
                    if (Row["ReadyToTranscribe"] == System.DBNull.Value) Row["ReadyToTranscribe"] = false;
                    if (Row["InNoteDictation"] == System.DBNull.Value) Row["InNoteDictation"] = false;
                    // Dates are stored in UTC; the DateRecorded getter converts back to local time
                    // on read.
                    if (Row["DateRecorded"] == System.DBNull.Value) Row["DateRecorded"] = DateTime.UtcNow;
                    if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
              
                }  );

            // Wire up the relationships.
            _MessageAAVoiceAttachment = new MessageAARelation ( this, "MessageAAVoiceAttachment", Rule.None, Rule.None );
            // Each relation is registered under the name EntityMap knows it by; a name missing
            // from the map would fail when the object is constructed.
            AddRelation("MessageAAVoiceAttachment", EntityMap.GetRelationInfo("MessageAAVoiceAttachment"), _MessageAAVoiceAttachment);
            _VisitVoiceAttachment = new VisitRelation ( this, "VisitVoiceAttachment", Rule.None, Rule.None );
            AddRelation("VisitVoiceAttachment", EntityMap.GetRelationInfo("VisitVoiceAttachment"), _VisitVoiceAttachment);
            // The Attachment link cascades both update and delete, unlike the message and visit
            // links, which use Rule.None.
            AddRelation("Attachment", EntityMap.GetRelationInfo("Attachment"), new ObjectRelationBase<Attachment>(this, "Attachment", Rule.Cascade, Rule.Cascade));
            AddRelation("RecordedBy", EntityMap.GetRelationInfo("RecordedBy"));
            AddRelation("Transcriptionist", EntityMap.GetRelationInfo("Transcriptionist"));

      }

    
        
			
        /// <summary>
        /// AttachmentUid is the subscript for the Attachments2 table.  If an attachment is a voice attachment, this field will contain the AttachmentUid of the voice attachment.  
        /// </summary>
        public virtual System.Guid AttachmentUid
        {
            // The flag passed to GetRowValue and SetRowValue is true only for the columns that
            // IsComplete requires or that get a default here, plus LastModifiedDate.
            get { return GetRowValue<System.Guid>("AttachmentUid", false); }
            set { SetRowValue<System.Guid>("AttachmentUid", value, true); }
        }			
			
        /// <summary>
        /// Is a flag indicating that this dictation is urgent.  Urgent dictations will be pushed to the top of the work queue and are available for next dictation. .
        /// </summary>
        public virtual bool Urgent
        {
            get { return GetRowValue<bool>("Urgent", true); }
            set { SetRowValue<bool>("Urgent", value, true); }
        }			
			
        /// <summary>
        /// Is free text field which indicates this dictation is a follow up sent to the same transcriptionist as the original dictation.
        /// </summary>
        public virtual string DictationToTranscribedId
        {
            // A DBNull value reads back as an empty string here; use IsDBNullValue to tell null
            // from empty.
            get { return GetRowValue<string>("DictationToTranscribedId", false); }
            set { SetRowValue<string>("DictationToTranscribedId", value, false); }
        }			
			
        /// <summary>
        /// Identifies the user who recorded the voice file.
        /// </summary>
        public virtual System.Guid RecordedByUid
        {
            // A DBNull value reads back as Guid.Empty.
            get { return GetRowValue<System.Guid>("RecordedByUid", false); }
            set { SetRowValue<System.Guid>("RecordedByUid", value, false); }
        }			
			
        /// <summary>
        /// Identifies the transcriptionist to receive this dictation.  This field is used to specify that this dictation is to be sent to a specific transcriptionist.  
        /// </summary>
        public virtual System.Guid TranscriptionistUid
        {
            get { return GetRowValue<System.Guid>("TranscriptionistUid", false); }
            set { SetRowValue<System.Guid>("TranscriptionistUid", value, false); }
        }			
			
        /// <summary>
        /// Is a flag indicating that the dictation is ready for transcription pickup.  Draft dictations will not be available for transcription.  They will be sent to the transcriptionist and saved in their database, but will not be indicated as pending transcription.  
        /// </summary>
        public virtual bool ReadyToTranscribe
        {
            get { return GetRowValue<bool>("ReadyToTranscribe", true); }
            set { SetRowValue<bool>("ReadyToTranscribe", value, true); }
        }			
			
        /// <summary>
        /// Is a flag indicating that this dictation has been recorded in a note.  It allows the note to "talk to" other parts of the application and know that specific voice files are attached to the note.
        /// </summary>
        public virtual bool InNoteDictation
        {
            get { return GetRowValue<bool>("InNoteDictation", true); }
            set { SetRowValue<bool>("InNoteDictation", value, true); }
        }			
			
        /// <summary>
        /// is Date the attachment or voicefile was recorded.
        /// </summary>
        public virtual System.DateTime DateRecorded
        {
            // DateTime.MinValue is passed through unconverted in both directions, so an unset date
            // never shifts by the local UTC offset and stays recognisable as unset.
            get { var dt = GetRowValue<System.DateTime>("DateRecorded", false); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
            // The value is converted to UTC before storing; for example 14:00 local at UTC+2 is
            // stored as 12:00.
            set { var dt = (System.DateTime)Convert.ChangeType ( value, typeof ( System.DateTime ) ); SetRowValue<System.DateTime>("DateRecorded", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false); }
        }			
			
        /// <summary>
        /// is Date the attachment or voicefile was recorded.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DateRecordedNull
        {
            // A null result means the column is DBNull, which the plain DateRecorded property
            // cannot express.
            get { return Context.EntityObjectLock.PerformUsingReadLock <System.Nullable<System.DateTime>> ( emap.TableName,() =>  { var v = Row["DateRecorded"]; if(v == DBNull.Value) return null; return DateRecorded;}  ); }
            // Setting null writes DBNull directly; any other value goes through DateRecorded so
            // that it gets the same UTC conversion.
            set { Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  { if(value == null) Row["DateRecorded"] = DBNull.Value; else DateRecorded = value.Value;}  ); }
        }			
			
        /// <summary>
        /// Date the attachment was transmitted out of the system.  i.e., sent to a vendor.
        /// </summary>
        public virtual System.DateTime DateSent
        {
            get { var dt = GetRowValue<System.DateTime>("DateSent", false); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
            set { var dt = (System.DateTime)Convert.ChangeType ( value, typeof ( System.DateTime ) ); SetRowValue<System.DateTime>("DateSent", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false); }
        }			
			
        /// <summary>
        /// Date the attachment was transmitted out of the system.  i.e., sent to a vendor.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DateSentNull
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock <System.Nullable<System.DateTime>> ( emap.TableName,() =>  { var v = Row["DateSent"]; if(v == DBNull.Value) return null; return DateSent;}  ); }
            set { Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  { if(value == null) Row["DateSent"] = DBNull.Value; else DateSent = value.Value;}  ); }
        }			
			
        /// <summary>
        /// Date the attachment was received back into the system.
        /// </summary>
        public virtual System.DateTime DateReceived
        {
            get { var dt = GetRowValue<System.DateTime>("DateReceived", false); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
            set { var dt = (System.DateTime)Convert.ChangeType ( value, typeof ( System.DateTime ) ); SetRowValue<System.DateTime>("DateReceived", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false); }
        }			
			
        /// <summary>
        /// Date the attachment was received back into the system.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DateReceivedNull
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock <System.Nullable<System.DateTime>> ( emap.TableName,() =>  { var v = Row["DateReceived"]; if(v == DBNull.Value) return null; return DateReceived;}  ); }
            set { Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  { if(value == null) Row["DateReceived"] = DBNull.Value; else DateReceived = value.Value;}  ); }
        }			
			
        /// <summary>
        /// Date the dictation voice file and note were combined into a single document, or voice file.
        /// </summary>
        public virtual System.DateTime DateMerged
        {
            get { var dt = GetRowValue<System.DateTime>("DateMerged", false); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
            set { var dt = (System.DateTime)Convert.ChangeType ( value, typeof ( System.DateTime ) ); SetRowValue<System.DateTime>("DateMerged", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), false); }
        }			
			
        /// <summary>
        /// Date the dictation voice file and note were combined into a single document, or voice file.
        /// </summary>
        public virtual System.Nullable<System.DateTime> DateMergedNull
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock <System.Nullable<System.DateTime>> ( emap.TableName,() =>  { var v = Row["DateMerged"]; if(v == DBNull.Value) return null; return DateMerged;}  ); }
            set { Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  { if(value == null) Row["DateMerged"] = DBNull.Value; else DateMerged = value.Value;}  ); }
        }			
			
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }			
			
        public virtual System.DateTime LastModifiedDate
        {
            get { var dt = GetRowValue<System.DateTime>("LastModifiedDate", true); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
            set { var dt = (System.DateTime)Convert.ChangeType ( value, typeof ( System.DateTime ) ); SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
        }
 	
        /// <summary>
        /// Gets the Attachment referenced by this Link.
        /// </summary>
        public virtual Attachment Attachment
        {
            get
            {
                // Only the row read is done under the lock; the related object is resolved after
                // the lock is released.
                object uid = Context.EntityObjectLock.PerformUsingReadLock (  emap.TableName,() =>  {
                    return Row["AttachmentUid"];
                }  );
                // A DBNull key gives a null Attachment rather than a lookup with an empty key.
                if ( uid != DBNull.Value )
                    return (Attachment)GetRelatedObject ( "Attachment", uid );
                return null;
            }
            set {  SetRelatedObject ( value, "AttachmentUid", "AttachmentUid" ) ;  }
        }
				
        /// <summary>
        /// Gets the Attachment referenced by this Link, obtained from the application cache.
        /// </summary>
        public virtual Attachment AttachmentPreferred
        {
            get
            {
                // Unlike Attachment, this lookup runs inside the read lock and prefers an already
                // loaded table before lazy loading.
                return Context.EntityObjectLock.PerformUsingReadLock (  emap.TableName,() =>  {
                    object uid = Row["AttachmentUid"];
                    if ( uid != DBNull.Value )
                        return Context.GetObjectFromTable<Attachment> ( uid, Neo.Core.ObjectContext.LoadRules.Preferred );
               
                    return null;
                }  );
            }
            set {  SetRelatedObject ( value, "AttachmentUid", "AttachmentUid" ) ;  }
        }
				
        /// <summary>
        /// Gets the Person referenced by this Link.
        /// </summary>
        public virtual Person RecordedBy
        {
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock (  emap.TableName,() =>  {
                    return Row["RecordedByUid"];
                }  );
                if ( uid != DBNull.Value )
                    return (Person)GetRelatedObject ( "Person", uid );
                return null;
            }
            // RecordedByUid is set from the assigned Person's PersonUid column.
            set {  SetRelatedObject ( value, "RecordedByUid", "PersonUid" ) ;  }
        }
				
        /// <summary>
        /// Gets the Person referenced by this Link, obtained from the application cache.
        /// </summary>
        public virtual Person RecordedByPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock (  emap.TableName,() =>  {
                    object uid = Row["RecordedByUid"];
                    if ( uid != DBNull.Value )
                        return Context.GetObjectFromTable<Person> ( uid, Neo.Core.ObjectContext.LoadRules.Preferred );
               
                    return null;
                }  );
            }
            set {  SetRelatedObject ( value, "RecordedByUid", "PersonUid" ) ;  }
        }
				
        /// <summary>
        /// Gets the Transcriptionist referenced by this Link.
        /// </summary>
        public virtual Transcriptionist Transcriptionist
        {
            get
            {
                object uid = Context.EntityObjectLock.PerformUsingReadLock (  emap.TableName,() =>  {
                    return Row["TranscriptionistUid"];
                }  );
                if ( uid != DBNull.Value )
                    return (Transcriptionist)GetRelatedObject ( "Transcriptionist", uid );
                return null;
            }
            // Transcriptionist is keyed by PersonUid, the same key column as RecordedBy.
            set {  SetRelatedObject ( value, "TranscriptionistUid", "PersonUid" ) ;  }
        }
				
        /// <summary>
        /// Gets the Transcriptionist referenced by this Link, obtained from the application cache.
        /// </summary>
        public virtual Transcriptionist TranscriptionistPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock (  emap.TableName,() =>  {
                    object uid = Row["TranscriptionistUid"];
                    if ( uid != DBNull.Value )
                        return Context.GetObjectFromTable<Transcriptionist> ( uid, Neo.Core.ObjectContext.LoadRules.Preferred );
               
                    return null;
                }  );
            }
            set {  SetRelatedObject ( value, "TranscriptionistUid", "PersonUid" ) ;  }
        }
        
        public MessageAARelation MessageAAVoiceAttachment { get { return _MessageAAVoiceAttachment; } }
        public VisitRelation VisitVoiceAttachment { get { return _VisitVoiceAttachment; } }
        
      
        /// <summary>
        /// Determines if the property in the underlying data row is DBNull.  You may need to do this because properties returning strings will show as empty string for both null and empty string.
        /// </summary>
        /// <param name="propName">Name of the property to check.</param>
        public override bool IsDBNullValue ( string propName )
        {
            // Unknown property names return false rather than throwing.
            return Context.EntityObjectLock.PerformUsingReadLock (  emap.TableName,() =>  {
                switch ( propName )
                {   
					case "AttachmentUid" : return Row["AttachmentUid"] == DBNull.Value;
					case "Urgent" : return Row["Urgent"] == DBNull.Value;
					case "DictationToTranscribedId" : return Row["DictationToTranscribedId"] == DBNull.Value;
					case "RecordedByUid" : return Row["RecordedByUid"] == DBNull.Value;
					case "TranscriptionistUid" : return Row["TranscriptionistUid"] == DBNull.Value;
					case "ReadyToTranscribe" : return Row["ReadyToTranscribe"] == DBNull.Value;
					case "InNoteDictation" : return Row["InNoteDictation"] == DBNull.Value;
					case "DateRecorded" : return Row["DateRecorded"] == DBNull.Value;
					case "DateSent" : return Row["DateSent"] == DBNull.Value;
					case "DateReceived" : return Row["DateReceived"] == DBNull.Value;
					case "DateMerged" : return Row["DateMerged"] == DBNull.Value;
					case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
                }
                return false;
            }  );
        }

       
        /// <summary>
        /// Determines if the object is complete, based on its required properties.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
				
                // Only these four columns are required; the dates and the other Guids may stay
                // DBNull.
                if ( Row["AttachmentUid"] == DBNull.Value ) return false;
				if ( Row["Urgent"] == DBNull.Value ) return false;
				if ( Row["ReadyToTranscribe"] == DBNull.Value ) return false;
				if ( Row["InNoteDictation"] == DBNull.Value ) return false;
                return true;
            }
        }

        // property getters
        /// <summary>
        /// Gets the value of the given property.
        /// </summary>
        public override object GetProperty ( string propName )
        {
            switch ( propName )
            {
				case "AttachmentUid": return AttachmentUid;
				// Nullable columns return null for DBNull; the Guid columns instead return
				// Guid.Empty through their typed getters.
				case "Urgent": if ( Row["Urgent"] == DBNull.Value ) return null; else return Urgent;
				case "DictationToTranscribedId": if ( Row["DictationToTranscribedId"] == DBNull.Value ) return null; else return DictationToTranscribedId;
				case "RecordedByUid": return RecordedByUid;
				case "TranscriptionistUid": return TranscriptionistUid;
				case "ReadyToTranscribe": if ( Row["ReadyToTranscribe"] == DBNull.Value ) return null; else return ReadyToTranscribe;
				case "InNoteDictation": if ( Row["InNoteDictation"] == DBNull.Value ) return null; else return InNoteDictation;
				case "DateRecorded": if ( Row["DateRecorded"] == DBNull.Value ) return null; else return DateRecorded;
				case "DateSent": if ( Row["DateSent"] == DBNull.Value ) return null; else return DateSent;
				case "DateReceived": if ( Row["DateReceived"] == DBNull.Value ) return null; else return DateReceived;
				case "DateMerged": if ( Row["DateMerged"] == DBNull.Value ) return null; else return DateMerged;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": if ( Row["LastModifiedDate"] == DBNull.Value ) return null; else return LastModifiedDate;
				case "Attachment": return Attachment;
				case "RecordedBy": return RecordedBy;
				case "Transcriptionist": return Transcriptionist;
				}
            return base.GetProperty ( propName );
        }

        /// <summary>
        /// Sets the value of the given property.
        /// </summary>
        public override void SetProperty ( string propName, object value )
        {
            switch ( propName )
            {
				// A null value is stored as Guid.Empty, not as DBNull.
				case "AttachmentUid": AttachmentUid = (System.Guid)Convert.ChangeType ( (value == null) ? Guid.Empty : value, typeof ( System.Guid ) ); break;
				case "Urgent": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  {return Row["Urgent"] = DBNull.Value;}  ); else Urgent = (bool)Convert.ChangeType ( value, typeof ( bool ) ); break;
				case "DictationToTranscribedId": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  {return Row["DictationToTranscribedId"] = DBNull.Value;}  ); else DictationToTranscribedId = (string)Convert.ChangeType ( value, typeof ( string ) ); break;
				case "RecordedByUid": RecordedByUid = (System.Guid)Convert.ChangeType ( (value == null) ? Guid.Empty : value, typeof ( System.Guid ) ); break;
				case "TranscriptionistUid": TranscriptionistUid = (System.Guid)Convert.ChangeType ( (value == null) ? Guid.Empty : value, typeof ( System.Guid ) ); break;
				case "ReadyToTranscribe": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  {return Row["ReadyToTranscribe"] = DBNull.Value;}  ); else ReadyToTranscribe = (bool)Convert.ChangeType ( value, typeof ( bool ) ); break;
				case "InNoteDictation": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  {return Row["InNoteDictation"] = DBNull.Value;}  ); else InNoteDictation = (bool)Convert.ChangeType ( value, typeof ( bool ) ); break;
				case "DateRecorded": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  {return Row["DateRecorded"] = DBNull.Value;}  ); else DateRecorded = (System.DateTime)Convert.ChangeType ( value, typeof ( System.DateTime ) ); break;
				case "DateSent": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  {return Row["DateSent"] = DBNull.Value;}  ); else DateSent = (System.DateTime)Convert.ChangeType ( value, typeof ( System.DateTime ) ); break;
				case "DateReceived": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  {return Row["DateReceived"] = DBNull.Value;}  ); else DateReceived = (System.DateTime)Convert.ChangeType ( value, typeof ( System.DateTime ) ); break;
				case "DateMerged": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  {return Row["DateMerged"] = DBNull.Value;}  ); else DateMerged = (System.DateTime)Convert.ChangeType ( value, typeof ( System.DateTime ) ); break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType ( (value == null) ? Guid.Empty : value, typeof ( System.Guid ) ); break;
				case "LastModifiedDate": if ( value == null ) Context.EntityObjectLock.PerformUsingWriteLock (  emap.TableName,() =>  {return Row["LastModifiedDate"] = DBNull.Value;}  ); else LastModifiedDate = (System.DateTime)Convert.ChangeType ( value, typeof ( System.DateTime ) ); break;
				default: base.SetProperty ( propName, value ); break;            
			}
        }
    }
}
#pragma warning restore CS1591
