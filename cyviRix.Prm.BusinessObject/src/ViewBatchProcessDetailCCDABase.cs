/*
 * Wraps one DataRow of the ViewBatchProcessDetailCCDA view as a read-only entity. Every property
 * reads its column from Row at call time, so nothing is cached and each read sees the row's
 * current value. The getters turn DBNull into a fallback for each type. IsDBNullValue, IsComplete
 * and GetProperty test the raw column, so they can tell a real value from a missing one.
 * GetProperty passes any name it does not list to the base class.
 */
using System;
using System.Data;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar base
    public class ViewBatchProcessDetailCCDABase : Neo.Framework.EntityObject {
        

        /// <summary>
        /// Row and context go to the base EntityObject, and the properties below read only through
        /// Row.
        /// </summary>
        public ViewBatchProcessDetailCCDABase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (!IsCreated) {}
        }    

    // property BatchProcessDetailUid
		// basic methods        
		
        public virtual System.Guid BatchProcessDetailUid {
            get {
                // A null key column reads as Guid.Empty, so this getter cannot tell a missing id
                // from an empty one. IsDBNullValue can.
                object aValue = Row["BatchProcessDetailUid"];
                return ((aValue != System.DBNull.Value) ? ((System.Guid)aValue) : System.Guid.Empty);
            }
        }

    // property BatchProcessUid
		// basic methods        
		
        public virtual System.Guid BatchProcessUid {
            get {
                object aValue = Row["BatchProcessUid"];
                return ((aValue != System.DBNull.Value) ? ((System.Guid)aValue) : System.Guid.Empty);
            }
        }

    // property HasError
		// basic methods        
		
        public virtual int HasError {
            get {
                // On DBNull the value comes from HandleNullValueForProperty and is unboxed to int.
                // It must therefore be a boxed int, or the cast throws.
                object aValue = Row["HasError"];
                return ((aValue != System.DBNull.Value) ? ((int)aValue) : (int)HandleNullValueForProperty("HasError"));
            }
        }

    // property Generated
		// basic methods        
		
        public virtual int Generated {
            get {
                // Null handling is the same as for HasError, keyed by the name Generated.
                object aValue = Row["Generated"];
                return ((aValue != System.DBNull.Value) ? ((int)aValue) : (int)HandleNullValueForProperty("Generated"));
            }
        }

    // property Error
		// basic methods        
		
        public virtual string Error {
            get {
                // Optional text column, so DBNull becomes a plain null string.
                object aValue = Row["Error"];
                return ((aValue != System.DBNull.Value) ? ((string)aValue) : (string)null);
            }
        }

    // property PatientUid
		// basic methods        
		
        public virtual System.Guid PatientUid {
            get {
                object aValue = Row["PatientUid"];
                return ((aValue != System.DBNull.Value) ? ((System.Guid)aValue) : System.Guid.Empty);
            }
        }

    // property PatientName
		// basic methods        
		
        public virtual string PatientName {
            get {
                object aValue = Row["PatientName"];
                return ((aValue != System.DBNull.Value) ? ((string)aValue) : (string)null);
            }
        }

    // property LastModifiedDate
		// basic methods        
		public virtual new System.DateTime LastModifiedDate {
            // A present value goes through ToLocalTime, so 10:00 UTC reads as 12:00 on a UTC+2
            // machine. DBNull gives DateTime.MinValue with no conversion. The new modifier hides
            // the inherited LastModifiedDate, so code typed as the base class does not reach this
            // getter.
            get {
                object aValue = Row["LastModifiedDate"];
                if (aValue == System.DBNull.Value)
                    return System.DateTime.MinValue;
                else
                    return ((System.DateTime)aValue).ToLocalTime();
            }
        }

        // check if a property of the object is null
        public override bool IsDBNullValue(string propName)
        {

            // Names are compared exactly and case-sensitively. Any name not listed, including a
            // misspelled one, gets false rather than an error.
            if (propName == "BatchProcessDetailUid")
                return (Row["BatchProcessDetailUid"] == System.DBNull.Value);

            if (propName == "BatchProcessUid")
                return (Row["BatchProcessUid"] == System.DBNull.Value);

            if (propName == "HasError")
                return (Row["HasError"] == System.DBNull.Value);

            if (propName == "Generated")
                return (Row["Generated"] == System.DBNull.Value);

            if (propName == "Error")
                return (Row["Error"] == System.DBNull.Value);

            if (propName == "PatientUid")
                return (Row["PatientUid"] == System.DBNull.Value);

            if (propName == "PatientName")
                return (Row["PatientName"] == System.DBNull.Value);

            if (propName == "LastModifiedDate")
                return (Row["LastModifiedDate"] == System.DBNull.Value);

            return false;
        }

        public override bool IsComplete {
            get {

                // Only five columns are checked. Error, PatientName and LastModifiedDate may be
                // DBNull and the row still counts as complete.
                if (Row["BatchProcessDetailUid"] == System.DBNull.Value)
                    return false;

                if (Row["BatchProcessUid"] == System.DBNull.Value)
                    return false;

                if (Row["HasError"] == System.DBNull.Value)
                    return false;

                if (Row["Generated"] == System.DBNull.Value)
                    return false;

                if (Row["PatientUid"] == System.DBNull.Value)
                    return false;

                return true;
            }
        }

        public override object GetProperty(string propName)
        {
            
            // Guid properties come back through their getters, so a DBNull id yields Guid.Empty
            // here, never null.
            if (propName == "BatchProcessDetailUid")
                return BatchProcessDetailUid;

            if (propName == "BatchProcessUid")
                return BatchProcessUid;

            // Nullable columns are tested before the getter is called. DBNull therefore yields
            // null, and HandleNullValueForProperty is never reached on this path.
            if (propName == "HasError")
                return (Row["HasError"] != System.DBNull.Value) ? (object) HasError : null;

            if (propName == "Generated")
                return (Row["Generated"] != System.DBNull.Value) ? (object) Generated : null;

            if (propName == "Error")
                return (Row["Error"] != System.DBNull.Value) ? (object) Error : null;

            if (propName == "PatientUid")
                return PatientUid;

            if (propName == "PatientName")
                return (Row["PatientName"] != System.DBNull.Value) ? (object) PatientName : null;

            // A present LastModifiedDate is returned already converted to local time.
            if (propName == "LastModifiedDate")
                return (Row["LastModifiedDate"] != System.DBNull.Value) ? (object) LastModifiedDate : null;

            // Names not handled above are resolved by the base class.
            return base.GetProperty(propName);
        }
    }
} // namespace
