/*
 * Wraps one DataRow of the ViewVisitComment view as a read-only entity. There are seven getters
 * and no setters. IsDBNullValue checks the raw row while holding the context's read lock for this
 * map's table. GetProperty turns a DBNull in a text column into null before calling the typed
 * getter.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ViewVisitCommentBase : EntityObject<ViewVisitComment>
	{
		public ViewVisitCommentBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// The IsCreated branch is empty, so the constructor adds nothing to the base
			// constructor.
			if (IsCreated) { }
		}
		public virtual string SPComment => this.GetRowValue<string>("SPComment");
		public virtual string SOComment => this.GetRowValue<string>("SOComment");
		public virtual string RXComment => this.GetRowValue<string>("RXComment");
		public virtual string PlanComment => this.GetRowValue<string>("PlanComment");
		public virtual string PatientInstruction => this.GetRowValue<string>("PatientInstruction");
		public virtual Guid VisitUid => this.GetRowValue<Guid>("VisitUid");
		public virtual Guid PatientUid => this.GetRowValue<Guid>("PatientUid");
		public override bool IsDBNullValue(string propName)
		{
			// Names not listed fall to the default and return false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch (propName)
				{
					case "SPComment":
						return Row["SPComment"] == DBNull.Value;
					case "SOComment":
						return Row["SOComment"] == DBNull.Value;
					case "RXComment":
						return Row["RXComment"] == DBNull.Value;
					case "PlanComment":
						return Row["PlanComment"] == DBNull.Value;
					case "PatientInstruction":
						return Row["PatientInstruction"] == DBNull.Value;
					case "VisitUid":
						return Row["VisitUid"] == DBNull.Value;
					case "PatientUid":
						return Row["PatientUid"] == DBNull.Value;
					default:
						return false;
				}
			} );
		}

		public override bool IsComplete
		{
			get
			{
				// True only when VisitUid and PatientUid are both non-null. Any of the five text
				// columns may be null.
				return 
					Row["VisitUid"] != DBNull.Value &&
					Row["PatientUid"] != DBNull.Value;
			}
		}
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "SPComment":
					// Each text column returns null on DBNull rather than going through
					// GetRowValue.
					if (this.Row["SPComment"] == System.DBNull.Value) return null;
					return this.SPComment;
				case "SOComment":
					if (this.Row["SOComment"] == System.DBNull.Value) return null;
					return this.SOComment;
				case "RXComment":
					if (this.Row["RXComment"] == System.DBNull.Value) return null;
					return this.RXComment;
				case "PlanComment":
					if (this.Row["PlanComment"] == System.DBNull.Value) return null;
					return this.PlanComment;
				case "PatientInstruction":
					if (this.Row["PatientInstruction"] == System.DBNull.Value) return null;
					return this.PatientInstruction;
				// The Guid columns skip the DBNull check and return whatever their getter yields.
				case "VisitUid":
					return this.VisitUid;
				case "PatientUid":
					return this.PatientUid;
				default:
					// Names outside this view go to the base lookup.
					return base.GetProperty(propName);
			}
		}
	}
}
