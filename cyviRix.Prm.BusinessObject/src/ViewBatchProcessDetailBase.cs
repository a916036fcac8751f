using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Derived from a ViewBatchProcessDetail
    /// This is a view, use with caution :
    ///  This query returns batch process detail streams and the summary totals of the same.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewBatchProcessDetailBase : Neo.Framework.EntityObject<ViewBatchProcessDetail>
    {
        /// <summary>
        /// DO NOT USE. ONLY FOR FRAMEWORK
        /// </summary>
        /// <param name="aRow"></param>
        /// <param name="aContext"></param>
		public ViewBatchProcessDetailBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// this needs to be here to force the force the IsCreated to execute if no other property has been accessed.
			// All EntityObject derived classes will need this property.
			bool val = IsCreated;
		}

        #region Enumerations
        #endregion
        
		#region Standard Properties
        ///<summary>
        /// This property maps to BatchProcessDetailUid in the database.
        /// </summary>
		public virtual Guid BatchProcessDetailUid
		{
			get
			{
				// The Guid keys read with false, which does not mark them required, so DBNull is
				// not treated as an error here.
				return GetRowValue<Guid>("BatchProcessDetailUid", false);
			}
		}

        ///<summary>
        /// This property maps to BatchProcessUid in the database.
        /// </summary>
		public virtual Guid BatchProcessUid
		{
			get
			{
				return GetRowValue<Guid>("BatchProcessUid", false);
			}
		}

        ///<summary>
        /// This property maps to Error in the database.
        /// Precision is 10.
        /// Is required when creating a new instance.
        /// Summary total of Type "Error" stream of the batch process.
        /// </summary>
		public virtual int Error
		{
			get
			{
				// A stored zero and a NULL cannot be told apart through this getter; use
				// IsDBNullValue to check for NULL.
				return GetRowValue<int>("Error", true);
			}
		}

        ///<summary>
        /// This property maps to Generated in the database.
        /// Precision is 10.
        /// Is required when creating a new instance.
        /// Summary total of Type "Report" stream of the batch process.
        /// </summary>
		public virtual int Generated
		{
			get
			{
				return GetRowValue<int>("Generated", true);
			}
		}

        ///<summary>
        /// This property maps to LastModifiedDate in the database.
        /// Is required when creating a new instance.
        /// If the value returned is DateTime.MinValue or if the underlying
        /// database value is NULL, the object will be returned.
        /// If DateTimeBehavior is LocalTime the value will be converted
        /// to LocalTime if it is not null.
        /// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
                DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
                // MinValue marks a missing date and is returned unconverted; any other value is
                // shifted from UTC to local time.
                if (value != DateTime.MinValue) {
                    return value.ToLocalTime();
                }
                return value;
            }
		}

		/// <summary>
		/// Returns true if the column mapped to the specified
		/// property name is DBNull.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The lookup runs under the context's read lock for this table, and unknown names
			// return false.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				switch (propName) {
				case "BatchProcessDetailUid": return Row["BatchProcessDetailUid"] == DBNull.Value;
				case "BatchProcessUid": return Row["BatchProcessUid"] == DBNull.Value;
				case "Error": return Row["Error"] == DBNull.Value;
				case "Generated": return Row["Generated"] == DBNull.Value;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
				default: return false; }
			});
		}
		
		/// <summary>
		/// Returns true if all mapped credentials are not DBNull;
		/// false otherwise.
		/// </summary>
		public override bool IsComplete
		{
			get {
				// LastModifiedDate is not part of this completeness check.
				return 
					Row["BatchProcessDetailUid"] != DBNull.Value &&
					Row["BatchProcessUid"] != DBNull.Value &&
					Row["Error"] != DBNull.Value &&
					Row["Generated"] != DBNull.Value;
			}
		}

        /// <summary>
        /// Returns the value in the properties mapped
        /// column as an object.  If the underlying
        /// column is DBNull, null is returned.
        /// </summary>
        /// <param name="propName">Name of the property to retrieve</param>
        /// <returns>Value of the mapped column</returns>
        public override object GetProperty(string propName)
        {
            switch (propName) {
                // The two key Guids are returned without a DBNull check, unlike the other columns.
                case "BatchProcessDetailUid": return BatchProcessDetailUid;
                case "BatchProcessUid": return BatchProcessUid;
                case "Error": return Row["Error"] == DBNull.Value ? null : (object)Error;
                case "Generated": return Row["Generated"] == DBNull.Value ? null : (object)Generated;
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
                default: return base.GetProperty(propName);
            }
        }
		#endregion
    }
}
