/*
 * Shows configuration with separate Facebook, Instagram, Youtube and Website fields, where the
 * Configuration entity has a single SocialUrls string.
 */
using Core.Entity;
using System;

namespace Entity.Dtos
{
    public class ConfigurationDetailsDto : IDto
    {
        public string MainPhoto { get; set; }
        public string Facebook { get; set; }
        public string Instagram { get; set; }
        public string Youtube { get; set; }
        public string Website { get; set; }
        public string Version { get; set; }
    }
}
