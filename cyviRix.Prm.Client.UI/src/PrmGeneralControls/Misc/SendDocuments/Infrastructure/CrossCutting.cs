using System;
using Neo.Core;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills;
using cyviRix.Framework.Exceptions;
using log4net;
using log4net.Config;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure {
	/// <summary>
	/// Класс с реализацией кросскаттинга.
	/// </summary>
	internal class CrossCutting : ICrossCutting {
		/// <summary>
		/// Объект, содержащий настройки для кросскаттинга.
		/// </summary>
		private readonly IObjectContextCreator _objectContextCreator;

		/// <summary>
		/// Возвращает объект, содержащий настройки для кросскаттинга.
		/// </summary>
		public IObjectContextCreator ObjectContextCreator { get { return _objectContextCreator; } }

		/// <summary>
		/// Объект, содержащий настройки конфигурации.
		/// </summary>
		private readonly ISendDocumentManagementDocumentsConfiguration _sendDocumentsConfiguration;

		/// <summary>
		/// Возвращает объект, содержащий настройки конфигурации.
		/// </summary>
		public ISendDocumentManagementDocumentsConfiguration SendDocumentsConfiguration { get { return _sendDocumentsConfiguration; } }

		/// <summary>
		/// Родительское окно
		/// </summary>
		private readonly PrmForm _parentForm;

		/// <summary>
		/// Возвращает родительское окно.
		/// </summary>
		public PrmForm ParentForm { get { return _parentForm; } }

		/// <summary>
		/// Объект события отправки документов.
		/// </summary>
		private readonly ISendDocumentEvents _sendDocumentEvents;

		/// <summary>
		/// Возвращает объект события отправки документов.
		/// </summary>
		public ISendDocumentEvents SendDocumentEvents { get { return _sendDocumentEvents; } }

		/// <summary>
		/// Инициализирует экземпляр класса <see cref="CrossCutting"/>.
		/// </summary>
		/// <param name="objectContextCreator">Объект, содержащий настройки для кросскаттинга.</param>
		/// <param name="sendDocumentsConfiguration">Объект, содержащий настройки конфигурации.</param>
		/// <param name="parentForm">Родительское окно.</param>
		/// <param name="sendDocumentEvents">Объект события отправки документов.</param>
		public CrossCutting(IObjectContextCreator objectContextCreator, ISendDocumentManagementDocumentsConfiguration sendDocumentsConfiguration, PrmForm parentForm, ISendDocumentEvents sendDocumentEvents) {
			_objectContextCreator = objectContextCreator;
			_sendDocumentsConfiguration = sendDocumentsConfiguration;
			_parentForm = parentForm;
			_sendDocumentEvents = sendDocumentEvents;
		}

		/// <summary>
		/// Обрабатывает ошибку кросскаттинга.
		/// </summary>
		/// <param name="sendableAttachment">Отсылаемый объект.</param>
		/// <param name="sendType">Тип отправки.</param>
		/// <param name="errorText">Текст ошибки.</param>
		public void GenerateError(SendableAttachment sendableAttachment, SendType sendType, string errorText) {
			// если необходимо прервать отправку документов при любой ошибке, то выбрасывается исключение
			// иначе генерируется событие отправки документа с ошибкой и обработка продолжается

			SendableAttachment attachment = sendableAttachment;

			// With AbortOnError set, the first error ends the whole batch through an exception,
			// and no SendAttachmentError event is raised for it; otherwise the error is reported
			// for this one document and the caller goes on with the rest.
			if (SendDocumentsConfiguration.AbortOnError) {
				// название обрабатываемого документа
				string attachmentName = String.Empty;

				// The attachment may be null, as for an error not tied to a single document; the
				// message then carries only the error text.
				if (attachment != null) {
					// The file name wins over the group name, so a grouped document that also has
					// a file name is reported by its file name.
					if (!String.IsNullOrEmpty(attachment.FileName)) {
						attachmentName = attachment.FileName;
					}

					else if (!String.IsNullOrEmpty(attachment.AttachmentGroup)) {
						attachmentName = attachment.AttachmentGroup;
					}
				}

				string exceptionMessage = "Send documents aborted - " + errorText;

				// Example: errorText "No printer" with file "lab.pdf" gives "Send documents
				// aborted - No printer (lab.pdf)"; with no name the bracket part is left off.
				if (!String.IsNullOrEmpty(attachmentName)) {
					exceptionMessage = exceptionMessage + " (" + attachmentName + ")";
				}

				throw new SendDocumentOperationAbortedException(exceptionMessage);
			}

			// Reached only when AbortOnError is false, because the branch above always throws.
			this.SendDocumentEvents.SendAttachmentError(errorText, attachment, sendType);
		}
	}
}
