/*
 * User row with id, email, Mac, dates, ban and admin flags and the Mac update count; UpdatedDate
 * cannot be null here, unlike in UserDetailsDto.
 */
using Core.Entity;
using System;

namespace Entity.Dtos
{
    public class UserListDto : IDto
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string MACAddress { get; set; }
        public DateTime RegisterDate { get; set; }
        public DateTime UpdatedDate { get; set; }
        public bool isBanned { get; set; }
        public bool IsAdmin { get; set; }
        public int MACAddressUpdateCount { get; set; }
    }
}
