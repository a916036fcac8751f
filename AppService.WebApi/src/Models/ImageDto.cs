/*
 * Pairs image content, held as a string, with its file name and attachment Guid.
 */
using System;

namespace AppService.WebApi.Models
{
    public class ImageDto
    {
        public string Image { get; set; }
        public string FileName { get; set; }
        public Guid AttachmentId { get; set; }
    }
}
