/*
 * Counts for one date string: total subscription operations, recurring ones and losses.
 */
namespace Entity.Dtos
{
    public class SubscriptionNextMonthInfo
    {
        public string Date { get; set; }
        public int TotalSubsOperation { get; set; }
        public int TotalSubsRecurring { get; set; }
        public int TotalSubLoss { get; set; }
    }
}
