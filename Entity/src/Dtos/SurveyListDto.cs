/*
 * Survey row: ids, creation date and response text, with the user's email copied in.
 */
using Core.Entity;
using Entity.Concrete;
using System;

namespace Entity.Dtos
{
    public class SurveyListDto : IDto
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public DateTime CreatedDate { get; set; }
        public string Response { get; set; }
        public string UserEmail { get; set; }
    }

}
