using System;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Lists.Interfaces;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Medications.Interfaces;
using AppService.DomainLayer.Medications.Values;
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Common;
using System.Xml;

namespace AppService.DomainLayer.Medications
{
    /// <summary>
    /// Factory for creating a SigInstructionsEntity object instance.
    /// </summary>
    public class SigInstructionsEntityFactory : ISigInstructionsEntityFactory
    {
        private IListFactory _listFactory;
        private readonly ICurrentUserContext _currentUserContext;

        /// <summary>
        /// Constructor for a SigInstructionsEntityFactory.
        /// </summary>
        public SigInstructionsEntityFactory(IListFactory listFactory,
            ICurrentUserContext currentUserContext)
        {
            _listFactory = listFactory;
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Creates a new instance of SigInstructionsEntity.
        /// </summary>
        /// <param name="drug">The Drug reference value.</param>
        /// <returns>A newly created instance of SigInstructionsEntity.
        /// Returns null if the drug parameter is null.</returns>
        public SigInstructionsEntity New(DrugValue drug)
        {
            // A null drug yields no entity at all, so callers of New must handle a null result.
            if (drug == null)
            {
                // In Baseline, it is okay to have a null drug reference
                // until the medication is ready to be signed.
                // The drug must be set before the medication is signed
                // even though the parameter in the Baseline UI can be
                // set to a null reference for updating purposes.
                return null;
            }

            return new SigInstructionsEntity
                       {
                           Drug = drug
                       };
        }

        /// <summary>
        /// Fields from the stored record come first; markup, when it parses, then overrides dosage,
        /// unit, route, frequency and as-needed details.
        /// </summary>
        public SigInstructionsEntity FromSigDetail(SIGDetail source, DrugValue drug, bool isBririren, short? refills)
        {
            var sigDetail = new SigInstructionsEntity(source.SIGDetailUid)
            {
                Comment = source.Comment,
                DisplayOrder = source.DisplayOrder,
                Duration = source.DurationNull,
                InternalNote = source.InternalNote,
                TotalQuantity = source.Quantity,
                SigComment = source.SIGComment,
                StartDate = (DateTime?)source.ItemStartDate,
                LastModifiedDate = source.LastModifiedDate,
                LastModifiedById = source.LastModifiedByUid,
                Drug = drug,
                Refills = refills,
                StopDate = (DateTime?)source.ItemStopDate,
                Direction = source.Direction,
                SigText = source.SIGText
            };

            // Stays false when the markup is absent or fails to parse, which sends the code down
            // the plain-field fallback below.
            bool hasLoadedFromXml = false;

            // If has XML, populate from there. Otherwise, do best effort with SigDetailBase
            if (!string.IsNullOrEmpty(source.XML_SIG))
            {
                hasLoadedFromXml = LoadFromXml(source.XML_SIG, sigDetail, source);
            }

            // Route and as-needed reason are never read in this fallback, since the record's plain
            // fields offer no source for them here.
            if (!hasLoadedFromXml)
            {
                if (!string.IsNullOrEmpty(source.DosageUnit))
                {
                    sigDetail.DosageUom = _listFactory.FindMeasurementUnit(source.DosageUnit);
                }

                if (!string.IsNullOrEmpty(source.DosageQuantity))
                {
                    sigDetail.DosageQuantity = source.DosageQuantity;
                }

                if (!string.IsNullOrEmpty(source.Frequency))
                {
                    sigDetail.Frequency = _listFactory.FindFrequency(source.Frequency);
                }
            }

            // If we are overriding BRIRIREN from the original medication considered sources 
            sigDetail.AsNeeded = isBririren;
            return sigDetail;
        }


        /// <summary>
        /// Copies every field but stamps the current user and the current UTC time, so the clone
        /// reads as newly modified rather than as a copy of the old audit data.
        /// </summary>
        public SigInstructionsEntity CloneNew(SigInstructionsEntity entity)
        {
            // New returns null for a null drug, so a plain entity is created in that case and the
            // drug is copied below.
            var newEntity = New(entity.Drug) ?? new SigInstructionsEntity();
            newEntity.AsNeeded = entity.AsNeeded;
            newEntity.Comment = entity.Comment;
            newEntity.Direction = entity.Direction;
            newEntity.DisplayOrder = entity.DisplayOrder;
            newEntity.DosageQuantity = entity.DosageQuantity;
            newEntity.DosageUom = entity.DosageUom;
            newEntity.Drug = entity.Drug;
            newEntity.Duration = entity.Duration;
            newEntity.EndText = entity.EndText;
            newEntity.Frequency = entity.Frequency;
            newEntity.InternalNote = entity.InternalNote;
            newEntity.PostDosageQuantityText = entity.PostDosageQuantityText;
            newEntity.PostDosageUomText = entity.PostDosageUomText;
            newEntity.PostFrequencyText = entity.PostFrequencyText;
            newEntity.PostBririrenText = entity.PostBririrenText;
            newEntity.PostRouteText = entity.PostRouteText;
            newEntity.BririrenReason = entity.BririrenReason;
            newEntity.Refills = entity.Refills;
            newEntity.Route = entity.Route;
            newEntity.SigComment = entity.SigComment;
            newEntity.SigText = entity.SigText;
            newEntity.StartDate = entity.StartDate;
            newEntity.StartText = entity.StartText;
            newEntity.StopDate = entity.StopDate;
            newEntity.TotalQuantity = entity.TotalQuantity;
            newEntity.LastModifiedById = _currentUserContext.CurrentUser.UserId;
            newEntity.LastModifiedDate = DateTime.UtcNow;
            return newEntity;
        }

        /// <summary>
        /// Returns false only when the markup fails to parse; a document with none of the expected
        /// controls still returns true and blanks the text fields.
        /// </summary>
        private bool LoadFromXml(string xml, SigInstructionsEntity entity, SIGDetail baseSigDetail)
        {
            XmlDocument document = new XmlDocument();
            try
            {
                // The stored markup is wrapped in a single root so that a fragment with several
                // top-level elements still parses.
                document.LoadXml("<root>" + xml + "</root>");
            }
            catch (Exception)
            {
                // Any parse failure is treated as "no markup", letting the caller use the record's
                // plain fields instead.
                return false;
            }

            // Have always needed a "StartText"
            entity.StartText = GetControlValue(document, "startText");

            // Populate the post text controls, by unique name ("Post__")
            entity.PostDosageQuantityText = GetControlValue(document, "postDosage");
            entity.PostDosageUomText = GetControlValue(document, "postUnit");
            entity.PostRouteText = GetControlValue(document, "postRoute");
            entity.PostFrequencyText = GetControlValue(document, "postFrequency");
            entity.PostBririrenText = GetControlValue(document, "postBRIRIREN");

            entity.EndText = GetControlValue(document, "endText");
            entity.DosageQuantity = GetControlValue(document, "dosage");

            // An empty dosage control falls back to the record's own dosage quantity so that a
            // partial markup does not wipe it.
            if (string.IsNullOrEmpty(entity.DosageQuantity) && !string.IsNullOrEmpty(baseSigDetail.DosageQuantity))
            {
                entity.DosageQuantity = baseSigDetail.DosageQuantity;
            }

            var uom = GetControlValue(document, "unit");
            // The unit control wins when present; otherwise the record's unit name is looked up,
            // and with neither the unit becomes null.
            entity.DosageUom = CoalesceSearch(uom, baseSigDetail.DosageUnit, _listFactory.FindMeasurementUnit);

            var newRoute = GetControlValue(document, "route");
            // With no route control the entity's route is left untouched rather than cleared.
            if (!string.IsNullOrEmpty(newRoute))
            {
                entity.Route = _listFactory.FindRoute(newRoute);
            }

            var newFrequency = GetControlValue(document, "frequency");
            entity.Frequency = CoalesceSearch(newFrequency, baseSigDetail.Frequency, _listFactory.FindFrequency);

            var newBririren = GetControlValue(document, "bririren");
            // A present as-needed reason forces AsNeeded true here, but FromSigDetail later
            // overwrites AsNeeded with its isBririren argument.
            if (!string.IsNullOrEmpty(newBririren))
            {
                entity.BririrenReason = _listFactory.FindBririrenReason(newBririren);
                entity.AsNeeded = true;
            }

            return true;
        }

        /// <summary>
        /// Coalesce search: try to find the object given the primary string, then use the secondary.
        /// </summary>
        /// <typeparam name="TValue">Return type of search</typeparam>
        /// <param name="primary">Use this first</param>
        /// <param name="secondary">Use this if first wasn't found</param>
        /// <param name="searchFunc">Search function to use</param>
        /// <returns>TValue value or null</returns>
        private TValue CoalesceSearch<TValue>(string primary, string secondary, Func<string, TValue> searchFunc)
        {
            // Only emptiness decides the branch: a non-empty primary that finds nothing still
            // returns that result and never tries the secondary.
            if (!string.IsNullOrEmpty(primary))
            {
                return searchFunc(primary);
            }

            if (!string.IsNullOrEmpty(secondary))
            {
                return searchFunc(secondary);
            }

            return default(TValue);
        }

        private string GetControlValue(XmlDocument document, string controlName)
        {
            // Searches every depth under the wrapper root for the first Control element whose Name
            // matches; the name is pasted into the query, so a quote in it would break the
            // expression.
            XmlNode node = document.FirstChild.SelectSingleNode("descendant::Control[@Name='" + controlName + "']");
            if (node != null && node.Attributes["Value"] != null)
            {
                return node.Attributes["Value"].InnerText;
            }

            // A missing control and a control without a Value both give an empty string, never
            // null.
            return string.Empty;
        }
    }
}
