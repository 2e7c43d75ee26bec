/*
 * Checks that handlers added through the event provider from Events() run when the scanner raises
 * EndScan, Click, DblClick and the mouse events, and stop running once removed or once the
 * provider is disposed. Each test builds its own provider, adds delegates that bump counters or
 * record strings, drives the scanner with Scan() or the control's PlayMouse, then asserts on what
 * was recorded.
 */
namespace SCANNERLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using Xunit;

    public class EventTests : ScannerTestBase
    {
        [Fact]
        public void EndScanReachesItsHandlerOncePerScanUntilRemoved()
        {
            var events = Events();
            int scans = 0;
            _DScannerEvents_EndScanEventHandler handler = () => scans++;
            events.EndScan += handler;
            _DScannerEvents_ClickEventHandler noClick = null;
            // Removing a null Click handler must leave the EndScan handler in place, as the count
            // below shows.
            events.Click -= noClick; // removes no other event's handler
            Scan(new Size(10, 10), new Size(10, 10));
            Assert.Equal(0, scanner.Scan());
            // Two pages in one Scan() call give one EndScan; this second call reuses the folder
            // still named in SCANNER_SOURCES and gives the second, hence 2.
            Assert.Equal(2, scans);
            events.EndScan -= handler;
            Assert.Equal(0, scanner.Scan());
            Assert.Equal(2, scans);
        }

        [Fact]
        public void PlayedMouseReachesClickAndMouseEventsWithTheirArguments()
        {
            var events = Events();
            var seen = new List<string>();
            events.Click += () => seen.Add("Click");
            events.DblClick += () => seen.Add("DblClick");
            events.MouseDown += (button, shift, x, y) => seen.Add($"MouseDown {button} {shift} {x} {y}");
            events.MouseUp += (button, shift, x, y) => seen.Add($"MouseUp {button} {shift} {x} {y}");
            events.MouseMove += (button, shift, x, y) => seen.Add($"MouseMove {button} {shift} {x} {y}");
            // Round-trips the scanner through its IUnknown to reach the
            // ScannerStandIn.ScannerControl object behind it, whose PlayMouse raises the events.
            var control = (ScannerStandIn.ScannerControl)Marshal.GetObjectForIUnknown(Marshal.GetIUnknownForObject(scanner));
            control.PlayMouse(1, 1, 2, 30, 40);
            control.PlayMouse(0, 0, 0, 35, 45);
            control.PlayMouse(2, 2, 0, 5, 6);
            // A first argument of 1 gives down, up, Click; 0 gives one MouseMove; 2 gives down,
            // up, Click, DblClick and a second up; the other four pass through as button, shift,
            // x, y.
            Assert.Equal(new[]
            {
                "MouseDown 1 2 30 40", "MouseUp 1 2 30 40", "Click", "MouseMove 0 0 35 45",
                "MouseDown 2 0 5 6", "MouseUp 2 0 5 6", "Click", "DblClick", "MouseUp 2 0 5 6",
            }, seen);
        }

        [Fact]
        public void TwoHandlersOnOneEventBothRunAndRemovingOneLeavesTheOther()
        {
            var events = Events();
            int first = 0, second = 0;
            _DScannerEvents_EndScanEventHandler firstHandler = () => first++;
            events.EndScan += firstHandler;
            events.EndScan += () => second++;
            Scan(new Size(10, 10));
            events.EndScan -= firstHandler;
            Assert.Equal(0, scanner.Scan());
            // The first handler ran only for the scan inside Scan(); the second ran for both
            // scans.
            Assert.Equal((1, 2), (first, second));
            ((IDisposable)events).Dispose();
            // Once the provider is disposed the remaining handler no longer runs, so second stays
            // at 2.
            Assert.Equal(0, scanner.Scan());
            Assert.Equal(2, second);
        }
    }
}
