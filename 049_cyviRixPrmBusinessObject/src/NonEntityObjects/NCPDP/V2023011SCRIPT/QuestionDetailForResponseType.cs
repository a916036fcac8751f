namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class QuestionDetailForResponseType : QuestionDetailCommonType
    {
        public QuestionType QuestionType { get; set; }
    }
}
