using System;
using System.Collections.Generic;
using EngineStandIn;
using Garletor.Pelmetra;
using Xunit;

namespace BackEnd.Tests
{
    public class PelmetraEventsTests
    {
        [Fact]
        public void ProjectMemoryEvents_ReachHandlersAndHandBackTheStatusTextUntilDisposed()
        {
            // The engine has a connection point only for this interface, so the provider's Advise
            // calls land there.
            var engine = new EngineObject(typeof(_IS42PRJTMObjEvents));
            var events = engine.Events<_IS42PRJTMObjEvents_Event>();
            var heard = new List<string>();
            // Kept in a variable so that the same delegate can later be removed with -=.
            _IS42PRJTMObjEvents_ProgressChangedEventEventHandler first = (bar, value) => heard.Add($"first {bar} {value}");
            events.ProgressChangedEvent += first;
            // Advised after first, so it gets a later cookie, and Raise, which goes in cookie
            // order, reaches it second.
            events.ProgressChangedEvent += (bar, value) => heard.Add($"second {bar} {value}");
            // Reassigning the ref parameter reaches the caller's variable, because the sink passes
            // the string on by reference.
            events.StatusTextEvent += (ref string status) => status = status.ToUpperInvariant();

            engine.Raise<_IS42PRJTMObjEvents>(sink => sink.ProgressChangedEvent(1, 30));
            var text = "building";
            // The lambda captures text and passes it by ref, so the handler's upper-casing is
            // visible below.
            engine.Raise<_IS42PRJTMObjEvents>(sink => sink.StatusTextEvent(ref text));
            // Only first's sink goes; second still hears the raise of 60.
            events.ProgressChangedEvent -= first;
            engine.Raise<_IS42PRJTMObjEvents>(sink => sink.ProgressChangedEvent(1, 60));

            // Trace: the raise of 30 reaches first, then second; after the removal, only second
            // hears 60.
            Assert.Equal(new[] { "first 1 30", "second 1 30", "second 1 60" }, heard);
            Assert.Equal("BUILDING", text);

            ((IDisposable)events).Dispose();
            // Dispose unadvises every sink still advised, so the connection point is left holding
            // none.
            Assert.Empty(engine.Sinks<_IS42PRJTMObjEvents>());
        }

        [Fact]
        public void BilingualFileEvents_ReachHandlersAndHandBackTheErrorTextUntilDisposed()
        {
            var engine = new EngineObject(typeof(_IS42WFIObjEvents));
            var events = engine.Events<_IS42WFIObjEvents_Event>();
            var heard = new List<string>();
            _IS42WFIObjEvents_StartNewFileEventEventHandler first = id => heard.Add($"first {id}");
            // A sink on which no handler for an event is set does nothing when that event is
            // raised.
            events.StartNewFileEvent += first;
            events.StartNewFileEvent += id => heard.Add($"second {id}");
            events.ProgressSetRangeEvent += (bar, min, max) => heard.Add($"range {bar} {min} {max}");
            // += on the ref string appends to the engine's text, giving "no target language
            // (seen)".
            events.ErrorEvent += (ref string error) => error += " (seen)";

            // The event is raised on every advised sink, yet heard gets just the one range entry
            // from its handler.
            engine.Raise<_IS42WFIObjEvents>(sink => sink.ProgressSetRangeEvent(2, 0, 100));
            engine.Raise<_IS42WFIObjEvents>(sink => sink.StartNewFileEvent(7));
            var text = "no target language";
            engine.Raise<_IS42WFIObjEvents>(sink => sink.ErrorEvent(ref text));
            events.StartNewFileEvent -= first;
            engine.Raise<_IS42WFIObjEvents>(sink => sink.StartNewFileEvent(8));

            // Events are heard in raise order: range, then file 7 for both handlers, then file 8
            // for second alone.
            Assert.Equal(new[] { "range 2 0 100", "first 7", "second 7", "second 8" }, heard);
            Assert.Equal("no target language (seen)", text);

            ((IDisposable)events).Dispose();
            Assert.Empty(engine.Sinks<_IS42WFIObjEvents>());
        }

        [Fact]
        public void FilterEvents_ReachHandlersAndHandBackTheErrorTextUntilDisposed()
        {
            var engine = new EngineObject(typeof(_IS42FLTObjEvents));
            var events = engine.Events<_IS42FLTObjEvents_Event>();
            var heard = new List<string>();
            _IS42FLTObjEvents_ProgressSetRangeEventEventHandler first = (bar, min, max) => heard.Add($"first {bar} {min} {max}");
            events.ProgressSetRangeEvent += first;
            events.ProgressSetRangeEvent += (bar, min, max) => heard.Add($"second {bar} {min} {max}");
            // The handler prefixes the text that comes in and hands the result back through ref.
            events.ErrorEvent += (ref string error) => error = "filter: " + error;

            engine.Raise<_IS42FLTObjEvents>(sink => sink.ProgressSetRangeEvent(1, 0, 10));
            var text = "bad skeleton";
            engine.Raise<_IS42FLTObjEvents>(sink => sink.ErrorEvent(ref text));
            events.ProgressSetRangeEvent -= first;
            // After first is removed, only second records the range 0 to 20.
            engine.Raise<_IS42FLTObjEvents>(sink => sink.ProgressSetRangeEvent(1, 0, 20));

            Assert.Equal(new[] { "first 1 0 10", "second 1 0 10", "second 1 0 20" }, heard);
            Assert.Equal("filter: bad skeleton", text);

            ((IDisposable)events).Dispose();
            Assert.Empty(engine.Sinks<_IS42FLTObjEvents>());
        }

        [Fact]
        public void MemoryObjectEvents_ReachHandlersUntilDisposed()
        {
            var engine = new EngineObject(typeof(_IS42TMOBJEvents));
            var events = engine.Events<_IS42TMOBJEvents_Event>();
            var heard = new List<string>();
            _IS42TMOBJEvents_ProgressChangedEventEventHandler first = (bar, value) => heard.Add($"first {bar} {value}");
            events.ProgressChangedEvent += first;
            events.ProgressChangedEvent += (bar, value) => heard.Add($"second {bar} {value}");
            // A handler with no parameters; its line sits between the two progress raises in
            // heard.
            events.EndWaitCursor += () => heard.Add("end wait");

            engine.Raise<_IS42TMOBJEvents>(sink => sink.ProgressChangedEvent(3, 50));
            engine.Raise<_IS42TMOBJEvents>(sink => sink.EndWaitCursor());
            events.ProgressChangedEvent -= first;
            engine.Raise<_IS42TMOBJEvents>(sink => sink.ProgressChangedEvent(3, 90));

            // The raise of 50 reaches both handlers in advise order, and the raise of 90 reaches
            // only second.
            Assert.Equal(new[] { "first 3 50", "second 3 50", "end wait", "second 3 90" }, heard);

            ((IDisposable)events).Dispose();
            Assert.Empty(engine.Sinks<_IS42TMOBJEvents>());
        }
    }
}
