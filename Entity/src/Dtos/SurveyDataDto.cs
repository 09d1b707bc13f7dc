/*
 * A count paired with a game name.
 */
namespace Entity.Dtos
{
    public class SurveyDataDto
    {
        public string GameName { get; set; }
        public int Count { get; set; }
    }
}
