/*
 * Creates and updates medical device history entities from commands, then passes each one to the
 * base class's validate-and-save step. Creation takes a fresh entity from the factory and copies
 * command fields onto it. It then reads the brand name and GMDN preferred-term name from the
 * device XML, and the device id from the UDI XML. A missing node stops the call with a failure
 * before anything is saved. Update loads the stored entity by its history id, overwrites a smaller
 * set of fields and saves it again.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.History;
using AppService.DomainLayer.History.Entities;
using AppService.DomainLayer.History.Interfaces;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using AppService.WebApi.Core.Transactions;
using FluentValidation;
using System.Xml;

namespace AppService.DomainLayer.History.Services
{
    public class MedicalDeviceEntityService : DomainEntityService<MedicalDeviceEntity>, CyviRixlDeviceEntityService
    {
        /// <summary>
        /// Supplies blank entities for the create path; the repository below loads existing ones
        /// for the update path.
        /// </summary>
        private readonly CyviRixlDeviceEntityFactory _medicalDeviceEntityFactory;
        private readonly CyviRixlDeviceEntityRepository _medialDeviceEntityRepository;

        /// <summary>
        /// The first four dependencies go to the base service; the last two are kept here for the
        /// create and update paths.
        /// </summary>
        public MedicalDeviceEntityService(IDomainRepository<MedicalDeviceEntity> domainRepository, IValidator<MedicalDeviceEntity> validator, ITransactionRunner transactionRunner, IEntityEventDispatcher entityEventDispatcher, CyviRixlDeviceEntityRepository medicalDeviceEntityRepository, CyviRixlDeviceEntityFactory medicalDeviceEntityFactory)
            : base(domainRepository, validator, transactionRunner, entityEventDispatcher)
        {
            _medicalDeviceEntityFactory = medicalDeviceEntityFactory;
            _medialDeviceEntityRepository = medicalDeviceEntityRepository;
        }

        public CommandResult<MedicalDeviceEntity> CreatzenmeRiaDevice(CreatzenmeRiaDeviceCommand command)
        {
            var entity = _medicalDeviceEntityFactory.New();
            // A failure returned by ApplyCommand, for a missing brand name or device id, is handed
            // back and the entity is not saved.
            if (ApplyCommand(entity, command).ConvertIfFailure(out CommandResult<MedicalDeviceEntity> failure))
            {
                return failure;
            }
            // Reached only when every XML lookup found its node, so a new entity is saved only
            // once BrandName, GmdnPtName and DeviceId have all been set.
            return ValidateAndSave(entity);
        }

        private CommandResult ApplyCommand(MedicalDeviceEntity entity, CreatzenmeRiaDeviceCommand command)
        {
            // Returned only if every lookup below finds its node; each missing node returns its
            // own failure instead.
            var result = CommandResult.Success();
            entity.PatientId = command.PatientId;
            entity.VisitId = command.VisitId;
            // A new record starts with no concrete active or inactive date; only the time frames
            // from the command are stored, and the update path can set the dates later.
            entity.DeviceActiveDate = null;
            // The time frame's four fields are copied into a new TimeFrameTypeDto so the entity
            // holds its own object; a null time frame on the command makes this line throw.
            entity.DeviceActiveDateTimeFrame = new TimeFrameTypeDto { Id = command.DeviceActiveDateTimeFrame.Id, Value = command.DeviceActiveDateTimeFrame.Value, Answer = command.DeviceActiveDateTimeFrame.Answer, Date = command.DeviceActiveDateTimeFrame.Date };
            entity.DeviceInactiveDate = null;
            entity.DeviceInactiveDateTimeFrame = new TimeFrameTypeDto { Id = command.DeviceInactiveDateTimeFrame.Id, Value = command.DeviceInactiveDateTimeFrame.Value, Answer = command.DeviceInactiveDateTimeFrame.Answer, Date = command.DeviceInactiveDateTimeFrame.Date };
            entity.Notes = command.Notes;
            entity.MedicalDeviceStatusId = command.MedicalDeviceStatusId;
            entity.DeviceXml = command.DeviceInfo;
            entity.UniqueDeviceXml = command.UdiInfo;
            // UniqueDeviceId comes straight from the command, while DeviceId is read from the UDI
            // XML further down.
            entity.UniqueDeviceId = command.UniqueDeviceId;

            //Medical device name
            var deviceXmlDoc = new XmlDocument();
            // Malformed device XML makes LoadXml throw an XmlException rather than produce a
            // failure result.
            deviceXmlDoc.LoadXml(command.DeviceInfo);
            var ns = new XmlNamespaceManager(deviceXmlDoc.NameTable);
            if (deviceXmlDoc.DocumentElement != null)
            {
                // XPath 1.0 has no default namespace, so elements in a default xmlns only match
                // through a prefix; here ns is bound to the namespace of the root's first child,
                // so a first child in namespace X makes //ns:device match device elements in X.
                ns.AddNamespace("ns", deviceXmlDoc.DocumentElement.FirstChild.NamespaceURI);
            }
            // The leading // searches at any depth, and only the first device/brandName match in
            // document order is read.
            var xmlNode = deviceXmlDoc.SelectSingleNode("//ns:device/ns:brandName", ns);
            if (xmlNode == null)
            {
                return CommandResult.Failure("gudid.device.brandName does not exist.");
            }
            entity.BrandName = xmlNode.InnerText;

            // Checked only after the brand name, so a document lacking both reports just the brand
            // name failure.
            xmlNode = deviceXmlDoc.SelectSingleNode("//ns:device/ns:gmdnTerms/ns:gmdn/ns:gmdnPTName", ns);
            if (xmlNode == null)
            {
                return CommandResult.Failure("udid.device.gmdnTerms.gmdn.GmdnPtName does not exist.");
            }
            entity.GmdnPtName = xmlNode.InnerText;

            //Medical device primary device id
            var deviceIdDoc = new XmlDocument();
            deviceIdDoc.LoadXml(command.UdiInfo);
            // No namespace manager is passed, so both element names must be in no namespace in the
            // UDI XML.
            xmlNode = deviceIdDoc.SelectSingleNode("//NlmMedicalDeviceUdiDto/UniqueDeviceIdentifier");
            if (xmlNode == null)
            {
                return CommandResult.Failure("NlmMedicalDeviceUdiDto.DeviceIdentifier does not exist.");
            }
            entity.DeviceId  = xmlNode.InnerText;
            return result;
        }

        public CommandResult<MedicalDeviceEntity> UpdatzenmeRiaDevice(UpdatzenmeRiaDeviceCommand command)
        {
            // Looked up by the history id; a null result means no stored record matches, and
            // nothing is saved.
            var entity = _medialDeviceEntityRepository.Get(command.PatientMedicalDeviceHistoryId);
            if (entity == null)
            {
                return CommandResult.Failure<MedicalDeviceEntity>("Patient Medical Device cannot be updated because it does not exist.");
            }
            // This overload reads no XML and always returns success, so the stored device XML,
            // brand name, GMDN name and device ids keep their earlier values.
            ApplyCommand(entity, command);
            return ValidateAndSave(entity);
        }

        private CommandResult ApplyCommand(MedicalDeviceEntity entity, UpdatzenmeRiaDeviceCommand command)
        {
            var result = CommandResult.Success();
            // GroupingId is set only here; the create path leaves whatever the factory gave it.
            entity.GroupingId = command.GroupingId;
            entity.PatientId = command.PatientId;
            entity.VisitId = command.VisitId;
            // Unlike create, the concrete active and inactive dates come from the command and
            // replace the stored ones.
            entity.DeviceActiveDate = command.DeviceActiveDate;
            entity.DeviceActiveDateTimeFrame = new TimeFrameTypeDto { Id = command.DeviceActiveDateTimeFrame.Id, Value = command.DeviceActiveDateTimeFrame.Value, Answer = command.DeviceActiveDateTimeFrame.Answer, Date = command.DeviceActiveDateTimeFrame.Date };
            entity.DeviceInactiveDate = command.DeviceInactiveDate;
            entity.DeviceInactiveDateTimeFrame = new TimeFrameTypeDto { Id = command.DeviceInactiveDateTimeFrame.Id, Value = command.DeviceInactiveDateTimeFrame.Value, Answer = command.DeviceInactiveDateTimeFrame.Answer, Date = command.DeviceInactiveDateTimeFrame.Date };
            entity.Notes = command.Notes;
            entity.MedicalDeviceStatusId = command.MedicalDeviceStatusId;
            return result;
        }
    }
}
