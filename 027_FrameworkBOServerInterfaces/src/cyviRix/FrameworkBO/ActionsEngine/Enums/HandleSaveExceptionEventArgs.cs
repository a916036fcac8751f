using System;

namespace cyviRix.FrameworkBO.ActionsEngine.Enums
{
    public class HandleSaveExceptionEventArgs
    {
        public HandleSaveExceptionEventArgs()
        {
        }

        public HandleSaveExceptionEventArgs(Exception e)
        {
        }

        public bool Handled { get; set; }
        public bool? ReturnOnSave { get; set; }
    }
}
