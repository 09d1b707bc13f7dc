/*
 * Maps a user's copy of a game: which user, which game and which request produced it. It also
 * records download count, download MAC address, a path and a numeric state.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Entity;
using Entity.Enums;


namespace Entity.Concrete
{
    [Table("tbl_UserGames")]
    public class UserGame: IEntity
    {
  

        [NotMapped]
        public EntityState EntityState { get; set; } = EntityState.Unchanged;

      

        /// <summary>
        /// This method only suppresses finalization; it frees nothing and does not detach the
        /// entity.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }


        public int RequestId { get; set; }
        public int GameId { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Nullable, so null is distinct from zero downloads.
        /// </summary>
        public int? DownloadTimes { get; set; }
        [StringLength(200)]
        public string DownloadMAC { get; set; }
        /// <summary>
        /// The path is stored as ntext, with no length cap.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string Path { get; set; }
        /// <summary>
        /// The state is held as a short, not as an enum type, so any short value can be stored.
        /// </summary>
        public short State { get; set; }


        [ForeignKey("GameId")]
        public virtual Game Game { get; set; }
        [ForeignKey("RequestId")]
        public virtual Request Request { get; set; }
        [ForeignKey("UserId")]
        public virtual User User { get; set; }



    }
}
