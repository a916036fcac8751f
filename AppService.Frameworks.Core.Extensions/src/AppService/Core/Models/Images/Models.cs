/*
 * Data shapes for clinical note tabs and sliders, and for an image's raw bytes with its attachment
 * id and file name.
 */
using System;

namespace AppService.Core.Models.Images
{
    public partial class ClinicalNoteTabSliderDto
    {
        public string Abbreviation { get; set; }
        public Guid ClinicalNoteTypeUid { get; set; }
        /// <summary>
        /// A short, so display orders range up to 32767.
        /// </summary>
        public short DisplayOrder { get; set; }
        public bool IsSlider { get; set; }
        public string Name { get; set; }
        public Guid TabSliderUid { get; set; }
        public Guid Uid { get; set; }
    }

    public partial class ImageDataDto
    {
        public Guid AttachmentId { get; set; }
        public byte[] Data { get; set; }
        public string FileName { get; set; }
    }
}
