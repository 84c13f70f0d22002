/*
 * Holds a flat facility row with ownership, English and French asset names, event type and a
 * Portable value kept as a string. It has no navigation properties, so every value comes already
 * resolved as text or an Id.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public partial class FacilityEntity
    {
        public int? OrgId { get; set; }
        public int FacilityId { get; set; }
        public int? FacilityTypeId { get; set; }
        public int? OwnershipType { get; set; }
        public string OwnershipRelationshipNameEn { get; set; }
        public string OwnershipRelationshipNameFr { get; set; }
        public string EnglishPhysicalAssetName { get; set; }
        public string FrenchPhysicalAssetName { get; set; }
        public string Name { get; set; }
        public int? PhysclAsstEvntTypId { get; set; }
        public string EventTypeEn { get; set; }
        public string EventTypeFr { get; set; }
        public string Portable { get; set; }
    }
}
