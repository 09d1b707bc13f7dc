/*
 * One pie-chart slice: the number of users under a status label.
 */
namespace Entity.Dtos
{
    public class UserPieChartDataDto
    {
        public string UserStatus { get; set; }
        public int UserCount { get; set; }
        public string Text { get; set; }
    }
}
