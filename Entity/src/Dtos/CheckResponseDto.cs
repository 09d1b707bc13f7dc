/*
 * Returns a token with ParamA and ParamB as strings, not as the nullable ints used on Game.
 */
namespace Entity.Dtos
{
    public class CheckResponseDTO
    {
        public string Token { get; set; }
        public string ParamA { get; set; }
        public string ParamB { get; set; }
    }
}
