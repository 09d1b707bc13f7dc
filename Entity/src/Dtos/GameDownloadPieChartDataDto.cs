/*
 * One pie-chart slice: a game's download count, with its name and a text label.
 */
namespace Entity.Dtos
{
    public class GameDownloadPieChartDataDto
    {
        public string Game { get; set; }
        public int DownloadCount { get; set; }
        public string Text { get; set; }
    }
}
