/*
 * Declares the managed view of a COM dual interface through which a client reads and writes the
 * build server's option settings, loads and saves them by file name, and calls a few lookup
 * helpers. No member has a managed body: each call goes through the runtime to the COM object
 * behind the interface. Late-bound callers reach a member by its DispId, and vtable callers reach
 * it by its position in the declaration. A property's getter and setter share one DispId, strings
 * cross as BSTRs, and the C# compiler fills in an empty string for an optional string parameter at
 * the call site when the caller omits it.
 */
namespace VisBuildSvr
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// The Guid is the interface ID the runtime asks the COM object for, so it must match the
    /// server's type library exactly. With no InterfaceType attribute the runtime treats the
    /// interface as dual and lays out vtable slots after IDispatch's in declaration order, with
    /// each getter and each setter taking its own slot, so inserting, removing or reordering
    /// members shifts every later slot.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("C3C06D52-D246-46B9-9784-B2C71C1B7923")]
    public interface IOptions
    {
        /// <summary>
        /// Parent declares only a getter, so assigning it does not compile; the returned pointer is
        /// wrapped as an Application object, marshaled as an interface rather than a variant.
        /// </summary>
        [DispId(0x60020000)]
        Application Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Load takes one BSTR file name marked In, so nothing is copied back to the caller;
        /// omitting the argument sends an empty string rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        void Load([MarshalAs(UnmanagedType.BStr), In] string filename = "");
        /// <summary>
        /// Save has the same parameter shape and default as Load, at the next DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Save([MarshalAs(UnmanagedType.BStr), In] string filename = "");
        /// <summary>
        /// Boolean properties carry no MarshalAs, so on this COM interface they cross as
        /// VARIANT_BOOL, the runtime's default for COM interop. Read/write properties here step the
        /// DispId by two, and read-only members and methods step it by one, so a new member needs a
        /// DispId not yet used, applied to both accessors.
        /// </summary>
        [DispId(0x60020003)]
        bool EnvVarsInSystemMacros { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)] [param: In] set; }
        [DispId(0x60020005)]
        bool DelTempMacrosAfterBuild { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)] [param: In] set; }
        [DispId(0x60020007)]
        bool CaseSensitiveBuildRuleComparisons { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)] [param: In] set; }
        [DispId(0x60020009)]
        bool NestBuildRules { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)] [param: In] set; }
        [DispId(0x6002000b)]
        bool NestIncludeInBuild { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)] [param: In] set; }
        [DispId(0x6002000d)]
        bool ReevaluateAllBuildRules { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)] [param: In] set; }
        /// <summary>
        /// String properties marshal as BSTR in both directions; the setter's value is In-only, so
        /// the call does not change the caller's string.
        /// </summary>
        [DispId(0x6002000f)]
        string LogFilename { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020011)]
        bool DelLogFileOnBuild { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)] [param: In] set; }
        [DispId(0x60020013)]
        string LogFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020015)]
        string DefaultScriptEngine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020017)]
        bool UseUSEnglishLocaleForScriptEngine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)] [param: In] set; }
        [DispId(0x60020019)]
        bool HidePasswordPropertyValues { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020019)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020019)] [param: In] set; }
        [DispId(0x6002001b)]
        bool EncryptPasswordProperties { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)] [param: In] set; }
        [DispId(0x6002001d)]
        bool StripLogLinefeedChar { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001d)] [param: In] set; }
        [DispId(0x6002001f)]
        bool PersistBuildStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001f)] [param: In] set; }
        [DispId(0x60020021)]
        bool LogDefaultStepProperty { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)] [param: In] set; }
        [DispId(0x60020023)]
        bool SetProjectDirectory { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)] [param: In] set; }
        /// <summary>
        /// Name has only a getter and the next member's DispId is just one above its own, unlike
        /// the read/write properties around it.
        /// </summary>
        [DispId(0x60020025)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020026)]
        bool LogBuildRuleEval { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)] [param: In] set; }
        [DispId(0x60020028)]
        bool WriteBOM { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020028)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020028)] [param: In] set; }
        [DispId(0x6002002a)]
        bool DelTempMacrosOnRebuild { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002a)] [param: In] set; }
        /// <summary>
        /// The int properties cross as 32-bit signed values with no range check on the managed
        /// side, so a value the server rejects would surface as an exception from the COM call.
        /// </summary>
        [DispId(0x6002002c)]
        int RunProgramRedirInputChunkSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002c)] [param: In] set; }
        [DispId(0x6002002e)]
        int RunProgramOutputBufferSize { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002e)] [param: In] set; }
        [DispId(0x60020030)]
        int MaxStepOutputLength { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020030)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020030)] [param: In] set; }
        [DispId(0x60020032)]
        int RunProgramOutputWaitTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020032)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020032)] [param: In] set; }
        [DispId(0x60020034)]
        int RunProgramInputWaitTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)] [param: In] set; }
        [DispId(0x60020036)]
        bool AlwaysShowGUIApps { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020036)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020036)] [param: In] set; }
        /// <summary>
        /// IsModified has only a getter; nothing in this interface sets it directly.
        /// </summary>
        [DispId(0x60020038)]
        bool IsModified { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020038)] get; }
        /// <summary>
        /// FindAssociatedExe is a method, not a property: the runtime maps its managed return value
        /// to the interface's out-retval BSTR and turns a failing HRESULT into an exception. Only
        /// verb is optional and defaults to an empty string, so ext must always be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020039)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindAssociatedExe([MarshalAs(UnmanagedType.BStr), In] string ext, [MarshalAs(UnmanagedType.BStr), In] string verb = "");
        /// <summary>
        /// FHidden only hides these methods from type-library browsers; they stay callable through
        /// this interface like any other member. MSBuildExe and DotNetDir take no arguments and
        /// return a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003a), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MSBuildExe();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003b), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DotNetDir();
        /// <summary>
        /// The exe argument is optional and defaults to an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003c), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DotNetSDKBinDir([MarshalAs(UnmanagedType.BStr), In] string exe = "");
        /// <summary>
        /// Both BSTR arguments are required; the second is named Value with a capital letter, which
        /// matters only to callers using named arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003d), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RegReadHKLM32([MarshalAs(UnmanagedType.BStr), In] string key, [MarshalAs(UnmanagedType.BStr), In] string Value);
        [DispId(0x6002003e)]
        bool ConvertOutputDoubleQuotes { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003e)] [param: In] set; }
        [DispId(0x60020040)]
        bool EscapeSpecialCharactersInOutput { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020040)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020040)] [param: In] set; }
        [DispId(0x60020042)]
        bool EchoChainedConsoleOutput { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020042)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020042)] [param: In] set; }
        [DispId(0x60020044)]
        bool FailBuildWhenDoneIfStepsFailed { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020044)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020044)] [param: In] set; }
        [DispId(0x60020046)]
        bool CallStepStartingScriptEventOnSkippedStep { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020046)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020046)] [param: In] set; }
        [DispId(0x60020048)]
        bool EnableEventErrorLogging { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020048)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020048)] [param: In] set; }
        [DispId(0x6002004a)]
        bool PreventDuplicateEventLog { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002004a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002004a)] [param: In] set; }
        /// <summary>
        /// TextLogStepEvents is an int, not a bool like the TextLog properties beside it, so
        /// callers must pass a number.
        /// </summary>
        [DispId(0x6002004c)]
        int TextLogStepEvents { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002004c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002004c)] [param: In] set; }
        [DispId(0x6002004e)]
        bool TextLogSkippedSteps { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002004e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002004e)] [param: In] set; }
        /// <summary>
        /// LogLevel crosses as the underlying integer of LogLevelEnum, and an integer cast to the
        /// enum is passed even if it names no member.
        /// </summary>
        [DispId(0x60020050)]
        LogLevelEnum LogLevel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020050)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020050)] [param: In] set; }
        [DispId(0x60020052)]
        bool LogAllFailureStepOutput { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020052)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020052)] [param: In] set; }
        [DispId(0x60020054)]
        bool TextLogStepNumbering { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020054)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020054)] [param: In] set; }
        [DispId(0x60020056)]
        string ScriptTypeLibraries { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020056)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020056)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020058)]
        int MaxMacroLengthExpand { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020058)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020058)] [param: In] set; }
        [DispId(0x6002005a)]
        int MacroExpandBuildTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002005a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002005a)] [param: In] set; }
        [DispId(0x6002005c)]
        int MacroExpandTooltipTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002005c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002005c)] [param: In] set; }
        [DispId(0x6002005e)]
        bool UseLogonCreateProcessAsUser { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002005e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002005e)] [param: In] set; }
        [DispId(0x60020060)]
        bool UseProfileOptionWithSyncBuildEx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020060)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020060)] [param: In] set; }
        [DispId(0x60020062)]
        bool BuildFailureStepsOnCancel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020062)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020062)] [param: In] set; }
        [DispId(0x60020064)]
        bool UseUTF8ForConsoleApps { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020064)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020064)] [param: In] set; }
        [DispId(0x60020066)]
        bool CacheActions { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020066)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020066)] [param: In] set; }
        /// <summary>
        /// The cache counts and cache seconds for the text and XML loggers are four separate int
        /// properties, each with its own shared getter and setter DispId.
        /// </summary>
        [DispId(0x60020068)]
        int TextLoggerCacheMessages { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020068)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020068)] [param: In] set; }
        [DispId(0x6002006a)]
        int TextLoggerCacheSeconds { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002006a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002006a)] [param: In] set; }
        [DispId(0x6002006c)]
        int XMLLoggerCacheMessages { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002006c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002006c)] [param: In] set; }
        [DispId(0x6002006e)]
        int XMLLoggerCacheSeconds { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002006e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002006e)] [param: In] set; }
        [DispId(0x60020070)]
        bool UniqueEncryptionIV { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020070)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020070)] [param: In] set; }
        [DispId(0x60020072)]
        string PsExecCmd { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020072)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020072)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020074)]
        int MaxDefaultPropertyLogLength { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020074)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020074)] [param: In] set; }
        /// <summary>
        /// DevStudioNetDir is the last member and so takes the last vtable slot; a member appended
        /// after it keeps every earlier slot in place, while one inserted earlier would shift this
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020076), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DevStudioNetDir();
    }
}
