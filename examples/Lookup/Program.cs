/*
 * Reads the gateway address, credentials and a 12-digit number from the command line, decodes the
 * number, prints the fields taken from it, then fetches the matching record. Individual numbers go
 * through the awaited v3 client and business numbers through the blocking v2 client. It returns 2
 * when the argument count is wrong, 1 when the number is rejected or the lookup fails, and 0 once
 * the try block finishes.
 */
using System;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using UniversalGovDbService.Client.Helpers;
using UniversalGovDbService.Client.Models;
using UniversalGovDbService.Client.Settings;

namespace UniversalGovDbService.Client.Examples.Lookup
{
    /// <summary>
    /// Takes a 12-digit number apart and looks up its record at the gateway: a person through the
    /// v3 client, a company through the v2 client.
    /// </summary>
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            // Exactly four arguments are expected; any other count prints the usage line and stops
            // before any options are built.
            if (args.Length != 4)
            {
                Console.WriteLine("usage: Lookup <gateway base address> <user name> <password> <12-digit number>");
                return 2;
            }

            var options = new GovDBServiceOptions { BaseUri = args[0], UserName = args[1], Password = args[2] };

            try
            {
                // Create returns the base type and throws ArgumentException for a malformed
                // number, which the first catch turns into exit code 1.
                var number = IdentificationNumber.Create(args[3]);

                if (number is IndividualIdentificationNumber iin)
                {
                    Console.WriteLine($"Individual number: born {iin.BirthDate:yyyy-MM-dd}, {iin.Gender}");

                    // The v3 client is asynchronous, so its result must be awaited; the v2 client
                    // below returns the record directly.
                    var person = await new v3.GovDbServiceClient(options).GetPersonData(iin.StringValue);
                    Console.WriteLine($"Person: {person.FullName}, born {person.BirthDate:yyyy-MM-dd}");
                }
                else if (number is BusinessIdentificationNumber bin)
                {
                    Console.WriteLine($"Business number: registered {bin.Year}-{bin.Month:00}, {bin.Type}, {bin.SubType}");

                    var company = new v2.GovDbServiceClient(options).GetJurPersonData(bin.StringValue);
                    Console.WriteLine($"Company: {company.FullName.NameRu}");
                }

                return 0;
            }
            catch (ArgumentException e)
            {
                Console.WriteLine($"Bad number: {e.Message}");
            }
            catch (ResultFailureException<ExceptionInfo> e)
            {
                // ErrorCode carries the failure's name, for example "NotFound", "NoContent" or
                // "Unauthorized" in the tests.
                Console.WriteLine($"Lookup failed: {e.Error.ErrorCode}");
            }

            // Reached only after one of the catch blocks has run.
            return 1;
        }
    }
}
