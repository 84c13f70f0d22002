/*
 * Row tying an entity id and type to an email and a required creation date.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class GetIndividualByEmailResult
    {
        public int EntityId { get; set; }
        public string EntityType { get; set; }
        public string Email { get; set; }
        public DateTime CreationDate { get; set; }
    }
}
