/*
 * User details for clients, without the Id or the Mac update count but with the contract and
 * Discord flags. Surveys, requests and user games come as client DTOs, not entities. The lists are
 * not initialized, so they stay null until set.
 */
using Core.Entity;
using Entity.Concrete;
using System;
using System.Collections.Generic;

namespace Entity.Dtos
{
    public class UserDetailsClientDto : IDto
    {
        public string Email { get; set; }
        public string MACAddress { get; set; }
        public DateTime RegisterDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public bool isBanned { get; set; }
        public bool IsAgreedContract { get; set; }
        public bool IsAddedDiscordInformation { get; set; }
        public virtual List<SurveyClientDto> Surveys { get; set; }
        public virtual List<RequestClientDto> Requests { get; set; }
        public virtual List<UserGameClientDto> UserGames { get; set; }
    }
}
