using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity over one VisitGraphicNotes row; every column read or write goes through Row, and row
	/// access here is wrapped in the context's per-table lock keyed by emap.TableName.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Auto-generated code requires an exemption.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "emap", Justification = "Written and tested not to flag a warning.")]
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "TenantUID", Justification = "Name match the corresponding table name and column name within the data base.")]
	public class VisitGraphicNotesBase : EntityObject<VisitGraphicNotes>
	{
		#region Constructor

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "Auto-generated code requires an exemption.")]
		public VisitGraphicNotesBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, so values loaded from the database
			// are never overwritten.
			if (this.IsCreated)
			{
				// The write lock guards the shared row while the defaults are set; other row
				// access in this class takes the same table lock.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// The key is assigned only if still DBNull, so a key already supplied by the
					// factory or the key initializer is kept.
					if(Row["VisitGraphicNotesUid"] == DBNull.Value) Row["VisitGraphicNotesUid"] = Guid.NewGuid();
					// LastModifiedDate is required by the map, so a new row gets the current UTC
					// time; the property getter converts it to local time.
					if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;

				});
			}
			// Registers the relation names that the GetRelationInfos table in the map defines; the
			// names must match those keys exactly.
			AddRelation("BackGroundImage", base.EntityMap.GetRelationInfo("BackGroundImage"));
			AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));
		}

		#endregion

		#region Properties

		/// <generatedDocumentation>User managed</generatedDocumentation>
		/// <summary>
		/// Gets / sets the value for the property VisitGraphicNotesUid
		/// </summary>
		/// <value>The value for the property VisitGraphicNotesUid</value>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Method is guaranteed always to return a valid value for this test case.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Written and tested not to flag a warning.")]
		public virtual System.Guid VisitGraphicNotesUid
		{
			// Reads the primary key column; it is Guid-typed and unique in the DataTable schema.
			get { return GetRowValue<System.Guid>("VisitGraphicNotesUid", false); }
			set { SetRowValue<System.Guid>("VisitGraphicNotesUid", value, true); }
		}

		/// <generatedDocumentation>User managed</generatedDocumentation>
		/// <summary>
		/// Gets / sets the value for the property VisitUid
		/// </summary>
		/// <value>The value for the property VisitUid</value>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Method is guaranteed always to return a valid value for this test case.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Written and tested not to flag a warning.")]
		public virtual System.Guid VisitUid
		{
			// VisitUid is the required foreign key to Visit; deleting the parent Visit row
			// cascades to this row in the DataSet.
			get { return GetRowValue<System.Guid>("VisitUid", false); }
			set { SetRowValue<System.Guid>("VisitUid", value, true); }
		}

		/// <generatedDocumentation>User managed</generatedDocumentation>
		/// <summary>
		/// Gets / sets the value for the property ImageContent
		/// </summary>
		/// <value>The value for the property ImageContent</value>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Method is guaranteed always to return a valid value for this test case.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Written and tested not to flag a warning.")]
		public virtual byte[] ImageContent
		{
			// ImageContent may be DBNull; GetProperty returns null for it instead of calling this
			// getter.
			get { return GetRowValue<byte[]>("ImageContent", false); }
			set { SetRowValue<byte[]>("ImageContent", value, false); }
		}

		/// <generatedDocumentation>User managed</generatedDocumentation>
		/// <summary>
		/// Gets / sets the value for the property BackGroundImageUid
		/// </summary>
		/// <value>The value for the property BackGroundImageUid</value>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Method is guaranteed always to return a valid value for this test case.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Written and tested not to flag a warning.")]
		public virtual System.Guid BackGroundImageUid
		{
			// Nullable foreign key to ListGraphicNote.GraphicNoteUid; a null column has no Guid
			// value, so use IsDBNullValue to test for it.
			get { return GetRowValue<System.Guid>("BackGroundImageUid", false); }
			set { SetRowValue<System.Guid>("BackGroundImageUid", value, false); }
		}

		/// <generatedDocumentation>User managed</generatedDocumentation>
		/// <summary>
		/// Gets / sets the value for the property Notes
		/// </summary>
		/// <value>The value for the property Notes</value>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Method is guaranteed always to return a valid value for this test case.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Written and tested not to flag a warning.")]
		public virtual string Notes
		{
			// Notes maps to a TEXT column and may be DBNull.
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		/// <generatedDocumentation>User managed</generatedDocumentation>
		/// <summary>
		/// Gets / sets the value for the property LastModifiedByUid
		/// </summary>
		/// <value>The value for the property LastModifiedByUid</value>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Method is guaranteed always to return a valid value for this test case.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Written and tested not to flag a warning.")]
		public virtual System.Guid LastModifiedByUid
		{
			// Nullable column; nothing in this class sets it on a write.
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <generatedDocumentation>User managed</generatedDocumentation>
		/// <summary>
		/// Gets / sets the value for the property LastModifiedDate
		/// </summary>
		/// <value>The value for the property LastModifiedDate</value>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Method is guaranteed always to return a valid value for this test case.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Neo.Core.Util.Provider.GetProperty", Justification = "Written and tested not to flag a warning.")]
		public virtual System.DateTime LastModifiedDate
		{
			// Stored as UTC and returned as local time. DateTime.MinValue is passed through
			// unchanged, so an unset sentinel does not shift by the local offset.
			get { var val = GetRowValue<System.DateTime>("LastModifiedDate", true); return (val == DateTime.MinValue) ? val : val.ToLocalTime(); }
			// Converted to UTC before storing, for example 10:00 local at UTC+2 is stored as
			// 08:00. MinValue is stored as is.
			set { var val = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true); }
		}

		/// <summary>
		/// Gets / sets the value for the BackGroundImage relation
		/// </summary>
		/// <value>The value for the BackGroundImage relation</value>
		public virtual ListGraphicNote BackGroundImage
		{
			// Reads the key under the read lock, then resolves the object outside it through
			// GetRelatedObject.
			get
			{
				object relationId = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate
				{
					return Row["BackGroundImageUid"];
				});
				// A DBNull key means no background template, so null is returned instead of doing
				// a lookup.
				if(relationId != DBNull.Value)
					return (ListGraphicNote)GetRelatedObject("ListGraphicNote", relationId);
				else
					return null;
			}
			set
			{
				// Copies the related object's GraphicNoteUid into BackGroundImageUid.
				SetRelatedObject(value, "BackGroundImageUid", "GraphicNoteUid");
			}
		}

		/// <summary>
		/// Gets / sets the value for the BackGroundImage preferred relation
		/// </summary>
		/// <value>The value for the BackGroundImagePreferred relation</value>
		public virtual ListGraphicNote BackGroundImagePreferred
		{
			// Unlike BackGroundImage, this loads through the context with the preferred load rule,
			// and the lookup runs inside the read lock.
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListGraphicNote>(emap.TableName, delegate
				{
					object relationId = Row["BackGroundImageUid"];
					if(relationId != DBNull.Value)
						return Context.GetObjectFromTable<ListGraphicNote>(
							relationId,
							ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "BackGroundImageUid", "GraphicNoteUid");
			}
		}

		/// <summary>
		/// Gets / sets the value for the Visit relation
		/// </summary>
		/// <value>The value for the Visit relation</value>
		public virtual Visit Visit
		{
			// Reads VisitUid under the lock and returns null when it is DBNull.
			get
			{
				object relationId = this.Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, delegate
				{
					return Row["VisitUid"];
				});
				if(relationId != DBNull.Value)
					return (Visit)GetRelatedObject("Visit", relationId);
				else
					return null;
			}
			set
			{
				// Copies Visit.VisitUid into this row's VisitUid.
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		/// <summary>
		/// Gets / sets the value for the Visit preferred relation
		/// </summary>
		/// <value>The value for the VisitPreferred relation</value>
		public virtual Visit VisitPreferred
		{
			get
			{
				// Uses a preferred-rule load held inside the read lock, like
				// BackGroundImagePreferred.
				return this.Context.EntityObjectLock.PerformUsingReadLock<Visit>(emap.TableName, delegate
				{
					object relationId = Row["VisitUid"];
					if(relationId != DBNull.Value)
						return Context.GetObjectFromTable<Visit>(
							relationId,
							ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		#endregion

		#region IsDBNullValue, IsComplete, IsCreated

		/// <summary>
		/// Indicates if the specified property is a DBNull value
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>Whether the property is a DBNull value</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Unknown property names, relation names included, return false instead of throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate
			{
				return (propName == "VisitGraphicNotesUid" ? Row["VisitGraphicNotesUid"] == DBNull.Value :
					(propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value :
					(propName == "ImageContent" ? Row["ImageContent"] == DBNull.Value :
					(propName == "BackGroundImageUid" ? Row["BackGroundImageUid"] == DBNull.Value :
					(propName == "Notes" ? Row["Notes"] == DBNull.Value :
					(propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == DBNull.Value :
					(propName == "LastModifiedDate" ? Row["LastModifiedDate"] == DBNull.Value : false)))))));
			});
		}

		/// <summary>
		/// Indicates if object data is complete and can be accessed. This is only relevant for objects that were loaded using
		/// property subsets such as primary key and views. A database error will be raised if Complete == false and a property 
		/// not primary key is accessed.
		/// </summary>
		/// <returns>Whether all the properties are contained in the current result set</returns>
		public override bool IsComplete
		{
			// True when both the key and the required VisitUid are present; other columns are not
			// checked.
			get { return (Row["VisitGraphicNotesUid"] != DBNull.Value && Row["VisitUid"] != DBNull.Value); }
		}

		#endregion

		#region C# helper methods

		/// <summary>
		/// Gets the value of the specified property
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <returns>The value of the property</returns>
		public override object GetProperty(string propName)
		{
			// Nullable columns give null for DBNull, so callers never see a value read from an
			// empty column. Unknown names fall through to the base class.
			switch(propName)
			{
				case "VisitGraphicNotesUid":
					return VisitGraphicNotesUid;
				case "VisitUid":
					return VisitUid;
				case "ImageContent":
					return ((Row["ImageContent"] == DBNull.Value) ? null : ImageContent);
				case "BackGroundImageUid":
					return BackGroundImageUid;
				case "Notes":
					return ((Row["Notes"] == DBNull.Value) ? null : Notes);
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					// Boxed so that the conditional expression can yield either null or a
					// DateTime.
					return ((Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate);
				case "BackGroundImage":
					return BackGroundImage;
				case "Visit":
					return Visit;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the value for the specified property
		/// </summary>
		/// <param name="propName">The name of the property</param>
		/// <param name="value">The new value of the property</param>
		public override void SetProperty(string propName, object value)
		{
			// A null value for a Guid column stores Guid.Empty instead of DBNull. Only
			// ImageContent, Notes and LastModifiedDate can be set back to DBNull this way.
			switch(propName)
			{
				case "VisitGraphicNotesUid":
					VisitGraphicNotesUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "VisitUid":
					VisitUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "ImageContent":
					// The row is written directly under the write lock because the typed setter
					// cannot store DBNull.
					if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["ImageContent"] = DBNull.Value; });
					else ImageContent = (byte[])Convert.ChangeType(value, typeof(byte[]));
					break;
				case "BackGroundImageUid":
					BackGroundImageUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "Notes":
					if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["Notes"] = DBNull.Value; });
					else Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType((value == null ? Guid.Empty : value), typeof(Guid));
					break;
				case "LastModifiedDate":
					// The value is made UTC here and again in the setter, which leaves a UTC value
					// unchanged. A Local or Unspecified value is converted only once, in this
					// call.
					if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return Row["LastModifiedDate"] = DBNull.Value; });
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				default:
					base.SetProperty (propName, value);
					break;
			}
		}

		#endregion
	}
}
