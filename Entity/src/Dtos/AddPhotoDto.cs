/*
 * Carries a photo upload: the file as an IFormFile, with URL, public id, description and main
 * flag.
 */
using Microsoft.AspNetCore.Http;
using System;

namespace Entity.Dtos
{
    public class AddPhotoDto
    {
        /// <summary>
        /// Stamps DateAdded with local server time when the object is created; the setter can still
        /// replace it.
        /// </summary>
        public AddPhotoDto()
        {
            DateAdded = DateTime.Now; 
        }
        public string Url { get; set; }
        public IFormFile File { get; set; }
        public string Description { get; set; }
        public DateTime DateAdded { get; set; }
        public string PublicId { get; set; }
        public bool IsMain { get; set; }
    }
}
