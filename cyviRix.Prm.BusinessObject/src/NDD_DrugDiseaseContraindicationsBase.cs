/*
 * Exposes a row of drug–disease contraindication data as a typed entity whose nine properties read
 * straight from the underlying DataRow through GetRowValue; none has a setter. IsDBNullValue,
 * IsComplete and GetProperty let the framework ask about columns by name, and each returns null or
 * false for database nulls instead of surfacing DBNull.Value.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject
{
	#region NDD_DrugDiseaseContraindicationsBase
	[ExcludeFromCodeCoverage]
	public class NDD_DrugDiseaseContraindicationsBase : EntityObject<NDD_DrugDiseaseContraindications>
	{
		#region Constructor
		public NDD_DrugDiseaseContraindicationsBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (this.IsCreated)
			{
			}
		}
		#endregion Constructor

		#region Properties
		#region PK
		public virtual int PK
		{
			get { return GetRowValue<int>("PK", true); }
		}
		#endregion PK
		#region  MedicationName
		public virtual string MedicationName
		{
			get { return GetRowValue<string>("MedicationName", false); }
		}
		#endregion  MedicationName
		#region  SeverityLevel
		public virtual string SeverityLevel
		{
			get { return GetRowValue<string>("SeverityLevel", false); }
		}
		#endregion  SeverityLevel
		#region  SeverityDescription
		public virtual string SeverityDescription
		{
			get { return GetRowValue<string>("SeverityDescription", false); }
		}
		#endregion  SeverityDescription
		#region  NavigationCode
		public virtual string NavigationCode
		{
			get { return GetRowValue<string>("NavigationCode", false); }
		}
		#endregion  NavigationCode
		#region  NavigationDescription
		public virtual string NavigationDescription
		{
			get { return GetRowValue<string>("NavigationDescription", false); }
		}
		#endregion  NavigationDescription
		#region  Code
		public virtual string Code
		{
			get { return GetRowValue<string>("Code", false); }
		}
		#endregion  Code
		#region  DiseaseDescription
		public virtual string DiseaseDescription
		{
			get { return GetRowValue<string>("DiseaseDescription", false); }
		}
		#endregion  DiseaseDescription
		#region  FDBDescription
		public virtual string FDBDescription
		{
			get { return GetRowValue<string>("FDBDescription", false); }
		}
		#endregion  FDBDescription
		#endregion Properties

		#region DBNullValue
		/// <summary>
		/// The row check runs inside the context's read lock, keyed by the map's table name. Names
		/// outside the nine listed fall to the default and return false, so a misspelled name reads
		/// as "not null" rather than failing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "PK": return Row["PK"] == DBNull.Value;
					case "MedicationName": return Row["MedicationName"] == DBNull.Value;
					case "SeverityLevel": return Row["SeverityLevel"] == DBNull.Value;
					case "SeverityDescription": return Row["SeverityDescription"] == DBNull.Value;
					case "NavigationCode": return Row["NavigationCode"] == DBNull.Value;
					case "NavigationDescription": return Row["NavigationDescription"] == DBNull.Value;
					case "Code": return Row["Code"] == DBNull.Value;
					case "DiseaseDescription": return Row["DiseaseDescription"] == DBNull.Value;
					case "FDBDescription": return Row["FDBDescription"] == DBNull.Value;
					default: break;
				}
				return false;
			});
		}
		#endregion DBNullValue
		#region IsComplete
		/// <summary>
		/// Only the key decides completeness; a row with PK set counts as complete even if every
		/// other column is null.
		/// </summary>
		public override bool IsComplete
		{
			get {
                return !(Row["PK"] == DBNull.Value);
            }
		}
		#endregion IsComplete

		#region GetProperty/SetProperty
		/// <summary>
		/// Each case checks for DBNull before calling the typed getter, so callers get a plain
		/// null. PK is boxed through an object cast so both branches of the conditional share a
		/// type. Names not listed here are passed to the base implementation.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "PK": return Row["PK"] == DBNull.Value? null : (object)PK;
				case "MedicationName": return Row["MedicationName"] == DBNull.Value? null : MedicationName;
				case "SeverityLevel": return Row["SeverityLevel"] == DBNull.Value? null : SeverityLevel;
				case "SeverityDescription": return Row["SeverityDescription"] == DBNull.Value? null : SeverityDescription;
				case "NavigationCode": return Row["NavigationCode"] == DBNull.Value? null : NavigationCode;
				case "NavigationDescription": return Row["NavigationDescription"] == DBNull.Value? null : NavigationDescription;
				case "Code": return Row["Code"] == DBNull.Value? null : Code;
				case "DiseaseDescription": return Row["DiseaseDescription"] == DBNull.Value? null : DiseaseDescription;
				case "FDBDescription": return Row["FDBDescription"] == DBNull.Value? null : FDBDescription;
				default: return base.GetProperty(propName);
			}
		}

		#endregion GetProperty/SetProperty
	}
	#endregion NDD_DrugDiseaseContraindicationsBase
}
