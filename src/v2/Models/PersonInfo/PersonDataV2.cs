/*
 * Derives from PersonData and adds one string property, asdad.
 */
using UniversalGovDbService.Client.Models;

namespace UniversalGovDbService.Client.v2.Models.PersonInfo {
    public class PersonDataV2 : PersonData {
        public string asdad { get; set; }
    }
}
