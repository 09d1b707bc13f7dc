/*
 * An operation claim reduced to its Id and its Name.
 */
using Core.Entity;

namespace Entity.Dtos
{
    public class OperationClaimDTO : IDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
