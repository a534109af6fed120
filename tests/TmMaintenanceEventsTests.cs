using System;
using System.Collections.Generic;
using Drarovex.Interop.TMAccess;
using EngineStandIn;
using Xunit;

namespace BackEnd.Tests
{
    public class TmMaintenanceEventsTests
    {
        /// <summary>
        /// xUnit makes a new instance of this class for each test, so no test sees another test's
        /// sinks.
        /// </summary>
        private readonly EngineObject _engine = new EngineObject(typeof(_ITmMaintenanceEvents));

        [Fact]
        public void Handlers_GetTheArgumentsTheEngineRaisesAndHandBackCancelTask()
        {
            var events = _engine.Events<_ITmMaintenanceEvents_Event>();
            var heard = new List<string>();
            events.OnProgressDelete += (read, deleted, invalid, percent) => heard.Add($"delete {read} {deleted} {invalid} {percent}");
            events.OnErrorProcessDocument += (string fileName, string description, int number, ref bool cancelTask) =>
            {
                heard.Add($"error {fileName} {description} {number}");
                // This writes through the ref into the variable that the engine passed, here
                // cancel.
                cancelTask = true;
            };

            _engine.Raise<_ITmMaintenanceEvents>(sink => sink.OnProgressDelete(40, 3, 1, 75));
            var cancel = false;
            // cancel starts false, so the assertion below can only pass through the handler's
            // write.
            _engine.Raise<_ITmMaintenanceEvents>(sink => sink.OnErrorProcessDocument("a.ttx", "unreadable", 17, ref cancel));

            Assert.Equal(new[] { "delete 40 3 1 75", "error a.ttx unreadable 17" }, heard);
            Assert.True(cancel);
        }

        [Fact]
        public void RemovingOneOfTwoHandlers_UnadvisesJustItsSink()
        {
            var events = _engine.Events<_ITmMaintenanceEvents_Event>();
            var heard = new List<string>();
            _ITmMaintenanceEvents_OnProgressExportEventHandler first = percent => heard.Add($"first {percent}");
            _ITmMaintenanceEvents_OnProgressExportEventHandler second = percent => heard.Add($"second {percent}");
            events.OnProgressExport += first;
            events.OnProgressExport += second;

            // Removes only first's sink; second's sink stays advised.
            events.OnProgressExport -= first;
            _engine.Raise<_ITmMaintenanceEvents>(sink => sink.OnProgressExport(60));

            // Exactly one sink is left, and it reports 60 for second.
            Assert.Single(_engine.Sinks<_ITmMaintenanceEvents>());
            Assert.Equal(new[] { "second 60" }, heard);
        }

        [Fact]
        public void AddingOneHandlerTwice_GivesTwoSinks()
        {
            var events = _engine.Events<_ITmMaintenanceEvents_Event>();
            var heard = 0;
            _ITmMaintenanceEvents_OnProgressReorganiseEventHandler handler = count => heard += count;

            events.OnProgressReorganise += handler;
            // The same delegate added again advises a second sink, not a duplicate that is
            // ignored.
            events.OnProgressReorganise += handler;
            _engine.Raise<_ITmMaintenanceEvents>(sink => sink.OnProgressReorganise(5));

            Assert.Equal(2, _engine.Sinks<_ITmMaintenanceEvents>().Count);
            // Each of the two sinks calls the handler with 5, so heard is 5 + 5 = 10.
            Assert.Equal(10, heard);
        }

        [Fact]
        public void Dispose_UnadvisesEverySink()
        {
            var events = _engine.Events<_ITmMaintenanceEvents_Event>();
            events.OnProgressImport += (read, added, updated) => { };
            // Different event types on one provider are each advised as their own sink, and
            // Dispose unadvises all of them.
            events.OnProgressCleanFonts += (int read, int percent, ref bool cancelTask) => { };

            ((IDisposable)events).Dispose();

            Assert.Empty(_engine.Sinks<_ITmMaintenanceEvents>());
        }
    }
}
