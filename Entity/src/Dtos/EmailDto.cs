/*
 * Describes an email: a banner, subject fields, a body, the To, Cc and Bcc recipient lists, and a
 * list of document ids.
 */
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;

namespace Entity.Dtos
{
    public class EmailDTO
    {
        public string MailBanner { get; set; }
        public string MailSubject { get; set; }
        /// <summary>
        /// The three recipient lists and DocumentIds start empty rather than null, so callers can
        /// add to them at once.
        /// </summary>
        public List<string> ToEmails { get; set; } = new List<string>();
        public List<string> CcEmails { get; set; } = new List<string>();
        public List<string> BccEmails { get; set; } = new List<string>();
        public string Subject { get; set; }
        public string Body { get; set; }
        public List<int> DocumentIds { get; set; } = new List<int>();
    }
}
