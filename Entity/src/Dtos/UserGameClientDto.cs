/*
 * Gives clients a view of a user's game: the request id as a string, game name, user id, a
 * nullable download count, the download MAC, a path, and a 16-bit State value.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entity.Dtos
{
    public class UserGameClientDto : Core.Entity.IDto
    {
        public string RequestId { get; set; }
        public string GameName { get; set; }
        public int UserId { get; set; }
        public int? DownloadTimes { get; set; }
        public string DownloadMAC { get; set; }
        [Column(TypeName = "ntext")]
        public string Path { get; set; }
        public Int16 State { get; set; }
    }
}
