/*
 * Defines the two named gender values.
 */
namespace UniversalGovDbService.Client.Models {
    /// <summary>
    /// Male is 1 and Female 2, so the default 0 names neither.
    /// </summary>
    public enum Gender { Male = 1, Female }
}
