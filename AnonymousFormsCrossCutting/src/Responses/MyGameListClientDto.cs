/*
 * Holds one game's listing data: name, links, price and download count, directory, executable and
 * process names, its ProjectListDto, and a list of GamePhotoClientDto.
 */
using Entity.Dtos;
using System.Collections.Generic;

namespace Anonymous.FormsCrossCutting.Responses
{
    public class MyGameListClientDto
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
        public string installationInstructions { get; set; }
    }

}
