/*
 * Lays out an X12 eligibility request with one property per segment, in envelope order. The
 * headers come first, then the information source and receiver blocks, then the subscriber block
 * and a dependent block of the same shape, then the trailers. Receiver, subscriber and dependent
 * reuse shared segment types such as Address and CityStateZip. Repeating segments are lists, and
 * every other property holds at most one instance.
 */
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    public class EligibilityRequest
    {
        /// <summary>
        /// ISA, GS and ST open nested envelopes that SE, GE and IEA close in reverse order at the
        /// end of the class.
        /// </summary>
        public InterchangeControlHeader        ISA                   { get; set; }
        public FunctionalGroupHeader           GS                    { get; set; }
        public TransactionSetHeader            ST                    { get; set; }
        public BeginningHierarchicalTransaction BHT                  { get; set; }
        public Source                          Source                { get; set; }
        public SourceName                      SourceName            { get; set; }
        public Receiver                        Receiver              { get; set; }
        public ReceiverName                    ReceiverName          { get; set; }
        public ReceiverAdditional              ReceiverAdditional    { get; set; }
        public Address                         ReceiverAddress       { get; set; }
        public CityStateZip                    ReceiverCityStateZip  { get; set; }
        public Subscriber                      Subscriber            { get; set; }
        public SubscriberTrace                 SubscriberTrace       { get; set; }
        public SubscriberName                  SubscriberName        { get; set; }
        /// <summary>
        /// A party can carry several additional-identification entries and several benefit
        /// requests; these lists are null until assigned.
        /// </summary>
        public List<SubscriberAdditional>      SubscriberAdditional  { get; set; }
        public Address                         SubscriberAddress     { get; set; }
        public CityStateZip                    SubscriberCityStateZip{ get; set; }
        public SubscriberDemographic           SubscriberDemographic { get; set; }
        public SubscriberDate                  SubscriberDate        { get; set; }
        public List<SubscriberBenefitRequest>  SubscriberBenefits    { get; set; }
        /// <summary>
        /// The dependent block mirrors the subscriber block type for type, and even reuses
        /// Subscriber for its own header segment.
        /// </summary>
        public Subscriber                      Dependent             { get; set; }
        public SubscriberTrace                 DependentTrace        { get; set; }
        public SubscriberName                  DependentName         { get; set; }
        public List<SubscriberAdditional>      DependentAdditional   { get; set; }
        public Address                         DependentAddress      { get; set; }
        public CityStateZip                    DependentCityStateZip { get; set; }
        public SubscriberDemographic           DependentDemographic  { get; set; }
        public SubscriberDate                  DependentDate         { get; set; }
        public List<SubscriberBenefitRequest>  DependentBenefits     { get; set; }
        public TransactionSetTrailer           SE                    { get; set; }
        public FunctionalGroupTrailer          GE                    { get; set; }
        public InterchangeControlTrailer       IEA                   { get; set; }     }
}
