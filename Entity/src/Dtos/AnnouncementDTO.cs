/*
 * Carries an announcement's title, description, dates and hot flag, with no Id.
 */
using Core.Entity;
using System;

namespace Entity.Dtos
{
    public class AnnouncementDTO : IDto
    {
        public string Description { get; set; }
        public string Title { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime UpdatedDate { get; set; }
        public bool IsHot { get; set; }
    }
}
