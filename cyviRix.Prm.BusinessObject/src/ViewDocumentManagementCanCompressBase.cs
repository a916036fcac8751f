/*
 * Exposes each column of one view row as a read-only typed property, read by name through
 * GetRowValue. The nullable "...Null" properties check the raw column for DBNull inside a read
 * lock keyed on the entity map's table name, and only for a non-null column do they call the plain
 * typed getter. IsDBNullValue, IsComplete and GetProperty give name-based access to the same
 * columns that the properties read. Most of them compare Row cells with DBNull directly. The class
 * offers only getters; none of them writes to the row.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base type for the view row, with the generic argument set to the derived
	/// ViewDocumentManagementCanCompress type; the attribute leaves the class out of code coverage
	/// measurement.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewDocumentManagementCanCompressBase : Neo.Framework.EntityObject<ViewDocumentManagementCanCompress>
	{
		/// <summary>
		/// Constructor of view type Entity Object
		/// </summary>
		/// <param name="aRow">DataRow</param>
		/// <param name="aContext">context object instance</param>
		public ViewDocumentManagementCanCompressBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow,aContext)
		{	
			// The value read here is discarded; the line matters only for whatever the inherited
			// IsCreated getter does when it runs at construction.
			bool dummy = this.IsCreated;		
		}
		/// <summary>
		/// Guid key columns are read with the second GetRowValue argument set to false; there is no
		/// nullable variant for any Guid column, and GetProperty returns these values without a
		/// DBNull check.
		/// </summary>
		public virtual System.Guid RelAttachmentGroupUid
		{
			get
			{
				System.Guid convertedVal = this.GetRowValue<System.Guid>("RelAttachmentGroupUid",false);
				return convertedVal;
			}
		}
		public virtual System.Guid AttachmentGroupUid
		{
			get
			{
				System.Guid convertedVal = this.GetRowValue<System.Guid>("AttachmentGroupUid",false);
				return convertedVal;
			}
		}
		public virtual System.Guid AttachmentUid
		{
			get
			{
				System.Guid convertedVal = this.GetRowValue<System.Guid>("AttachmentUid",false);
				return convertedVal;
			}
		}
		/// <summary>
		/// String columns come straight from GetRowValue; to find out whether the cell is DBNull,
		/// call IsDBNullValue("AttachmentGroup") or GetProperty, which returns null in that case.
		/// </summary>
		public virtual System.String AttachmentGroup
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("AttachmentGroup",false);
				return convertedVal;
			}
		}
		public virtual System.String Notes
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("Notes",false);
				return convertedVal;
			}
		}
		public virtual System.Guid AttachmentTypeUid
		{
			get
			{
				System.Guid convertedVal = this.GetRowValue<System.Guid>("AttachmentTypeUid",false);
				return convertedVal;
			}
		}
		public virtual System.String AttachmentType
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("AttachmentType",false);
				return convertedVal;
			}
		}
		/// <summary>
		/// Plain int view of the color column; use AttachmentTypeColorNull when a DBNull column
		/// must be told apart from a stored number.
		/// </summary>
		public virtual System.Int32 AttachmentTypeColor
		{
			get
			{
				System.Int32 convertedVal = this.GetRowValue<System.Int32>("AttachmentTypeColor",false);
				return convertedVal;
			}
		}
		/// <summary>
		/// Returns null when the column holds DBNull and otherwise the boxed AttachmentTypeColor
		/// value, so a stored color of 0 gives 0 and not null.
		/// </summary>
		public virtual System.Nullable<System.Int32> AttachmentTypeColorNull
		{
			get
			{
				// The DBNull test and the typed read that follows both run inside the one read
				// lock, so the table keyed by emap.TableName is not written between them.
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => {object dbValue = base.Row["AttachmentTypeColor"];
				if(dbValue == System.DBNull.Value) 
				{
					return null;
				}
				// Delegates to the plain getter and does not convert the row value again, so both
				// properties always agree on the value of a non-null column.
				int convertedVal = this.AttachmentTypeColor;
				return convertedVal;});
			}
		}     
		public virtual System.String AttachmentContentType
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("AttachmentContentType",false);
				return convertedVal;
			}
		}
		/// <summary>
		/// Size as stored in the view; the view row holds it apart from
		/// UncompressedAttachmentContentSize and does not compute either one from the other.
		/// </summary>
		public virtual System.Int32 AttachmentContentSize
		{
			get
			{
				System.Int32 convertedVal = this.GetRowValue<System.Int32>("AttachmentContentSize",false);
				return convertedVal;
			}
		}
		/// <summary>
		/// Same DBNull-then-delegate pattern as AttachmentTypeColorNull, applied to the stored
		/// content size.
		/// </summary>
		public virtual System.Nullable<System.Int32> AttachmentContentSizeNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => {object dbValue = base.Row["AttachmentContentSize"];
				if(dbValue == System.DBNull.Value) 
				{
					return null;
				}
				int convertedVal = this.AttachmentContentSize;
				return convertedVal;});
			}
		}     
		/// <summary>
		/// Stored column, not computed here; a ratio with AttachmentContentSize has to be worked
		/// out by the caller.
		/// </summary>
		public virtual System.Int32 UncompressedAttachmentContentSize
		{
			get
			{
				System.Int32 convertedVal = this.GetRowValue<System.Int32>("UncompressedAttachmentContentSize",false);
				return convertedVal;
			}
		}
		public virtual System.Nullable<System.Int32> UncompressedAttachmentContentSizeNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => {object dbValue = base.Row["UncompressedAttachmentContentSize"];
				if(dbValue == System.DBNull.Value) 
				{
					return null;
				}
				int convertedVal = this.UncompressedAttachmentContentSize;
				return convertedVal;});
			}
		}     
		/// <summary>
		/// Plain bool flag; CompressedNull is the only way to tell whether the column was DBNull.
		/// </summary>
		public virtual System.Boolean Compressed
		{
			get
			{
				System.Boolean convertedVal = this.GetRowValue<System.Boolean>("Compressed",false);
				return convertedVal;
			}
		}
		/// <summary>
		/// Three-state result: null for DBNull, otherwise true or false read through Compressed.
		/// </summary>
		public virtual System.Nullable<System.Boolean> CompressedNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Boolean>>(emap.TableName, () => {object dbValue = base.Row["Compressed"];
				if(dbValue == System.DBNull.Value) 
				{
					return null;
				}
				bool convertedVal = this.Compressed;
				return convertedVal;});
			}
		}     
		/// <summary>
		/// Read as a double exactly as stored; the getter applies no scaling or rounding.
		/// </summary>
		public virtual System.Double CompressionPercent
		{
			get
			{
				System.Double convertedVal = this.GetRowValue<System.Double>("CompressionPercent",false);
				return convertedVal;
			}
		}
		/// <summary>
		/// Returns null for DBNull, otherwise the CompressionPercent value unchanged, for example
		/// 42.5 stays 42.5.
		/// </summary>
		public virtual System.Nullable<System.Double> CompressionPercentNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Double>>(emap.TableName, () => {object dbValue = base.Row["CompressionPercent"];
				if(dbValue == System.DBNull.Value) 
				{
					return null;
				}
				double convertedVal = this.CompressionPercent;
				return convertedVal;});
			}
		}     
		/// <summary>
		/// Raw byte array from the row; it has no nullable variant, and GetProperty returns null
		/// when the column is DBNull.
		/// </summary>
		public virtual System.Byte[] ThumbnailAttachmentContent
		{
			get
			{
				System.Byte[] convertedVal = this.GetRowValue<System.Byte[]>("ThumbnailAttachmentContent",false);
				return convertedVal;
			}
		}
		public virtual System.String FilePath
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("FilePath",false);
				return convertedVal;
			}
		}
		public virtual System.String FileName
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("FileName",false);
				return convertedVal;
			}
		}
		public virtual System.String FileExtension
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("FileExtension",false);
				return convertedVal;
			}
		}
		/// <summary>
		/// Converted to local time on read, so the returned value depends on the time zone of the
		/// running process.
		/// </summary>
		public virtual System.DateTime FileDate
		{
			get
			{
				System.DateTime convertedVal = this.GetRowValue<System.DateTime>("FileDate",false);
				// DateTime.MinValue is passed through without conversion, so a value of MinValue
				// from GetRowValue stays exactly MinValue and is not shifted by the local offset.
				if (convertedVal != DateTime.MinValue)
				{
					return convertedVal.ToLocalTime();
				}
				else
				{
					return convertedVal;
				}
			}
		}
		/// <summary>
		/// Returns null for DBNull, otherwise the already localised FileDate, so callers never see
		/// the raw stored time through either property.
		/// </summary>
		public virtual System.Nullable<System.DateTime> FileDateNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.DateTime>>(emap.TableName, () => {object dbValue = base.Row["FileDate"];
				if(dbValue == System.DBNull.Value) 
				{
					return null;
				}
				DateTime convertedVal = this.FileDate;
				return convertedVal;});
			}
		}     
		public virtual System.String AttachmentName
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("AttachmentName",false);
				return convertedVal;
			}
		}
		/// <summary>
		/// Plain int order value; DisplayOrderNull separates a DBNull column from a stored 0.
		/// </summary>
		public virtual System.Int32 DisplayOrder
		{
			get
			{
				System.Int32 convertedVal = this.GetRowValue<System.Int32>("DisplayOrder",false);
				return convertedVal;
			}
		}
		public virtual System.Nullable<System.Int32> DisplayOrderNull
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<System.Int32>>(emap.TableName, () => {object dbValue = base.Row["DisplayOrder"];
				if(dbValue == System.DBNull.Value) 
				{
					return null;
				}
				int convertedVal = this.DisplayOrder;
				return convertedVal;});
			}
		}     
		public virtual System.Guid PatientUid
		{
			get
			{
				System.Guid convertedVal = this.GetRowValue<System.Guid>("PatientUid",false);
				return convertedVal;
			}
		}
		public virtual System.String Patient
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("Patient",false);
				return convertedVal;
			}
		}
		public virtual System.Guid VisitUid
		{
			get
			{
				System.Guid convertedVal = this.GetRowValue<System.Guid>("VisitUid",false);
				return convertedVal;
			}
		}
		/// <summary>
		/// NeoDate value read as is, with no local time conversion and no nullable variant;
		/// GetProperty gives null when the column is DBNull.
		/// </summary>
		public virtual Neo.Core.NeoDate VisitDate
		{
			get
			{
				Neo.Core.NeoDate convertedVal = this.GetRowValue<Neo.Core.NeoDate>("VisitDate",false);
				return convertedVal;
			}
		}
		public virtual System.Guid AccountResponsiblePartyUid
		{
			get
			{
				System.Guid convertedVal = this.GetRowValue<System.Guid>("AccountResponsiblePartyUid",false);
				return convertedVal;
			}
		}
		public virtual System.String ResponsibleParty
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("ResponsibleParty",false);
				return convertedVal;
			}
		}
		public virtual System.Guid ObservationOrderUid
		{
			get
			{
				System.Guid convertedVal = this.GetRowValue<System.Guid>("ObservationOrderUid",false);
				return convertedVal;
			}
		}
		public virtual System.Guid MessageUid
		{
			get
			{
				System.Guid convertedVal = this.GetRowValue<System.Guid>("MessageUid",false);
				return convertedVal;
			}
		}
		/// <summary>
		/// Unlike most columns, this one is read with the second GetRowValue argument set to true;
		/// the same holds for AttachmentLocation, StrikeOut, Compression and LastModifiedDate.
		/// </summary>
		public virtual System.String AttachmentMethod
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("AttachmentMethod",true);
				return convertedVal;
			}
		}
		public virtual System.String AttachmentLocation
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("AttachmentLocation",true);
				return convertedVal;
			}
		}
		/// <summary>
		/// Plain bool with no nullable variant; a DBNull StrikeOut column also makes IsComplete
		/// false.
		/// </summary>
		public virtual System.Boolean StrikeOut
		{
			get
			{
				System.Boolean convertedVal = this.GetRowValue<System.Boolean>("StrikeOut",true);
				return convertedVal;
			}
		}
		public virtual System.String StrikeOutNotes
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("StrikeOutNotes",false);
				return convertedVal;
			}
		}
		public virtual System.Guid GraphicNoteUid
		{
			get
			{
				System.Guid convertedVal = this.GetRowValue<System.Guid>("GraphicNoteUid",false);
				return convertedVal;
			}
		}
		public virtual System.String Compression
		{
			get
			{
				System.String convertedVal = this.GetRowValue<System.String>("Compression",true);
				return convertedVal;
			}
		}
		public virtual System.Guid DepositUid
		{
			get
			{
				System.Guid convertedVal = this.GetRowValue<System.Guid>("DepositUid",false);
				return convertedVal;
			}
		}
		/// <summary>
		/// Same local time rule as FileDate: MinValue is kept, every other value passes through
		/// ToLocalTime.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime convertedVal = this.GetRowValue<System.DateTime>("LastModifiedDate",true);
				if (convertedVal != DateTime.MinValue)
				{
					return convertedVal.ToLocalTime();
				}
				else
				{
					return convertedVal;
				}
			}
		}
		/// <summary>
		/// Reports whether the named column is DBNull in the current row; the name must match a
		/// case label exactly, so for example "notes" falls to the default branch.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The whole switch runs under the table's read lock, so the row cell is read
			// consistently with writes done under the same lock.
			return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {switch(propName)
			{
				case "RelAttachmentGroupUid":
					return Row["RelAttachmentGroupUid"] == System.DBNull.Value; 
				case "AttachmentGroupUid":
					return Row["AttachmentGroupUid"] == System.DBNull.Value; 
				case "AttachmentUid":
					return Row["AttachmentUid"] == System.DBNull.Value; 
				case "AttachmentGroup":
					return Row["AttachmentGroup"] == System.DBNull.Value; 
				case "Notes":
					return Row["Notes"] == System.DBNull.Value; 
				case "AttachmentTypeUid":
					return Row["AttachmentTypeUid"] == System.DBNull.Value; 
				case "AttachmentType":
					return Row["AttachmentType"] == System.DBNull.Value; 
				case "AttachmentTypeColor":
					return Row["AttachmentTypeColor"] == System.DBNull.Value; 
				case "AttachmentContentType":
					return Row["AttachmentContentType"] == System.DBNull.Value; 
				case "AttachmentContentSize":
					return Row["AttachmentContentSize"] == System.DBNull.Value; 
				case "UncompressedAttachmentContentSize":
					return Row["UncompressedAttachmentContentSize"] == System.DBNull.Value; 
				case "Compressed":
					return Row["Compressed"] == System.DBNull.Value; 
				case "CompressionPercent":
					return Row["CompressionPercent"] == System.DBNull.Value; 
				case "ThumbnailAttachmentContent":
					return Row["ThumbnailAttachmentContent"] == System.DBNull.Value; 
				case "FilePath":
					return Row["FilePath"] == System.DBNull.Value; 
				case "FileName":
					return Row["FileName"] == System.DBNull.Value; 
				case "FileExtension":
					return Row["FileExtension"] == System.DBNull.Value; 
				case "FileDate":
					return Row["FileDate"] == System.DBNull.Value; 
				case "AttachmentName":
					return Row["AttachmentName"] == System.DBNull.Value; 
				case "DisplayOrder":
					return Row["DisplayOrder"] == System.DBNull.Value; 
				case "PatientUid":
					return Row["PatientUid"] == System.DBNull.Value; 
				case "Patient":
					return Row["Patient"] == System.DBNull.Value; 
				case "VisitUid":
					return Row["VisitUid"] == System.DBNull.Value; 
				case "VisitDate":
					return Row["VisitDate"] == System.DBNull.Value; 
				case "AccountResponsiblePartyUid":
					return Row["AccountResponsiblePartyUid"] == System.DBNull.Value; 
				case "ResponsibleParty":
					return Row["ResponsibleParty"] == System.DBNull.Value; 
				case "ObservationOrderUid":
					return Row["ObservationOrderUid"] == System.DBNull.Value; 
				case "MessageUid":
					return Row["MessageUid"] == System.DBNull.Value; 
				case "AttachmentMethod":
					return Row["AttachmentMethod"] == System.DBNull.Value; 
				case "AttachmentLocation":
					return Row["AttachmentLocation"] == System.DBNull.Value; 
				case "StrikeOut":
					return Row["StrikeOut"] == System.DBNull.Value; 
				case "StrikeOutNotes":
					return Row["StrikeOutNotes"] == System.DBNull.Value; 
				case "GraphicNoteUid":
					return Row["GraphicNoteUid"] == System.DBNull.Value; 
				case "Compression":
					return Row["Compression"] == System.DBNull.Value; 
				case "DepositUid":
					return Row["DepositUid"] == System.DBNull.Value; 
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == System.DBNull.Value; 
				// Unknown property names give false and do not throw, so a misspelt name reads as
				// "not null".
				default:
					return false;
			}});
		}

		/// <summary>
		/// True only when all seven listed columns are non-null; nullable display columns such as
		/// Notes or FileDate do not affect the result.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Checks stop at the first DBNull column; with RelAttachmentGroupUid null the
				// result is false and no further column is read.
				if(Row["RelAttachmentGroupUid"] == System.DBNull.Value) return false; 
				if(Row["AttachmentGroupUid"] == System.DBNull.Value) return false; 
				if(Row["AttachmentUid"] == System.DBNull.Value) return false; 
				if(Row["AttachmentMethod"] == System.DBNull.Value) return false; 
				if(Row["AttachmentLocation"] == System.DBNull.Value) return false; 
				if(Row["StrikeOut"] == System.DBNull.Value) return false; 
				if(Row["Compression"] == System.DBNull.Value) return false; 

				// Reached only when none of the seven columns is DBNull.
				return true;
			}
		}	

		/// <summary>
		/// Name-based getter that returns boxed values. Most cases return null for a DBNull column
		/// and otherwise the typed property, so date values come back already converted to local
		/// time.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName) 
			{
				// Guid cases skip the DBNull check and return whatever the typed getter gives;
				// only non-Guid columns map DBNull to null here.
				case "RelAttachmentGroupUid":
					return this.RelAttachmentGroupUid;
				case "AttachmentGroupUid":
					return this.AttachmentGroupUid;
				case "AttachmentUid":
					return this.AttachmentUid;
				case "AttachmentGroup":
					// Returns null before the typed getter is called, so callers get null rather
					// than the getter's value for a DBNull cell.
					if(Row["AttachmentGroup"] == System.DBNull.Value)return null; 
					return this.AttachmentGroup;
				case "Notes":
					if(Row["Notes"] == System.DBNull.Value)return null; 
					return this.Notes;
				case "AttachmentTypeUid":
					return this.AttachmentTypeUid;
				case "AttachmentType":
					if(Row["AttachmentType"] == System.DBNull.Value)return null; 
					return this.AttachmentType;
				case "AttachmentTypeColor":
					if(Row["AttachmentTypeColor"] == System.DBNull.Value)return null; 
					return this.AttachmentTypeColor;
				case "AttachmentContentType":
					if(Row["AttachmentContentType"] == System.DBNull.Value)return null; 
					return this.AttachmentContentType;
				case "AttachmentContentSize":
					if(Row["AttachmentContentSize"] == System.DBNull.Value)return null; 
					return this.AttachmentContentSize;
				case "UncompressedAttachmentContentSize":
					if(Row["UncompressedAttachmentContentSize"] == System.DBNull.Value)return null; 
					return this.UncompressedAttachmentContentSize;
				case "Compressed":
					if(Row["Compressed"] == System.DBNull.Value)return null; 
					return this.Compressed;
				case "CompressionPercent":
					if(Row["CompressionPercent"] == System.DBNull.Value)return null; 
					return this.CompressionPercent;
				case "ThumbnailAttachmentContent":
					if(Row["ThumbnailAttachmentContent"] == System.DBNull.Value)return null; 
					return this.ThumbnailAttachmentContent;
				case "FilePath":
					if(Row["FilePath"] == System.DBNull.Value)return null; 
					return this.FilePath;
				case "FileName":
					if(Row["FileName"] == System.DBNull.Value)return null; 
					return this.FileName;
				case "FileExtension":
					if(Row["FileExtension"] == System.DBNull.Value)return null; 
					return this.FileExtension;
				case "FileDate":
					if(Row["FileDate"] == System.DBNull.Value)return null; 
					// Returns the FileDate property, not the raw cell, so the boxed value has
					// already passed the local time conversion.
					return this.FileDate;
				case "AttachmentName":
					if(Row["AttachmentName"] == System.DBNull.Value)return null; 
					return this.AttachmentName;
				case "DisplayOrder":
					if(Row["DisplayOrder"] == System.DBNull.Value)return null; 
					return this.DisplayOrder;
				case "PatientUid":
					return this.PatientUid;
				case "Patient":
					if(Row["Patient"] == System.DBNull.Value)return null; 
					return this.Patient;
				case "VisitUid":
					return this.VisitUid;
				case "VisitDate":
					if(Row["VisitDate"] == System.DBNull.Value)return null; 
					return this.VisitDate;
				case "AccountResponsiblePartyUid":
					return this.AccountResponsiblePartyUid;
				case "ResponsibleParty":
					if(Row["ResponsibleParty"] == System.DBNull.Value)return null; 
					return this.ResponsibleParty;
				case "ObservationOrderUid":
					return this.ObservationOrderUid;
				case "MessageUid":
					return this.MessageUid;
				case "AttachmentMethod":
					if(Row["AttachmentMethod"] == System.DBNull.Value)return null; 
					return this.AttachmentMethod;
				case "AttachmentLocation":
					if(Row["AttachmentLocation"] == System.DBNull.Value)return null; 
					return this.AttachmentLocation;
				case "StrikeOut":
					if(Row["StrikeOut"] == System.DBNull.Value)return null; 
					return this.StrikeOut;
				case "StrikeOutNotes":
					if(Row["StrikeOutNotes"] == System.DBNull.Value)return null; 
					return this.StrikeOutNotes;
				case "GraphicNoteUid":
					return this.GraphicNoteUid;
				case "Compression":
					if(Row["Compression"] == System.DBNull.Value)return null; 
					return this.Compression;
				case "DepositUid":
					return this.DepositUid;
				case "LastModifiedDate":
					if(Row["LastModifiedDate"] == System.DBNull.Value)return null; 
					return this.LastModifiedDate;
			  // Names not matched here go on to the inherited GetProperty, so its behaviour
			  // decides what an unknown name gives.
			  default:
				  return base.GetProperty(propName);
			}
		}
	}
}
