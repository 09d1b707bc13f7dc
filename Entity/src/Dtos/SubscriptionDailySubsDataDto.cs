/*
 * One day of subscription chart data: total, fake and recurring counts, with a date string and a
 * label.
 */
namespace Entity.Dtos
{
    public class SubscriptionDailySubsDataDto
    {
        public string Date { get; set; }
        public int TotalSubs { get; set; }
        public int FakeSubs { get; set; }
        public int RecurringSubs { get; set; }
        public string Text { get; set; }
    }
}
