/*
 * Links a SubscriptionType to a Game, one row per pair, which forms a many-to-many join between
 * plans and games.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Entity;

namespace Entity.Concrete
{
    [Table("tbl_SubscriptionTypeGames")]
    public class SubscriptionTypeGame : IEntity
    {
        public int SubscriptionTypeId { get; set; }
        public SubscriptionType SubscriptionType { get; set; }
        public int GameId { get; set; }
        public Game Game { get; set; }
        [NotMapped]
        public EntityState EntityState { get; set; }
    }
}
