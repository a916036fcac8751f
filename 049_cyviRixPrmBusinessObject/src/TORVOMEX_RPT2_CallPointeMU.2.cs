using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using Neo.Framework.Util;
using Neo.Logger;

using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
	[ExcludeFromCodeCoverage]
	public partial class TORVOMEX_RPT2_CallPointeMU : TORVOMEX_RPT2_CallPointeMUBase
	{
		public TORVOMEX_RPT2_CallPointeMU(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
	
	[SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
	[ExcludeFromCodeCoverage]
	public partial class TORVOMEX_RPT2_CallPointeMUBase : EntityObject<TORVOMEX_RPT2_CallPointeMU>
	{
		/// <summary>
		/// There are no property setters and no SetProperty override, so rows of this type are only
		/// read, not edited through the entity.
		/// </summary>
		public TORVOMEX_RPT2_CallPointeMUBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
		}

		#region Properties
		
		public virtual System.Guid RowUid
		{
			get { return GetRowValue<System.Guid>("RowUid", false); }
		}
		public virtual System.Guid PracticeSettingsUid
		{
			get { return GetRowValue<System.Guid>("PracticeSettingsUid", false); }
		}
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", false); }
		}
		public virtual System.Guid PersonUid
		{
			get { return GetRowValue<System.Guid>("PersonUid", false); }
		}
		public virtual System.String Diag
		{
			get { return GetRowValue<System.String>("Diag", false); }
		}
		public virtual System.String PatientLastName
		{
			get { return GetRowValue<System.String>("PatientLastName", false); }
		}
		public virtual System.String PatientFirstName
		{
			get { return GetRowValue<System.String>("PatientFirstName", false); }
		}
		public virtual System.String PatientMiddleName
		{
			get { return GetRowValue<System.String>("PatientMiddleName", false); }
		}
		public virtual System.String PatientPreferredContact
		{
			get { return GetRowValue<System.String>("PatientPreferredContact", false); }
		}
		public virtual System.String PhoneNumber
		{
			get { return GetRowValue<System.String>("PhoneNumber", false); }
		}
		public virtual System.String PhoneType
		{
			get { return GetRowValue<System.String>("PhoneType", false); }
		}
		public virtual System.String Email
		{
			get { return GetRowValue<System.String>("Email", false); }
		}
		public virtual System.DateTime DOB
		{
			// DOB is read without a default, so a DBNull row yields MinValue here; use DOBNull to
			// tell a missing date from a real one.
			get { var lve = GetRowValue<System.DateTime>("DOB", false); return (lve == DateTime.MinValue ? lve : lve.ToLocalTime()) ; }
		}
		public virtual System.DateTime? DOBNull
		{
			// The DBNull test and the read run under one read lock so the row cannot change
			// between them.
			get { object v; return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate { v = Row["DOB"]; return v == DBNull.Value ? null : (DateTime?)this.DOB;}); }
		}
		/// <summary>
		/// Age is kept as text from the source, not computed from DOB.
		/// </summary>
		public virtual System.String Age
		{
			get { return GetRowValue<System.String>("Age", false); }
		}
		public virtual System.String PatientGender
		{
			get { return GetRowValue<System.String>("PatientGender", false); }
		}
		public virtual System.String Race
		{
			get { return GetRowValue<System.String>("Race", false); }
		}
		/// <summary>
		/// The column name is used exactly as spelled in the source; renaming the property without
		/// the column would break the mapping.
		/// </summary>
		public virtual System.String Ethinicity
		{
			get { return GetRowValue<System.String>("Ethinicity", false); }
		}
		public virtual System.String Language
		{
			get { return GetRowValue<System.String>("Language", false); }
		}
		public virtual System.String DxList
		{
			get { return GetRowValue<System.String>("DxList", false); }
		}
		public virtual System.String MedList
		{
			get { return GetRowValue<System.String>("MedList", false); }
		}
		public virtual System.String LabResultList
		{
			get { return GetRowValue<System.String>("LabResultList", false); }
		}
		public virtual System.String ProviderResultList
		{
			get { return GetRowValue<System.String>("ProviderResultList", false); }
		}
		#endregion
		
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				return (propName == "RowUid") ? Row["RowUid"] == DBNull.Value :
					(propName == "PracticeSettingsUid") ? Row["PracticeSettingsUid"] == DBNull.Value :
					(propName == "Name") ? Row["Name"] == DBNull.Value :
					(propName == "PersonUid") ? Row["PersonUid"] == DBNull.Value :
					(propName == "Diag") ? Row["Diag"] == DBNull.Value :
					(propName == "PatientLastName") ? Row["PatientLastName"] == DBNull.Value :
					(propName == "PatientFirstName") ? Row["PatientFirstName"] == DBNull.Value :
					(propName == "PatientMiddleName") ? Row["PatientMiddleName"] == DBNull.Value :
					(propName == "PatientPreferredContact") ? Row["PatientPreferredContact"] == DBNull.Value :
					(propName == "PhoneNumber") ? Row["PhoneNumber"] == DBNull.Value :
					(propName == "PhoneType") ? Row["PhoneType"] == DBNull.Value :
					(propName == "Email") ? Row["Email"] == DBNull.Value :
					(propName == "DOB") ? Row["DOB"] == DBNull.Value :
					(propName == "Age") ? Row["Age"] == DBNull.Value :
					(propName == "PatientGender") ? Row["PatientGender"] == DBNull.Value :
					(propName == "Race") ? Row["Race"] == DBNull.Value :
					(propName == "Ethinicity") ? Row["Ethinicity"] == DBNull.Value :
					(propName == "Language") ? Row["Language"] == DBNull.Value :
					(propName == "DxList") ? Row["DxList"] == DBNull.Value :
					(propName == "MedList") ? Row["MedList"] == DBNull.Value :
					(propName == "LabResultList") ? Row["LabResultList"] == DBNull.Value :
					(propName == "ProviderResultList") ? Row["ProviderResultList"] == DBNull.Value :
					
					false;
			});

		}

		/// <summary>
		/// No column is needed for completeness, so every row of this view counts as complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return 
					true;
			}
		}
		
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RowUid":
					// The three Guid columns return their value without a DBNull check, so a
					// missing id shows as the Guid default.
					return this.RowUid;
				case "PracticeSettingsUid":
					return this.PracticeSettingsUid;
				case "Name":
					if (Row["Name"] == DBNull.Value) return null; else return this.Name;
				case "PersonUid":
					return this.PersonUid;
				case "Diag":
					if (Row["Diag"] == DBNull.Value) return null; else return this.Diag;
				case "PatientLastName":
					if (Row["PatientLastName"] == DBNull.Value) return null; else return this.PatientLastName;
				case "PatientFirstName":
					if (Row["PatientFirstName"] == DBNull.Value) return null; else return this.PatientFirstName;
				case "PatientMiddleName":
					if (Row["PatientMiddleName"] == DBNull.Value) return null; else return this.PatientMiddleName;
				case "PatientPreferredContact":
					if (Row["PatientPreferredContact"] == DBNull.Value) return null; else return this.PatientPreferredContact;
				case "PhoneNumber":
					if (Row["PhoneNumber"] == DBNull.Value) return null; else return this.PhoneNumber;
				case "PhoneType":
					if (Row["PhoneType"] == DBNull.Value) return null; else return this.PhoneType;
				case "Email":
					if (Row["Email"] == DBNull.Value) return null; else return this.Email;
				case "DOB":
					// DOB returns null for DBNull here, matching DOBNull rather than the DOB
					// property.
					if (Row["DOB"] == DBNull.Value) return null; else return this.DOB;
				case "Age":
					if (Row["Age"] == DBNull.Value) return null; else return this.Age;
				case "PatientGender":
					if (Row["PatientGender"] == DBNull.Value) return null; else return this.PatientGender;
				case "Race":
					if (Row["Race"] == DBNull.Value) return null; else return this.Race;
				case "Ethinicity":
					if (Row["Ethinicity"] == DBNull.Value) return null; else return this.Ethinicity;
				case "Language":
					if (Row["Language"] == DBNull.Value) return null; else return this.Language;
				case "DxList":
					if (Row["DxList"] == DBNull.Value) return null; else return this.DxList;
				case "MedList":
					if (Row["MedList"] == DBNull.Value) return null; else return this.MedList;
				case "LabResultList":
					if (Row["LabResultList"] == DBNull.Value) return null; else return this.LabResultList;
				case "ProviderResultList":
					if (Row["ProviderResultList"] == DBNull.Value) return null; else return this.ProviderResultList;
				
				default:
					return base.GetProperty(propName);
			}
		}
	}

	[SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
	[ExcludeFromCodeCoverage]
	public partial class TORVOMEX_RPT2_CallPointeMURelation : ObjectRelationBase<TORVOMEX_RPT2_CallPointeMU>
	{
		public TORVOMEX_RPT2_CallPointeMURelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		public TORVOMEX_RPT2_CallPointeMURelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule){}

		/// <summary>
		/// The copy is made read-only, so changes to the returned list do not reach the relation.
		/// </summary>
		public IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_CallPointeMU>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_CallPointeMU>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_CallPointeMU>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<TORVOMEX_RPT2_CallPointeMU>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		
		public new IEntityObjectList<TORVOMEX_RPT2_CallPointeMU> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<TORVOMEX_RPT2_CallPointeMU>)base.Find(qualifierFormat, parameters);
		}
	}
}
