/*
 * Legal entity types with explicit integer values 4, 5 and 6.
 */
namespace UniversalGovDbService.Client.Models
{
    public enum LegalEntityType
    {
        Resident = 4,
        NonResident = 5,
        IndividualEntrepreneur = 6
    }
}
