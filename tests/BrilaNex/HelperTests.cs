using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using BrilaNex.Core.Timeline.Markers;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Playables;
using Xunit;

namespace Tests.BrilaNex
{
    public class CoroutineHost : MonoBehaviour { }

    public class OtherNotification : INotification
    {
        public PropertyName id => new PropertyName();
    }

    public class HelperTests : EngineTest
    {
        /// <summary>
        /// Expected values are tenths of a second after the origin date. 250 ms gives 2, not 2.5,
        /// and times before the origin come out negative.
        /// </summary>
        [Theory]
        [InlineData(0, 0)]
        [InlineData(250, 2)]
        [InlineData(1500, 15)]
        [InlineData(-1000, -10)]
        public void TimestampCountsTenthsOfASecondSinceTheOrigin(int millisecondsAfterOrigin, double expected)
        {
            var date = new DateTime(2020, 10, 17, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(millisecondsAfterOrigin);

            Assert.Equal(expected, DateTimeHelpers.ConvertToUnixTimestamp(date));
        }

        /// <summary>The check goes to a closed port on this machine (as the start points it at this
        /// machine), never to the shipped outside address.</summary>
        [Fact]
        public void InternetCheckReportsFailureWithoutANetwork()
        {
            // Port 0 lets the system pick a free port. Stopping the listener at once leaves that
            // port closed, so the request is refused quickly.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int closedPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string shipped = CheckInternet.ProbeUrl;
            CheckInternet.ProbeUrl = $"http://127.0.0.1:{closedPort}/";
            try
            {
                string result = null;
                CoroutineHost host = null;
                Engine.Build(() => host = new GameObject("Check").AddComponent<CoroutineHost>());

                host.StartCoroutine(CheckInternet.CheckInternetConnection(() => result = "ok", () => result = "fail"));
                var clock = Stopwatch.StartNew();
                // The 15 second cap turns a hung request into a failed assertion instead of an
                // endless loop.
                while (result == null && clock.Elapsed < TimeSpan.FromSeconds(15))
                {
                    Engine.Frame();
                    System.Threading.Thread.Sleep(10);
                }

                Assert.Equal("fail", result);
            }
            finally
            {
                // ProbeUrl is static, so it is put back even when the assertion throws.
                CheckInternet.ProbeUrl = shipped;
            }
        }

        [Fact]
        public void MarkerReceiverInvokesTheEventOfUnityEventMarkersOnly()
        {
            int calls = 0;
            var marker = ScriptableObject.CreateInstance<UnityEventMarker>();
            marker.throwEvent = new UnityEvent();
            marker.throwEvent.AddListener(() => calls++);
            var receiver = new GameObject("Director").AddComponent<UnityEventMarkerReceiver>();

            receiver.OnNotify(default(Playable), marker, null);
            receiver.OnNotify(default(Playable), new OtherNotification(), null);

            Assert.Equal(1, calls);
        }
    }
}
