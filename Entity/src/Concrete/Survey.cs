/*
 * Maps a survey row: one User's response text and when it was created. UserId ties the row to that
 * user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Core.Entity;

namespace Entity.Concrete
{
    [Table("tbl_Surveys")]
    public class Survey : IEntity
    {
        [Key]
        public int Id { get; set; }
        public int UserId { get; set; }
        public DateTime CreatedDate { get; set; }
        public string Response { get; set; }
        [ForeignKey("UserId")]
        public User User { get; set; }
        [NotMapped]
        public EntityState EntityState { get; set; }
    }
}
