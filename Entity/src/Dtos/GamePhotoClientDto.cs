/*
 * Gives clients a photo's URL, public id and main flag, with no ids or dates.
 */
namespace Entity.Dtos
{
    public class GamePhotoClientDto
    {
        public string PhotoUrl { get; set; }
        public string PublicId { get; set; }
        public bool IsMain { get; set; }
    }
}
