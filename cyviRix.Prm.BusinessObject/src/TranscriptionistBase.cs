/*
 * Wraps one Transcriptionist data row as a typed entity, with each property reading and writing
 * the row through the base class helpers and a lock taken from the context under the table name. A
 * newly created row gets defaults for Inactive and LastModifiedDate before the relations named in
 * TranscriptionistMap are registered. GetProperty, SetProperty and IsDBNullValue take the column
 * name as a string and convert DBNull to null and back. Person and PersonPreferred turn the
 * PersonUid column into the linked Person object.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage] 
	public class TranscriptionistBase : EntityObject<Transcriptionist>
	{
		#region Constructor

		
		/// <summary>
		/// For a created row, defaults are written only where the column is still DBNull, so values
		/// already in the row are kept. The write lock uses the same table-name key as the read
		/// paths.
		/// </summary>
		public TranscriptionistBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(
					emap.TableName, delegate
					{
						if (Row["Inactive"] == DBNull.Value)
    							Row["Inactive"] = false;
						if (Row["LastModifiedDate"] == DBNull.Value)
    							Row["LastModifiedDate"] = DateTime.UtcNow;
					});
			}

			// These names must match the keys in TranscriptionistMap.GetRelationInfos, because the
			// relation info is looked up by the same string. The Provider and VoiceAttachment
			// relations are kept in fields for the typed accessors; Person is only registered here
			// and is reached through GetRelatedObject.
			_ProviderTranscriptionist = new ProviderRelation(this, "ProviderTranscriptionist", Rule.None, Rule.None);
			AddRelation("ProviderTranscriptionist", base.EntityMap.GetRelationInfo("ProviderTranscriptionist"), _ProviderTranscriptionist); 
			_VoiceAttachmentTranscriptionist = new VoiceAttachmentRelation(this, "VoiceAttachmentTranscriptionist", Rule.None, Rule.None);
			AddRelation("VoiceAttachmentTranscriptionist", base.EntityMap.GetRelationInfo("VoiceAttachmentTranscriptionist"), _VoiceAttachmentTranscriptionist); 
			this.AddRelation("Person", base.EntityMap.GetRelationInfo("Person"), new ObjectRelationBase<Person>(this, "Person", System.Data.Rule.None, System.Data.Rule.None));
		}
		
		#endregion

		#region Public Properties

		/// <summary>
		/// PersonUid is the table's primary key (see TranscriptionistMap) and also the link to
		/// Person.PersonUid, so changing it also changes what Person and PersonPreferred return.
		/// </summary>
		public virtual System.Guid PersonUid
		{
			get
			{
				return GetRowValue<Guid>("PersonUid", false);
			}
			set
			{
				SetRowValue<Guid>("PersonUid", value, true);
			}
		}

		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<Boolean>("Inactive", value, true);
			}
		}

		public virtual System.String PathToDictatedFiles
		{
			get
			{
				return GetRowValue<String>("PathToDictatedFiles", false);
			}
			set
			{
				SetRowValue<String>("PathToDictatedFiles", value, false);
			}
		}

		public virtual System.String PathToUrgentDictatedFiles
		{
			get
			{
				return GetRowValue<String>("PathToUrgentDictatedFiles", false);
			}
			set
			{
				SetRowValue<String>("PathToUrgentDictatedFiles", value, false);
			}
		}

		public virtual System.String PathToTranscribledFiles
		{
			get
			{
				return GetRowValue<String>("PathToTranscribledFiles", false);
			}
			set
			{
				SetRowValue<String>("PathToTranscribledFiles", value, false);
			}
		}

		public virtual System.String PathToUrgentTranscribedFiles
		{
			get
			{
				return GetRowValue<String>("PathToUrgentTranscribedFiles", false);
			}
			set
			{
				SetRowValue<String>("PathToUrgentTranscribedFiles", value, false);
			}
		}

		/// <summary>
		/// Stored in UTC and returned in local time. DateTime.MinValue is not converted in either
		/// direction, so an unset value stays MinValue instead of moving by the zone offset.
		/// Example: in a UTC+2 zone, setting a local 10:00 stores 08:00, and reading it back gives
		/// 10:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var value = GetRowValue<DateTime>("LastModifiedDate", true);
		        return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
				var v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}
		}

		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<String>("ExternalID", false);
			}
			set
			{
				SetRowValue<String>("ExternalID", value, false);
			}
		}


		/// <summary>
		/// Reads the key under the read lock and returns null when PersonUid is DBNull; otherwise
		/// GetRelatedObject looks up the registered "Person" relation with that key. The setter
		/// passes SetRelatedObject the mapping from PersonUid to PersonUid.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Person Person 
		{
            get
            {
                var tmp = Context.EntityObjectLock.PerformUsingReadLock(
                    emap.TableName, delegate { return Row["PersonUid"]; });
                if (tmp != DBNull.Value)
                    return (cyviRix.Prm.BusinessObject.Person)GetRelatedObject("Person", tmp);
                return null;
            }
            set
            {
				SetRelatedObject(value, "PersonUid", "PersonUid");
			}
		}

		/// <summary>
		/// Reads the same key as Person, but loads through Context.GetObjectFromTable with
		/// LoadRules.Preferred. The whole lookup runs inside the read lock, not only the key read.
		/// </summary>
		public virtual Person PersonPreferred
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock(
				emap.TableName, delegate
				{
					var key = Row["PersonUid"];
					return key != DBNull.Value ? (Person)Context.GetObjectFromTable<Person>(key, ObjectContext.LoadRules.Preferred) : null;
				}); }
			set { this.SetRelatedObject(value, "PersonUid", "PersonUid"); }
		}
		
		
		// relation factory accessors
		public ProviderRelation ProviderTranscriptionist  { get { return _ProviderTranscriptionist; }  } 
		public VoiceAttachmentRelation VoiceAttachmentTranscriptionist  { get { return _VoiceAttachmentTranscriptionist; }  } 
		
		
		/// <summary>
		/// Returns true only when a known column holds DBNull. Any other name, including the
		/// relation name "Person", returns false and is not passed to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(
				emap.TableName, delegate
				{
					switch (propName)
					{
						case "PersonUid":
							return Row["PersonUid"] == DBNull.Value;
						case "Inactive":
							return Row["Inactive"] == DBNull.Value;
						case "PathToDictatedFiles":
							return Row["PathToDictatedFiles"] == DBNull.Value;
						case "PathToUrgentDictatedFiles":
							return Row["PathToUrgentDictatedFiles"] == DBNull.Value;
						case "PathToTranscribledFiles":
							return Row["PathToTranscribledFiles"] == DBNull.Value;
						case "PathToUrgentTranscribedFiles":
							return Row["PathToUrgentTranscribedFiles"] == DBNull.Value;
						case "LastModifiedDate":
							return Row["LastModifiedDate"] == DBNull.Value;
						case "LastModifiedByUid":
							return Row["LastModifiedByUid"] == DBNull.Value;
						case "ExternalID":
							return Row["ExternalID"] == DBNull.Value;

					}
					return false;
				});
		}
		
		/// <summary>
		/// Complete means the key and the Inactive flag are both set. The constructor fills
		/// Inactive for a created row, so right after construction only PersonUid can still be
		/// missing.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["PersonUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Nullable columns return null when the row holds DBNull, so callers can tell an unset
		/// value from a default. The two Guid columns are returned straight from their properties
		/// with no DBNull check. Names not matched here go to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PersonUid":
					return PersonUid;
				case "Inactive":
					return Row["Inactive"] != DBNull.Value ? Inactive : (object)null;
				case "PathToDictatedFiles":
					return Row["PathToDictatedFiles"] != DBNull.Value ? PathToDictatedFiles : (object)null;
				case "PathToUrgentDictatedFiles":
					return Row["PathToUrgentDictatedFiles"] != DBNull.Value ? PathToUrgentDictatedFiles : (object)null;
				case "PathToTranscribledFiles":
					return Row["PathToTranscribledFiles"] != DBNull.Value ? PathToTranscribledFiles : (object)null;
				case "PathToUrgentTranscribedFiles":
					return Row["PathToUrgentTranscribedFiles"] != DBNull.Value ? PathToUrgentTranscribedFiles : (object)null;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] != DBNull.Value ? LastModifiedDate : (object)null;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "ExternalID":
					return Row["ExternalID"] != DBNull.Value ? ExternalID : (object)null;
					
				case "Person":
					return this.Person;
			
			}
			
			return base.GetProperty(propName);
		}

		/// <summary>
		/// A null value writes DBNull into the row under the write lock and skips the typed setter.
		/// Any other value is converted with Convert.ChangeType and passed to that setter. Unknown
		/// names go to base.SetProperty.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "PersonUid":
					// Null becomes Guid.Empty here, not DBNull, so SetProperty never sets the key
					// column to DBNull.
					PersonUid = Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)) is Guid val ? val : Guid.Empty;
					break;
				case "Inactive":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(
							emap.TableName, delegate
							{
								var result = Row["Inactive"] = DBNull.Value;
								return result;
							});
					else
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "PathToDictatedFiles":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(
							emap.TableName, delegate
							{
								var result = Row["PathToDictatedFiles"] = DBNull.Value;
								return result;
							});
					else
						PathToDictatedFiles = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "PathToUrgentDictatedFiles":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(
							emap.TableName, delegate
							{
								var result = Row["PathToUrgentDictatedFiles"] = DBNull.Value;
								return result;
							});
					else
						PathToUrgentDictatedFiles = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "PathToTranscribledFiles":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(
							emap.TableName, delegate
							{
								var result = Row["PathToTranscribledFiles"] = DBNull.Value;
								return result;
							});
					else
						PathToTranscribledFiles = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "PathToUrgentTranscribedFiles":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(
							emap.TableName, delegate
							{
								var result = Row["PathToUrgentTranscribedFiles"] = DBNull.Value;
								return result;
							});
					else
						PathToUrgentTranscribedFiles = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(
							emap.TableName, delegate
							{
								var result = Row["LastModifiedDate"] = DBNull.Value;
								return result;
							});
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					// Same as PersonUid: null stores Guid.Empty rather than DBNull, even though
					// the schema lets this column hold DBNull.
					LastModifiedByUid = Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)) is Guid uid ? uid : Guid.Empty;
					break;
				case "ExternalID":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(
							emap.TableName, delegate
							{
								var result = Row["ExternalID"] = DBNull.Value;
								return result;
							});
					else
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion

		#region Protected Members

		/// <summary>
		/// Created once in the constructor and exposed read-only. These same instances are the ones
		/// registered with AddRelation.
		/// </summary>
		private readonly ProviderRelation		_ProviderTranscriptionist;
		private readonly VoiceAttachmentRelation		_VoiceAttachmentTranscriptionist;
		#endregion

		
  }
}
