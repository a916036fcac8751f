/*
 * Wraps one DataRow of a read-only view that joins a document-batch patient with demographic,
 * payer, report XML and error columns, exposing each column as a typed getter. The constructor
 * registers two child measure relations and two parent lookups, and both parent lookups are keyed
 * by the DocumentBatchUid column. Parent getters read that key under the context's read lock for
 * this table and then fetch the parent object. IsDBNullValue, IsComplete and GetProperty let
 * framework code test and read columns by string name, so those strings must stay in step with the
 * names used in the getters. The relation class and the factory return typed lists and lookups by
 * delegating to their framework base classes, and they use new to narrow the return types.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    //***************************************************************
    //*** DO NOT MODIFY THIS FILE as it may be overwritten ***
    //***************************************************************
    [ExcludeFromCodeCoverage]
    public class ViewDocumentBatchPatientBase : EntityObject<ViewDocumentBatchPatient>
    {
        /// <summary>
        /// Child relation to DocumentBatchPatientMeasure objects. It is created once in the
        /// constructor with Rule.None for both update and delete, and readonly keeps that one
        /// instance for the object's whole lifetime.
        /// </summary>
        private readonly DocumentBatchPatientMeasureRelation _DocumentBatchPatientMeasureDocumentBatchPatient;
        /// <summary>
        /// The same arrangement for the ViewDocumentBatchPatientMeasure side, exposed through the
        /// property of the same name.
        /// </summary>
        private readonly ViewDocumentBatchPatientMeasureRelation _ViewDocumentBatchPatientMeasureDocumentBatchPatient;

        /// <summary>
        /// Builds the entity over an existing row and registers four relations with the base class.
        /// Each relation name is also looked up through EntityMap.GetRelationInfo, so every string
        /// here must match a relation defined in the map for this entity.
        /// </summary>
        public ViewDocumentBatchPatientBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Evaluates IsCreated and discards the value, so only whatever that getter does
            // matters. It runs before any relation is registered.
            var _ = IsCreated;
            // The relation object is built before AddRelation so that the base class holds this
            // exact instance and the property below returns the same one.
            _DocumentBatchPatientMeasureDocumentBatchPatient = new DocumentBatchPatientMeasureRelation(this, "DocumentBatchPatientMeasureDocumentBatchPatient", Rule.None, Rule.None);
            AddRelation<DocumentBatchPatientMeasure>("DocumentBatchPatientMeasureDocumentBatchPatient", EntityMap.GetRelationInfo("DocumentBatchPatientMeasureDocumentBatchPatient"), (ObjectRelationBase<DocumentBatchPatientMeasure>) _DocumentBatchPatientMeasureDocumentBatchPatient);
            _ViewDocumentBatchPatientMeasureDocumentBatchPatient = new ViewDocumentBatchPatientMeasureRelation(this, "ViewDocumentBatchPatientMeasureDocumentBatchPatient", Rule.None, Rule.None);
            AddRelation<ViewDocumentBatchPatientMeasure>("ViewDocumentBatchPatientMeasureDocumentBatchPatient", EntityMap.GetRelationInfo("ViewDocumentBatchPatientMeasureDocumentBatchPatient"), (ObjectRelationBase<ViewDocumentBatchPatientMeasure>) _ViewDocumentBatchPatientMeasureDocumentBatchPatient);
            // Parent relations are registered by name only, with no relation object of their own.
            // The DocumentBatch getter resolves this one later through GetRelatedObject, using the
            // same name.
            AddRelation("DocumentBatch", EntityMap.GetRelationInfo("DocumentBatch"));
            // Shares the DocumentBatchUid key with DocumentBatch, so both parents are found from
            // one column.
            AddRelation("ViewFindDocumentBatch", EntityMap.GetRelationInfo("ViewFindDocumentBatch"));
        }

        /// <summary>
        /// One of the three key columns that IsComplete requires to be non-null, together with
        /// DocumentBatchUid and PatientUid.
        /// </summary>
        public virtual Guid DocumentBatchPatientUid
        {
            get
            {
                return GetRowValue<Guid>("DocumentBatchPatientUid");
            }
        }

        /// <summary>
        /// The foreign key that every parent getter and setter below reads or writes.
        /// </summary>
        public virtual Guid DocumentBatchUid
        {
            get
            {
                return GetRowValue<Guid>("DocumentBatchUid");
            }
        }

        public virtual Guid PatientUid
        {
            get
            {
                return GetRowValue<Guid>("PatientUid");
            }
        }

        public virtual String PatientFirstName
        {
            get
            {
                return GetRowValue<String>("PatientFirstName");
            }
        }

        public virtual String PatientLastName
        {
            get
            {
                return GetRowValue<String>("PatientLastName");
            }
        }

        public virtual String PatientName
        {
            get
            {
                return GetRowValue<String>("PatientName");
            }
        }

        public virtual NeoDate Birthdate
        {
            get
            {
                return GetRowValue<NeoDate>("Birthdate");
            }
        }

        public virtual NeoDate Deathdate
        {
            get
            {
                return GetRowValue<NeoDate>("Deathdate");
            }
        }

        public virtual String ExternalID
        {
            get
            {
                return GetRowValue<String>("ExternalID");
            }
        }

        public virtual Guid GenderUid
        {
            get
            {
                return GetRowValue<Guid>("GenderUid");
            }
        }

        public virtual String GenderName
        {
            get
            {
                return GetRowValue<String>("GenderName");
            }
        }

        public virtual String GenderANSICode
        {
            get
            {
                return GetRowValue<String>("GenderANSICode");
            }
        }

        public virtual String GenderExternalID
        {
            get
            {
                return GetRowValue<String>("GenderExternalID");
            }
        }

        public virtual Guid RaceUid
        {
            get
            {
                return GetRowValue<Guid>("RaceUid");
            }
        }

        public virtual String RaceName
        {
            get
            {
                return GetRowValue<String>("RaceName");
            }
        }

        public virtual String RaceANSICode
        {
            get
            {
                return GetRowValue<String>("RaceANSICode");
            }
        }

        public virtual String RaceExternalID
        {
            get
            {
                return GetRowValue<String>("RaceExternalID");
            }
        }

        public virtual Guid EthnicityUid
        {
            get
            {
                return GetRowValue<Guid>("EthnicityUid");
            }
        }

        public virtual String EthnicityName
        {
            get
            {
                return GetRowValue<String>("EthnicityName");
            }
        }

        public virtual String EthnicityANSICode
        {
            get
            {
                return GetRowValue<String>("EthnicityANSICode");
            }
        }

        public virtual String EthnicityExternalID
        {
            get
            {
                return GetRowValue<String>("EthnicityExternalID");
            }
        }

        public virtual Guid PayerUid
        {
            get
            {
                return GetRowValue<Guid>("PayerUid");
            }
        }

        public virtual String PayerName
        {
            get
            {
                return GetRowValue<String>("PayerName");
            }
        }

        public virtual String PayerID
        {
            get
            {
                return GetRowValue<String>("PayerID");
            }
        }

        public virtual String Zip
        {
            get
            {
                return GetRowValue<String>("Zip");
            }
        }

        /// <summary>
        /// The XML columns come back as raw strings, and nothing in this class parses them.
        /// </summary>
        public virtual String ReportDetailXml
        {
            get
            {
                return GetRowValue<String>("ReportDetailXml");
            }
        }

        public virtual String PatientReportIntermediateXml
        {
            get
            {
                return GetRowValue<String>("PatientReportIntermediateXml");
            }
        }

        public virtual String PatientReportXml
        {
            get
            {
                return GetRowValue<String>("PatientReportXml");
            }
        }

        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid");
            }
        }

        /// <summary>
        /// Unlike the other getters, this one passes an extra true flag to GetRowValue and then
        /// adjusts the result for the local time zone.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime value = GetRowValue<DateTime>("LastModifiedDate", true); 
                // DateTime.MinValue is returned unchanged. Any other value goes through
                // ToLocalTime: a Utc-kind 12:00 read in a UTC+2 zone becomes 14:00, a Local-kind
                // value stays the same, and an Unspecified-kind value is treated as UTC.
                if(value != DateTime.MinValue)
                    return value.ToLocalTime(); 
                return value;
            }
        }

        public virtual String Error
        {
            get
            {
                return GetRowValue<String>("Error");
            }
        }

        /// <summary>
        /// Reads DocumentBatchUid under the table read lock, releases the lock, and then asks the
        /// base class for the related object by relation name.
        /// </summary>
        public virtual DocumentBatch DocumentBatch
        {
            get
            {
                var refValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    () => Row["DocumentBatchUid"]);
                // A DBNull key means no batch is linked, so null is returned instead of passing
                // DBNull as a lookup key.
                if (refValue != DBNull.Value)
                    return (DocumentBatch) GetRelatedObject("DocumentBatch", refValue);
                return null;
             }
             set
             {
                 // Passes DocumentBatchUid as both column names, so assigning a batch writes this
                 // row's foreign key. All four parent setters write this same column.
                 SetRelatedObject(value, "DocumentBatchUid", "DocumentBatchUid");
             }
        }

        /// <summary>
        /// Unlike DocumentBatch, both the key read and the lookup run inside the read lock. The
        /// lookup goes to Context.GetObjectFromTable rather than to the registered relation.
        /// </summary>
        public virtual DocumentBatch DocumentBatchPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     () =>
                                                                         {
                                                                             Object refValue = Row["DocumentBatchUid"];
                                                                             if (refValue != DBNull.Value)
                                                                                 return
                                                                                     Context
                                                                                   .GetObjectFromTable<DocumentBatch>(
                                                                                           refValue);
                                                                             // Returned from inside the lambda, so a DBNull key
                                                                             // gives null just as the non-preferred getter does.
                                                                             return null;
                                                                         });
            }set
            {
                SetRelatedObject(value, "DocumentBatchUid", "DocumentBatchUid");
            }
        }

        /// <summary>
        /// Follows the same steps as DocumentBatch but casts the relation result to
        /// ViewFindDocumentBatch. An object of any other type would make the cast throw
        /// InvalidCastException.
        /// </summary>
        public virtual ViewFindDocumentBatch ViewFindDocumentBatch
        {
            get
            {
                var refValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                    () => Row["DocumentBatchUid"]);
                if (refValue != DBNull.Value)
                    return (ViewFindDocumentBatch) GetRelatedObject("ViewFindDocumentBatch", refValue);
                return null;
             }
             set
             {
                 SetRelatedObject(value, "DocumentBatchUid", "DocumentBatchUid");
             }
        }

        /// <summary>
        /// Works like DocumentBatchPreferred but asks the context's table for a
        /// ViewFindDocumentBatch.
        /// </summary>
        public virtual ViewFindDocumentBatch ViewFindDocumentBatchPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     () =>
                                                                         {
                                                                             Object refValue = Row["DocumentBatchUid"];
                                                                             if (refValue != DBNull.Value)
                                                                                 return
                                                                                     Context
                                                                                   .GetObjectFromTable<ViewFindDocumentBatch
                                                                                       >(
                                                                                           refValue);
                                                                             return null;
                                                                         });
            }set
            {
                SetRelatedObject(value, "DocumentBatchUid", "DocumentBatchUid");
            }
        }

        /// <summary>
        /// Returns the instance built in the constructor, never a new one, so changes made through
        /// it reach the relation registered with the base class.
        /// </summary>
        public DocumentBatchPatientMeasureRelation DocumentBatchPatientMeasureDocumentBatchPatient
        {
            get
            {
                return _DocumentBatchPatientMeasureDocumentBatchPatient;
            }
        }

        public ViewDocumentBatchPatientMeasureRelation ViewDocumentBatchPatientMeasureDocumentBatchPatient
        {
            get
            {
                return _ViewDocumentBatchPatientMeasureDocumentBatchPatient;
            }
        }

        /// <summary>
        /// Compares propName with each column name in turn inside the read lock and reports whether
        /// that column holds DBNull. Any other name gives false, including relation names such as
        /// DocumentBatch. For example, "Zip" with a DBNull cell gives true, but "zip" gives false
        /// because string equality is ordinal and case-sensitive.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName ,
                                                               () =>
                                                               propName == "DocumentBatchPatientUid" ? Row["DocumentBatchPatientUid"] == DBNull.Value :
                                                               propName == "DocumentBatchUid" ? Row["DocumentBatchUid"] == DBNull.Value :
                                                               propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value :
                                                               propName == "PatientFirstName" ? Row["PatientFirstName"] == DBNull.Value :
                                                               propName == "PatientLastName" ? Row["PatientLastName"] == DBNull.Value :
                                                               propName == "PatientName" ? Row["PatientName"] == DBNull.Value :
                                                               propName == "Birthdate" ? Row["Birthdate"] == DBNull.Value :
                                                               propName == "Deathdate" ? Row["Deathdate"] == DBNull.Value :
                                                               propName == "ExternalID" ? Row["ExternalID"] == DBNull.Value :
                                                               propName == "GenderUid" ? Row["GenderUid"] == DBNull.Value :
                                                               propName == "GenderName" ? Row["GenderName"] == DBNull.Value :
                                                               propName == "GenderANSICode" ? Row["GenderANSICode"] == DBNull.Value :
                                                               propName == "GenderExternalID" ? Row["GenderExternalID"] == DBNull.Value :
                                                               propName == "RaceUid" ? Row["RaceUid"] == DBNull.Value :
                                                               propName == "RaceName" ? Row["RaceName"] == DBNull.Value :
                                                               propName == "RaceANSICode" ? Row["RaceANSICode"] == DBNull.Value :
                                                               propName == "RaceExternalID" ? Row["RaceExternalID"] == DBNull.Value :
                                                               propName == "EthnicityUid" ? Row["EthnicityUid"] == DBNull.Value :
                                                               propName == "EthnicityName" ? Row["EthnicityName"] == DBNull.Value :
                                                               propName == "EthnicityANSICode" ? Row["EthnicityANSICode"] == DBNull.Value :
                                                               propName == "EthnicityExternalID" ? Row["EthnicityExternalID"] == DBNull.Value :
                                                               propName == "PayerUid" ? Row["PayerUid"] == DBNull.Value :
                                                               propName == "PayerName" ? Row["PayerName"] == DBNull.Value :
                                                               propName == "PayerID" ? Row["PayerID"] == DBNull.Value :
                                                               propName == "Zip" ? Row["Zip"] == DBNull.Value :
                                                               propName == "ReportDetailXml" ? Row["ReportDetailXml"] == DBNull.Value :
                                                               propName == "PatientReportIntermediateXml" ? Row["PatientReportIntermediateXml"] == DBNull.Value :
                                                               propName == "PatientReportXml" ? Row["PatientReportXml"] == DBNull.Value :
                                                               propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
                                                               propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value :
                                                               propName == "Error" ? Row["Error"] == DBNull.Value :
                                                               false );
        }

        /// <summary>
        /// True only when all three key columns hold values. Every other column may be DBNull and
        /// the object still counts as complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["DocumentBatchPatientUid"] != DBNull.Value
                    && Row["DocumentBatchUid"] != DBNull.Value
                    && Row["PatientUid"] != DBNull.Value
                    ;
            }
        }

        /// <summary>
        /// Reads a property by name for framework code. Guid columns return their typed getter
        /// directly. Nullable columns first check the cell for DBNull and return null, so callers
        /// see null rather than what the typed getter would give. Names not listed here fall
        /// through to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                // Guid results are boxed into object, and no DBNull check is made for these
                // columns.
                case "DocumentBatchPatientUid":
                    return DocumentBatchPatientUid;
                case "DocumentBatchUid":
                    return DocumentBatchUid;
                case "PatientUid":
                    return PatientUid;
                case "PatientFirstName":
                    if (Row["PatientFirstName"] == DBNull.Value)
                        return null;
                    return PatientFirstName;
                case "PatientLastName":
                    if (Row["PatientLastName"] == DBNull.Value)
                        return null;
                    return PatientLastName;
                case "PatientName":
                    if (Row["PatientName"] == DBNull.Value)
                        return null;
                    return PatientName;
                // A DBNull birthdate returns null rather than a NeoDate.
                case "Birthdate":
                    if (Row["Birthdate"] == DBNull.Value)
                        return null;
                    return Birthdate;
                case "Deathdate":
                    if (Row["Deathdate"] == DBNull.Value)
                        return null;
                    return Deathdate;
                case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value)
                        return null;
                    return ExternalID;
                case "GenderUid":
                    return GenderUid;
                case "GenderName":
                    if (Row["GenderName"] == DBNull.Value)
                        return null;
                    return GenderName;
                case "GenderANSICode":
                    if (Row["GenderANSICode"] == DBNull.Value)
                        return null;
                    return GenderANSICode;
                case "GenderExternalID":
                    if (Row["GenderExternalID"] == DBNull.Value)
                        return null;
                    return GenderExternalID;
                case "RaceUid":
                    return RaceUid;
                case "RaceName":
                    if (Row["RaceName"] == DBNull.Value)
                        return null;
                    return RaceName;
                case "RaceANSICode":
                    if (Row["RaceANSICode"] == DBNull.Value)
                        return null;
                    return RaceANSICode;
                case "RaceExternalID":
                    if (Row["RaceExternalID"] == DBNull.Value)
                        return null;
                    return RaceExternalID;
                case "EthnicityUid":
                    return EthnicityUid;
                case "EthnicityName":
                    if (Row["EthnicityName"] == DBNull.Value)
                        return null;
                    return EthnicityName;
                case "EthnicityANSICode":
                    if (Row["EthnicityANSICode"] == DBNull.Value)
                        return null;
                    return EthnicityANSICode;
                case "EthnicityExternalID":
                    if (Row["EthnicityExternalID"] == DBNull.Value)
                        return null;
                    return EthnicityExternalID;
                case "PayerUid":
                    return PayerUid;
                case "PayerName":
                    if (Row["PayerName"] == DBNull.Value)
                        return null;
                    return PayerName;
                case "PayerID":
                    if (Row["PayerID"] == DBNull.Value)
                        return null;
                    return PayerID;
                case "Zip":
                    if (Row["Zip"] == DBNull.Value)
                        return null;
                    return Zip;
                case "ReportDetailXml":
                    if (Row["ReportDetailXml"] == DBNull.Value)
                        return null;
                    return ReportDetailXml;
                case "PatientReportIntermediateXml":
                    if (Row["PatientReportIntermediateXml"] == DBNull.Value)
                        return null;
                    return PatientReportIntermediateXml;
                case "PatientReportXml":
                    if (Row["PatientReportXml"] == DBNull.Value)
                        return null;
                    return PatientReportXml;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                // The DBNull check runs first, so a null cell gives null and is never passed
                // through the time-zone conversion.
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return LastModifiedDate;
                case "Error":
                    if (Row["Error"] == DBNull.Value)
                        return null;
                    return Error;
                // Uses the non-preferred getters, so these lookups go through GetRelatedObject,
                // and an unlinked key gives null.
                case "DocumentBatch":
                    return DocumentBatch;
                case "ViewFindDocumentBatch":
                    return ViewFindDocumentBatch;
                // Any name not matched above, including the two measure relations, is resolved by
                // the base class.
                default:
                    return base.GetProperty(propName);
            }
        }

    }

    /// <summary>
    /// Typed collection wrapper for relations whose targets are ViewDocumentBatchPatient objects.
    /// Its new members return IEntityObjectList&lt;ViewDocumentBatchPatient&gt; instead of the base
    /// types.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewDocumentBatchPatientRelation : ObjectRelationBase<ViewDocumentBatchPatient>
    {

        public ViewDocumentBatchPatientRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes the update and delete rules to the base class, in the same way the entity
        /// constructor passes Rule.None for its own relations.
        /// </summary>
        public ViewDocumentBatchPatientRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Each call builds a fresh empty list from the entity-map factory and has the base class
        /// fill it and make it read-only. Callers therefore get a separate list, not the relation
        /// itself.
        /// </summary>
        public new IEntityObjectList<ViewDocumentBatchPatient> GetReadOnlyList()
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentBatchPatient>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Builds a fresh list sorted by one property name in the given direction.
        /// </summary>
        public new IEntityObjectList<ViewDocumentBatchPatient> GetSortedList(string propName, SortDirection dir)
        {
            var list  = ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentBatchPatient>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Sorts by several property names, and one direction applies to all of them.
        /// </summary>
        public new IEntityObjectList<ViewDocumentBatchPatient> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentBatchPatient>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// The order comes entirely from the comparer the caller supplies.
        /// </summary>
        public new IEntityObjectList<ViewDocumentBatchPatient> GetSortedList(IComparer comparer)
        {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDocumentBatchPatient >();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Forwards unchanged to the base class; new only narrows the return type.
        /// </summary>
        public new IEntityObjectList<ViewDocumentBatchPatient> Find(string qualifierFormat, params object[] parameters)
        {
            return base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Loads view rows by Guid key, by qualifier, by stored procedure, or all at once, always
    /// through the context given to the constructor.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewDocumentBatchPatientFactory : ObjectFactoryView<ViewDocumentBatchPatient>
    {
        public ViewDocumentBatchPatientFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Delegates to base.ReloadObject with the given Guid key.
        /// </summary>
        public new ViewDocumentBatchPatient ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Looks up a single object by its Guid key through the base factory.
        /// </summary>
        public new ViewDocumentBatchPatient FindObject(Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public new IEntityObjectList<ViewDocumentBatchPatient> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds the Qualifier from the format string and parameters first, then takes the same
        /// path as Find(Qualifier).
        /// </summary>
        public new IEntityObjectList<ViewDocumentBatchPatient> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure with the given arguments through FindStoredProcedure and
        /// returns the rows as a typed list.
        /// </summary>
        public IEntityObjectList<ViewDocumentBatchPatient> FetchEntityList(string sSPName, params object[] args)
        {
            return base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns every row of the view as a typed list through the base factory.
        /// </summary>
        public new IEntityObjectList<ViewDocumentBatchPatient> FindAllObjects()
        {
            return base.FindAllObjects();
        }

        /// <summary>
        /// Goes to Context.ReplaceEntityList rather than to the factory base, then casts the
        /// result. If the context returns a different list type, the cast throws
        /// InvalidCastException.
        /// </summary>
        public new IEntityObjectList<ViewDocumentBatchPatient> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ViewDocumentBatchPatient>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }
}
