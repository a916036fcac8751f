namespace AppService.Core.Models.Documentation
{
    public partial class CCDADummyObject
    {
    }

    public partial class TextSample
    {
        public TextSample()
        {
        }

        public TextSample(string arg1)
        {
        }
    }
}
