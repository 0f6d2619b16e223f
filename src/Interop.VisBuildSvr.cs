/*
 * Declares the .NET side of two COM event sources: the BuilderEvents and ApplicationEvents source
 * interfaces, one delegate type per event method, event interfaces that pair each source with a
 * provider type, and a sink helper class for each source. Each sink helper implements its source
 * interface and forwards every incoming call to the matching public delegate field, doing nothing
 * when that field is null. Ref arguments, such as a cancel flag or a prompted value, are handed to
 * the delegate by reference, so whatever the delegate writes reaches the caller of the sink
 * method.
 */
namespace VisBuildSvr
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden in the type library and given no class interface, so COM sees the class only through
    /// BuilderEvents; it is sealed and has an internal constructor, so only code in this assembly
    /// creates it.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class BuilderEvents_SinkHelper : BuilderEvents
    {
        /// <summary>
        /// One field per event. Each field holds a single delegate, which may be multicast, and
        /// assigning a new one replaces the old one; null means the event is ignored.
        /// </summary>
        public BuilderEvents_BuildStartingEventHandler m_BuildStartingDelegate = null;

        public BuilderEvents_BuildDoneEventHandler m_BuildDoneDelegate = null;

        public BuilderEvents_StepStartingEventHandler m_StepStartingDelegate = null;

        public BuilderEvents_StepStartedEventHandler m_StepStartedDelegate = null;

        public BuilderEvents_StepDoneEventHandler m_StepDoneDelegate = null;

        public BuilderEvents_BuildMessageEventHandler m_BuildMessageDelegate = null;

        /// <summary>
        /// Public and starting at zero, so its value is whatever the code that creates the helper
        /// stores here.
        /// </summary>
        public int m_dwCookie = 0;

        internal BuilderEvents_SinkHelper()
        {
        }

        /// <summary>
        /// Each sink method checks its field before calling it, so an event with no handler does
        /// nothing, and an exception thrown by a handler propagates back to the caller of the sink
        /// method.
        /// </summary>
        public void BuildStarting()
        {
            if ((m_BuildStartingDelegate != null))
            {
                m_BuildStartingDelegate();
                return;
            }
        }

        public void BuildDone(BuildCompletionStatusEnum status)
        {
            if ((m_BuildDoneDelegate != null))
            {
                m_BuildDoneDelegate(status);
                return;
            }
        }

        /// <summary>
        /// cancel is passed by reference, so a handler that sets it to true hands true back to the
        /// caller; with no handler it keeps the value it came in with.
        /// </summary>
        public void StepStarting(IStep step, ref bool cancel)
        {
            if ((m_StepStartingDelegate != null))
            {
                m_StepStartingDelegate(step, ref cancel);
                return;
            }
        }

        public void StepStarted(IStep step)
        {
            if ((m_StepStartedDelegate != null))
            {
                m_StepStartedDelegate(step);
                return;
            }
        }

        public void StepDone(IStep step)
        {
            if ((m_StepDoneDelegate != null))
            {
                m_StepDoneDelegate(step);
                return;
            }
        }

        public void BuildMessage(string message, LogLevelEnum level)
        {
            if ((m_BuildMessageDelegate != null))
            {
                m_BuildMessageDelegate(message, level);
                return;
            }
        }
    }

    /// <summary>
    /// Uses the same forwarding scheme as the builder sink, but for ApplicationEvents; the
    /// attributes, sealing and internal constructor have the same effect here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ApplicationEvents_SinkHelper : ApplicationEvents
    {
        public ApplicationEvents_ProjectModifiedEventHandler m_ProjectModifiedDelegate = null;

        public ApplicationEvents_PromptMacroValueEventHandler m_PromptMacroValueDelegate = null;

        public ApplicationEvents_MacroModifiedEventHandler m_MacroModifiedDelegate = null;

        public ApplicationEvents_ProjectSavedEventHandler m_ProjectSavedDelegate = null;

        public ApplicationEvents_GlobalSubroutineStepsLoadedEventHandler
            m_GlobalSubroutineStepsLoadedDelegate = null;

        public ApplicationEvents_PromptPasswordEventHandler m_PromptPasswordDelegate = null;

        /// <summary>
        /// Public and starting at zero, like the builder sink's field; code outside the class sets
        /// and reads it.
        /// </summary>
        public int m_dwCookie = 0;

        internal ApplicationEvents_SinkHelper()
        {
        }

        public void ProjectModified()
        {
            if ((m_ProjectModifiedDelegate != null))
            {
                m_ProjectModifiedDelegate();
                return;
            }
        }

        /// <summary>
        /// handled and value both go by reference, so a handler can supply a value and mark it as
        /// handled. With no handler both come back unchanged, for example handled stays false if it
        /// came in false.
        /// </summary>
        public void PromptMacroValue(string macroName, ref bool handled, ref string value)
        {
            if ((m_PromptMacroValueDelegate != null))
            {
                m_PromptMacroValueDelegate(macroName, ref handled, ref value);
                return;
            }
        }

        public void MacroModified(IMacro macro, ModificationTypeEnum modificationType)
        {
            if ((m_MacroModifiedDelegate != null))
            {
                m_MacroModifiedDelegate(macro, modificationType);
                return;
            }
        }

        public void ProjectSaved()
        {
            if ((m_ProjectSavedDelegate != null))
            {
                m_ProjectSavedDelegate();
                return;
            }
        }

        public void GlobalSubroutineStepsLoaded()
        {
            if ((m_GlobalSubroutineStepsLoadedDelegate != null))
            {
                m_GlobalSubroutineStepsLoadedDelegate();
                return;
            }
        }

        /// <summary>
        /// A handler writes the password into the ref argument; without a handler the argument is
        /// left as it was passed.
        /// </summary>
        public void PromptPassword(ref string password)
        {
            if ((m_PromptPasswordDelegate != null))
            {
                m_PromptPasswordDelegate(ref password);
                return;
            }
        }
    }

    /// <summary>
    /// ComImport declares this interface as defined outside .NET, and the Guid is the interface
    /// identifier COM uses for this source interface.
    /// </summary>
    [ComImport, Guid("BE8D0342-46F9-4BAA-81A1-353178638039")]
    public interface BuilderEvents
    {
        void BuildStarting();

        void BuildDone(BuildCompletionStatusEnum status);

        void StepStarting(IStep step, ref bool cancel);

        void StepStarted(IStep step);

        void StepDone(IStep step);

        void BuildMessage(string message, LogLevelEnum level);
    }

    /// <summary>
    /// Declared and identified the same way as BuilderEvents, with its own interface identifier.
    /// </summary>
    [ComImport, Guid("572374B6-36C6-4705-A876-C695C9EAD176")]
    public interface ApplicationEvents
    {
        void ProjectModified();

        void PromptMacroValue(string macroName, ref bool handled, ref string value);

        void MacroModified(IMacro macro, ModificationTypeEnum modificationType);

        void ProjectSaved();

        void GlobalSubroutineStepsLoaded();

        void PromptPassword(ref string password);
    }

    /// <summary>
    /// Each delegate copies the signature of one source method, including its ref parameters, so
    /// the sink methods pass their arguments through unchanged.
    /// </summary>
    public delegate void BuilderEvents_BuildStartingEventHandler();

    public delegate void BuilderEvents_BuildDoneEventHandler(BuildCompletionStatusEnum status);

    public delegate void BuilderEvents_StepStartingEventHandler(IStep step, ref bool cancel);

    public delegate void BuilderEvents_StepStartedEventHandler(IStep step);

    public delegate void BuilderEvents_StepDoneEventHandler(IStep step);

    public delegate void BuilderEvents_BuildMessageEventHandler(string message, LogLevelEnum level);

    public delegate void ApplicationEvents_ProjectModifiedEventHandler();

    public delegate void ApplicationEvents_PromptMacroValueEventHandler(string macroName, ref bool handled, ref string value);

    public delegate void ApplicationEvents_MacroModifiedEventHandler(IMacro macro, ModificationTypeEnum modificationType);

    public delegate void ApplicationEvents_ProjectSavedEventHandler();

    public delegate void ApplicationEvents_GlobalSubroutineStepsLoadedEventHandler();

    public delegate void ApplicationEvents_PromptPasswordEventHandler(ref string password);

    /// <summary>
    /// ComEventInterface ties this event interface to the BuilderEvents source and names
    /// BuilderEvents_EventProvider as the type that implements its events.
    /// </summary>
    [ComEventInterface(typeof(BuilderEvents), typeof(BuilderEvents_EventProvider))]
    public interface BuilderEvents_Event
    {
        event BuilderEvents_BuildStartingEventHandler BuildStarting;

        event BuilderEvents_BuildDoneEventHandler BuildDone;

        event BuilderEvents_StepStartingEventHandler StepStarting;

        event BuilderEvents_StepStartedEventHandler StepStarted;

        event BuilderEvents_StepDoneEventHandler StepDone;

        event BuilderEvents_BuildMessageEventHandler BuildMessage;
    }

    /// <summary>
    /// Pairs ApplicationEvents with ApplicationEvents_EventProvider in the same way; it declares
    /// one event for each of the six source methods.
    /// </summary>
    [ComEventInterface(typeof(ApplicationEvents), typeof(ApplicationEvents_EventProvider))]
    public interface ApplicationEvents_Event
    {
        event ApplicationEvents_ProjectModifiedEventHandler ProjectModified;

        event ApplicationEvents_PromptMacroValueEventHandler PromptMacroValue;

        event ApplicationEvents_MacroModifiedEventHandler MacroModified;

        event ApplicationEvents_ProjectSavedEventHandler ProjectSaved;

        event ApplicationEvents_GlobalSubroutineStepsLoadedEventHandler GlobalSubroutineStepsLoaded;

        event ApplicationEvents_PromptPasswordEventHandler PromptPassword;
    }

    /// <summary>
    /// Declares no members, so code in this file only receives step objects and passes them along.
    /// </summary>
    public interface IStep
    {
    }

    /// <summary>
    /// Declares no members, so macro objects are only passed through to MacroModified handlers.
    /// </summary>
    public interface IMacro
    {
    }

    /// <summary>
    /// The Guid attribute gives this enum a fixed identifier when it is exposed to COM.
    /// </summary>
    [GuidAttribute("8F020450-CF2F-4E25-86E2-1C5A712BAB54")]
    public enum AppCreateContextEnum
    {
        vbldContextAutomation = 0,

        vbldContextGUI = 1,

        vbldContextCommandLine = 2,

        /// <summary>
        /// Its value, 3, equals the number of members above it, which take the values 0, 1 and 2.
        /// </summary>
        vbldContextCount = 3,
    }
}
