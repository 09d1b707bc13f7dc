/*
 * One point in a survey series: a date as text and a count.
 */
namespace Entity.Dtos
{
    public class DailySurveysDTO
    {
        public string Date { get; set; }
        public int Count { get; set; }
    }
}
