namespace cyviRix.FrameworkBO.Interfaces.Util.AttachmentOutput
{
    public interface IAttachmentOutputFormatter
    {
        void AddDisclosureHeaderAndFooter();
        void RemoveEmptyPages();
        byte[] SaveForPrint();
    }
}
