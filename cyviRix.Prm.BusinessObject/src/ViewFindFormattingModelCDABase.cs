#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;

	#region EntityObject Class


	/// <summary>
	/// Object representation for Entity 'ViewFindFormattingModelCDA'.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindFormattingModelCDABase : Neo.Framework.EntityObject<ViewFindFormattingModelCDA>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ViewFindFormattingModelCDABase" /> class.
		/// </summary>
		/// <param name="aRow">a row.</param>
		/// <param name="aContext">a context.</param>
		public ViewFindFormattingModelCDABase(System.Data.DataRow aRow, ObjectContext aContext) : base ( aRow, aContext )
		{
			// Reading IsCreated has no use for the local; it is only read for whatever the getter
			// does.
			bool isCreated = this.IsCreated;
		}


		#endregion
		#region Properties



		/// <summary>Gets the PKUid property value. </summary>
		/// <value>The PKUid.</value>
		public virtual System.Guid PKUid
		{
			// The false/true flag passed to GetRowValue tracks IsRequired in the map: only Name,
			// Inactive and UserDefined pass true.
			get
			{
				// primitive wrapper
				return GetRowValue<System.Guid>("PKUid", false);
			}
		}


		/// <summary>Gets the ExternalID property value. </summary>
		/// <value>The ExternalID.</value>
		public virtual string ExternalID
		{
			get
			{
				// primitive wrapper
				return GetRowValue<string>("ExternalID", false);
			}
		}


		/// <summary>Gets the Name property value. </summary>
		/// <value>The Name.</value>
		public virtual string Name
		{
			get
			{
				// primitive wrapper
				return GetRowValue<string>("Name", true);
			}
		}


		/// <summary>Gets the Notes property value. </summary>
		/// <value>The Notes.</value>
		public virtual string Notes
		{
			get
			{
				// primitive wrapper
				return GetRowValue<string>("Notes", false);
			}
		}


		/// <summary>Gets the Inactive property value. </summary>
		/// <value>The Inactive.</value>
		public virtual bool Inactive
		{
			get
			{
				// primitive wrapper
				return GetRowValue<bool>("Inactive", true);
			}
		}


		/// <summary>Gets the UserDefined property value. </summary>
		/// <value>The UserDefined.</value>
		public virtual short UserDefined
		{
			get
			{
				// primitive wrapper
				return GetRowValue<short>("UserDefined", true);
			}
		}


		/// <summary>Gets the IsCDASection property value. </summary>
		/// <value>The IsCDASection.</value>
		public virtual bool IsCDASection
		{
			get
			{
				// primitive wrapper
				return GetRowValue<bool>("IsCDASection", false);
			}
		}

		/// <summary>Gets the IsCDASection nullable property value, if DBNull no result is returned. </summary>
		/// <value>The IsCDASection nullable value.</value>
		public virtual System.Nullable<bool> IsCDASectionNull
		{
			get
			{
				// Reads the raw row under the context read lock so the DBNull check and the typed
				// read see the same row state.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<bool>>(Context.EntityObjectLock, emap.TableName, () => {
					// nullable primitive wrapper
					object v = Row["IsCDASection"];
					if (v == DBNull.Value)
						return null;
					// Reached only when the column is not DBNull, so the typed getter never sees a
					// null here.
					return IsCDASection;
				});
			}
		}


		/// <summary>Gets the RootObjectType property value. </summary>
		/// <value>The RootObjectType.</value>
		public virtual string RootObjectType
		{
			get
			{
				// primitive wrapper
				return GetRowValue<string>("RootObjectType", false);
			}
		}


		/// <summary>Gets the AttachmentTypeUid property value. </summary>
		/// <value>The AttachmentTypeUid.</value>
		public virtual System.Guid AttachmentTypeUid
		{
			get
			{
				// primitive wrapper
				return GetRowValue<System.Guid>("AttachmentTypeUid", false);
			}
		}


		/// <summary>Gets the QualifiesAsClinicalSummary property value. </summary>
		/// <value>The QualifiesAsClinicalSummary.</value>
		public virtual bool QualifiesAsClinicalSummary
		{
			get
			{
				// primitive wrapper
				return GetRowValue<bool>("QualifiesAsClinicalSummary", false);
			}
		}

		/// <summary>Gets the QualifiesAsClinicalSummary nullable property value, if DBNull no result is returned. </summary>
		/// <value>The QualifiesAsClinicalSummary nullable value.</value>
		public virtual System.Nullable<bool> QualifiesAsClinicalSummaryNull
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<bool>>(Context.EntityObjectLock, emap.TableName, () => {
					// nullable primitive wrapper
					object v = Row["QualifiesAsClinicalSummary"];
					if (v == DBNull.Value)
						return null;
					return QualifiesAsClinicalSummary;
				});
			}
		}


		/// <summary>Gets the FileExtension property value. </summary>
		/// <value>The FileExtension.</value>
		public virtual string FileExtension
		{
			get
			{
				// primitive wrapper
				return GetRowValue<string>("FileExtension", false);
			}
		}


		/// <summary>Gets the IsReadOnly property value. </summary>
		/// <value>The IsReadOnly.</value>
		public virtual bool IsReadOnly
		{
			get
			{
				// primitive wrapper
				return GetRowValue<bool>("IsReadOnly", false);
			}
		}

		/// <summary>Gets the IsReadOnly nullable property value, if DBNull no result is returned. </summary>
		/// <value>The IsReadOnly nullable value.</value>
		public virtual System.Nullable<bool> IsReadOnlyNull
		{
			get
			{
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<bool>>(Context.EntityObjectLock, emap.TableName, () => {
					// nullable primitive wrapper
					object v = Row["IsReadOnly"];
					if (v == DBNull.Value)
						return null;
					return IsReadOnly;
				});
			}
		}

		#endregion
		#region Schema functions
		/// <summary>Checks to see if the propName specified is null in the underlying row. </summary>
		/// <param name="propName">The name of the property to test.</param>
		/// <returns>True if the underlying property is null.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs under one read lock; unknown names report false rather than
			// throwing.
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () => {
				switch (propName)
				{
					case "PKUid" :
						return Row["PKUid"] == DBNull.Value;
					case "ExternalID" :
						return Row["ExternalID"] == DBNull.Value;
					case "Name" :
						return Row["Name"] == DBNull.Value;
					case "Notes" :
						return Row["Notes"] == DBNull.Value;
					case "Inactive" :
						return Row["Inactive"] == DBNull.Value;
					case "UserDefined" :
						return Row["UserDefined"] == DBNull.Value;
					case "IsCDASection" :
						return Row["IsCDASection"] == DBNull.Value;
					case "RootObjectType" :
						return Row["RootObjectType"] == DBNull.Value;
					case "AttachmentTypeUid" :
						return Row["AttachmentTypeUid"] == DBNull.Value;
					case "QualifiesAsClinicalSummary" :
						return Row["QualifiesAsClinicalSummary"] == DBNull.Value;
					case "FileExtension" :
						return Row["FileExtension"] == DBNull.Value;
					case "IsReadOnly" :
						return Row["IsReadOnly"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Determines whether this instance is complete.
		/// </summary>
		/// <returns>
		/// <c>true</c> if this instance is complete; otherwise, <c>false</c>.
		/// </returns>
		public override bool IsComplete
		{
			get
			{
				// A row is complete only when all four required columns (PKUid, Name, Inactive,
				// UserDefined) are set; optional columns are not checked.
				return Row["PKUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
			}
		}


		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "PKUid" :
					// No DBNull check for PKUid, since the key column is not nullable in the
					// schema.
					return this.PKUid;
				case "ExternalID" :
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					return this.ExternalID;
				case "Name" :
					if (Row["Name"] == DBNull.Value)
						return null;
					return this.Name;
				case "Notes" :
					if (Row["Notes"] == DBNull.Value)
						return null;
					return this.Notes;
				case "Inactive" :
					if (Row["Inactive"] == DBNull.Value)
						return null;
					return this.Inactive;
				case "UserDefined" :
					if (Row["UserDefined"] == DBNull.Value)
						return null;
					return this.UserDefined;
				case "IsCDASection" :
					if (Row["IsCDASection"] == DBNull.Value)
						return null;
					return this.IsCDASection;
				case "RootObjectType" :
					if (Row["RootObjectType"] == DBNull.Value)
						return null;
					return this.RootObjectType;
				case "AttachmentTypeUid" :
					// AttachmentTypeUid has no DBNull check although the schema allows null; the
					// typed getter handles that case.
					return this.AttachmentTypeUid;
				case "QualifiesAsClinicalSummary" :
					if (Row["QualifiesAsClinicalSummary"] == DBNull.Value)
						return null;
					return this.QualifiesAsClinicalSummary;
				case "FileExtension" :
					if (Row["FileExtension"] == DBNull.Value)
						return null;
					return this.FileExtension;
				case "IsReadOnly" :
					if (Row["IsReadOnly"] == DBNull.Value)
						return null;
					return this.IsReadOnly;
				default:
					// Names outside this view fall through to the base implementation.
					return base.GetProperty(propName);
			}
		}

		#endregion
	}



	#endregion
}
#pragma warning restore 1591
