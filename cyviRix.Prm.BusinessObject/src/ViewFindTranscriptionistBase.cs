/*
 * Read-only entity for one row of the ViewFindTranscriptionist view: a person Guid, the Inactive
 * flag, the ExternalID, seven name parts and two composed names. In the data-file store, the
 * ViewFindTranscriptionist stored procedure builds these rows. It writes one row per
 * transcriptionist whose person is found, copying the seven name columns from the person's row.
 * Every property reads the row held by the EntityObject base, and none has a setter.
 * IsDBNullValue, IsComplete and GetProperty inspect the raw row so callers can tell DBNull from an
 * empty or default value.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewFindTranscriptionistBase : EntityObject<ViewFindTranscriptionist> {
        public ViewFindTranscriptionistBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) {
            if (IsCreated)
                ;
        }

        /// <summary>
        /// The stored procedure takes this from the transcriptionist's PersonUid, so it identifies
        /// the person the names come from.
        /// </summary>
        public virtual System.Guid PersonUid { get { return GetRowValue<System.Guid>("PersonUid", false); } }
        public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } }
        /// <summary>
        /// Holds DBNull when the transcriptionist has no ExternalID, because the stored procedure
        /// writes DBNull.Value for a null one.
        /// </summary>
        public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false); } }
        /// <summary>
        /// FullName and AkaName are stored in the row, not built here from the name parts. The
        /// stored procedure fills them from the person's FullName and AkaFullNameOnly.
        /// </summary>
        public virtual string FullName { get { return GetRowValue<string>("FullName", false); } }
        public virtual string AkaName { get { return GetRowValue<string>("AkaName", false); } }
        public virtual string Prefix { get { return GetRowValue<string>("Prefix", false); } }
        public virtual string FirstName { get { return GetRowValue<string>("FirstName", false); } }
        public virtual string MiddleName { get { return GetRowValue<string>("MiddleName", false); } }
        public virtual string LastName { get { return GetRowValue<string>("LastName", true); } }
        public virtual string Suffix { get { return GetRowValue<string>("Suffix", false); } }
        public virtual string AkaFirstName { get { return GetRowValue<string>("AkaFirstName", false); } }
        public virtual string AkaLastName { get { return GetRowValue<string>("AkaLastName", false); } }

        /// <summary>
        /// Unknown names return false rather than throwing. The check runs in a
        /// PerformUsingReadLock call on the map's table name.
        /// </summary>
        public override bool IsDBNullValue( string propName )
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> {
                switch( propName ) {
                    case "PersonUid": return Row["PersonUid"] == DBNull.Value;
                    case "Inactive": return Row["Inactive"] == DBNull.Value;
                    case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                    case "FullName": return Row["FullName"] == DBNull.Value;
                    case "AkaName": return Row["AkaName"] == DBNull.Value;
                    case "Prefix": return Row["Prefix"] == DBNull.Value;
                    case "FirstName": return Row["FirstName"] == DBNull.Value;
                    case "MiddleName": return Row["MiddleName"] == DBNull.Value;
                    case "LastName": return Row["LastName"] == DBNull.Value;
                    case "Suffix": return Row["Suffix"] == DBNull.Value;
                    case "AkaFirstName": return Row["AkaFirstName"] == DBNull.Value;
                    case "AkaLastName": return Row["AkaLastName"] == DBNull.Value;
                    default: break;
                }
                return false;
            });
        }

        /// <summary>
        /// Only PersonUid, Inactive and LastName must hold values. ExternalID, the composed names
        /// and the other name parts may be DBNull.
        /// </summary>
        public override bool IsComplete {
            get {
                                if( Row["PersonUid"] == DBNull.Value ) return false;
                                if( Row["Inactive"] == DBNull.Value ) return false;
                                if( Row["LastName"] == DBNull.Value ) return false;
                return true;
            }
        }

        /// <summary>
        /// PersonUid is returned typed without a DBNull check. Every other column returns null for
        /// DBNull, so a row written with no ExternalID gives null here. Names outside the view go
        /// to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch( propName ) {
                case "PersonUid": return PersonUid;
                case "Inactive": return (Row["Inactive"] == DBNull.Value)?(object)null:Inactive;
                case "ExternalID": return (Row["ExternalID"] == DBNull.Value)?(object)null:ExternalID;
                case "FullName": return (Row["FullName"] == DBNull.Value)?(object)null:FullName;
                case "AkaName": return (Row["AkaName"] == DBNull.Value)?(object)null:AkaName;
                case "Prefix": return (Row["Prefix"] == DBNull.Value)?(object)null:Prefix;
                case "FirstName": return (Row["FirstName"] == DBNull.Value)?(object)null:FirstName;
                case "MiddleName": return (Row["MiddleName"] == DBNull.Value)?(object)null:MiddleName;
                case "LastName": return (Row["LastName"] == DBNull.Value)?(object)null:LastName;
                case "Suffix": return (Row["Suffix"] == DBNull.Value)?(object)null:Suffix;
                case "AkaFirstName": return (Row["AkaFirstName"] == DBNull.Value)?(object)null:AkaFirstName;
                case "AkaLastName": return (Row["AkaLastName"] == DBNull.Value)?(object)null:AkaLastName;
                default: break;
            }
            return base.GetProperty(propName);
        }
    }
}
