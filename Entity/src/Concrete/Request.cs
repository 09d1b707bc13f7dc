/*
 * Maps a user's request for a game, which links one User and one Game. It carries payment flags,
 * timestamps and the client IP address. UserGame rows refer back to the request that produced
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Entity;

namespace Entity.Concrete
{
    [Table("tbl_Requests")]
    public class Request : IEntity
    {
        [NotMapped]
        public EntityState EntityState { get; set; } = EntityState.Unchanged;
        /// <summary>
        /// The UserGames set is created empty so new requests can collect UserGame rows without a
        /// null check.
        /// </summary>
        public Request()
        {
            UserGames = new HashSet<UserGame>();
        }

        /// <summary>
        /// The key is stored in a column named RequestId.
        /// </summary>
        [Key]
        [Column("RequestId")]
        public int Id { get; set; }
        public int UserId { get; set; }
        public int GameId { get; set; }
        public bool isPaid { get; set; }
        public bool IsPaymentChecked { get; set; }
        /// <summary>
        /// This attribute does not assign anything itself; a new Request reads false because that
        /// is the bool default.
        /// </summary>
        [DefaultValue(false)]
        public bool IsFromSubscription { get; set; }
        public DateTime RequestDate { get; set; }
        /// <summary>
        /// This date and PaymentDate stay null until they are set, so null means no response or no
        /// payment date has been recorded.
        /// </summary>
        public DateTime? ResponseDate { get; set; }
        public DateTime? PaymentDate { get; set; }

        /// <summary>
        /// Stored as ntext, which has no length cap.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string PaymentCode { get; set; }
        public string IpAddress { get; set; }
        

        [ForeignKey("GameId")]
        public virtual Game Game { get; set; }
        [ForeignKey("UserId")]
        public virtual User User { get; set; }
        public virtual ICollection<UserGame> UserGames { get; set; }

        /// <summary>
        /// This method only suppresses finalization; it releases no resources and leaves the object
        /// usable.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
