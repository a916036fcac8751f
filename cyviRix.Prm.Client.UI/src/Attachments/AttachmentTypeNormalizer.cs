using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Attachments
{
	/// <summary>
	/// Provides methods for managing the normalization of attachment types.
	/// </summary>
	public static class AttachmentTypeNormalizer
	{
		/// <summary>
		/// Gets the type of the attachment.
		/// </summary>
		/// <param name="attachment">The attachment.</param>
		/// <returns>The normalized attachment type. Returns <see cref="string.Empty"/> when normalized attachment type cannot be found.</returns>
		public static string GetAttachmentType(Attachment attachment)
		{
			// A non-empty CDA section uid makes the type "ccd", whatever the content type or
			// extension says.
			if (attachment.CDASectionUid != System.Guid.Empty)
			{
				return "ccd";
			}

			// The content type is used when it is non-empty; otherwise the file extension is used.
			var type = !string.IsNullOrEmpty(attachment.AttachmentContentType) ? attachment.AttachmentContentType : attachment.FileExtension;

			return GetNormalizedAttachmentType(type);
		}

		/// <summary>
		/// Gets the type of the attachment from the file extension.
		/// </summary>
		/// <param name="fileNameWithExtension">Name of the file with extension.</param>
		/// <returns>The normalized attachment type. Returns <see cref="string.Empty"/> when normalized attachment type cannot be found.</returns>
		public static string GetAttachmentTypeFromFileExtension(string fileNameWithExtension)
		{
			var extension = FileNameHelper.GetExtensionFromFileName(fileNameWithExtension);

			return GetNormalizedAttachmentType(extension);
		}

		/// <summary>
		/// The check runs on the normalized value, so case and a leading dot do not matter.
		/// </summary>
		public static bool IsDocTypeAttachment(string fileName)
		{
			var extension = GetAttachmentTypeFromFileExtension(fileName);
			if ((extension == "doc") || (extension == "docx"))
			{
				return true;
			}

			return false;
		}

		public static bool IsImageTypeAttachment(string fileName)
		{
			var extension = GetAttachmentTypeFromFileExtension(fileName);
			switch (extension)
			{
				case "jpeg":
				case "jpg":
				case "gif":
				case "png":
				case "tiff":
				case "tif":
				case "bmp":
					return true;
				default:
					return false;
			}
		}

		public static bool IsRtfTypeAttachment(string fileName)
		{
			var extension = GetAttachmentTypeFromFileExtension(fileName);
			if ((extension == "rtf"))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Gets the normalized attachment type.
		/// </summary>
		/// <param name="type">The attachment type.</param>
		/// <returns>The normalized attachment type. Returns <see cref="string.Empty"/> when normalized attachment type cannot be found.</returns>
		public static string GetNormalizedAttachmentType(string type)
		{
			// Null, empty or whitespace-only input gives an empty string.
			if (string.IsNullOrWhiteSpace(type))
			{
				return string.Empty;
			}

			// Matching ignores case and accepts values with or without a leading dot. Aliases
			// collapse: jpeg to jpg, tiff to tif, htm to html.
			switch (type.ToLower())
			{
				case "rtf":
				case ".rtf":
					return "rtf";
				case "doc":
				case ".doc":
					return "doc";
				case "docx":
				case ".docx":
					return "docx";
				case "pdf":
				case ".pdf":
					return "pdf";
				case "xml":
				case ".xml":
					return "xml";
				case "html":
				case "htm":
				case ".html":
				case ".htm":
					return "html";
				case "ccd":
				case ".ccd":
					return "ccd";
				case "txt":
				case ".txt":
					return "txt";
				case "jpg":
				case "jpeg":
				case ".jpg":
				case ".jpeg":
					return "jpg";
				case "bmp":
				case ".bmp":
					return "bmp";
				case "gif":
				case ".gif":
					return "gif";
				case "png":
				case ".png":
					return "png";
				case "tiff":
				case ".tiff":
				case "tif":
				case ".tif":
					return "tif";
			}
			// Unrecognised values come back as given, keeping their original case and any leading
			// dot.
			return type;
		}
	}
}
