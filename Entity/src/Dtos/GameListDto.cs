/*
 * Lists games with the Id and the isUpdated and isActive flags. It copies Game's scalar fields
 * except ParamA, ParamB, Hash and GameSecretKey, and has no navigation collections.
 */
using Core.Entity;

namespace Entity.Dtos
{
    public class GameListDto : IDto
    {
        public int Id { get; set; }
        public string Name { get; set; }  
        public string DownloadLink { get; set; }
        public decimal Price { get; set; }
        public int TotalDownload { get; set; } 
        public string PaymentLink { get; set; }
        public bool isUpdated { get; set; }
        public bool isActive { get; set; }
        public string MainDirectory { get; set; }
        public string SubDirectory { get; set; }
        public string ExeName { get; set; }
        public string ProcessName { get; set; }
    }
}
