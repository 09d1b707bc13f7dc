/*
 * Pairs a survey label with its list of daily counts.
 */
using System.Collections.Generic;

namespace Entity.Dtos
{
    public class DailySurveysWrapperDto
    {
        public string Survey { get; set; }
        public List<DailySurveysDTO> DailySurveysList { get; set; }
    }
}
