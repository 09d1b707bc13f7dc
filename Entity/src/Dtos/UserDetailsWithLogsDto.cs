/*
 * Has the same fields as UserDetailsDto plus a UserLog collection. It neither derives from that
 * class nor implements IDto, so a change to one is not carried over to the other.
 */
using Core.Entity;
using Entity.Concrete;
using System;
using System.Collections.Generic;

namespace Entity.Dtos
{
    public class UserDetailsWithLogsDto 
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
        public virtual ICollection<UserLog> Logs { get; set; }
    }
}
