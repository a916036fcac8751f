/*
 * Holds a generated Cat1 document's text and its error text.
 */
namespace FrameworkBO.Util.Cat1Config
{
    public class Cat1GeneratedDocument
    {
        public string Document { get; set; }
        public string Errors { get; set; }
    }
}
