/*
 * Exposes one row of the ViewVisitAssessmentForm view as a read-only entity: each property reads
 * its column through GetRowValue, and none has a setter. IsDBNullValue tests a named cell under
 * the context's read lock, keyed by the emap table name. IsComplete checks that seven columns hold
 * values, and GetProperty returns a column by name as an object. All three treat a cell as empty
 * when it holds DBNull.Value or a null reference.
 */
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewVisitAssessmentFormBase : Neo.Framework.EntityObject<ViewVisitAssessmentForm>
	{
		public ViewVisitAssessmentFormBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			bool isCreated = this.IsCreated;
		}

		public virtual System.Guid VisitAssessmentFormUid
		{
			get { return this.GetRowValue<System.Guid>("VisitAssessmentFormUid", false); }
		}

		public virtual System.Guid AssessmentFormUid
		{
			get { return this.GetRowValue<System.Guid>("AssessmentFormUid", false); }
		}

		public virtual System.Guid VisitUid
		{
			get { return this.GetRowValue<System.Guid>("VisitUid", false); }
		}

		public virtual System.Guid PatientUid
		{
			get { return this.GetRowValue<System.Guid>("PatientUid", false); }
		}

		/// <summary>
		/// Name and DisplayOrder pass true as the second GetRowValue argument, while the other
		/// getters pass false. Both are among the columns IsComplete requires.
		/// </summary>
		public virtual System.String Name
		{
			get { return this.GetRowValue<System.String>("Name", true); }
		}

		public virtual Neo.Core.NeoDate VisitDate
		{
			get { return this.GetRowValue<Neo.Core.NeoDate>("VisitDate", false); }
		}

		public virtual System.String Data
		{
			get { return this.GetRowValue<System.String>("Data", false); }
		}

		public virtual System.String Text
		{
			get { return this.GetRowValue<System.String>("Text", false); }
		}

		public virtual System.Int32 DisplayOrder
		{
			get { return this.GetRowValue<System.Int32>("DisplayOrder", true); }
		}

		/// <summary>
		/// ObservationOrderUid and GroupingUid are read directly and IsComplete does not
		/// require them, so GetProperty maps DBNull to null for these two.
		/// </summary>
		public virtual System.Guid ObservationOrderUid
		{
			get { return this.GetRowValue<System.Guid>("ObservationOrderUid", false); }
		}

		public virtual System.Guid GroupingUid
		{
			get { return this.GetRowValue<System.Guid>("GroupingUid", false); }
		}

		/// <summary>
		/// Runs the switch inside PerformUsingReadLock on emap.TableName and returns its result.
		/// Only the eleven listed names are checked. Any other name, including a misspelt one,
		/// returns false instead of throwing, so a typo reads the same as a cell that has a value.
		/// </summary>
		public override System.Boolean IsDBNullValue(string propName)
		{
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
            {
                switch (propName)
                {
                    case "VisitAssessmentFormUid": return (this.Row["VisitAssessmentFormUid"] == System.DBNull.Value || this.Row["VisitAssessmentFormUid"] == null);
                    case "AssessmentFormUid": return (this.Row["AssessmentFormUid"] == System.DBNull.Value || this.Row["AssessmentFormUid"] == null);
                    case "VisitUid": return (this.Row["VisitUid"] == System.DBNull.Value || this.Row["VisitUid"] == null);
                    case "PatientUid": return (this.Row["PatientUid"] == System.DBNull.Value || this.Row["PatientUid"] == null);
                    case "Name": return (this.Row["Name"] == System.DBNull.Value || this.Row["Name"] == null);
                    case "VisitDate": return (this.Row["VisitDate"] == System.DBNull.Value || this.Row["VisitDate"] == null);
                    case "Data": return (this.Row["Data"] == System.DBNull.Value || this.Row["Data"] == null);
                    case "Text": return (this.Row["Text"] == System.DBNull.Value || this.Row["Text"] == null);
                    case "DisplayOrder": return (this.Row["DisplayOrder"] == System.DBNull.Value || this.Row["DisplayOrder"] == null);
                    case "ObservationOrderUid": return (this.Row["ObservationOrderUid"] == System.DBNull.Value || this.Row["ObservationOrderUid"] == null);
                    case "GroupingUid": return (this.Row["GroupingUid"] == System.DBNull.Value || this.Row["GroupingUid"] == null);
                    default: return false;
                }
            });
		}

		/// <summary>
		/// True only when VisitAssessmentFormUid, AssessmentFormUid, VisitUid, PatientUid, Name,
		/// VisitDate and DisplayOrder are all non-empty; Data, Text, ObservationOrderUid and
		/// GroupingUid may be empty. The &amp;&amp; chain stops at the first empty cell, so with
		/// VisitUid empty the four checks after it are not read.
		/// </summary>
		public override System.Boolean IsComplete
		{
			get
			{
				return (this.Row["VisitAssessmentFormUid"] != System.DBNull.Value && this.Row["VisitAssessmentFormUid"] != null) && (this.Row["AssessmentFormUid"] != System.DBNull.Value && this.Row["AssessmentFormUid"] != null) && (this.Row["VisitUid"] != System.DBNull.Value && this.Row["VisitUid"] != null) && (this.Row["PatientUid"] != System.DBNull.Value && this.Row["PatientUid"] != null) && (this.Row["Name"] != System.DBNull.Value && this.Row["Name"] != null) && (this.Row["VisitDate"] != System.DBNull.Value && this.Row["VisitDate"] != null) && (this.Row["DisplayOrder"] != System.DBNull.Value && this.Row["DisplayOrder"] != null);
			}
		}

		/// <summary>
		/// Nullable value columns are boxed as null when DBNull. Required Guid columns go straight through
		/// their getters.
		/// </summary>
		public override System.Object GetProperty(System.String propName)
		{
			// Names outside the eleven listed go to base.GetProperty. For the four leading Uid
			// columns an empty cell is not caught here, so the result depends on GetRowValue. For
			// the others it is caught, e.g. an empty DisplayOrder yields null instead of a boxed
			// Int32.
			switch (propName)
			{
				case "VisitAssessmentFormUid": return this.VisitAssessmentFormUid;
				case "AssessmentFormUid": return this.AssessmentFormUid;
				case "VisitUid": return this.VisitUid;
				case "PatientUid": return this.PatientUid;
				case "Name": return (this.Row["Name"] == System.DBNull.Value || this.Row["Name"] == null) ? null : (object)this.Name;
				case "VisitDate": return (this.Row["VisitDate"] == System.DBNull.Value || this.Row["VisitDate"] == null) ? null : (object)this.VisitDate;
				case "Data": return (this.Row["Data"] == System.DBNull.Value || this.Row["Data"] == null) ? null : (object)this.Data;
				case "Text": return (this.Row["Text"] == System.DBNull.Value || this.Row["Text"] == null) ? null : (object)this.Text;
				case "DisplayOrder": return (this.Row["DisplayOrder"] == System.DBNull.Value || this.Row["DisplayOrder"] == null) ? null : (object)this.DisplayOrder;
				case "ObservationOrderUid": return (this.Row["ObservationOrderUid"] == System.DBNull.Value || this.Row["ObservationOrderUid"] == null) ? null : (object)this.ObservationOrderUid;
				case "GroupingUid": return (this.Row["GroupingUid"] == System.DBNull.Value || this.Row["GroupingUid"] == null) ? null : (object)this.GroupingUid;
				default: return base.GetProperty(propName);
			}
		}
	}
}
