/*
 * One login log row: user and app ids with the email and app name copied in, the login time, an
 * optional logout time, detail text, IP and MAC, and a success flag.
 */
using Core.Entity;
using System;

namespace Entity.Dtos
{
    public class UserLogListDto : IDto
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string AppName { get; set; }
        public DateTime LogInDate { get; set; }
        public int UserId { get; set; }
        public int AppId { get; set; }
        /// <summary>
        /// Null when no logout time has been recorded.
        /// </summary>
        public DateTime? LogOutDate { get; set; }
        public string Detail { get; set; }
        public string IpAddress { get; set; }
        public string MacAddress { get; set; }
        public bool IsSuccess { get; set; } //başarılı giriş mi kontrolu
    }
}
