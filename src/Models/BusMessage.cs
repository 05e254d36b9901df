/*
 * Serializable head-and-body message whose setters are internal, so only this assembly fills it;
 * Body is untyped.
 */
using System;

namespace UniversalGovDbService.Client.Models
{
    [Serializable]
    public sealed class BusMessage
    {
        public BusMessageHead Head { get; internal set; }

        public object Body { get; internal set; }
    }

    [Serializable]
    public sealed class BusMessageHead
    {
        public string Version { get; internal set; }

        public string ClientId { get; internal set; }

        public string DataType { get; internal set; }

        public bool IsSuccess { get; internal set; }
    }
}
