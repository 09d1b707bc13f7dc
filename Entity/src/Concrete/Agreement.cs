using Core.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entity.Concrete
{
    //Sozlesme kurallari
    [Table("tbl_Agreements")]
    public class Agreement:IEntity
    {
        /// <summary>
        /// Starts with an empty set so UserAgreements is never null on a new instance.
        /// </summary>
        public Agreement()
        {
            UserAgreements = new HashSet<UserAgreement>();
        }
        //sozlesme id
        [Key]
        [Column("AgreementId")]
        public int Id { get; set; } 
        //sozlesme detaylarinin oldugu body
        [Column(TypeName = "ntext")]
        public string Content { get; set; }
        //sozlesmenin olusturulma tarihi
        public DateTime CreatedDate { get; set; }
        //sozlesmenin gecerli  olacagi sure
        public DateTime? ExpireDate { get; set; }
        //sozlesmenin aktif olma bilgisi
        public bool IsActive { get; set; }
        //User-Agreement Many-To-Many İlişkisinin One-To-Many Time'ı
        public virtual ICollection<UserAgreement> UserAgreements { get; set; }
        /// <summary>
        /// Kept out of the table; it only records change state in memory.
        /// </summary>
        [NotMapped]
        public EntityState EntityState { get ; set; }
    }
}
