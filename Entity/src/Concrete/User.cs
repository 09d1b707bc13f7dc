/*
 * Maps an account row and acts as the hub most other entities point to. Logs, role links, game
 * links, requests, surveys, agreements and subscriptions each reference a User through their
 * UserId. The constructor gives every new account current timestamps, sets it as not banned, and
 * creates empty collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Entity;

namespace Entity.Concrete
{
    [Table("tbl_Users")]
    public class User: IEntity
    {
        [NotMapped]
        public EntityState EntityState { get; set; } = EntityState.Unchanged;

        public User()
        {
            // DateTime.Now is local time, not UTC, so these values depend on the server's time
            // zone.
            RegisterDate = System.DateTime.Now;
            LastSeen = System.DateTime.Now;
            isBanned = false;
            // All seven collections start empty so related rows can be added to a new user without
            // null checks.
            UserLogs = new HashSet<UserLog>();
            UserOperationClaims = new HashSet<UserOperationClaim>();
            UserGames = new HashSet<UserGame>();
            Requests = new HashSet<Request>();
            Surveys = new HashSet<Survey>();
            UserAgreements = new HashSet<UserAgreement>();
            Subscriptions = new HashSet<Subscription>();
        }
        /// <summary>
        /// The key is stored in a column named UserId.
        /// </summary>
        [Key]
        [Column("UserId")]
        public int Id { get; set; }
        [Required]
        [StringLength(200)]
        public string Email { get; set; }
        [Required]
        [StringLength(200)]
        public string MACAddress { get; set; }
        /// <summary>
        /// Like Email and MACAddress, this is required and capped at 200 characters.
        /// </summary>
        [Required]
        [StringLength(200)]
        public string Password { get; set; }
        public DateTime LastSeen { get; set; }
        public DateTime RegisterDate { get; set; }
        /// <summary>
        /// This stays null until something sets it.
        /// </summary>
        public DateTime? UpdatedDate { get; set; }
        public bool isBanned { get; set; }

        /// <summary>
        /// This is a plain int that starts at 0; nothing here changes it.
        /// </summary>
        public int MACAddressUpdateCount { get; set; }
        /// <summary>
        /// This is a single reference, not a collection, so each user has at most one linked
        /// DiscordInformation.
        /// </summary>
        public virtual DiscordInformation DiscordInformation { get; set; }


        public virtual ICollection<UserLog> UserLogs { get; set; }
        public virtual ICollection<UserOperationClaim> UserOperationClaims { get; set; }

        public virtual ICollection<UserGame> UserGames { get; set; }
        public virtual ICollection<Survey> Surveys { get; set; }
        public virtual ICollection<UserAgreement> UserAgreements { get; set; }
        public virtual ICollection<Request> Requests { get; set; }
        public virtual ICollection<Subscription> Subscriptions { get; set; }
    }

}
