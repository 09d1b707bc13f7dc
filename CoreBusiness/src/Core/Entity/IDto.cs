namespace Core.Entity
{
    /// <summary>
    /// Marks a data transfer object.
    /// </summary>
    public interface IDto
    {
    }
}
