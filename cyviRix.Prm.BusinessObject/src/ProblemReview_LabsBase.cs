using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Encapsulates the base level code for objects of type <see cref="ProblemReview_Labs"/>.
    /// </summary>
    [ExcludeFromCodeCoverage] 
    public class ProblemReview_LabsBase :  EntityObject<ProblemReview_Labs>
    {
        /// <summary>
        /// Reading IsCreated forces the row to be fetched; the result itself is not used.
        /// </summary>
        public ProblemReview_LabsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // All objects must call IsCreated once in their constructor to force the retrieval
            // of the database record if they do not already exist.
            bool exists = this.IsCreated;
        }

        /// <summary>
        /// One or more columns turned to a GUID to uniquely identify this row (since it is
        /// actually a view and might not have a persisted primary key).
        /// </summary>
        public virtual System.Guid DummyUid
        {
            // DummyUid is read with the same GetRowValue call as the nullable strings, even though
            // the view allows it to be DBNull.
            get { return GetRowValue<System.Guid>("DummyUid", false); }    
        }

        /// <summary>
        /// The name of the Result.
        /// </summary>
        public virtual System.String Name
        {
            get { return GetRowValue<System.String>("Name", false); }    
        }

        /// <summary>
        /// The Result Date.
        /// </summary>
        public virtual System.String ResultDate
        {
            get { return GetRowValue<System.String>("ResultDate", false); }    
        }

        /// <summary>
        /// The Result.
        /// </summary>
        public virtual System.String Result
        {
            get { return GetRowValue<System.String>("Result", false); }    
        }

        /// <summary>
        /// The Reference Range.
        /// </summary>
        public virtual System.String ReferenceRange
        {
            get { return GetRowValue<System.String>("ReferenceRange", false); }    
        }

        /// <summary>
        /// The check runs under the read lock for this table, so it does not see a row that is half
        /// updated; unknown property names return false.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(
                emap.TableName, 
                delegate()
                {
                    return 
                        (propName == "DummyUid") ? Row["DummyUid"] == System.DBNull.Value
                         : (propName == "Name") ? Row["Name"] == System.DBNull.Value
                         : (propName == "ResultDate") ? Row["ResultDate"] == System.DBNull.Value
                         : (propName == "Result") ? Row["Result"] == System.DBNull.Value
                         : (propName == "ReferenceRange") ? Row["ReferenceRange"] == System.DBNull.Value
                         : false;
                    
                });
        }
        /// <summary>
        /// A view row is always treated as complete, so no further fetch is made to fill in missing
        /// columns.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return true;
            }
        }
        
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
              // Unlike the other cases, DummyUid has no DBNull check before it is read.
              case "DummyUid":
                  return DummyUid;
              case "Name":
                  // DBNull is turned into null here, so callers of GetProperty never see
                  // DBNull.Value.
                  if (Row["Name"] == System.DBNull.Value)
                      return null;
                  return Name;
              case "ResultDate":
                  if (Row["ResultDate"] == System.DBNull.Value)
                      return null;
                  return ResultDate;
              case "Result":
                  if (Row["Result"] == System.DBNull.Value)
                      return null;
                  return Result;
              case "ReferenceRange":
                  if (Row["ReferenceRange"] == System.DBNull.Value)
                      return null;
                  return ReferenceRange;
              default:
                return base.GetProperty(propName);
            }
        }
    }
}
