/*
 * Wraps one row of the ViewSuperbillWithBalanceWrittenOff view as a read-only entity with two Guid
 * values, SuperbillUid and PatientUid. Each getter reads its column from the underlying DataRow by
 * name. IsDBNullValue checks a column under the context's read lock, which is keyed by the map's
 * table name. GetProperty turns a property name into the matching getter and passes any other name
 * to the base class.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillWithBalanceWrittenOffBase : EntityObject<ViewSuperbillWithBalanceWrittenOff>
	{
		public ViewSuperbillWithBalanceWrittenOffBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Reads IsCreated only to run its getter when the entity is built; the value itself is
			// discarded.
			bool init = this.IsCreated;
		}


		public virtual Guid SuperbillUid
		{
			get { return GetRowValue<System.Guid>("SuperbillUid", false); }
		}

		public virtual Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
		}

		public override bool IsDBNullValue(string propName)
		{
			// The switch runs inside the read lock, so Row is not read while a writer holds the
			// lock for this table. A name that is not one of the two columns gives false rather
			// than an error.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { switch (propName) {
				case "SuperbillUid": return Row["SuperbillUid"] == System.DBNull.Value;
				case "PatientUid": return Row["PatientUid"] == System.DBNull.Value;

				default: return false;
			}});
		}

        public override bool IsComplete
        {
            get { return true; }
        }

		public override object GetProperty(string propName)
		{
			switch (propName) {
				// Both values are returned through their getters with no DBNull check, unlike
				// GetProperty in views whose columns are checked one by one.
				case "SuperbillUid": return SuperbillUid;
				case "PatientUid": return PatientUid;

				default: return base.GetProperty(propName);
			}
		}
	}
}
