// A client of the build server's events, run against the stand-in server in stubs/.
// Usage: dotnet run --project example -- NAME=VALUE ...
namespace VisBuildSvr.Example
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using VisBuildSvr.Stubs;

    public static class Program
    {
        // As the runtime does: the provider named by the interface's ComEventInterfaceAttribute,
        // created with the server object.
        private static T Connect<T>(object server)
        {
            // T must carry ComEventInterfaceAttribute; without it GetCustomAttribute returns null
            // and the next line throws a NullReferenceException.
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            // CreateInstance picks the provider's one-argument constructor, which only casts the
            // server to IConnectionPointContainer; no connection point is looked up until a
            // handler is added.
            return (T)Activator.CreateInstance(attribute.EventProvider, server);
        }

        public static int Main(string[] args)
        {
            var macros = new Dictionary<string, string>();
            foreach (string arg in args)
            {
                // IndexOf gives -1 when there is no '=' and 0 when the name is empty, and both end
                // in the usage error. "A=1=2" splits at the first '=' into A and "1=2", and a
                // repeated name keeps its last value.
                int equals = arg.IndexOf('=');
                if (equals <= 0)
                {
                    Console.Error.WriteLine("usage: dotnet run --project example -- NAME=VALUE ...");
                    return 2;
                }
                macros[arg.Substring(0, equals)] = arg.Substring(equals + 1);
            }

            // The client's part: connect to the server's two event sources and attach handlers.
            var server = new BuildServer(typeof(BuilderEvents), typeof(ApplicationEvents));
            var builder = Connect<BuilderEvents_Event>(server);
            var application = Connect<ApplicationEvents_Event>(server);
            var steps = new IStep[] { new Step(), new Step() };
            // Held in a variable so the very same delegate can be removed later.
            BuilderEvents_BuildMessageEventHandler onMessage = (message, level) => Console.WriteLine("  BuildMessage: " + message);
            builder.BuildStarting += () => Console.WriteLine("  BuildStarting");
            builder.StepStarting += (IStep step, ref bool cancel) =>
            {
                // Writing the ref flag is how the handler answers. Only the second step is
                // cancelled, and the server loop reads the flag after Raise returns.
                cancel = step == steps[1];
                Console.WriteLine("  StepStarting: step " + (Array.IndexOf(steps, step) + 1) + (cancel ? ", cancelling it" : ""));
            };
            builder.StepDone += step => Console.WriteLine("  StepDone: step " + (Array.IndexOf(steps, step) + 1));
            builder.BuildMessage += onMessage;
            builder.BuildDone += status => Console.WriteLine("  BuildDone: status " + (int)status);
            application.PromptMacroValue += (string name, ref bool handled, ref string value) =>
            {
                string given;
                // A name not given on the command line leaves handled false and value as the
                // server passed it.
                if (macros.TryGetValue(name, out given))
                {
                    handled = true;
                    value = given;
                }
                Console.WriteLine("  PromptMacroValue: " + name + (handled ? " = " + value : " not given, left unhandled"));
            };
            application.PromptPassword += (ref string password) =>
            {
                password = "example-password";
                Console.WriteLine("  PromptPassword: answered");
            };

            // The server's part, played through the stand-in.
            server.Raise<BuilderEvents>(sink => sink.BuildStarting());
            for (int i = 0; i < steps.Length; i++)
            {
                IStep step = steps[i];
                bool cancel = false;
                // step and cancel are declared inside the loop, so each iteration's lambda
                // captures its own pair. cancel goes by ref so the handler's write reaches the
                // check below.
                server.Raise<BuilderEvents>(sink => sink.StepStarting(step, ref cancel));
                Console.WriteLine("server reads cancel = " + cancel);
                if (cancel)
                {
                    continue;
                }
                // Reached only for step 1, because step 2 is cancelled and gets no StepStarted,
                // message or StepDone. This program attaches no StepStarted handler.
                server.Raise<BuilderEvents>(sink => sink.StepStarted(step));
                server.Raise<BuilderEvents>(sink => sink.BuildMessage("step " + (i + 1) + " ran", (LogLevelEnum)0));
                server.Raise<BuilderEvents>(sink => sink.StepDone(step));
            }
            server.Raise<BuilderEvents>(sink => sink.BuildDone((BuildCompletionStatusEnum)0));
            // UNDEFINED is added after the given names, so at least one prompt goes unhandled. If
            // UNDEFINED was also given as NAME=VALUE, it is asked twice and answered both times.
            var names = new List<string>(macros.Keys) { "UNDEFINED" };
            foreach (string name in names)
            {
                bool handled = false;
                string value = null;
                server.Raise<ApplicationEvents>(sink => sink.PromptMacroValue(name, ref handled, ref value));
                Console.WriteLine("server reads " + name + ": handled = " + handled + ", value = " + (value ?? "(none)"));
            }
            string password = null;
            server.Raise<ApplicationEvents>(sink => sink.PromptPassword(ref password));
            Console.WriteLine("server reads password = " + password);

            // Detaching and disposing.
            builder.BuildMessage -= onMessage;
            // No BuildMessage sink remains after the removal above, so this raise prints nothing.
            // The second removal below matches no sink and changes nothing.
            server.Raise<BuilderEvents>(sink => sink.BuildMessage("not printed", (LogLevelEnum)0));
            builder.BuildMessage -= onMessage;
            // A function rather than a string, so the cookie lists are read once before Dispose
            // and once after.
            Func<string> advised = () => "builder [" + string.Join(", ", server.Cookies(typeof(BuilderEvents)))
                + "], application [" + string.Join(", ", server.Cookies(typeof(ApplicationEvents))) + "]";
            Console.WriteLine("cookies advised: " + advised());
            ((IDisposable)builder).Dispose();
            ((IDisposable)application).Dispose();
            // Each provider's Dispose unadvises every sink still listed and releases its
            // connection point, so this line shows what the server reports after that.
            Console.WriteLine("after Dispose: " + advised());
            return 0;
        }
    }
}
