/*
 * Lists announcements by Id with title, description and hot flag, without any dates.
 */
using Core.Entity;

namespace Entity.Dtos
{
    public class AnnouncementListDto : IDto
    {
       public int Id { get; set; }
       public string Description { get; set; }
       public string Title { get; set; }
       public bool IsHot { get; set; }
    }
}
