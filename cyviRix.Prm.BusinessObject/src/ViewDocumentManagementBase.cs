/*
 * Exposes one row of the ViewDocumentManagement view as typed, get-only properties over a DataRow
 * held by the base EntityObject. Each column getter reads through GetRowValue. The ...Null
 * companions read the raw cell under the context's per-table read lock and return null for DBNull;
 * otherwise they delegate to the typed getter. IsDBNullValue, IsComplete and GetProperty address
 * the same columns by their literal names, with GetProperty mapping DBNull to null for non-Guid
 * columns and handing unknown names to the base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Manages record-level access to the ViewDocumentManagement entity.
    /// <br />
    /// Generated from view <b>ViewDocumentManagement</b> in database.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewDocumentManagementBase : EntityObject<ViewDocumentManagement>
    {
        /// <summary>
        /// Construct a new BusinessObject for a row.
        /// </summary>
        public ViewDocumentManagementBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // The local is never used; only the read of IsCreated during construction matters, so
            // any work that base getter does runs before a caller touches a column. Keep this read
            // if the constructor is restructured.
            bool dummy = IsCreated;
        }
        
        /// <summary>
        /// RelAttachmentGroupUid.
        /// </summary>
        public virtual System.Guid RelAttachmentGroupUid
        {
            get
            {
                // The column name literal must match the DataRow column exactly. IsDBNullValue,
                // IsComplete and GetProperty repeat the same literal, so renaming a column means
                // changing every occurrence.
                return GetRowValue<System.Guid>("RelAttachmentGroupUid", false);
            }
        }

        /// <summary>
        /// AttachmentGroupUid.
        /// </summary>
        public virtual System.Guid AttachmentGroupUid
        {
            get
            {
                // Like every Guid column here, this has no ...Null companion, and GetProperty
                // returns it without a DBNull check, so a null cell is detected by name through
                // IsDBNullValue("AttachmentGroupUid").
                return GetRowValue<System.Guid>("AttachmentGroupUid", false);
            }
        }

        /// <summary>
        /// AttachmentUid.
        /// </summary>
        public virtual System.Guid AttachmentUid
        {
            get
            {
                // AttachmentUid is one of the three key columns IsComplete requires to be
                // non-null.
                return GetRowValue<System.Guid>("AttachmentUid", false);
            }
        }

        /// <summary>
        /// AttachmentGroup.
        /// </summary>
        public virtual System.String AttachmentGroup
        {
            get
            {
                // String columns get no ...Null companion; callers tell a DBNull cell apart
                // through GetProperty, which returns null for it, or through IsDBNullValue.
                return GetRowValue<System.String>("AttachmentGroup", false);
            }
        }

        /// <summary>
        /// Notes.
        /// </summary>
        public virtual System.String Notes
        {
            get
            {
                return GetRowValue<System.String>("Notes", false);
            }
        }

        /// <summary>
        /// AttachmentTypeUid.
        /// </summary>
        public virtual System.Guid AttachmentTypeUid
        {
            get
            {
                return GetRowValue<System.Guid>("AttachmentTypeUid", false);
            }
        }

        /// <summary>
        /// AttachmentType.
        /// </summary>
        public virtual System.String AttachmentType
        {
            get
            {
                return GetRowValue<System.String>("AttachmentType", false);
            }
        }

        /// <summary>
        /// AttachmentTypeColor.
        /// </summary>
        public virtual System.Int32 AttachmentTypeColor
        {
            get
            {
                // An Int32 cannot hold null, so callers who must tell a missing value from a
                // stored one should use AttachmentTypeColorNull or IsDBNullValue rather than this
                // getter.
                return GetRowValue<System.Int32>("AttachmentTypeColor", false);
            }
        }

        /// <summary>
        /// AttachmentTypeColorNull.
        /// </summary>
        public virtual System.Int32? AttachmentTypeColorNull
        {
            get
            {
                // The raw-cell check and the typed read run inside one read lock keyed by this
                // entity's table name, so the DBNull test and the value it guards come from the
                // same locked section.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    // The cell is read through Row directly, not GetRowValue, so DBNull.Value is
                    // seen before any conversion to Int32.
                    object value = Row["AttachmentTypeColor"];
                    // Example: a DBNull cell gives null; a cell holding 3 gives 3, obtained by
                    // calling the typed getter, which reads the column a second time.
                    return value == DBNull.Value ? null : (System.Int32?)AttachmentTypeColor;
                });
            }
        }

        /// <summary>
        /// AttachmentContentType.
        /// </summary>
        public virtual System.String AttachmentContentType
        {
            get
            {
                return GetRowValue<System.String>("AttachmentContentType", false);
            }
        }

        /// <summary>
        /// AttachmentContentSize.
        /// </summary>
        public virtual System.Int32 AttachmentContentSize
        {
            get
            {
                return GetRowValue<System.Int32>("AttachmentContentSize", false);
            }
        }

        /// <summary>
        /// AttachmentContentSizeNull.
        /// </summary>
        public virtual System.Int32? AttachmentContentSizeNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object value = Row["AttachmentContentSize"];
                    // Same pattern as AttachmentTypeColorNull: DBNull maps to null, while any
                    // stored size, including 0, comes back as a value, so zero and missing stay
                    // distinct.
                    return value == DBNull.Value ? null : (System.Int32?)AttachmentContentSize;
                });
            }
        }

        /// <summary>
        /// UncompressedAttachmentContentSize.
        /// </summary>
        public virtual System.Int32 UncompressedAttachmentContentSize
        {
            get
            {
                return GetRowValue<System.Int32>("UncompressedAttachmentContentSize", false);
            }
        }

        /// <summary>
        /// UncompressedAttachmentContentSizeNull.
        /// </summary>
        public virtual System.Int32? UncompressedAttachmentContentSizeNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object value = Row["UncompressedAttachmentContentSize"];
                    return value == DBNull.Value ? null : (System.Int32?)UncompressedAttachmentContentSize;
                });
            }
        }

        /// <summary>
        /// Compressed.
        /// </summary>
        public virtual System.Boolean Compressed
        {
            get
            {
                // A plain Boolean cannot show a missing value; CompressedNull returns true, false
                // or null.
                return GetRowValue<System.Boolean>("Compressed", false);
            }
        }

        /// <summary>
        /// CompressedNull.
        /// </summary>
        public virtual System.Boolean? CompressedNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object value = Row["Compressed"];
                    return value == DBNull.Value ? null : (System.Boolean?)Compressed;
                });
            }
        }

        /// <summary>
        /// CompressionPercent.
        /// </summary>
        public virtual System.Double CompressionPercent
        {
            get
            {
                // The Double is passed through as stored, with no rounding or range check, so this
                // percentage has whatever range the row holds.
                return GetRowValue<System.Double>("CompressionPercent", false);
            }
        }

        /// <summary>
        /// CompressionPercentNull.
        /// </summary>
        public virtual System.Double? CompressionPercentNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object value = Row["CompressionPercent"];
                    return value == DBNull.Value ? null : (System.Double?)CompressionPercent;
                });
            }
        }

        /// <summary>
        /// ThumbnailAttachmentContent.
        /// </summary>
        public virtual System.Byte[] ThumbnailAttachmentContent
        {
            get
            {
                // The array comes back as GetRowValue gives it; to tell a DBNull thumbnail apart,
                // use GetProperty, which returns null, or IsDBNullValue.
                return GetRowValue<System.Byte[]>("ThumbnailAttachmentContent", false);
            }
        }

        /// <summary>
        /// FilePath.
        /// </summary>
        public virtual System.String FilePath
        {
            get
            {
                return GetRowValue<System.String>("FilePath", false);
            }
        }

        /// <summary>
        /// FileName.
        /// </summary>
        public virtual System.String FileName
        {
            get
            {
                return GetRowValue<System.String>("FileName", false);
            }
        }

        /// <summary>
        /// FileExtension.
        /// </summary>
        public virtual System.String FileExtension
        {
            get
            {
                return GetRowValue<System.String>("FileExtension", false);
            }
        }

        /// <summary>
        /// FileDate.
        /// </summary>
        public virtual System.DateTime FileDate
        {
            get
            {
                System.DateTime ret = GetRowValue<System.DateTime>("FileDate", false);
                // DateTime.MinValue is returned untouched instead of being converted. Any other
                // value goes through ToLocalTime, which treats Utc and Unspecified kinds as UTC.
                // Example: a stored 12:00 read in a UTC+2 zone returns 14:00 with Kind Local.
                return ret == DateTime.MinValue ? ret : ret.ToLocalTime();
            }
        }

        /// <summary>
        /// FileDateNull.
        /// </summary>
        public virtual System.DateTime? FileDateNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object value = Row["FileDate"];
                    // Because this calls FileDate, a non-null result is already in local time, and
                    // a DBNull cell gives null rather than DateTime.MinValue.
                    return value == DBNull.Value ? null : (System.DateTime?)FileDate;
                });
            }
        }

        /// <summary>
        /// AttachmentName.
        /// </summary>
        public virtual System.String AttachmentName
        {
            get
            {
                return GetRowValue<System.String>("AttachmentName", false);
            }
        }

        /// <summary>
        /// DisplayOrder.
        /// </summary>
        public virtual System.Int32 DisplayOrder
        {
            get
            {
                return GetRowValue<System.Int32>("DisplayOrder", false);
            }
        }

        /// <summary>
        /// DisplayOrderNull.
        /// </summary>
        public virtual System.Int32? DisplayOrderNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object value = Row["DisplayOrder"];
                    // Lets callers tell a null DisplayOrder from a stored 0, which the plain Int32
                    // getter cannot.
                    return value == DBNull.Value ? null : (System.Int32?)DisplayOrder;
                });
            }
        }

        /// <summary>
        /// PatientUid.
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientUid", false);
            }
        }

        /// <summary>
        /// Patient.
        /// </summary>
        public virtual System.String Patient
        {
            get
            {
                return GetRowValue<System.String>("Patient", false);
            }
        }

        /// <summary>
        /// VisitUid.
        /// </summary>
        public virtual System.Guid VisitUid
        {
            get
            {
                return GetRowValue<System.Guid>("VisitUid", false);
            }
        }

        /// <summary>
        /// VisitDate.
        /// </summary>
        public virtual NeoDate VisitDate
        {
            get
            {
                // NeoDate is returned as GetRowValue gives it, with none of the MinValue guard or
                // ToLocalTime conversion applied to the DateTime columns.
                return GetRowValue<NeoDate>("VisitDate", false);
            }
        }

        /// <summary>
        /// AccountResponsiblePartyUid.
        /// </summary>
        public virtual System.Guid AccountResponsiblePartyUid
        {
            get
            {
                return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
            }
        }

        /// <summary>
        /// ResponsibleParty.
        /// </summary>
        public virtual System.String ResponsibleParty
        {
            get
            {
                return GetRowValue<System.String>("ResponsibleParty", false);
            }
        }

        /// <summary>
        /// ObservationOrderUid.
        /// </summary>
        public virtual System.Guid ObservationOrderUid
        {
            get
            {
                return GetRowValue<System.Guid>("ObservationOrderUid", false);
            }
        }

        /// <summary>
        /// MessageUid.
        /// </summary>
        public virtual System.Guid MessageUid
        {
            get
            {
                return GetRowValue<System.Guid>("MessageUid", false);
            }
        }

        /// <summary>
        /// AttachmentMethod.
        /// </summary>
        public virtual System.String AttachmentMethod
        {
            get
            {
                // This is the first getter to pass true as GetRowValue's second argument. Only
                // AttachmentMethod, AttachmentLocation, StrikeOut and LastModifiedDate pass true,
                // and these are the four non-key columns IsComplete requires to be non-null.
                return GetRowValue<System.String>("AttachmentMethod", true);
            }
        }

        /// <summary>
        /// AttachmentLocation.
        /// </summary>
        public virtual System.String AttachmentLocation
        {
            get
            {
                return GetRowValue<System.String>("AttachmentLocation", true);
            }
        }

        /// <summary>
        /// StrikeOut.
        /// </summary>
        public virtual System.Boolean StrikeOut
        {
            get
            {
                // StrikeOut has no ...Null companion; GetProperty is the by-name way to read it as
                // a nullable Boolean.
                return GetRowValue<System.Boolean>("StrikeOut", true);
            }
        }

        /// <summary>
        /// StrikeOutNotes.
        /// </summary>
        public virtual System.String StrikeOutNotes
        {
            get
            {
                // Unlike StrikeOut, this passes false and is not part of the IsComplete check, so
                // it may be null on a row that counts as complete.
                return GetRowValue<System.String>("StrikeOutNotes", false);
            }
        }

        /// <summary>
        /// GraphicNoteUid.
        /// </summary>
        public virtual System.Guid GraphicNoteUid
        {
            get
            {
                return GetRowValue<System.Guid>("GraphicNoteUid", false);
            }
        }

        /// <summary>
        /// DepositUid.
        /// </summary>
        public virtual System.Guid DepositUid
        {
            get
            {
                return GetRowValue<System.Guid>("DepositUid", false);
            }
        }

        /// <summary>
        /// PatientProviderRelationshipUid.
        /// </summary>
        public virtual System.Guid PatientProviderRelationshipUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientProviderRelationshipUid", false);
            }
        }

        /// <summary>
        /// PatientReferralUid.
        /// </summary>
        public virtual System.Guid PatientReferralUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientReferralUid", false);
            }
        }

        /// <summary>
        /// LastModifiedDate.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // Passes true, unlike FileDate, but otherwise applies the same MinValue guard and
                // local-time conversion.
                System.DateTime ret = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return ret == DateTime.MinValue ? ret : ret.ToLocalTime();
            }
        }

        /// <summary>
        /// Return True if the value of the specified property is null.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Takes the same per-table read lock as the ...Null getters, so the null test is made
            // inside that locked section.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
            {
                // Names are compared case-sensitively and in declaration order, and the first
                // match reads that column. Any name not listed, such as "attachmentuid", yields
                // false instead of throwing, so a misspelled name reads as not null.
                return propName == "RelAttachmentGroupUid" ? Row["RelAttachmentGroupUid"] == DBNull.Value : propName == "AttachmentGroupUid" ? Row["AttachmentGroupUid"] == DBNull.Value : propName == "AttachmentUid" ? Row["AttachmentUid"] == DBNull.Value : propName == "AttachmentGroup" ? Row["AttachmentGroup"] == DBNull.Value : propName == "Notes" ? Row["Notes"] == DBNull.Value : propName == "AttachmentTypeUid" ? Row["AttachmentTypeUid"] == DBNull.Value : propName == "AttachmentType" ? Row["AttachmentType"] == DBNull.Value : propName == "AttachmentTypeColor" ? Row["AttachmentTypeColor"] == DBNull.Value : propName == "AttachmentContentType" ? Row["AttachmentContentType"] == DBNull.Value : propName == "AttachmentContentSize" ? Row["AttachmentContentSize"] == DBNull.Value : propName == "UncompressedAttachmentContentSize" ? Row["UncompressedAttachmentContentSize"] == DBNull.Value : propName == "Compressed" ? Row["Compressed"] == DBNull.Value : propName == "CompressionPercent" ? Row["CompressionPercent"] == DBNull.Value : propName == "ThumbnailAttachmentContent" ? Row["ThumbnailAttachmentContent"] == DBNull.Value : propName == "FilePath" ? Row["FilePath"] == DBNull.Value : propName == "FileName" ? Row["FileName"] == DBNull.Value : propName == "FileExtension" ? Row["FileExtension"] == DBNull.Value : propName == "FileDate" ? Row["FileDate"] == DBNull.Value : propName == "AttachmentName" ? Row["AttachmentName"] == DBNull.Value : propName == "DisplayOrder" ? Row["DisplayOrder"] == DBNull.Value : propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value : propName == "Patient" ? Row["Patient"] == DBNull.Value : propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value : propName == "VisitDate" ? Row["VisitDate"] == DBNull.Value : propName == "AccountResponsiblePartyUid" ? Row["AccountResponsiblePartyUid"] == DBNull.Value : propName == "ResponsibleParty" ? Row["ResponsibleParty"] == DBNull.Value : propName == "ObservationOrderUid" ? Row["ObservationOrderUid"] == DBNull.Value : propName == "MessageUid" ? Row["MessageUid"] == DBNull.Value : propName == "AttachmentMethod" ? Row["AttachmentMethod"] == DBNull.Value : propName == "AttachmentLocation" ? Row["AttachmentLocation"] == DBNull.Value : propName == "StrikeOut" ? Row["StrikeOut"] == DBNull.Value : propName == "StrikeOutNotes" ? Row["StrikeOutNotes"] == DBNull.Value : propName == "GraphicNoteUid" ? Row["GraphicNoteUid"] == DBNull.Value : propName == "DepositUid" ? Row["DepositUid"] == DBNull.Value : propName == "PatientProviderRelationshipUid" ? Row["PatientProviderRelationshipUid"] == DBNull.Value : propName == "PatientReferralUid" ? Row["PatientReferralUid"] == DBNull.Value : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : false;
            });
        }
        
        /// <summary>
        /// Return True if the row is "complete".
        /// </summary>
        public override bool IsComplete
        {
            // Evaluation short-circuits: for example, a row whose AttachmentUid is DBNull returns
            // false without reading AttachmentMethod or any later column.
            get
            {
                // The row counts as complete only when all three key columns and the method,
                // location, strike-out and last-modified columns are non-null; other columns may be null.
                return Row["RelAttachmentGroupUid"] != DBNull.Value && Row["AttachmentGroupUid"] != DBNull.Value && Row["AttachmentUid"] != DBNull.Value && Row["AttachmentMethod"] != DBNull.Value && Row["AttachmentLocation"] != DBNull.Value && Row["StrikeOut"] != DBNull.Value && Row["LastModifiedDate"] != DBNull.Value;
            }
        }
        
         /// <summary>
         /// Returns a strongly-typed property.
         /// </summary>
         public override object GetProperty(String propName)
         {
            // Dispatches on the exact, case-sensitive name and returns the value boxed as object.
            // Nullable casts box to the underlying value or to null, so callers receive an int,
            // bool, double or DateTime, never a Nullable wrapper.
            switch (propName)
            {
                // Guid cases return the typed getter with no DBNull check, unlike the other cases,
                // so a null Guid cell comes back as whatever GetRowValue yields for it.
                case "RelAttachmentGroupUid":
                    return RelAttachmentGroupUid;
                case "AttachmentGroupUid":
                    return AttachmentGroupUid;
                case "AttachmentUid":
                    return AttachmentUid;
                case "AttachmentGroup":
                    // Each non-Guid case checks the raw cell first. DBNull returns null; otherwise
                    // the typed getter supplies the value, so an AttachmentGroup cell holding text
                    // returns that string.
                    return Row["AttachmentGroup"] == DBNull.Value ? null : (System.String)AttachmentGroup;
                case "Notes":
                    return Row["Notes"] == DBNull.Value ? null : (System.String)Notes;
                case "AttachmentTypeUid":
                    return AttachmentTypeUid;
                case "AttachmentType":
                    return Row["AttachmentType"] == DBNull.Value ? null : (System.String)AttachmentType;
                case "AttachmentTypeColor":
                    // These casts mirror the ...Null properties but are repeated inline rather
                    // than calling them, and they run without the read lock those properties take.
                    return Row["AttachmentTypeColor"] == DBNull.Value ? null : (System.Int32?)AttachmentTypeColor;
                case "AttachmentContentType":
                    return Row["AttachmentContentType"] == DBNull.Value ? null : (System.String)AttachmentContentType;
                case "AttachmentContentSize":
                    return Row["AttachmentContentSize"] == DBNull.Value ? null : (System.Int32?)AttachmentContentSize;
                case "UncompressedAttachmentContentSize":
                    return Row["UncompressedAttachmentContentSize"] == DBNull.Value ? null : (System.Int32?)UncompressedAttachmentContentSize;
                case "Compressed":
                    return Row["Compressed"] == DBNull.Value ? null : (System.Boolean?)Compressed;
                case "CompressionPercent":
                    return Row["CompressionPercent"] == DBNull.Value ? null : (System.Double?)CompressionPercent;
                case "ThumbnailAttachmentContent":
                    return Row["ThumbnailAttachmentContent"] == DBNull.Value ? null : (System.Byte[])ThumbnailAttachmentContent;
                case "FilePath":
                    return Row["FilePath"] == DBNull.Value ? null : (System.String)FilePath;
                case "FileName":
                    return Row["FileName"] == DBNull.Value ? null : (System.String)FileName;
                case "FileExtension":
                    return Row["FileExtension"] == DBNull.Value ? null : (System.String)FileExtension;
                case "FileDate":
                    // FileDate is read through its property, so a non-null result here is already
                    // in local time.
                    return Row["FileDate"] == DBNull.Value ? null : (System.DateTime?)FileDate;
                case "AttachmentName":
                    return Row["AttachmentName"] == DBNull.Value ? null : (System.String)AttachmentName;
                case "DisplayOrder":
                    return Row["DisplayOrder"] == DBNull.Value ? null : (System.Int32?)DisplayOrder;
                case "PatientUid":
                    return PatientUid;
                case "Patient":
                    return Row["Patient"] == DBNull.Value ? null : (System.String)Patient;
                case "VisitUid":
                    return VisitUid;
                case "VisitDate":
                    // The cast to object gives the conditional a type that both null and NeoDate
                    // convert to, whatever kind of type NeoDate is.
                    return Row["VisitDate"] == DBNull.Value ? null : (object)VisitDate;
                case "AccountResponsiblePartyUid":
                    return AccountResponsiblePartyUid;
                case "ResponsibleParty":
                    return Row["ResponsibleParty"] == DBNull.Value ? null : (System.String)ResponsibleParty;
                case "ObservationOrderUid":
                    return ObservationOrderUid;
                case "MessageUid":
                    return MessageUid;
                case "AttachmentMethod":
                    return Row["AttachmentMethod"] == DBNull.Value ? null : (System.String)AttachmentMethod;
                case "AttachmentLocation":
                    return Row["AttachmentLocation"] == DBNull.Value ? null : (System.String)AttachmentLocation;
                case "StrikeOut":
                    // Here StrikeOut is returned as a nullable Boolean, although its property
                    // returns a plain Boolean, so a DBNull strike-out can be seen by name.
                    return Row["StrikeOut"] == DBNull.Value ? null : (System.Boolean?)StrikeOut;
                case "StrikeOutNotes":
                    return Row["StrikeOutNotes"] == DBNull.Value ? null : (System.String)StrikeOutNotes;
                case "GraphicNoteUid":
                    return GraphicNoteUid;
                case "DepositUid":
                    return DepositUid;
                case "PatientProviderRelationshipUid":
                    return PatientProviderRelationshipUid;
                case "PatientReferralUid":
                    return PatientReferralUid;
                case "LastModifiedDate":
                    // As with FileDate, a non-null value arrives in local time, and MinValue is
                    // passed through unconverted by the getter.
                    return Row["LastModifiedDate"] == DBNull.Value ? null : (System.DateTime?)LastModifiedDate;
                default:
                    // Names not matched above go to the base class unchanged, so an unknown or
                    // misspelled name is resolved there rather than returning null here.
                    return base.GetProperty(propName);
            }
         }
    }
}
