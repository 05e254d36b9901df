/*
 * Serializable three-part person name.
 */
using System;
using System.Linq;

namespace UniversalGovDbService.Client.Models.Data
{
    [Serializable]
    public class FullName
    {
        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public override string ToString()
        {
            // Joins non-blank parts in last, first, middle order; null or whitespace-only parts
            // are dropped, but kept parts are not trimmed. E.g. "A", null, " " gives "A"; all
            // blank gives "".
            return string.Join(" ", new[] { LastName, FirstName, MiddleName }.Where(s => !string.IsNullOrEmpty((s + string.Empty).Trim())));
        }
    }
}
