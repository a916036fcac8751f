/*
 * Exposes a question row through IKdbView, with lookups of its per-clinic-center and per-provider
 * override records and properties that resolve the name, display order and hide flag through
 * KdbUtilities. The override lookups all go through Getgeneric keyed on the "Uid" column, and the
 * resolved properties are read by property name string.
 */
using System;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Knowledge-base question row whose name, order and visibility can be overridden per clinic center and per
	/// provider, as the answers' (ViewAnswer).
	/// </summary>
	public class ViewFindQuestion : ViewFindQuestionBase, IKdbView
	{
		protected internal ViewFindQuestion(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>The view's table name.</summary>
		public static string SchemaTableName
		{
			get { return ObjectContext.EntityMapFactory.GetMap(typeof(ViewFindQuestion)).TableName; }
		}

		/// <summary>
		/// IKdbView callers get the question's own key here, QuestionUid.
		/// </summary>
		public Guid Uid { get { return QuestionUid; } }

		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
		{
			// The uid is matched as its string form against "Uid", and createIfNotFound is handed
			// to Getgeneric unchanged.
			return ClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), createIfNotFound);
		}

		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
		{
			// The one-argument overloads pass false, so they only look up and never request a new
			// override.
			return GetClinicCenterKdbHide(clinicCenterUid, false);
		}

		public IKdbOverride GetProviderKdbHide(Guid providerUid)
		{
			return GetProviderKdbHide(providerUid, false);
		}

		public IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
		{
			return ProviderOverride.Getgeneric("Uid", providerUid.ToString(), createIfNotFound);
		}

		public string EffectiveName
		{
			get { return KdbUtilities.GetProperty<string>(this, "Name", true); }
		}

		public int EffectiveDisplayOrder
		{
			// The override type and column name given here must match what KdbUtilities reads.
			get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "DisplayOrder"); }
		}

		public bool Hide
		{
			get { return KdbUtilities.GetProperty<bool>(this, "Hide", false); }
		}
	}
}
