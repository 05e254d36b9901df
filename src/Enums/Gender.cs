/*
 * Enumerates gender values; None is the default zero value.
 */
namespace UniversalGovDbService.Client.Enums
{
    public enum Gender
    {
        None,
        Male,
        Female,
    }
}
