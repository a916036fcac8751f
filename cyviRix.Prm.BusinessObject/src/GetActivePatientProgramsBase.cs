/*
 * Exposes one row of the active patient programs result as a read-only entity: each property reads
 * its column from the underlying DataRow through GetRowValue, and no setters are defined.
 * IsDBNullValue, IsComplete and GetProperty all look at the same row to report which columns hold
 * database nulls. GetProperty turns a null column into a null object and passes any other name to
 * the base class.
 */
using Neo.Framework;
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Framework.Types;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class GetActivePatientProgramsBase : EntityObject<GetActivePatientPrograms>
    {
        public GetActivePatientProgramsBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            if (!IsCreated) { }
        }

        /// <summary>
        /// The second GetRowValue argument is false here. It is true only for Name, Inactive,
        /// UserDefined, LastModifiedDate and Color, and all of these except LastModifiedDate are
        /// the columns IsComplete requires to be non-null.
        /// </summary>
        public virtual System.Guid PatientProgramUid
        {
            get { return GetRowValue<System.Guid>("PatientProgramUid", false); }
        }

        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID", false); }
        }

        public virtual System.String Name
        {
            get { return GetRowValue<System.String>("Name", true); }
        }

        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
        }

        public virtual string ToolbarText
        {
            get { return GetRowValue<string>("ToolbarText", false); }
        }

        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<bool>("Inactive", true); }
        }

        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<short>("UserDefined", true); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // DateTime.MinValue is returned unchanged, so callers can still compare the result
                // with DateTime.MinValue. Any other value goes through ToLocalTime, which treats a
                // value of Unspecified kind as UTC and shifts it into the local zone.
                System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return (value == DateTime.MinValue) ? value : value.ToLocalTime();
            }
        }

        public virtual System.Int32 Color
        {
            get { return GetRowValue<System.Int32>("Color", true); }
        }

        public virtual Neo.Core.NeoDate RPPEffectiveDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("RPPEffectiveDate", false); }
        }

        public virtual Neo.Core.NeoDate RPPExpirationDate
        {
            get { return GetRowValue<Neo.Core.NeoDate>("RPPExpirationDate", false); }
        }

        public override bool IsDBNullValue(string propName)
        {
            // Takes the context's read lock for this entity's table before touching Row, then
            // tests the named column against DBNull.Value. A name that is not one of the twelve
            // columns returns false instead of throwing, so false does not prove the column
            // exists.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(
                emap.TableName,
                delegate
                {
                    return
                        propName == "PatientProgramUid" ? Row["PatientProgramUid"] == System.DBNull.Value :
                        propName == "ExternalID" ? Row["ExternalID"] == System.DBNull.Value :
                        propName == "Name" ? Row["Name"] == System.DBNull.Value :
                        propName == "Notes" ? Row["Notes"] == System.DBNull.Value :
                        propName == "ToolbarText" ? Row["ToolbarText"] == System.DBNull.Value :
                        propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value :
                        propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value :
                        propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value :
                        propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value :
                        propName == "Color" ? Row["Color"] == System.DBNull.Value :
                        propName == "RPPEffectiveDate" ? Row["RPPEffectiveDate"] == System.DBNull.Value :
                        propName == "RPPExpirationDate" ? Row["RPPExpirationDate"] == System.DBNull.Value :
                        false;
                }
            );
        }

        public override bool IsComplete
        {
            get
            {
                // True only when PatientProgramUid, Name, Inactive, UserDefined and Color are all
                // non-null; the other seven columns may be null. For example, a row whose Color is
                // DBNull reports false even if every other column is set.
                return Row["PatientProgramUid"] != System.DBNull.Value &&
                    Row["Name"] != System.DBNull.Value &&
                    Row["Inactive"] != System.DBNull.Value &&
                    Row["UserDefined"] != System.DBNull.Value &&
                    Row["Color"] != System.DBNull.Value &&
                    true;
            }
        }

        public override object GetProperty(string propName)
        {
            // Each column is returned boxed, or as null when it holds DBNull, so callers get null
            // instead of the typed property's result.
            switch (propName)
            {
                // PatientProgramUid and LastModifiedByUid skip the DBNull test, so a null in those
                // columns yields whatever GetRowValue gives rather than null.
                case "PatientProgramUid":
                    return PatientProgramUid;
                case "ExternalID":
                    return (Row["ExternalID"] == System.DBNull.Value) ? null : (object)(ExternalID);
                case "Name":
                    return (Row["Name"] == System.DBNull.Value) ? null : (object)(Name);
                case "Notes":
                    return (Row["Notes"] == System.DBNull.Value) ? null : (object)(Notes);
                case "ToolbarText":
                    return (Row["ToolbarText"] == System.DBNull.Value) ? null : (object)(ToolbarText);
                case "Inactive":
                    return (Row["Inactive"] == System.DBNull.Value) ? null : (object)(Inactive);
                case "UserDefined":
                    return (Row["UserDefined"] == System.DBNull.Value) ? null : (object)(UserDefined);
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    return (Row["LastModifiedDate"] == System.DBNull.Value) ? null : (object)(LastModifiedDate);
                case "Color":
                    return (Row["Color"] == System.DBNull.Value) ? null : (object)(Color);
                case "RPPEffectiveDate":
                    return (Row["RPPEffectiveDate"] == System.DBNull.Value) ? null : (object)(RPPEffectiveDate);
                case "RPPExpirationDate":
                    return (Row["RPPExpirationDate"] == System.DBNull.Value) ? null : (object)(RPPExpirationDate);
            }
            // Names outside the twelve columns are left to the base implementation.
            return base.GetProperty(propName);
        }
    }
}
