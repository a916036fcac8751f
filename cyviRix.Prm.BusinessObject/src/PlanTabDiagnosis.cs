/*
 * Exposes one row of PlanTabDiagnosis data as typed properties that only have getters, each
 * reading straight from the underlying DataRow. Each value-type column has two properties: a plain
 * getter and a Nullable variant. The Nullable variant checks the row for DBNull under the
 * context's read lock for this table, then calls the plain getter. IsDBNullValue and the
 * name-based GetProperty report DBNull the same way. PlanTabDiagnosisRelation returns sorted or
 * read-only copies of the objects in a relation.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Base entity for PlanTabDiagnosis, built on a row owned by the given context.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class PlanTabDiagnosisBase : EntityObject<PlanTabDiagnosis>
	{
		public PlanTabDiagnosisBase(DataRow aRow, ObjectContext aContext) 
			: base(aRow, aContext)
		{
			bool isCreated = this.IsCreated;

		}
		
		// DB not null properties
		public virtual System.Guid Uid 
		{
			get 
			{
				return GetRowValue<System.Guid>("Uid", false);
			}
		}
		public virtual System.String FullDescription 
		{
			get 
			{
				return GetRowValue<System.String>("FullDescription", false);
			}
		}
		public virtual System.String Name 
		{
			get 
			{
				return GetRowValue<System.String>("Name", false);
			}
		}
		public virtual System.String Code9 
		{
			get 
			{
				return GetRowValue<System.String>("Code9", false);
			}
		}
		public virtual System.String Code10 
		{
			get 
			{
				return GetRowValue<System.String>("Code10", false);
			}
		}
		public virtual System.String StatusName 
		{
			get 
			{
				return GetRowValue<System.String>("StatusName", false);
			}
		}
		public virtual System.String Notes 
		{
			get 
			{
				return GetRowValue<System.String>("Notes", false);
			}
		}
		
		/// <summary>
		/// A value other than DateTime.MinValue is converted with ToLocalTime. For example, a value
		/// treated as UTC 12:00 reads as 13:00 on a UTC+1 machine. MinValue is returned unchanged.
		/// </summary>
		public virtual System.DateTime ActiveDate
		{
			get 
			{
				DateTime val = GetRowValue<DateTime>("ActiveDate", false);
				if (val != DateTime.MinValue)
				{
					return val.ToLocalTime();
				}
				return val;
			}
		}
		/// <summary>
		/// Reads the raw column under the read lock. DBNull gives null. Any other value goes
		/// through ActiveDate, so it is converted to local time as well.
		/// </summary>
		public virtual System.Nullable<System.DateTime> ActiveDateNull
		{
			get 
			{
				object val;
				return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, 
					() =>
					{
						val = Row["ActiveDate"];
						if( val == DBNull.Value )
						{
							return null;
						}
						else
						{
							return ActiveDate;
						}
					});
			}
		}
		public virtual System.Int32 DisplayOrder
		{
			get 
			{
				int val = GetRowValue<int>("DisplayOrder", false);
				return val;
			}
		}
		/// <summary>
		/// Same pattern as ActiveDateNull: null for DBNull, otherwise the DisplayOrder value.
		/// </summary>
		public virtual System.Nullable<System.Int32> DisplayOrderNull
		{
			get 
			{
				object val;
				return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, 
					() =>
					{
						val = Row["DisplayOrder"];
						if( val == DBNull.Value )
						{
							return null;
						}
						else
						{
							return DisplayOrder;
						}
					});
			}
		}
		public virtual System.Boolean IsPatientProblem
		{
			get 
			{
				bool val = GetRowValue<bool>("IsPatientProblem", false);
				return val;
			}
		}
		/// <summary>
		/// The check and the read of IsPatientProblem both happen inside the same read lock.
		/// </summary>
		public virtual System.Nullable<System.Boolean> IsPatientProblemNull
		{
			get 
			{
				object val;
				return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Boolean>>(emap.TableName, 
					() =>
					{
						val = Row["IsPatientProblem"];
						if( val == DBNull.Value )
						{
							return null;
						}
						else
						{
							return IsPatientProblem;
						}
					});
			}
		}
		public virtual System.Boolean FromHistory
		{
			get 
			{
				bool val = GetRowValue<bool>("FromHistory", false);
				return val;
			}
		}
		public virtual System.Nullable<System.Boolean> FromHistoryNull
		{
			get 
			{
				object val;
				return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Boolean>>(emap.TableName, 
					() =>
					{
						val = Row["FromHistory"];
						if( val == DBNull.Value )
						{
							return null;
						}
						else
						{
							return FromHistory;
						}
					});
			}
		}

		/// <summary>
		/// Checks the column under the table's read lock. Names not listed, including unknown ones,
		/// return false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, 
				() =>
				{
					switch (propName)
					{
						case "Uid":
							return Row["Uid"] == DBNull.Value;
						case "FullDescription":
							return Row["FullDescription"] == DBNull.Value;
						case "Name":
							return Row["Name"] == DBNull.Value;
						case "Code9":
							return Row["Code9"] == DBNull.Value;
						case "Code10":
							return Row["Code10"] == DBNull.Value;
						case "StatusName":
							return Row["StatusName"] == DBNull.Value;
						case "Notes":
							return Row["Notes"] == DBNull.Value;
						case "ActiveDate":
							return Row["ActiveDate"] == DBNull.Value;
						case "DisplayOrder":
							return Row["DisplayOrder"] == DBNull.Value;
						case "IsPatientProblem":
							return Row["IsPatientProblem"] == DBNull.Value;
						case "FromHistory":
							return Row["FromHistory"] == DBNull.Value;
						default:
							return false;
					}
				});
		}

		/// <summary>
		/// Returns true if this instance has been fully loaded.
		/// Some objects may be created with only a subset of the properties loaded
		/// and would return false.
		/// </summary>		
		public override bool IsComplete 
		{
			get { return true; }
		}
		#region new Property Stuff

		/// <summary>
		/// Each optional column returns null on DBNull, so the caller gets null instead of a
		/// default value. Uid is returned without a DBNull check. Unknown names go to the base
		/// GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "Uid":
					return Uid;		
				case "FullDescription":
					if (Row["FullDescription"] == DBNull.Value)
					{
						return null;
					}
					return FullDescription;		
				case "Name":
					if (Row["Name"] == DBNull.Value)
					{
						return null;
					}
					return Name;		
				case "Code9":
					if (Row["Code9"] == DBNull.Value)
					{
						return null;
					}
					return Code9;		
				case "Code10":
					if (Row["Code10"] == DBNull.Value)
					{
						return null;
					}
					return Code10;		
				case "StatusName":
					if (Row["StatusName"] == DBNull.Value)
					{
						return null;
					}
					return StatusName;		
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
					{
						return null;
					}
					return Notes;		
				case "ActiveDate":
					if (Row["ActiveDate"] == DBNull.Value)
					{
						return null;
					}
					// Goes through ActiveDate, so the returned value is already in local time.
					return ActiveDate;		
				case "DisplayOrder":
					if (Row["DisplayOrder"] == DBNull.Value)
					{
						return null;
					}
					return DisplayOrder;		
				case "IsPatientProblem":
					if (Row["IsPatientProblem"] == DBNull.Value)
					{
						return null;
					}
					return IsPatientProblem;		
				case "FromHistory":
					if (Row["FromHistory"] == DBNull.Value)
					{
						return null;
					}
					return FromHistory;		
				default:
					return base.GetProperty(propName);
			}
		}

		#endregion
	}

	/// <summary>
	/// Same list helpers as PersonWebRelation: each call creates a new empty list from
	/// EntityMapFactory, and the base class copies the related objects into it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class PlanTabDiagnosisRelation : ObjectRelationBase<PlanTabDiagnosis>
	{	
		public PlanTabDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public PlanTabDiagnosisRelation(IEntityObject eo, string aRelation, 
			System.Data.Rule updateRule, System.Data.Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<PlanTabDiagnosis> GetReadOnlyList()
		{
			IEntityObjectList<PlanTabDiagnosis> list = ObjectContext.EntityMapFactory
			   .CreateEntityList<PlanTabDiagnosis>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
			
		}
		public IEntityObjectList<PlanTabDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PlanTabDiagnosis> list = ObjectContext.EntityMapFactory
				.CreateEntityList<PlanTabDiagnosis>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
			
		}		
		public IEntityObjectList<PlanTabDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PlanTabDiagnosis> list = ObjectContext.EntityMapFactory
				.CreateEntityList<PlanTabDiagnosis>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
			
		}	
		public IEntityObjectList<PlanTabDiagnosis> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<PlanTabDiagnosis> list = ObjectContext.EntityMapFactory
				.CreateEntityList<PlanTabDiagnosis>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find and casts its result to a PlanTabDiagnosis list.
		/// </summary>
		public new IEntityObjectList<PlanTabDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<PlanTabDiagnosis>)base.Find(qualifierFormat, parameters);
		}

	}
}
