/*
 * Gives clients a view of a game: name, links, price, download total and install path fields, with
 * its project and photos nested as DTOs. It leaves out the Id, the flags, the hash and the secret
 * key that Game holds.
 */
using System.Collections.Generic;

namespace Entity.Dtos
{
    public class GameListClientDto
    {
        public string Name { get; set; }  
        public string DownloadLink { get; set; }
        public decimal Price { get; set; }
        public int TotalDownload { get; set; } 
        public string PaymentLink { get; set; } 
        public string MainDirectory { get; set; }
        public string SubDirectory { get; set; }
        public string ExeName { get; set; }
        public string ProcessName { get; set; }
        public ProjectListDto Project { get; set; }
        public List<GamePhotoClientDto> Photos { get; set; }
    }
}
