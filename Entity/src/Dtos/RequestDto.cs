/*
 * Three shapes of a game request. RequestDetailsDto has every field, with the user and game nested
 * as DTOs and the UserGame entities attached. RequestDTO holds only the user id, game id, payment
 * code and IP. RequestListDto flattens the game name and user email into one row.
 */
using Core.Entity;
using Entity.Concrete;
using System;
using System.Collections.Generic;


namespace Entity.Dtos
{
    public class RequestDetailsDto : IDto
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int GameId { get; set; }
        public bool isPaid { get; set; }
        public bool IsPaymentChecked { get; set; }
        public bool IsFromSubscription { get; set; }
        public DateTime RequestDate { get; set; }
        /// <summary>
        /// ResponseDate and PaymentDate can be null, while RequestDate always holds a value.
        /// </summary>
        public DateTime? ResponseDate { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string PaymentCode { get; set; }
        public string IpAddress { get; set; }

        public UserListDto User { get; set; }
        public GameListDto Game { get; set; }
        /// <summary>
        /// Unlike User and Game, these are entities, not DTOs.
        /// </summary>
        public List<UserGame> UserGames { get; set; }

    }
      /// <summary>
      /// Minimal request data with no Id, dates or payment flags.
      /// </summary>
      public class RequestDTO
    {
        public int UserId { get; set; }
        public int GameId { get; set; }
        public string PaymentCode { get; set; }
        public string IpAddress { get; set; }
    }

    /// <summary>
    /// Flat row that copies in the game name and user email instead of nesting objects.
    /// </summary>
    public class RequestListDto
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public int GameId { get; set; }
        public string GameName { get; set; }
        public string UserEmail { get; set; }
        public string PaymentCode { get; set; }
        public bool IsPaid { get; set; }
        public DateTime RequestDate { get; set; }
        public DateTime? ResponseDate { get; set; }
         public DateTime? PaymentDate { get; set; }
        public bool IsPaymentChecked { get; set; }
    }
}
