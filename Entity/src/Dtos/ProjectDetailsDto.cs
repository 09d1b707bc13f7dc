/*
 * Detailed view of a project: its ids, completion rate, description, manager and game name. Team
 * members are listed by name for each role, and the full Game entity is included, not a DTO.
 */
using Core.Entity;
using Entity.Concrete;
using System.Collections.Generic;

namespace Entity.Dtos
{
    public class ProjectDetailsDto : IDto
    {
        public int Id { get; set; }
        public int GameId { get; set; }
        public int CompleteRate { get; set; }
        public string Description { get; set; }
        public string ProjectManager { get; set; }
        public string GameName { get; set; }
        public List<string> Translators { get; set; }
        public List<string> Testers { get; set; }
        public List<string> Programmers { get; set; }
        public List<string> Licencers { get; set; }
        public Game Game { get; set; }
    }
}
