/*
 * Starts the gateway program as a child dotnet process and reads its console output to learn the
 * address it actually bound. It then offers that address and ready-made client options. The
 * constructor blocks until the address appears or 30 seconds pass, and Dispose kills the whole
 * process tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using UniversalGovDbService.Client.Settings;

namespace UniversalGovDbService.Client.Tests
{
    /// <summary>
    /// Starts the stand-in gateway (stubs/GovDbGateway, built beside the tests) on a free port of
    /// 127.0.0.1 with user "demo", password "demo" and the sample data; each instance issues its own
    /// tokens.
    /// </summary>
    public sealed class Gateway : IDisposable
    {
        /// <summary>
        /// ASP.NET Core prints this prefix once it is listening, and the bound address follows it
        /// on the same line.
        /// </summary>
        private const string Listening = "Now listening on: ";

        private readonly Process process;

        public string BaseUri { get; }

        public Gateway()
        {
            var folder = AppContext.BaseDirectory;
            var start = new ProcessStartInfo("dotnet")
            {
                WorkingDirectory = folder,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            // Port 0 makes the operating system pick a free port, so several instances can run at
            // once without colliding.
            foreach (var argument in new[] { "GovDbGateway.dll", "--urls", "http://127.0.0.1:0", "--User", "demo", "--Password", "demo", "--Data", Path.Combine(folder, "data") })
            {
                start.ArgumentList.Add(argument);
            }

            var address = new TaskCompletionSource<string>();
            process = new Process { StartInfo = start };
            process.OutputDataReceived += (sender, e) =>
            {
                // e.Data is null once the output stream ends, which gives -1 and ignores that
                // event.
                var at = e.Data?.IndexOf(Listening) ?? -1;
                if (at >= 0)
                {
                    address.TrySetResult(e.Data.Substring(at + Listening.Length).Trim() + "/");
                }
            };
            process.Start();
            // No output events are raised until reading begins, and without this call the wait
            // below always times out.
            process.BeginOutputReadLine();

            if (!address.Task.Wait(TimeSpan.FromSeconds(30)))
            {
                // The process is killed here because a constructor that throws hands no object
                // back to be disposed.
                Dispose();
                throw new TimeoutException("the stand-in gateway did not start");
            }

            BaseUri = address.Task.Result;
        }

        public GovDBServiceOptions Options(string password = "demo") => new GovDBServiceOptions { BaseUri = BaseUri, UserName = "demo", Password = password };

        public void Dispose()
        {
            process.Kill(true);
            process.Dispose();
        }
    }
}
