namespace Core.Entity
{
    /// <summary>
    /// Change state of an entity.
    /// </summary>
    public enum EntityState
    {
        Unchanged,
        Updated
    }
}
