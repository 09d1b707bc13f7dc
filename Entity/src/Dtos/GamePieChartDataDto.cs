/*
 * One pie-chart slice: the number of games under a status label, plus text.
 */
namespace Entity.Dtos
{
    public class GamePieChartDataDto
    {
        public string GameStatus { get; set; }
        public int GameCount { get; set; }
        public string Text { get; set; }
    }
}
