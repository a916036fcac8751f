using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure {
	/// <summary>
	/// Класс, описывающий отсылаемый объект.
	/// </summary>
	public class SendableAttachment {
		/// <summary>
		/// Получает или устанавливает идентификатор вложения.
		/// </summary>
		public Guid AttachmentUid { get; set; }

		/// <summary>
		/// Получает или устанавливает идентификатор пациента.
		/// </summary>
		public Guid PatientUid { get; set; }

		/// <summary>
		/// Получает или устанавливает имя файла.
		/// </summary>
		public string FileName { get; set; }

		/// <summary>
		/// Получает или устанавливает расширение файла.
		/// </summary>
		public string FileExtension { get; set; }

		/// <summary>
		/// Получает или устанавливает имя группы удалённых вложений.
		/// </summary>
		public string AttachmentGroup { get; set; }

		/// <summary>
		/// Получает или устанавливает идентификатор группы удалённых вложений.
		/// </summary>
		public Guid AttachmentGroupUid { get; set; }

		/// <summary>
		/// Получает или устанавливает признак привязки к посещению.
		/// </summary>
		public bool IsLinked { get; set; }

		/// <summary>
		/// Получает или устанавливает идентификатор посещения.
		/// </summary>
		public Guid VisitUid { get; set; }

		/// <summary>
		/// Получает или устанавливает признак отправки.
		/// </summary>
		public bool WasSent { get; set; }
	}
}
