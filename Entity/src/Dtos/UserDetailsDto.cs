/*
 * Full user details: id, email, Mac value, register and update dates, ban flag and Mac update
 * count. Requests, user games and roles are held as entity collections, and these stay null until
 * assigned.
 */
using Core.Entity;
using Entity.Concrete;
using System;
using System.Collections.Generic;

namespace Entity.Dtos
{
    public class UserDetailsDto : IDto
    {

        public int Id { get; set; }
        public string Email { get; set; }
        public string MACAddress { get; set; }
        public DateTime RegisterDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public bool isBanned { get; set; }
        public int MACAddressUpdateCount { get; set; }
        public virtual ICollection<Request> Requests { get; set; }
        public virtual ICollection<UserGame> UserGames { get; set; }
        public virtual ICollection<OperationClaim> Roles { get; set; }
    }
}
