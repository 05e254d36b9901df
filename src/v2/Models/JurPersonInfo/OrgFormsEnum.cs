/*
 * Organization forms, with Undefined as the zero default value.
 */
namespace UniversalGovDbService.Client.v2.Models.JurPersonInfo
{
    public enum OrgFormsEnum
    {
        Undefined,
        JurPerson,
        Branch,
        Affiliate,
        Individual,
        NotResidentWithPU,
        NotResident
    }
}
