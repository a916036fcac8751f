/*
 * Gives the NDD_DuplicateIngredient entity read-only access to its five row columns, with
 * ListCountNull as the nullable form of ListCount. IsDBNullValue and GetProperty answer by column
 * name and map DBNull to true or to null. For unknown names IsDBNullValue returns false and
 * GetProperty defers to the base class.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;

using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class NDD_DuplicateIngredientBase : EntityObject<NDD_DuplicateIngredient>
	{
		public NDD_DuplicateIngredientBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{ bool isCreated = IsCreated; // Force the row to get accessed in the constructor
		}
		public virtual int PK { get { return GetRowValue<int>("PK", true); } }
		public virtual string MedicationName1 { get { return GetRowValue<string>("MedicationName1", false); } }
		public virtual string MedicationName2 { get { return GetRowValue<string>("MedicationName2", false); } }
		public virtual string IngredientList { get { return GetRowValue<string>("IngredientList", false); } }
		public virtual int ListCount { get { return GetRowValue<int>("ListCount", false); } }
		/// <summary>
		/// Reads the raw cell under the table's read lock; DBNull gives null, otherwise the value
		/// comes through ListCount, so a cell holding 3 gives 3.
		/// </summary>
		public virtual int? ListCountNull { get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate { { object tempValue; tempValue = Row["ListCount"]; return ((tempValue == DBNull.Value) ? ((int?)null) : (ListCount)); } }); } }
		public override bool IsDBNullValue(string propName){
			// A name that matches none of the five columns returns false instead of throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate{return propName == "PK" ? Row["PK"] == DBNull.Value : propName == "MedicationName1" ? Row["MedicationName1"] == DBNull.Value : propName == "MedicationName2" ? Row["MedicationName2"] == DBNull.Value : propName == "IngredientList" ? Row["IngredientList"] == DBNull.Value : propName == "ListCount" ? Row["ListCount"] == DBNull.Value : false;}); }

		public override bool IsComplete{ get { return Row["PK"] != DBNull.Value; }}
		/// <summary>
		/// Each case returns null for DBNull before calling the typed getter; PK and ListCount come
		/// back as boxed ints.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch(propName)
			{
				case "PK": 
					if(Row["PK"] == DBNull.Value) return null; 
					return this.PK;
				case "MedicationName1": 
					if(Row["MedicationName1"] == DBNull.Value) return null; 
					return this.MedicationName1;
				case "MedicationName2": 
					if(Row["MedicationName2"] == DBNull.Value) return null; 
					return this.MedicationName2;
				case "IngredientList": 
					if(Row["IngredientList"] == DBNull.Value) return null; 
					return this.IngredientList;
				case "ListCount": 
					if(Row["ListCount"] == DBNull.Value) return null; 
					return this.ListCount;
			}
			return base.GetProperty(propName);
		}
	}
}
