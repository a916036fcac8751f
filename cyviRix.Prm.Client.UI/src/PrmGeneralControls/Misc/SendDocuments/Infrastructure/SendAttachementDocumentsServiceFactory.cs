/*
 * Builds by hand the object graph behind the send-documents service, registers its key pieces in
 * an IocContainer, and returns the service from that container. The graph covers configuration,
 * error handling, recipients, repositories, per-channel attachment actions, the prompt presenter
 * and the document factory. CreateService may run only once per instance, and GetService only
 * reads what CreateService registered. Objects handed to DisposeWith with the list are released by
 * Dispose: the event aggregator always, and the service only when this factory made its own object
 * context.
 */
using System;
using Microsoft.DirectX.DirectSound;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Attachments;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Service;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI.Presentation;
using System.Collections.Generic;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Model;
using cyviRix.Framework;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure.Factory;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure {

	/// <summary>
	/// Class SendAttachementDocumentsServiceFactory.
	/// </summary>
	internal class SendAttachementDocumentsServiceFactory : ISendAttachementDocumentsServiceFactory, IDisposable {
		/// <summary>
		/// Container for the ioc container
		/// </summary>
		private IocContainer _ioc;  //Please do not readonly. its disposing in method
		/// <summary>
		/// For object dispose 
		/// </summary>
		private List<IDisposable> disposable; //Please do not readonly. its disposing in method
		/// <summary>
		/// Whether Disposed or not
		/// </summary>
		private bool disposed;

		/// <summary>
		/// Creates the specified object context.
		/// </summary>
		/// <param name="parentForm">The parent form.</param>
		/// <param name="requireDisclosureReason">if set to <c>true</c> [require disclosure reason].</param>
		/// <param name="objectContext">The object context.</param>
		/// <param name="abortOnError">if set to <c>true</c> [abort on error].</param>
		/// <returns>SendAttachmentDocumentsService.</returns>
		/// <exception cref="InvalidCallException">The service has already been created.</exception>
		public ISendAttachmentDocumentsService CreateService(PrmForm parentForm, bool requireDisclosureReason, ObjectContext objectContext = null, bool abortOnError = true) {
			// _ioc doubles as the created-once marker. It stays non-null from the first
			// CreateService until Dispose, so a second call throws.
			if (_ioc != null) {
				throw new InvalidCallException("_ioc");
			}

			// The container and the list are created here rather than at construction, so a
			// Dispose before CreateService finds _ioc null and skips the loop.
			_ioc = new IocContainer();
			disposable = new List<IDisposable>();
			// edit config => non error cross cutting
			var eventAggregator = new cyviRix.Framework.EventAggregator.EventAggregator().DisposeWith(disposable);
			// CrossCutting.GenerateError raises its per-attachment error through these events when
			// AbortOnError is off.
			var sendDocumentEvents = new SendDocumentEvents(eventAggregator);

			var sendDocumentsConfiguration = new SendDocumentManagementDocumentsConfiguration();
			// abortOnError goes to the configuration that CrossCutting reads to choose between
			// throwing SendDocumentOperationAbortedException and raising an error event.
			sendDocumentsConfiguration.Load(requireDisclosureReason, abortOnError);

			var objectContextCreator = new ObjectContextCreator();

			// This single CrossCutting instance is passed to all six attachment actions, to
			// SendAttachments and to the service, so they share one configuration, parent form and
			// event source.
			var crossCutting = new CrossCutting(objectContextCreator, sendDocumentsConfiguration, parentForm, sendDocumentEvents);
			_ioc.Register<ICrossCutting>("CrossCutting", crossCutting);

			var interfaceLocator = new InterfaceLocator();

			// currentUserCanSendAs goes to the recipient factory, the validator, the presenter and
			// the document factory.
			var currentUserCanSendAs = new CurrentUserCanSendAs(interfaceLocator);
			IPrmEmailUtility emailUtility = new PrmEmailUtility();

			var recipientFactory = new RecipientFactory(interfaceLocator, currentUserCanSendAs);

			var sendDocumentsViewModel = new SendDocumentsViewModel(recipientFactory);
			_ioc.Register<ISendDocumentsViewModel>("SendDocumentsViewModel", sendDocumentsViewModel);

			// This is the only dependency taken from the application-wide DependencyService;
			// everything else here is constructed directly.
			var attachmentOutputMakeReadyService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IAttachmentOutputMakeReadyService>();
			var auditRepository = new AuditRepository();
			var attachmentRepository = new AttachmentRepository();
			var documentManagementRepository = new DocumentManagementRepository();

			// The repository bundle goes to the print, save-to-file, save-to-folder, direct email
			// and secure message actions; the fax action receives only crossCutting.
			var sendDocumentsRepositories = new SendDocumentsRepositories(attachmentOutputMakeReadyService,
				auditRepository,
				documentManagementRepository,
				attachmentRepository);
			_ioc.Register<ISendDocumentsRepositories>("SendDocumentsRepositories", sendDocumentsRepositories);

			// create the attachments
			var faxAttachmentAction = new FaxAttachmentAction(crossCutting);
			var printAttachmentAction = new PrintAttachmentAction(crossCutting, sendDocumentsRepositories);
			var saveToFileAttachmentAction = new SaveToFileAttachmentAction(sendDocumentsRepositories, crossCutting);
			var saveToFolderAttachmentAction = new SaveToFolderAttachmentAction(sendDocumentsRepositories, crossCutting);

			var directEmailAttachmentAction = new DirectEmailAttachmentAction(sendDocumentsRepositories, crossCutting);
			var secureMessageAttachmentAction = new SecureMessageAttachmentAction(crossCutting, sendDocumentsRepositories);

			var sendAttachmentActions = new SendAttachmentActions(printAttachmentAction,
				faxAttachmentAction,
				saveToFileAttachmentAction,
				directEmailAttachmentAction,
				saveToFolderAttachmentAction,
				secureMessageAttachmentAction);
			_ioc.Register<ISendAttachmentActions>("SendAttachmentActions", sendAttachmentActions);

			// The validator is not registered. The prompt and the document factory use it; the
			// factory calls SetDefaultSendTypeFromDataGiven on every model it builds.
			var sendDocumentsModelValidator = new SendDocumentsModelValidator(currentUserCanSendAs, interfaceLocator, emailUtility);

			var sendDocumentsPresenter = new SendDocumentsPresenter(sendDocumentsViewModel, currentUserCanSendAs, emailUtility);
			_ioc.Register<ISendDocumentsPresenter>("SendDocumentsPresenter", sendDocumentsPresenter);

			IPromptForSendDocumentsParameters promptForSendDocumentsParameters = new PromptForSendDocumentsParameters(sendDocumentsPresenter, sendDocumentsViewModel, sendDocumentsModelValidator);

			var sendAttachments = new SendAttachments(promptForSendDocumentsParameters, crossCutting, sendAttachmentActions, sendDocumentsRepositories);
			_ioc.Register<ISendAttachments>("SendAttachments", sendAttachments);

			// The factory is not registered either; it is handed only to the service below.
			var sendableAttachmentDocumentFactory = new SendableAttachmentDocumentFactory(recipientFactory, sendDocumentsModelValidator, currentUserCanSendAs);

			ISendAttachmentDocumentsService sendAttachmentDocumentsService;

			// When no context is supplied, one is created here and the service joins the dispose
			// list. With a caller-supplied context, Dispose of this factory does not dispose the
			// service.
			if (objectContext == null) {
				objectContext = crossCutting.ObjectContextCreator.CreateDefaultObjectContext();
				sendAttachmentDocumentsService = new SendAttachmentDocumentsService
					(
						crossCutting,
						sendableAttachmentDocumentFactory,
						sendAttachments,
						sendDocumentsRepositories,
						objectContext
					).DisposeWith(disposable);
			}
			else {
				sendAttachmentDocumentsService = new SendAttachmentDocumentsService
					(
						crossCutting,
						sendableAttachmentDocumentFactory,
						sendAttachments,
						sendDocumentsRepositories,
						objectContext
					);
			}
			
			_ioc.Register<ISendAttachmentDocumentsService>("SendAttachmentDocumentsService", sendAttachmentDocumentsService);

			// The service is read back from the container so that GetService returns the instance
			// registered under this same key.
			return _ioc.Retrieve<ISendAttachmentDocumentsService>("SendAttachmentDocumentsService");
		}

		/// <summary>
		/// Dispose the Object
		/// </summary>
		public void Dispose() {
			// Dispose(true) releases the listed objects, and SuppressFinalize follows the usual
			// dispose pattern.
			Dispose(true);
			GC.SuppressFinalize(this);

		}

		/// <summary>
		/// Gets the service.
		/// </summary>
		/// <returns>SendAttachmentDocumentsService.</returns>
		public ISendAttachmentDocumentsService GetService() {
			// This needs a prior CreateService; it never builds the service on demand.
			return _ioc.Retrieve<ISendAttachmentDocumentsService>("SendAttachmentDocumentsService");
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing) {
			// The disposed flag turns repeated Dispose calls into no-ops.
			if (disposed) { return; }

			// The _ioc check covers a Dispose before CreateService, when the list is still null.
			if (disposing && _ioc != null) {

				foreach (var disposables in disposable) {
					disposables.Dispose();
				}

			}

			// Both fields are cleared even when disposing is false, so GetService has no container
			// to read afterwards.
			disposable = null;
			_ioc = null;
			disposed = true;
		}
	}
}
