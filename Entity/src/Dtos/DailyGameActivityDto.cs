/*
 * One point in a game activity series: a date as text and an interaction count.
 */
namespace Entity.Dtos
{
  public  class DailyGameActivityDTO
    {
        public string Date { get; set; }
        public int Interaction { get; set; }
    }
}
