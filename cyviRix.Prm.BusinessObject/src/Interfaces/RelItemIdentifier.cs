/*
 * Identifies relation items for matching, either by a Guid or, in the derived class, by a
 * diagnosis. An identifier matches only one of its own kind whose key is present on both sides.
 */
using System;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
	internal class RelItemIdentifierDiagnosis : RelItemIdentifier
	{
		private readonly IDiagnosis _diagnosis;

		public RelItemIdentifierDiagnosis(IDiagnosis diagnosis)
		{
			_diagnosis = diagnosis;
		}

		/// <summary>
		/// Only another diagnosis identifier can match. A null diagnosis on either side gives
		/// false, and otherwise EqualsDiagnosis decides.
		/// </summary>
		public override bool Equals(IRelItemIdentifier relItemIdentifier)
		{
			var relItem = relItemIdentifier as RelItemIdentifierDiagnosis;
			if (relItem == null)
			{
				return false;
			}

			return _diagnosis != null
				   && relItem._diagnosis != null
				   && _diagnosis.EqualsDiagnosis(relItem._diagnosis, false);
		}
	}

	internal class RelItemIdentifier : IRelItemIdentifier
	{
		private Guid? _guid;

		/// <summary>
		/// Leaves _guid null, so instances built this way never match through the Guid comparison.
		/// </summary>
		protected RelItemIdentifier()
		{
		}

		public RelItemIdentifier(Guid guid)
		{
			_guid = guid;
		}

		internal Guid GuidUidValue
		{
			// Reads as Guid.Empty when no Guid was given.
			get { return _guid ?? Guid.Empty; }
		}

		public virtual bool Equals(IRelItemIdentifier relItemIdentifier)
		{
			var relItem = relItemIdentifier as RelItemIdentifier;
			if (relItem == null)
			{
				return false;
			}

			// Both sides need a Guid, so two identifiers without one are not equal.
			return _guid.HasValue
				   && relItem._guid.HasValue
				   && _guid.Equals(relItem._guid);
		}
	}
}
