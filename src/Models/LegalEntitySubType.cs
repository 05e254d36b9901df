/*
 * Enumerates legal entity subtypes, from Head (zero) through Farm.
 */
namespace UniversalGovDbService.Client.Models
{
    public enum LegalEntitySubType
    {
        Head, 
        Branch,
        Representation,
        AnotherAllocated,
        Farm
    }
}
