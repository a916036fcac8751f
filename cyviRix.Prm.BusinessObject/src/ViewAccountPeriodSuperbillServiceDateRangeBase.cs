/*
 * Read-only entity for one account period's earliest superbill service start and latest service
 * end, each read from the DataRow as a NeoDate. IsDBNullValue and GetProperty test the raw column
 * for DBNull first, so empty dates come back as null. IsComplete needs only AccountPeriodUid.
 */
namespace cyviRix.Prm.BusinessObject {
	using Framework;
	using System;
	using System.CodeDom.Compiler;
	using System.Data;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
	///	ViewAccountPeriodSuperbillServiceDateRange - 
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewAccountPeriodSuperbillServiceDateRangeBase : EntityObject<ViewAccountPeriodSuperbillServiceDateRange> {
		public ViewAccountPeriodSuperbillServiceDateRangeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { bool created = this.IsCreated; }
		public virtual System.Guid AccountPeriodUid { get { return GetRowValue<System.Guid>("AccountPeriodUid", false); } }
		public virtual NeoDate MinSuperbillServiceDateStart { get {
			return GetRowValue<NeoDate>("MinSuperbillServiceDateStart", false);
			} }
		public virtual NeoDate MaxSuperbillServiceDateEnd { get {
			return GetRowValue<NeoDate>("MaxSuperbillServiceDateEnd", false);
			} }
		/// <summary>
		/// Compares the raw column under PerformUsingReadLock, using the context lock and table
		/// name; names other than the three columns return false.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => {
				switch( propName ) {
				case "AccountPeriodUid" : return Row["AccountPeriodUid"] == Convert.DBNull;
				case "MinSuperbillServiceDateStart" : return Row["MinSuperbillServiceDateStart"] == Convert.DBNull;
				case "MaxSuperbillServiceDateEnd" : return Row["MaxSuperbillServiceDateEnd"] == Convert.DBNull;
				}
				return false;
			});
		}
		public override bool IsComplete {
			get {
				if(Row["AccountPeriodUid"] == Convert.DBNull) return false;
				return true;
			}
		}
		/// <summary>
		/// AccountPeriodUid is returned with no DBNull check, the two dates give null on DBNull,
		/// and other names go to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch( propName ) {
			case "AccountPeriodUid" : return AccountPeriodUid;
			case "MinSuperbillServiceDateStart" : if (Row["MinSuperbillServiceDateStart"] == Convert.DBNull) return null; return MinSuperbillServiceDateStart;
			case "MaxSuperbillServiceDateEnd" : if (Row["MaxSuperbillServiceDateEnd"] == Convert.DBNull) return null; return MaxSuperbillServiceDateEnd;
			}
			return base.GetProperty(propName);
		}
	}

}
