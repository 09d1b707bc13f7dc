/*
 * Project summary without ids: completion rate, description, manager, game name, and the name
 * lists for translators, testers, programmers and licencers.
 */
using Core.Entity;
using System.Collections.Generic;

namespace Entity.Dtos
{
    public class ProjectListDto : IDto
    {
        public int CompleteRate { get; set; }
        public string Description { get; set; }
        public string ProjectManager { get; set; }
        public string GameName { get; set; }
        public List<string> Translators { get; set; }
        public List<string> Testers { get; set; }
        public List<string> Programmers { get; set; }
        public List<string> Licencers { get; set; }
    }
}
