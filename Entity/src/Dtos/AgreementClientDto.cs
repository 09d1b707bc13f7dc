/*
 * Gives clients an agreement's content and dates; ExpireDate may be null.
 */
using System;

namespace Entity.Dtos
{
    public class AgreementClientDto
    {
        public string Content { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? ExpireDate { get; set; }
    }
}
