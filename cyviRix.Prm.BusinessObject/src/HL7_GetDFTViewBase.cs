using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class HL7_GetDFTViewBase
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7_GetDFTViewBase : EntityObject<HL7_GetDFTView>
	{
		/// <summary>
		/// HL7_GetDFTViewBase Constructor
		/// </summary>

		public HL7_GetDFTViewBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
			}
		}

		/// <summary>
		/// HL7 Action Object Identifier
		/// </summary>
		public virtual System.Guid HL7ActionTypeObjectUid
		{
			get
			{
				return GetRowValue<System.Guid>("HL7ActionTypeObjectUid", false);
			}
		}

		/// <summary>
		/// Globally Unique Identifier
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
		}

		/// <summary>
		/// Globally Unique Identifier
		/// </summary>
		public virtual System.Guid PersonUid
		{
			get
			{
				return GetRowValue<System.Guid>("PersonUid", false);
			}
		}



		/// <summary>
		/// Overridden from EntityObject
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The null check is done under the context's read lock for this table, so it is not
			// interleaved with writers that hold the lock on the same table name.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
			delegate
			{
			switch (propName)
			{
				case "HL7ActionTypeObjectUid":
				return Row["HL7ActionTypeObjectUid"] == DBNull.Value;

				case "VisitUid":
				return Row["VisitUid"] == DBNull.Value;

				case "PersonUid":
				return Row["PersonUid"] == DBNull.Value;

				// Names that are not columns of this view report false rather than throwing, so a
				// misspelt name looks like a non-null value.
				default:
				return false;
			}
			}
			);
		}

		/// <summary>
		/// Overridden from EntityObject
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Completeness depends only on the primary key column. A row with null VisitUid or
				// PersonUid still counts as complete.
				return Row["HL7ActionTypeObjectUid"] != DBNull.Value;
			}
		}

		/// <summary>
		/// Overridden from EntityObject
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Known columns go through the typed accessors, and any other name is passed to the
			// base class.
			switch (propName)
			{
				case "HL7ActionTypeObjectUid":
				return HL7ActionTypeObjectUid;

				case "VisitUid":
				return VisitUid;

				case "PersonUid":
				return PersonUid;

				default:
				return base.GetProperty(propName);
			}
		}

	}

} // cyviRix.Prm.BusinessObject
