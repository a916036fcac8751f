using System;

namespace AppService.DomainLayer.Patients.Values
{
    /// <summary>
    /// A history question; setters are private, so values change only through the constructor.
    /// </summary>
    public class QuestionValue
    {
        public QuestionValue(
            Guid id,
            Guid? historyGroupId,
            Guid? answerGroupId,
            string name,
            short userDefined,
            int? fdbHicSeqn,
            string fdbIdType)
        {
            Id = id;
            HistoryGroupId = historyGroupId;
            AnswerGroupId = answerGroupId;
            Name = name;
            UserDefined = userDefined;
            FdbHicSeqn = fdbHicSeqn;
            FdbIdType = fdbIdType;
        }

        public Guid Id { get; private set; }

        public Guid? HistoryGroupId { get; private set; }

        public Guid? AnswerGroupId { get; private set; }

        public string Name { get; private set; }

        public short UserDefined { get; private set; }

        /// <summary>
        /// For allergy history items this is filled with the FDB Hic Sequence Number
        /// </summary>
        public int? FdbHicSeqn { get; private set; }

        /// <summary>
        /// This is set to RXCUI for RX Norm Allergen Ids
        /// </summary>
        public string FdbIdType { get; private set; }
    }
}
