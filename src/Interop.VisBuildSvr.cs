namespace VisBuildSvr
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class BuilderEvents_SinkHelper : BuilderEvents
    {
        public BuilderEvents_BuildStartingEventHandler m_BuildStartingDelegate = null;

        public BuilderEvents_BuildDoneEventHandler m_BuildDoneDelegate = null;

        public BuilderEvents_StepStartingEventHandler m_StepStartingDelegate = null;

        public BuilderEvents_StepStartedEventHandler m_StepStartedDelegate = null;

        public BuilderEvents_StepDoneEventHandler m_StepDoneDelegate = null;

        public BuilderEvents_BuildMessageEventHandler m_BuildMessageDelegate = null;

        public int m_dwCookie = 0;

        internal BuilderEvents_SinkHelper()
        {
        }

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

        public void PromptPassword(ref string password)
        {
            if ((m_PromptPasswordDelegate != null))
            {
                m_PromptPasswordDelegate(ref password);
                return;
            }
        }
    }

    [GuidAttribute("8F020450-CF2F-4E25-86E2-1C5A712BAB54")]
    public enum AppCreateContextEnum
    {
        vbldContextAutomation = 0,

        vbldContextGUI = 1,

        vbldContextCommandLine = 2,

        vbldContextCount = 3,
    }
}
