#region Using Directives
using System;
using System.Data;
using System.Reflection;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

#endregion

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Entity Object base class for ViewObservationOrderTree. This class is provided to enable
	/// overrides of domain-object class methods for entity object. Note that client code
	/// for this project will never use the Base classes directly. Instead, client code uses
	/// the domain classes, which derive from the Base classes. ViewObservationOrderTree provides base methods for cyviRix.Prm.BusinessObject.ViewObservationOrderTree,
	/// an EntityObject. </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewObservationOrderTreeBase : EntityObject<ViewObservationOrderTree>
	{
		/// <summary> Constructor. A not meant to be called by an application developer. </summary>
		public ViewObservationOrderTreeBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Reading IsCreated here has no use beyond the property getter running at
			// construction; the value is discarded.
			object tmpObject = IsCreated;
		}
		#region Basic Properties

		/// <summary>
		/// Primary key of the tree view and the key used by the factory's FindObject.
		/// </summary>
		public virtual System.Guid ObservationOrderUid
		{
			get
			{
				return GetRowValue<System.Guid>("ObservationOrderUid", false);
			}
		}

		/// <summary> This property gets the string value of the Name property. </summary>
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", false);
			}
		}

		/// <summary>
		/// The date columns are read as NeoDate rather than DateTime, so they get no local-time
		/// conversion.
		/// </summary>
		public virtual NeoDate OrderDate
		{
			get
			{
				return GetRowValue<NeoDate>("OrderDate", false);
			}
		}

		public virtual NeoDate ExtractDate
		{
			get
			{
				return GetRowValue<NeoDate>("ExtractDate", false);
			}
		}

		public virtual NeoDate ReceiveDate
		{
			get
			{
				return GetRowValue<NeoDate>("ReceiveDate", false);
			}
		}

		public virtual NeoDate PerformDate
		{
			get
			{
				return GetRowValue<NeoDate>("PerformDate", false);
			}
		}

		public virtual NeoDate ResultDate
		{
			get
			{
				return GetRowValue<NeoDate>("ResultDate", false);
			}
		}

		/// <summary> The unique id for the patient that this Observation Order was requested for. </summary>
		public virtual System.Guid PatientUid
		{
			get
			{
				// PatientUid and ObservationOrderUid are the only columns IsComplete checks.
				return GetRowValue<System.Guid>("PatientUid", false);
			}
		}

		public virtual System.Guid ObservationUid
		{
			get
			{
				return GetRowValue<System.Guid>("ObservationUid", false);
			}
		}

		#endregion

		#region Property and Object Validation

		/// <summary> Returns true if given property is null. Will also return false if property name is invalid.
		/// PropName is case-sensitive. </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The null test runs under the context's read lock for this table, like the status
			// view.
			var entityObjectLock = Context.EntityObjectLock;
			string tableName = emap.TableName;
			return entityObjectLock.PerformUsingReadLock(tableName, () =>
			{
				// Matching is exact and case-sensitive; an unknown name falls through to false
				// rather than throwing.
				return propName == "ObservationOrderUid" ? base.Row["ObservationOrderUid"] == System.DBNull.Value :
				propName == "Name" ? base.Row["Name"] == System.DBNull.Value :
				propName == "OrderDate" ? base.Row["OrderDate"] == System.DBNull.Value :
				propName == "ExtractDate" ? base.Row["ExtractDate"] == System.DBNull.Value :
				propName == "ReceiveDate" ? base.Row["ReceiveDate"] == System.DBNull.Value :
				propName == "PerformDate" ? base.Row["PerformDate"] == System.DBNull.Value :
				propName == "ResultDate" ? base.Row["ResultDate"] == System.DBNull.Value :
				propName == "PatientUid" ? base.Row["PatientUid"] == System.DBNull.Value :
				propName == "ObservationUid" ? base.Row["ObservationUid"] == System.DBNull.Value :
				false;
			});
		}

		/// <summary> Returns true if all settable properties are complete for this object. </summary>
		public override bool IsComplete
		{
			get
			{
				return this.Row["ObservationOrderUid"] != System.DBNull.Value &&
				this.Row["PatientUid"] != System.DBNull.Value;
			}
		}

		#endregion

		#region Relation Access

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
			case "ObservationOrderUid" :
				return ObservationOrderUid;
			case "Name" :
				// DBNull becomes null, so a missing date is not mistaken for a default NeoDate.
				return Row["Name"] == System.DBNull.Value ? null : Name;
			case "OrderDate" :
				return Row["OrderDate"] == System.DBNull.Value ? null : (object) OrderDate;
			case "ExtractDate" :
				return Row["ExtractDate"] == System.DBNull.Value ? null : (object) ExtractDate;
			case "ReceiveDate" :
				return Row["ReceiveDate"] == System.DBNull.Value ? null : (object) ReceiveDate;
			case "PerformDate" :
				return Row["PerformDate"] == System.DBNull.Value ? null : (object) PerformDate;
			case "ResultDate" :
				return Row["ResultDate"] == System.DBNull.Value ? null : (object) ResultDate;
			case "PatientUid" :
				// The Uid columns are returned without a DBNull check.
				return PatientUid;
			case "ObservationUid" :
				return ObservationUid;
			}
			// Names not listed here go to the base class.
			return base.GetProperty(propName);
		}

		#endregion
	}
}
