/*
 * Exposes one row of the ViewFormBuilder view as an entity object. It has the same configuration
 * columns as ViewFNDConfiguration plus HasPublishedVersion. Each property reads its column through
 * GetRowValue, while IsDBNullValue, IsComplete and GetProperty inspect the same DataRow by column
 * name, so their string cases must match the view's columns. HasPublishedVersionNull gives a
 * nullable form of the flag, for callers that must tell DBNull apart from false.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewFormBuilderBase : Neo.Framework.EntityObject<ViewFormBuilder>
	{
		public ViewFormBuilderBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			var isCreated = this.IsCreated; // avoid warning
		}

		public virtual global::System.Guid UIConfigurationUid {
			get{ return this.GetRowValue<System.Guid>("UIConfigurationUid", false); }
			}

		public virtual global::System.Guid UIConfigurationDataTypeUid {
			get{ return this.GetRowValue<System.Guid>("UIConfigurationDataTypeUid", false); }
			}

		public virtual string ExternalID {
			get{ return this.GetRowValue<string>("ExternalID", false); }
			}

		public virtual string Name {
			get{ return this.GetRowValue<string>("Name", false); }
			}

		public virtual string Notes {
			get{ return this.GetRowValue<string>("Notes", false); }
			}

		public virtual string Data {
			get{ return this.GetRowValue<string>("Data", false); }
			}

		public virtual bool Inactive {
			get{ return this.GetRowValue<bool>("Inactive", true); }
			}

		public virtual short UserDefined {
			get{ return this.GetRowValue<short>("UserDefined", true); }
			}

		public virtual global::System.Guid LastModifiedByUid {
			get{ return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			}

		/// <summary>
		/// MinValue passes through unchanged. Any other value goes through ToLocalTime, so 08:30
		/// UTC reads as 03:30 in a zone five hours behind UTC.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
					var val = this.GetRowValue<System.DateTime>("LastModifiedDate", true);
					return val != System.DateTime.MinValue ? val.ToLocalTime() : val;
				}
			}

		/// <summary>
		/// Read with false as the GetRowValue flag. Use HasPublishedVersionNull where a DBNull
		/// column must be told apart from false.
		/// </summary>
		public virtual bool HasPublishedVersion {
			get{ return this.GetRowValue<bool>("HasPublishedVersion", false); }
			}

		/// <summary>
		/// Checks the raw row value inside the read lock for this table. It returns null for DBNull
		/// and otherwise calls HasPublishedVersion.
		/// </summary>
		public virtual bool? HasPublishedVersionNull {
			get {
					return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
							() => {
								object v = Row["HasPublishedVersion"];
								return v == DBNull.Value ? (bool?)null : this.HasPublishedVersion;
							} );
				}
		}


		/// <summary>
		/// Reports whether the named column is DBNull, under the table's read lock, and covers
		/// HasPublishedVersion as well. A name outside the view returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
					() => {
						switch(propName)
						{
							case "UIConfigurationUid" : return (Row["UIConfigurationUid"] == DBNull.Value);
							case "UIConfigurationDataTypeUid" : return (Row["UIConfigurationDataTypeUid"] == DBNull.Value);
							case "ExternalID" : return (Row["ExternalID"] == DBNull.Value);
							case "Name" : return (Row["Name"] == DBNull.Value);
							case "Notes" : return (Row["Notes"] == DBNull.Value);
							case "Data" : return (Row["Data"] == DBNull.Value);
							case "Inactive" : return (Row["Inactive"] == DBNull.Value);
							case "UserDefined" : return (Row["UserDefined"] == DBNull.Value);
							case "LastModifiedByUid" : return (Row["LastModifiedByUid"] == DBNull.Value);
							case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value);
							case "HasPublishedVersion" : return (Row["HasPublishedVersion"] == DBNull.Value);
							default : return false;
						}
					} );
		}


		/// <summary>
		/// Requires only UIConfigurationUid, Inactive and UserDefined to be non-null, and reads
		/// them without the lock; HasPublishedVersion may be null.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return (Row["UIConfigurationUid"] != DBNull.Value)
					&& (Row["Inactive"] != DBNull.Value)
					&& (Row["UserDefined"] != DBNull.Value);
			}
		}

		/// <summary>
		/// Boxes column values for access by name. Nullable columns, HasPublishedVersion included,
		/// return null for DBNull; the Guid columns skip that check; unknown names go to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "UIConfigurationUid" : return UIConfigurationUid;
				case "UIConfigurationDataTypeUid" : return UIConfigurationDataTypeUid;
				case "ExternalID" : if(Row["ExternalID"] == DBNull.Value) return null; return ExternalID;
				case "Name" : if(Row["Name"] == DBNull.Value) return null; return Name;
				case "Notes" : if(Row["Notes"] == DBNull.Value) return null; return Notes;
				case "Data" : if(Row["Data"] == DBNull.Value) return null; return Data;
				case "Inactive" : if(Row["Inactive"] == DBNull.Value) return null; return Inactive;
				case "UserDefined" : if(Row["UserDefined"] == DBNull.Value) return null; return UserDefined;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "LastModifiedDate" : if(Row["LastModifiedDate"] == DBNull.Value) return null; return LastModifiedDate;
				case "HasPublishedVersion" : if(Row["HasPublishedVersion"] == DBNull.Value) return null; return HasPublishedVersion;
				default : return base.GetProperty(propName);
			}
		}
	}
}
