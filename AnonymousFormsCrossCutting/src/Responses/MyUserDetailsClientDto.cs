/*
 * Holds a user's account fields plus lists of surveys, requests and games, each typed as a client
 * DTO from Entity.Dtos.
 */
using Entity.Dtos;
using System;
using System.Collections.Generic;

namespace Anonymous.FormsCrossCutting.Responses
{
    public class MyUserDetailsClientDto
    {
        public string Email { get; set; }
        public string MACAddress { get; set; }
        public DateTime RegisterDate { get; set; }
        /// <summary>
        /// Null when no update time is set.
        /// </summary>
        public DateTime? UpdatedDate { get; set; }
        /// <summary>
        /// False unless something assigns true.
        /// </summary>
        public bool isBanned { get; set; } = false;
        public bool IsAgreedContract { get; set; }
        public string DiscordInformation { get; set; } 



        public virtual List<SurveyClientDto> Surveys { get; set; }
        public virtual List<RequestClientDto> Requests { get; set; }
        public virtual List<UserGameClientDto> UserGames { get; set; }
        public bool CanAutoUpdateMAC { get; set; }
    }
}
