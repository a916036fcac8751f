using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using System.Security;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;



namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides the base functionality of the ViewRPNAttachment business object.
	/// You should not use this class outside this library. The <see cref="ViewRPNAttachment"/> class provides the functionality you should be using.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewRPNAttachmentBase : EntityObject<ViewRPNAttachment>
	{
		/// <summary>
		/// Provides the base constructor of the ViewRPNAttachment business object.
		/// </summary>
		/// <param name="aRow">A data row containing the data of the object.</param>
		/// <param name="aContext">The context the object is in.</param>
		public ViewRPNAttachmentBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Reads IsCreated only for its side effect in the base class, so the creation state is
			// fixed while the row is first attached; the value itself is discarded.
			_ = IsCreated;
		}

		/// <summary>
		/// Gets the value of RelAttachmentGroupUid.
		/// </summary>
		/// <value>The value of RelAttachmentGroupUid. Cannot be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if the value is set to null.</exception>
		/// <seealso cref="RelAttachmentGroupUid"/>
		public virtual System.Guid RelAttachmentGroupUid
		{
			get
			{
				// The second argument of GetRowValue is false here although the column is the
				// primary key; compare AttachmentTypeName, which passes true.
				return GetRowValue<System.Guid>("RelAttachmentGroupUid", false);
			}
		}

		/// <summary>
		/// Gets the value of PatientUid.
		/// </summary>
		/// <value>The value of PatientUid. Can be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("PatientUid") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual System.Guid PatientUid
		{
			get
			{
				// PatientUid is nullable in the schema, so read IsDBNullValue("PatientUid") first;
				// this getter does not check for DBNull itself.
				return GetRowValue<System.Guid>("PatientUid", false);
			}
		}

		/// <summary>
		/// Gets the value of VisitDate.
		/// </summary>
		/// <value>The value of VisitDate. Can be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("VisitDate") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual Neo.Core.NeoDate VisitDate
		{
			get
			{
				// The column is stored as DateTime in the table but is exposed as NeoDate, which
				// matches the DATE type name and the Date DateTimeBehavior in the map.
				return GetRowValue<Neo.Core.NeoDate>("VisitDate", false);
			}
		}

		/// <summary>
		/// Gets the value of VisitTypeUid.
		/// </summary>
		/// <value>The value of VisitTypeUid. Cannot be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if the value is set to null.</exception>
		/// <seealso cref="VisitTypeUid"/>
		public virtual System.Guid VisitTypeUid
		{
			get
			{
				// The schema allows DBNull for VisitTypeUid even though the summary says it cannot
				// be null, so check IsDBNullValue before relying on the value.
				return GetRowValue<System.Guid>("VisitTypeUid", false);
			}
		}

		/// <summary>
		/// Gets the value of AttachmentTypeName.
		/// </summary>
		/// <value>The value of AttachmentTypeName. Cannot be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("AttachmentTypeName") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual System.String AttachmentTypeName
		{
			get
			{
				// AttachmentTypeName is required and capped at 50 characters by the map, and it is
				// the only string here read with true as the second argument.
				return GetRowValue<System.String>("AttachmentTypeName", true);
			}
		}

		/// <summary>
		/// Gets the value of AttachmentGroupName.
		/// </summary>
		/// <value>The value of AttachmentGroupName. Can be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("AttachmentGroupName") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual System.String AttachmentGroupName
		{
			get
			{
				return GetRowValue<System.String>("AttachmentGroupName", false);
			}
		}

		/// <summary>
		/// Gets the value of LastModifiedDate.
		/// </summary>
		/// <value>The value of LastModifiedDate. Cannot be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if the value is set to null.</exception>
		/// <seealso cref="LastModifiedDate"/>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// DateTime.MinValue is returned unchanged because converting it with ToLocalTime
				// can shift it to an invalid or misleading time; any other value is converted from
				// the stored time to local time.
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
		}

		/// <summary>
		/// Returns whether the object is not null
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		/// <returns>true if it is null, false if not</returns>
		public override Boolean IsDBNullValue(String propName)
		{
			// All column reads run under the context's read lock for this view's table, so the
			// check does not race with writers on the same DataTable.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate 
			{
				switch (propName)
				{
					case "RelAttachmentGroupUid":
						return Row["RelAttachmentGroupUid"] == System.DBNull.Value;
					case "PatientUid":
						return Row["PatientUid"] == System.DBNull.Value;
					case "VisitDate":
						return Row["VisitDate"] == System.DBNull.Value;
					case "VisitTypeUid":
						return Row["VisitTypeUid"] == System.DBNull.Value;
					case "AttachmentTypeName":
						return Row["AttachmentTypeName"] == System.DBNull.Value;
					case "AttachmentGroupName":
						return Row["AttachmentGroupName"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
				}
				// An unknown property name returns false rather than throwing, so a misspelled
				// name looks like a non-null value.
				return false;
			});
		}

		/// <exclude/>
		public override bool IsComplete
		{
			get
			{
				// This checks the same columns the map marks as required, except LastModifiedDate,
				// which is not checked.
				if (Row["RelAttachmentGroupUid"] == DBNull.Value || Row["AttachmentTypeName"] == DBNull.Value)
				{
					return false;
				}
				return true;
			}
		}

		/// <exclude/>
		public override Object GetProperty(String propName)
		{
			switch (propName)
			{
				case "RelAttachmentGroupUid":
					// The Guid columns are returned through the typed getter without a DBNull
					// test, unlike the date and string columns below.
					return this.RelAttachmentGroupUid;
				case "PatientUid":
					return this.PatientUid;
				case "VisitDate":
					// Nullable columns are tested against DBNull before the typed getter runs, so
					// a missing value comes back as null rather than a default value or an
					// exception.
					return Row["VisitDate"] == DBNull.Value ? null : (Object)this.VisitDate;
				case "VisitTypeUid":
					return this.VisitTypeUid;
				case "AttachmentTypeName":
					return Row["AttachmentTypeName"] == DBNull.Value ? null : (Object)this.AttachmentTypeName;
				case "AttachmentGroupName":
					return Row["AttachmentGroupName"] == DBNull.Value ? null : (Object)this.AttachmentGroupName;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (Object)this.LastModifiedDate;
			}
			// Names not listed here are passed to the base class, which handles framework-level
			// properties.
			return base.GetProperty(propName);
		}
    }
}
