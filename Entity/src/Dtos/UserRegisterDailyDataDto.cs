/*
 * One day of registration data: a date string and the total user count.
 */
namespace Entity.Dtos
{
    public class UserRegisterDailyDataDto
    {
        public string Date { get; set; }
        public int TotalUser { get; set; }
    }
}
