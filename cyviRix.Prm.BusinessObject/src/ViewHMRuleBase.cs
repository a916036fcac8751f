/*
 * Exposes a row of the ViewHMRule view as typed, read-only properties over the DataRow the entity
 * wraps. IsDBNullValue and GetProperty both answer by column name. The first runs under the
 * context's read lock keyed by the table name; the second turns DBNull into null and falls back to
 * the base for unknown names. IsComplete checks the same three columns that
 * ViewHMRuleMap.IsRequired lists.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewHMRuleBase : EntityObject<ViewHMRule>
	{
		public ViewHMRuleBase(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			bool b = IsCreated; 
		}

        #region Properties

        public virtual Guid HMRuleUid
		{
			get { return GetRowValue<System.Guid>("HMRuleUid", false); }
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
		}

        #endregion

        public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(
				emap.TableName, ()=>
				{
					switch (propName)
					{
								case "HMRuleUid":
					return (Row["HMRuleUid"] == DBNull.Value);
							case "ExternalID":
					return (Row["ExternalID"] == DBNull.Value);
							case "Name":
					return (Row["Name"] == DBNull.Value);
							case "Inactive":
					return (Row["Inactive"] == DBNull.Value);
							case "Notes":
					return (Row["Notes"] == DBNull.Value);
						// Names outside the five columns count as not null instead of throwing.
						default:
						return false;
					}
				});
		}

		public override bool IsComplete
		{
			get
			{
        
                // True only when HMRuleUid, Name and Inactive all hold values; ExternalID and
                // Notes may be DBNull.
                return (Row["HMRuleUid"] != DBNull.Value)
                  && (Row["Name"] != DBNull.Value)
                  && (Row["Inactive"] != DBNull.Value);
    
			}
		}

		public override Object GetProperty(String propName)
		{
			switch (propName)
			{
						case "HMRuleUid":
			// HMRuleUid is returned straight from the typed getter, without a DBNull check.
			return HMRuleUid;
						case "ExternalID":
				if(Row["ExternalID"] == DBNull.Value)
				{
					return null;
				}
			return ExternalID;
						case "Name":
				if(Row["Name"] == DBNull.Value)
				{
					return null;
				}
			return Name;
						case "Inactive":
				// For example, a DBNull Inactive gives null here rather than false, so callers can
				// tell a missing value from a stored false.
				if(Row["Inactive"] == DBNull.Value)
				{
					return null;
				}
			return Inactive;
						case "Notes":
				if(Row["Notes"] == DBNull.Value)
				{
					return null;
				}
			return Notes;
				default:
					return base.GetProperty(propName);
			}
		}

    }
}
