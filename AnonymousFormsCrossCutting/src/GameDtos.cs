// The game DTOs live in Entity.Dtos; ApiHelper imports this namespace, which holds nothing here.
namespace Entity.Dtos.GameDtos
{
}
