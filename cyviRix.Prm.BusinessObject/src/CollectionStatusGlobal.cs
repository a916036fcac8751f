/*
 * Builds a readable report of setup problems for collection statuses, one line per problem. It
 * checks that this record's required uids are set and that exactly one practice settings row
 * exists. Only when the record is complete does it load active statuses and levels to check the
 * initial status and each status tree. An empty string means no problem was found.
 */
using System;
using System.Data;
using System.Text;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for CollectionStatusGlobal.
	/// </summary>
	public class CollectionStatusGlobal : CollectionStatusGlobalBase
	{
		protected internal CollectionStatusGlobal( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext) {}

		public string CollectionsStatusTreeErrors
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				string nameAndExID = string.Empty;

				if (!isSetupComplete)
				{
					sb.Append("CollectionStatusGlobal record is incomplete.  Complete in Collection Status Global editor." + Environment.NewLine);
				}
				if (!isTimeSetupInPracticeSettings)
				{
					sb.Append("PracticeSettings record is incomplete.  Complete in Practice Settings Editor." + Environment.NewLine);
				}

				if (isSetupComplete)
				{
					ListCollectionStatusFactory statusFactory = new ListCollectionStatusFactory(this.Context);
					// Only statuses with Inactive false are loaded, so an initial status that
					// exists but is inactive is reported as invalid.
					IEntityObjectList<ListCollectionStatus> statuses = statusFactory.Find("Inactive={0}", new object[] { false });

					CollectionStatusLevelFactory statusLevelFactory = new CollectionStatusLevelFactory(this.Context);
					IEntityObjectList<CollectionStatusLevel> statusLevels = statusLevelFactory.Find("Inactive={0}", new object[] { false });

					// To avoid requerying
					this.Context.MarkAsLoaded(typeof(ListCollectionStatus));
					this.Context.MarkAsLoaded(typeof(CollectionStatusLevel));

					ListCollectionStatus type = (ListCollectionStatus)statuses.FindObject(InitialCollectionStatusUid);
					if (type == null)
					{
						sb.Append("Initial Collection Status is invalid.  Modify in Collection Global editor." + Environment.NewLine);
					}

					foreach (ListCollectionStatus status in statuses)
					{
						if (!status.HasValidTree)
						{
							nameAndExID = status.Name;
							if (!status.IsDBNullValue("ExternalID"))
								nameAndExID = nameAndExID + " (" + status.ExternalID + ")";
							sb.Append("CollectionStatus (" + nameAndExID + ") is invalid. Modify in Collection Status editor." + Environment.NewLine);
						}
					}
				}

				string s = sb.ToString();
				// Every appended line ends with a newline, so this drops the trailing one from the
				// last line of a non-empty report.
				if (s.Length > 1)
					s = s.Substring(0, s.Length - System.Environment.NewLine.Length);

				return s;
			}
		}

		private bool isTimeSetupInPracticeSettings
		{
			get
			{
				PracticeSettingsFactory practiceSettingsFactory = new PracticeSettingsFactory(this.context);
				IEntityObjectList<PracticeSettings> pSettings = practiceSettingsFactory.FindAllObjects();
				// Exactly one practice settings row counts as set up; no row or several rows fail
				// the check.
				if ((pSettings != null) && (pSettings.Count == 1))
					return true;
				else
					return false;
			}
		}

		private bool isSetupComplete
		{
			get
			{
				// Every listed uid must differ from Guid.Empty for the record to count as
				// complete.
				return (InitialCollectionStatusUid != Guid.Empty && FeeDefaultProcedureUid != Guid.Empty
					&& FeeDefaultProviderUid != Guid.Empty && FeeDefaultFinancialCenterUid != Guid.Empty
					&& FeeDefaultServiceSiteUid != Guid.Empty && FeeBatchOwnerUid != Guid.Empty);
			}
		}

	}
}
