/*
 * Checks, against the stub connection-point server, that the event provider named by each event
 * interface's ComEventInterfaceAttribute turns added handlers into advised sinks and forwards
 * fired events to them. Each test builds a server, connects a provider, adds handlers through the
 * _Event interface, fires events with Raise and reads the advised cookies with Cookies. The stub
 * numbers cookies from 1 on each connection point, never reuses them and lists them in ascending
 * order, so a cookie array shows exactly which sinks remain.
 */
namespace VisBuildSvr.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using VisBuildSvr.Stubs;
    using Xunit;

    public class EventProviderTests
    {
        // As the runtime does: the provider named by the interface's ComEventInterfaceAttribute,
        // created with the server object.
        private static T Connect<T>(object server)
        {
            // T must carry ComEventInterfaceAttribute: without it the cast gives null and the next
            // line throws NullReferenceException.
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, server);
        }

        private static BuildServer Server()
        {
            // The server gets a connection point for each of the two source interfaces, keyed by
            // interface GUID.
            return new BuildServer(typeof(BuilderEvents), typeof(ApplicationEvents));
        }

        [Fact]
        public void BuilderEventsReachTheirHandlersAndCancelGoesBack()
        {
            var server = Server();
            var events = Connect<BuilderEvents_Event>(server);
            var step = new Step();
            var seen = new List<string>();
            events.BuildStarting += () => seen.Add("starting");
            events.BuildDone += status => seen.Add("done " + (int)status);
            // StepStarting records nothing in seen; its effect is the ref cancel written back,
            // which the assertion on cancelled checks.
            events.StepStarting += (IStep s, ref bool cancel) => { Assert.Same(step, s); cancel = true; };
            events.StepStarted += s => seen.Add("started " + (s == step));
            events.StepDone += s => seen.Add("step done " + (s == step));
            events.BuildMessage += (message, level) => seen.Add(message + " " + (int)level);

            bool cancelled = false;
            server.Raise<BuilderEvents>(sink => sink.BuildStarting());
            // cancelled is captured by the lambda, so the handler's cancel = true flows back
            // through the sink's ref parameter into this local.
            server.Raise<BuilderEvents>(sink => sink.StepStarting(step, ref cancelled));
            server.Raise<BuilderEvents>(sink => sink.StepStarted(step));
            server.Raise<BuilderEvents>(sink => sink.BuildMessage("hello", (LogLevelEnum)2));
            server.Raise<BuilderEvents>(sink => sink.StepDone(step));
            server.Raise<BuilderEvents>(sink => sink.BuildDone((BuildCompletionStatusEnum)1));

            Assert.True(cancelled);
            Assert.Equal(new[] { "starting", "started True", "hello 2", "step done True", "done 1" }, seen);
            // Six handlers were added, and the stub hands out one cookie per Advise, so the
            // provider advised a separate sink for each handler.
            Assert.Equal(6, server.Cookies(typeof(BuilderEvents)).Length);
            Assert.Empty(server.Cookies(typeof(ApplicationEvents)));
        }

        [Fact]
        public void ApplicationEventsReachTheirHandlersAndAnswersGoBack()
        {
            var server = Server();
            var events = Connect<ApplicationEvents_Event>(server);
            var macro = new Macro();
            var seen = new List<string>();
            events.ProjectModified += () => seen.Add("modified");
            events.PromptMacroValue += (string name, ref bool handled, ref string value) =>
            {
                // For any name but VERSION the handler sets handled to false and writes value back
                // unchanged, which the OTHER call checks with unknownHandled starting true.
                handled = name == "VERSION";
                value = handled ? "1.2" : value;
            };
            events.MacroModified += (m, type) => seen.Add("macro " + (m == macro) + " " + (int)type);
            events.ProjectSaved += () => seen.Add("saved");
            events.GlobalSubroutineStepsLoaded += () => seen.Add("loaded");
            events.PromptPassword += (ref string password) => password = "secret";

            bool handled = false, unknownHandled = true;
            string value = null, unknownValue = "kept", password = null;
            server.Raise<ApplicationEvents>(sink => sink.ProjectModified());
            server.Raise<ApplicationEvents>(sink => sink.PromptMacroValue("VERSION", ref handled, ref value));
            server.Raise<ApplicationEvents>(sink => sink.PromptMacroValue("OTHER", ref unknownHandled, ref unknownValue));
            server.Raise<ApplicationEvents>(sink => sink.MacroModified(macro, (ModificationTypeEnum)3));
            server.Raise<ApplicationEvents>(sink => sink.ProjectSaved());
            server.Raise<ApplicationEvents>(sink => sink.GlobalSubroutineStepsLoaded());
            server.Raise<ApplicationEvents>(sink => sink.PromptPassword(ref password));

            Assert.True(handled);
            Assert.Equal("1.2", value);
            Assert.False(unknownHandled);
            Assert.Equal("kept", unknownValue);
            Assert.Equal("secret", password);
            Assert.Equal(new[] { "modified", "macro True 3", "saved", "loaded" }, seen);
            // Adding ApplicationEvents handlers advises only on the ApplicationEvents point.
            Assert.Empty(server.Cookies(typeof(BuilderEvents)));
        }

        // Each test leaves a handler attached: removing the last one releases the connection
        // point through Marshal.ReleaseComObject, which needs a real COM object.
        [Fact]
        public void RemovingAHandlerUnadvisesOnlyItsOwnSink()
        {
            var server = Server();
            var events = Connect<BuilderEvents_Event>(server);
            var seen = new List<string>();
            BuilderEvents_BuildMessageEventHandler first = (message, level) => seen.Add("first " + message);
            BuilderEvents_BuildMessageEventHandler second = (message, level) => seen.Add("second " + message);
            events.BuildMessage += first;
            events.BuildMessage += second;

            events.BuildMessage -= first;
            // first got cookie 1 and second got cookie 2, and removing first unadvised cookie 1
            // only.
            Assert.Equal(new[] { 2 }, server.Cookies(typeof(BuilderEvents)));
            server.Raise<BuilderEvents>(sink => sink.BuildMessage("m", (LogLevelEnum)0));
            Assert.Equal(new[] { "second m" }, seen);

            // Neither removal matches an advised handler, and the stub's Unadvise throws on an
            // unknown cookie, so the unchanged [2] shows the provider made no Unadvise call.
            events.BuildMessage -= first;
            events.BuildStarting -= () => { };
            Assert.Equal(new[] { 2 }, server.Cookies(typeof(BuilderEvents)));

            events.BuildMessage += second;
            // Re-adding second advises a new sink with cookie 3, because the stub's counter only
            // increases.
            Assert.Equal(new[] { 2, 3 }, server.Cookies(typeof(BuilderEvents)));
            events.BuildMessage -= second;
            // With second advised twice, the removal unadvised the earlier sink, cookie 2, leaving
            // 3.
            Assert.Equal(new[] { 3 }, server.Cookies(typeof(BuilderEvents)));
        }

        [Fact]
        public void DisposeUnadvisesEverySinkOfTheProvider()
        {
            var server = Server();
            var builder = Connect<BuilderEvents_Event>(server);
            var application = Connect<ApplicationEvents_Event>(server);
            builder.BuildStarting += () => { };
            builder.BuildDone += status => { };
            builder.BuildDone += status => { };
            application.ProjectSaved += () => { };
            application.PromptPassword += (ref string password) => { };

            ((IDisposable)builder).Dispose();
            // Disposing the Builder provider removed all three of its cookies, including both
            // BuildDone sinks, and left the other provider's cookies 1 and 2, which are numbered
            // on their own connection point.
            Assert.Empty(server.Cookies(typeof(BuilderEvents)));
            Assert.Equal(new[] { 1, 2 }, server.Cookies(typeof(ApplicationEvents)));

            ((IDisposable)application).Dispose();
            Assert.Empty(server.Cookies(typeof(ApplicationEvents)));
        }

        [Fact]
        public void AddingFailsAgainAndAdvisesNothingWhenTheServerLacksTheSource()
        {
            var server = new BuildServer(typeof(ApplicationEvents));
            // This server has no BuilderEvents point, so the provider's lookup reaches the stub's
            // Find and its COMException.
            var events = Connect<BuilderEvents_Event>(server);

            var error = Assert.Throws<COMException>(() => events.BuildStarting += () => { });
            Assert.Equal(unchecked((int)0x80040200), error.HResult);
            // The failed add advised nothing on the point that does exist.
            Assert.Empty(server.Cookies(typeof(ApplicationEvents)));

            // A second add fails the same way, so the first failure left no state that skips the
            // lookup.
            error = Assert.Throws<COMException>(() => events.StepDone += step => { });
            Assert.Equal(unchecked((int)0x80040200), error.HResult);
        }
    }
}
