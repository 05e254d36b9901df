/*
 * Enterprise sizes numbered 0 to 3, with Individual set to 5.
 */
namespace UniversalGovDbService.Client.v2.Models.JurPersonInfo
{
    public enum PrivateEnterpriseTypesEnum
    {
        Undefined,        
        Major,
        Middle,        
        Minor,
        Individual = 5
    }
}
