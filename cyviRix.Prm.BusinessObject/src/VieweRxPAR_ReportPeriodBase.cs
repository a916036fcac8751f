/*
 * Base class for the VieweRxPAR_ReportPeriod entity. It gives typed, getter-only access to three
 * columns of the entity's DataRow: a Guid key and two dates. Property getters read through
 * GetRowValue. IsDBNullValue checks the row under the context's read lock, keyed by the map's
 * table name. GetProperty returns null for DB-null dates and sends unknown names to the base
 * class.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    #pragma warning disable 1591
    [ExcludeFromCodeCoverage]
    [SuppressMessage("Microsoft.Maintainability", "CA1506" , Justification="Generated code.")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502" , Justification="Generated code.")]
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "decimal", Justification = "Generated code.")] 
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")] 
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification = "Generated code.")] 
    public class VieweRxPAR_ReportPeriodBase : EntityObject<VieweRxPAR_ReportPeriod>
    {

        #region Members
        #endregion

        #region Constructors
        /// <summary>
        /// Row and context go to the base class. The column names read below must match those that
        /// VieweRxPAR_ReportPeriodMap.WriteBasicSchema creates.
        /// </summary>
        public VieweRxPAR_ReportPeriodBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Getters only: none of the three properties has a setter in this class.
        /// </summary>
        public virtual Guid VieweRxPAR_ReportPeriodUid { get { return GetRowValue<Guid>("VieweRxPAR_ReportPeriodUid", false); } }
        public virtual NeoDate FirstDateOfWeek { get { return GetRowValue<NeoDate>("FirstDateOfWeek", false); } }
        public virtual NeoDate LastDayOfWeek { get { return GetRowValue<NeoDate>("LastDayOfWeek", false); } }
        #endregion

        #region Public Methods
        public override bool IsDBNullValue(String propName)
        {
            // The lock is taken per table name through emap.TableName, and the lambda's bool
            // becomes the result. A name outside the three columns returns false rather than
            // throwing.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "VieweRxPAR_ReportPeriodUid":
                        return Row["VieweRxPAR_ReportPeriodUid"] == System.DBNull.Value;

                    case "FirstDateOfWeek":
                        return Row["FirstDateOfWeek"] == System.DBNull.Value;

                    case "LastDayOfWeek":
                        return Row["LastDayOfWeek"] == System.DBNull.Value;

                    default:
                        return false;
                }
            });
        }

        public override bool IsComplete
        {
            get
            {
                // Completeness checks only the key. Either date may still be DBNull.
                if (Row["VieweRxPAR_ReportPeriodUid"] == System.DBNull.Value) return false;
                return true;
            }
        }

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
				case "VieweRxPAR_ReportPeriodUid": return VieweRxPAR_ReportPeriodUid;
				// Each date is checked for DBNull first, so an empty cell comes back as null and
				// not as a NeoDate. The key is returned without that check.
				case "FirstDateOfWeek": return Row["FirstDateOfWeek"] == System.DBNull.Value ? null : (object)FirstDateOfWeek;
				case "LastDayOfWeek": return Row["LastDayOfWeek"] == System.DBNull.Value ? null : (object)LastDayOfWeek;
                // Any name other than the three columns is left to the base class.
                default: return base.GetProperty(propName);
            }
        }
        #endregion
    }
    #pragma warning restore 1591
}
