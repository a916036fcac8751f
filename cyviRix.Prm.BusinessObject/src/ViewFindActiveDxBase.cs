/*
 * Exposes one row of a DataRow-backed view as read-only typed properties, each read through
 * GetRowValue by column name. IsDBNullValue and GetProperty map a property name string to the
 * matching column, so callers that work by name can test for database nulls or fetch a boxed value
 * without touching the row. IsComplete reports whether the row holds the three columns PK,
 * PatientUid and DisplayOrder. GetProperty passes names it does not list to the base EntityObject.
 */
using System;
using System.Data;
using System.CodeDom.Compiler;
using Neo.Framework;
using Neo.Core;
using System.Linq.Expressions;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewFindActiveDxBase : Neo.Framework.EntityObject<ViewFindActiveDx>
    {
        public ViewFindActiveDxBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            // The local is never used; the statement only evaluates the inherited IsCreated getter
            // during construction.
            var c = this.IsCreated;
        }

		public virtual System.Guid PK { get { return GetRowValue<System.Guid>("PK", false); } }
		public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false); } }
		public virtual string Code9 { get { return GetRowValue<string>("Code9", false); } }
		public virtual string Code10 { get { return GetRowValue<string>("Code10", false); } }
		public virtual string Name { get { return GetRowValue<string>("Name", false); } }
		public virtual System.Guid PatientUid { get { return GetRowValue<System.Guid>("PatientUid", false); } }
		public virtual System.Guid ProblemStatusUid { get { return GetRowValue<System.Guid>("ProblemStatusUid", false); } }
		public virtual string ProblemStatus { get { return GetRowValue<string>("ProblemStatus", false); } }
		public virtual string DSMAxis { get { return GetRowValue<string>("DSMAxis", false); } }
		public virtual int DisplayOrder { get { return GetRowValue<int>("DisplayOrder", true); } }
		public virtual Neo.Core.NeoDate ActiveDate { get { return GetRowValue<Neo.Core.NeoDate>("ActiveDate", false); } }
		public virtual Neo.Core.NeoDate InactiveDate { get { return GetRowValue<Neo.Core.NeoDate>("InactiveDate", false); } }
        /// <summary>
        /// Walks a chain of name comparisons inside a read lock keyed on emap.TableName and tests
        /// only the matched column. A name that matches none, such as "Foo", reaches the last
        /// clause, where the equality test fails, so the result is false rather than an exception.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => propName == "PK" ? base.Row["PK"] == DBNull.Value :
                propName == "ExternalID" ? base.Row["ExternalID"] == DBNull.Value :
                propName == "Code9" ? base.Row["Code9"] == DBNull.Value :
                propName == "Code10" ? base.Row["Code10"] == DBNull.Value :
                propName == "Name" ? base.Row["Name"] == DBNull.Value :
                propName == "PatientUid" ? base.Row["PatientUid"] == DBNull.Value :
                propName == "ProblemStatusUid" ? base.Row["ProblemStatusUid"] == DBNull.Value :
                propName == "ProblemStatus" ? base.Row["ProblemStatus"] == DBNull.Value :
                propName == "DSMAxis" ? base.Row["DSMAxis"] == DBNull.Value :
                propName == "DisplayOrder" ? base.Row["DisplayOrder"] == DBNull.Value :
                propName == "ActiveDate" ? base.Row["ActiveDate"] == DBNull.Value :
                propName == "InactiveDate" && base.Row["InactiveDate"] == DBNull.Value);
        }

        /// <summary>
        /// Reads the row directly, without the read lock used by IsDBNullValue. ExternalID, Name,
        /// the dates and the other columns may be null and the row still counts as complete.
        /// </summary>
        public override bool IsComplete { get { return base.Row["PK"] != DBNull.Value && base.Row["PatientUid"] != DBNull.Value && base.Row["DisplayOrder"] != DBNull.Value; } }

        /// <summary>
        /// Returns null for a column holding DBNull, so value-type properties such as DisplayOrder
        /// or ActiveDate come back as null instead of being converted. PK, PatientUid and
        /// ProblemStatusUid skip that check and are read through their typed getters.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PK": return PK;
                case "ExternalID": if (base.Row["ExternalID"] == DBNull.Value) return null; else return ExternalID;
                case "Code9": if (base.Row["Code9"] == DBNull.Value) return null; else return Code9;
                case "Code10": if (base.Row["Code10"] == DBNull.Value) return null; else return Code10;
                case "Name": if (base.Row["Name"] == DBNull.Value) return null; else return Name;
                case "PatientUid": return PatientUid;
                case "ProblemStatusUid": return ProblemStatusUid;
                case "ProblemStatus": if (base.Row["ProblemStatus"] == DBNull.Value) return null; else return ProblemStatus;
                case "DSMAxis": if (base.Row["DSMAxis"] == DBNull.Value) return null; else return DSMAxis;
                case "DisplayOrder": if (base.Row["DisplayOrder"] == DBNull.Value) return null; else return DisplayOrder;
                case "ActiveDate": if (base.Row["ActiveDate"] == DBNull.Value) return null; else return ActiveDate;
                case "InactiveDate": if (base.Row["InactiveDate"] == DBNull.Value) return null; else return InactiveDate;
            }
            // Any name not in the switch, including a differently cased one like "pk", is passed
            // to the base class, because the string switch compares exactly.
            return base.GetProperty(propName);
        }
    }
}
