/*
 * A survey answer as clients see it: the creation date and the response text.
 */
using Core.Entity;
using System;

namespace Entity.Dtos
{
    public class SurveyClientDto : IDto
    {
        public DateTime CreatedDate { get; set; }
        public string Response { get; set; }
    }
}
