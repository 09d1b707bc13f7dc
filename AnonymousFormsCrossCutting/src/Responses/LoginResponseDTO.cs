/*
 * Carries a Token string and an Expire date-time.
 */
using System;

namespace Anonymous.FormsCrossCutting.Responses
{
    public class LoginResponseDTO
    {
        public string Token { get; set; }
        public DateTime Expire { get; set; }
    }
}
