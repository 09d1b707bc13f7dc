namespace Core.Entity
{
    /// <summary>
    /// Marks a database entity; every entity carries the state it is in.
    /// </summary>
    public interface IEntity
    {
        EntityState EntityState { get; set; }
    }
}
