/*
 * Exposes one row of the ViewFindProcedureHistoryTerm view as a typed entity whose properties only
 * read: each getter pulls its column through GetRowValue, and none has a setter. GetProperty and
 * IsDBNullValue take a column name as a string and route it through switches, giving null or true
 * where the row holds DBNull. IsComplete checks the columns the entity needs before it counts as
 * filled. The string names here are the same thirteen listed in ViewFindProcedureHistoryTermMap,
 * so a renamed column has to change in both files.
 */
using System;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {

	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProcedureHistoryTermBase : EntityObject<ViewFindProcedureHistoryTerm>
	{
		/// <summary>
		/// The row and context go straight to the base EntityObject; the only other step is reading
		/// IsCreated, whose string result is thrown away.
		/// </summary>
		public ViewFindProcedureHistoryTermBase(global::System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) 
			: base(aRow, aContext)
		{
			this.IsCreated.ToString(); // Trigger IsCreated load
		}
		public virtual System.Guid ProcedureHistoryTermUid
		{
			get { return GetRowValue<System.Guid>("ProcedureHistoryTermUid", false); }
		}
                            
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
		}
                            
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
		}
                            
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
		}
                            
		public virtual System.Guid LOINCUid
		{
			get { return GetRowValue<System.Guid>("LOINCUid", false); }
		}
                            
		public virtual string SnomedConceptID
		{
			get { return GetRowValue<string>("SnomedConceptID", false); }
		}
                            
		public virtual System.Guid DescriptionUid
		{
			get { return GetRowValue<System.Guid>("DescriptionUid", false); }
		}
                            
		public virtual System.Guid HistoryGroupUid
		{
			get { return GetRowValue<System.Guid>("HistoryGroupUid", false); }
		}
                            
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
		}
                            
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true); }
		}
                            
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
		}
                            
		public virtual System.DateTime LastModifiedDate
		{
			// The map records this column as UTC, and the getter converts it to local time, for
			// example a UTC 10:00 read in a zone at UTC+2 comes back as 12:00. DateTime.MinValue
			// passes through unconverted so the default value stays recognisable.
			get { var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
						return value == System.DateTime.MinValue ? value : value.ToLocalTime(); }
		}
                            
		public virtual string HistoryGroupName
		{
			get { return GetRowValue<string>("HistoryGroupName", false); }
		}
                                                                        			
		public override bool IsDBNullValue(string propName)
		{
			// The lookup runs inside PerformUsingReadLock on the context's EntityObjectLock,
			// passing the map's table name, and the lambda's answer is returned as-is.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
				switch(propName)
				{
					case "ProcedureHistoryTermUid":
						return this.Row["ProcedureHistoryTermUid"] == DBNull.Value;
											
					case "ExternalID":
						return this.Row["ExternalID"] == DBNull.Value;
											
					case "Name":
						return this.Row["Name"] == DBNull.Value;
											
					case "Notes":
						return this.Row["Notes"] == DBNull.Value;
											
					case "LOINCUid":
						return this.Row["LOINCUid"] == DBNull.Value;
											
					case "SnomedConceptID":
						return this.Row["SnomedConceptID"] == DBNull.Value;
											
					case "DescriptionUid":
						return this.Row["DescriptionUid"] == DBNull.Value;
											
					case "HistoryGroupUid":
						return this.Row["HistoryGroupUid"] == DBNull.Value;
											
					case "Inactive":
						return this.Row["Inactive"] == DBNull.Value;
											
					case "UserDefined":
						return this.Row["UserDefined"] == DBNull.Value;
											
					case "LastModifiedByUid":
						return this.Row["LastModifiedByUid"] == DBNull.Value;
											
					case "LastModifiedDate":
						return this.Row["LastModifiedDate"] == DBNull.Value;
												
					case "HistoryGroupName":
						return this.Row["HistoryGroupName"] == DBNull.Value;

				}
				// Any name outside the thirteen columns, including a misspelt one, answers false
				// rather than throwing.
				return false;
			});
		}



		/// <summary>
		/// True only when ProcedureHistoryTermUid, Name, Inactive and UserDefined all hold values;
		/// every other column may be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					 this.Row["ProcedureHistoryTermUid"] != DBNull.Value &&
					 this.Row["Name"] != DBNull.Value &&
					 this.Row["Inactive"] != DBNull.Value &&
					 this.Row["UserDefined"] != DBNull.Value;
			}
		}
	
		/// <summary>
		/// Returns a column's value boxed as object. Nullable columns are checked against DBNull
		/// first and give null, while the Guid columns come straight from their properties with no
		/// such check. Names outside this entity fall through to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "ProcedureHistoryTermUid":
					return this.ProcedureHistoryTermUid;
				case "ExternalID":
					return this.Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
				case "Name":
					return this.Row["Name"] == DBNull.Value ? null : this.Name;
				case "Notes":
					return this.Row["Notes"] == DBNull.Value ? null : this.Notes;
				case "LOINCUid":
					return this.LOINCUid;
				case "SnomedConceptID":
					return this.Row["SnomedConceptID"] == DBNull.Value ? null : this.SnomedConceptID;
				case "DescriptionUid":
					return this.DescriptionUid;
				case "HistoryGroupUid":
					return this.HistoryGroupUid;
				case "Inactive":
					// The cast to object lets the conditional pair null with a bool; without it
					// the two branches would have no common type.
					return this.Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
				case "UserDefined":
					return this.Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "HistoryGroupName":
					return this.Row["HistoryGroupName"] == DBNull.Value ? null : this.HistoryGroupName;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
