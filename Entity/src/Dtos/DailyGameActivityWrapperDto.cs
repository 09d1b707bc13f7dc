/*
 * Groups a game name with its list of daily activity points.
 */
using System.Collections.Generic;

namespace Entity.Dtos
{
   public class DailyGameActivityWrapperDto
    {
        public string Game { get; set; }
        public List<DailyGameActivityDTO> DailyGameActivityList { get; set; }
    }
}
