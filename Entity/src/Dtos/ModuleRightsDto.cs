/*
 * Links one role to one module through their ids.
 */
namespace Entity.Dtos
{
    public class ModuleRightsDto
    {
        public int RoleId { get; set; }
        public int ModuleId { get; set; }
    }
}
