/*
 * One pie-chart slice: the number of subscriptions under a payment status.
 */
namespace Entity.Dtos
{
    public class SubscriptionPieChartDataDto
    {
        public string PaymentStatus { get; set; }
        public int PaymentStatusCount { get; set; }
        public string Text { get; set; }
    }
}
