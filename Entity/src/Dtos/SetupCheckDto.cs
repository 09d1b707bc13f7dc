/*
 * Wraps a single Data string for a setup check.
 */
namespace Entity.Dtos
{
    public class SetupCheckDto
    {
        public string Data { get; set; }
    }
}
