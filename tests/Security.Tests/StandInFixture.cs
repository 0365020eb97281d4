using System;
using System.Net;
using Stubs;
using Xunit;

namespace Security.Tests
{
    /// <summary>Starts the stand-in program once for the tests, at the port that app.config points the clients at.</summary>
    public class StandInFixture : IDisposable
    {
        public const int Port = 18731;
        public const string User = "kirketjener";
        public const string Password = "hemmelig";
        readonly HttpListener listener;

        public StandInFixture()
        {
            listener = StandInHost.Start(Port, new[] { "user=" + User, "password=" + Password });
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    [CollectionDefinition("StandIns")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
