namespace cyviRix.FrameworkBO.FNC
{
    public class ListDataLibrary
    {
        public string UserNote { get; set; }
        public string VisitNote { get; set; }

        /// <summary>What a CPP patient instruction (CppPatientInstruction.RecordTypeID) was taken from.</summary>
        public enum CppPatientInstructionTypeEnum : short
        {
            None = 0,
            UserNote = 1,
            VisitNote = 2
        }
    }
}
