/*
 * Maps one login record of a user: login and logout times, app id, IP address, MAC address, detail
 * text and a success flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using Core.Entity;

namespace Entity.Concrete
{
    [Table("tbl_UserLogs")]
    public class UserLog: IEntity
    {
        [Key]
        [Column("LogId")]
        public int Id { get; set; }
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
        public bool IsSuccess { get; set; }

        /// <summary>
        /// IgnoreDataMember keeps serializers that honor it from following User back into
        /// User.UserLogs, which would loop.
        /// </summary>
        [ForeignKey("UserId")]
        [IgnoreDataMember]
        public virtual User User { get; set; }

        [NotMapped]
        public EntityState EntityState { get; set; } = EntityState.Unchanged;

       
    }
}
