using System;
using System.Data;
using System.IO;
using System.Linq;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;



namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Attachment whose binary content lives in a separate RawAttachment sharing the same uid.
	/// </summary>
	public class Attachment : AttachmentBase
	{
		protected internal Attachment(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
		
		
		[LifecycleCreate]
		private void OnCreate()
		{
			// Runs only for a newly created object, so loading an existing row does not add a
			// second raw attachment.
			if(IsCreated == true)
			{
				// When a new attachment is added to a patient account, we have to create a related raw attachment object. 
				// RawAttachment is an entity.
				// When we save the attachment, we also save the rawAttachment. 
				// Similarly, when we delete the attachment, we delete the rawAttachment.
				RawAttachmentFactory factory = new RawAttachmentFactory(Context);
				factory.CreateObject(AttachmentUid);
			}
		}

		public override void Delete()
		{
			// The raw attachment is deleted first, so it goes with the attachment that shares its
			// uid.
			if(RawAttachment != null) RawAttachment.Delete();
			
			base.Delete();
		}
		
		public override void Delete(bool removeForeignKeyReferences)
		{
            // A detached row is already gone, so neither it nor its raw attachment is deleted
            // again.
            if (RowState == DataRowState.Detached) return;
			if(RawAttachment != null) RawAttachment.Delete();
			
			base.Delete(removeForeignKeyReferences);
		}
		
		public override int AttachmentContentSize
		{
			get
			{
				object val = Row["AttachmentContentSize"];
				// A null size column reads as 0.
				if(val == DBNull.Value) return 0;
				return (int) val;
			}
			set
            {
				base.AttachmentContentSize = value;
            }
		}
		
		public string Url 
		{ 
			get { return base.FileName; }
			set{ base.FileName = value; }
		}
		

		public override string FileName
		{
			get { return base.FileName; }
			set
			{
				Guid uid;
				cyviRix.Framework.Interfaces.ICompression compression;
				
				if(string.IsNullOrEmpty(value) == false)
				{
					if(value.Contains("http://") == true || value.Contains("https://") == true) 
					{
						string localValue = value;
						localValue= localValue.Replace("https:",""); 
						localValue= localValue.Replace("http:", "");
						
						base.FileName = localValue; 
						
						FileExtension = ".htm";
					}
					else 
					{
						// Local names are split, for example "scan.pdf" stores "scan" and ".pdf";
						// a name without extension keeps the old extension.
						base.FileName = Path.GetFileNameWithoutExtension(value);
						
						string localValue= Path.GetExtension(value);
						if(string.IsNullOrEmpty(localValue) == false) FileExtension = localValue;
					}
				}
				else
				{
					base.FileName = null;
				}
				
				
				// It is possible that we are retrieving the attachment according to the file name and extension before the generated attachment object reference has been constructed
				compression = GetCompression(out uid);				
				if(compression != null) 
				{	
					// Reassigning the content to itself refreshes the uncompressed size when it
					// was never recorded.
					if(UncompressedAttachmentContentSizeNull == null) 
					{
						// Attachment content has been compressed, so we will update the context for the implicit property Uncompressed Content Size
						// The binary attachment is saved in a related raw attachment object.
						RawAttachment.AttachmentContent = RawAttachment.AttachmentContent;
						
					}
				}				
			}		
        }
		

		public string FileType
		{
			get
			{
				// The leading dot is removed, so ".pdf" reads as "pdf".
				if(string.IsNullOrEmpty(base.FileExtension) == true) 
				{
					return string.Empty;
				}
				else if(FileExtension[0] == '.') 
				{
					return FileExtension.Substring(1);
				}
				return FileExtension;
			}
		}
        
		
		public string FileNameWithExtension
		{
			get
			{
				string valExtension = FileType;
				if(string.IsNullOrEmpty(valExtension) == true) 
				{
					return FileName;
				}
				// Puts back a dot so the suffix test below compares ".pdf" with the name end.
				if(valExtension[0] != '.') valExtension = "." + valExtension;
				
				string valFile = FileName;
				// A missing name shows as "(unknown)", for example "(unknown).pdf".
				if(string.IsNullOrEmpty(valFile) == true) valFile = "(unknown)";
				
				if(valFile.Length < valExtension.Length)
				{
					// So the file name is less than the extension - so just append
					return valFile + valExtension;
				}
				else
				{
					// Case-sensitive, so "a.PDF" with extension ".pdf" becomes "a.PDF.pdf".
					if(string.Compare(valFile.Substring(valFile.Length - valExtension.Length), valExtension) == 0) 
					{
						// So the extension already exists at the end of the file name
						return valFile;
					}
					// So the extension does not exist at the end of the file name
					return valFile + valExtension;
				}
			}
		}
		
		
		public string FileNameWithoutExtension
		{
			get
			{
				string StrippedFileName = "";
				if (!string.IsNullOrEmpty(FileName))
				{
					StrippedFileName = FileName;
					// Only the last dot is cut, so "a.b.c" gives "a.b"; a missing name falls back
					// to the attachment group name.
					int extensionStart = StrippedFileName.LastIndexOf('.');
					if (extensionStart != -1)
					{
						StrippedFileName = StrippedFileName.Substring(0, extensionStart);
					}
				}
				else { StrippedFileName = this.AttachmentGroup.Name; }
				return StrippedFileName;
			}
		}
			
		public RawAttachment RawAttachment 
		{ 
			get
			{
				// Queries the factory on every read; null when no raw attachment exists.
				RawAttachmentFactory factory = new RawAttachmentFactory(Context);
				return factory.FindObject(AttachmentUid);
			}
		}
		
		public RelAttachmentGroup RelAttachmentGroup 
		{
			get
			{
				AttachmentGroup att = AttachmentGroup;
				if(att != null)
				{
					// Only the first related group is returned when several exist.
					if(att.RelAttachmentGroupAttachmentGroup.Count > 0) return att.RelAttachmentGroupAttachmentGroup[0];
					return null;
				}
				return null;
			}
		}
		
		public ListAttachmentHandler AttachmentHandler 
		{ 
			get
			{
				// Graphic notes always use the fixed graphic note handler; other files are looked
				// up by name and content.
				if(GraphicNoteUid !=  Guid.Empty)
				{
					return Context.GetObjectFromTable<ListAttachmentHandler>(SystemGuid.AttachmentHandler_GraphicNote, ObjectContext.LoadRules.Preferred);
				}
				else
				{
					return FindAttachmentHandler();
				}
			}
		}
		
		
		public bool Approved
		{
			get
			{
				// Strike-Out entries are approved by default regardless what is matched in the AttachmentApproval entry that is next to it
				if (StrikeOut) return true;
				return AttachmentApprovalAttachment != null 
				&& AttachmentApprovalAttachment.ApprovedByUserPRMUid != Guid.Empty;
			}
		}
		
		
		public string Approver
		{
			get
			{
				// Null when there is no approval record or no approving user.
				return (AttachmentApprovalAttachment == null) ? null 
					: (AttachmentApprovalAttachment.ApprovedByUserPRMUid == Guid.Empty) ? null 
						: AttachmentApprovalAttachment.ApprovedByUserPRM.Person.Name;
			}
		}
		
		
		public byte[] AttachmentData		
		{ 
			get
			{
				// Graphic note content comes from the note, not from the raw attachment.
				if(GraphicNoteUid != Guid.Empty) return GraphicNote.AttachmentContent;
				
				int? size = AttachmentContentSizeNull;
				// A recorded size of zero with a file path means the content is read from disk
				// instead of the raw attachment.
				if(size != null && AttachmentContentSize == 0 && string.IsNullOrEmpty(FilePath) == false)
				{
					using(var fs = new FileStream(FilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        Byte[] b = new byte[fs.Length];
                        // The file length is cast to int, so the whole file must fit in one byte
                        // array.
                        fs.Read(b, 0, (int)fs.Length);
                        return b;
                    }
                    
				}
				else
				{
					return RawAttachment.AttachmentContent;	
				}				
			}
			set
			{
				// RawAttachment is entity
				RawAttachment rawAtt = RawAttachment;
				// Creates the raw attachment with the uid passed in the constructor when none
				// exists yet.
				if(rawAtt == null)
				{
					/* Entities need the foreign key reference to be held until its parent object has been saved
					 * in the context.  To accomplish this an extension to the framework
					 * requires the foriegn key value to be sent on the constructor.
					 * The following line creates the related RawAttachment as a foreign key dependent
					 */
					rawAtt = Context.CreateObject<RawAttachment>(new object[] {AttachmentUid});
				}
				rawAtt.AttachmentContent = value;
				// A null value records a size of zero.
				AttachmentContentSize = (value == null) ? 0 : value.Length;
			}
		}

        public byte[] GetConsentAttachmentData
        {
            get
            {
                {
                    return RawAttachment.AttachmentContent;
                }
            }
        }

		/*** Begin Compression operations ***/
		
		// Returns the compression and sets the compression uid		
		public cyviRix.Framework.Interfaces.ICompression GetCompression(out Guid compressionUid)
		{
			// The uid is set only when both a handler with compression and its compression are
			// found, else it stays empty.
			compressionUid = Guid.Empty;
			ListAttachmentHandler handler = ListAttachmentHandler.GetAttachmentHandler(FileNameWithExtension, Context);
			if(handler == null) return null;
			if(handler.CompressionUid == Guid.Empty) return null;
			cyviRix.Framework.Interfaces.ICompression cmp = ListCompression.GetCompression(Context, handler.CompressionUid);
			if(cmp != null) compressionUid = handler.CompressionUid;
			return cmp;			
		}
		
		
		
		private ListAttachmentHandler FindAttachmentHandler()
		{
	        // XML that is not a CCD document falls back to the all-files handler; CCD and other
	        // files use the name lookup.
	        if (IsAttachmentAnXmlFile(FileNameWithExtension))
	        {   	        
		        // The content is decoded as UTF-8, so a raw attachment must exist for XML names.
		        String s = System.Text.Encoding.UTF8.GetString(RawAttachment.AttachmentContent);
		        cyviRix.Framework.ClinicalDocument.ClinicalDocumentTypeChecker checker = new cyviRix.Framework.ClinicalDocument.ClinicalDocumentTypeChecker(s);
		        if (!checker.IsCcdTypeDocument())
		        {
			        var lafactory = new ListAttachmentHandlerFactory(Context);
			        var handler = lafactory.FindObject(SystemGuid.AttachmentHandler_AllFiles);
			        return handler;
		        }
	        }
            var handler1 = ListAttachmentHandler.GetAttachmentHandler(FileNameWithExtension, Context);
            return handler1;
		}
		
		private bool IsAttachmentAnXmlFile(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
                return false;
	        var rx = new cyviRix.Framework.Util.FileRegex("*.xml");
            // The name is lower-cased so ".XML" matches "*.xml".
            bool ismatch =  rx.IsMatch(fileName.ToLower());
            return ismatch;
		}
		
		/*** End Compression operations ***/


		public enum PrintingOptionsBitValues
		{
			None			= 0,
			IncludeHeader	= 1,
			IncludeFooter	= 2,
			IncludeNote		= 4
		}

   }
}
