/*
 * Declares the server's enums and logger types for use from managed code. Several enums and
 * interfaces have no members here, so callers pass such enum values as casts of numbers, as the
 * example does with LogLevelEnum and BuildCompletionStatusEnum. The two logger classes are COM
 * imports with no managed method bodies. Creating one makes the COM object named by its GUID, and
 * calls to Initialize and Dispose go through the ILogger contract to that object.
 */
namespace VisBuildSvr
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public interface Application
    {
    }
    
    public enum BuildCompletionStatusEnum
    {
    }
    
    public interface Builder
    {
    }
    
    public interface ILogger
    {
        void Initialize(Builder Builder, Application appobj);
        
        void Dispose();
    }
    
    public enum LogLevelEnum
    {
    }
    
    public enum ModificationTypeEnum
    {
    }
    
    [Guid("819512B9-4B22-49D3-A7AA-08523D1875D2")]
    public enum ScriptTypeEnum
    {
        /// <summary>
        /// Sits below the real kinds 0 to 3, so a loop from 0 up to vbldScriptCount never includes
        /// it.
        /// </summary>
        vbldScriptAll = -1,
        vbldScriptTemporary = 0,
        vbldScriptProject = 1,
        vbldScriptGlobal = 2,
        vbldScriptSystem = 3,
        vbldScriptCount = 4
    }
    
    [Guid("4D6560F7-96CF-44C6-9573-9BD1BAAF5CEC")]
    public enum StepStatusEnum
    {
        /// <summary>
        /// None is -1 and Count is 8, one past the last real status 7, so the valid statuses run
        /// from 0 to 7.
        /// </summary>
        vbldStepStatNone = -1,
        vbldStepStatSucceeded = 0,
        vbldStepStatFailed = 1,
        vbldStepStatAborted = 2,
        vbldStepStatSkipped = 3,
        vbldStepStatInProgress = 4,
        vbldStepStatMacroError = 5,
        vbldStepStatPartial = 6,
        vbldStepStatTerminated = 7,
        vbldStepStatCount = 8
    }
    
    [Guid("ABF9418B-13AD-45D6-80EF-0B9631A489FB")]
    public enum StepTypeEnum
    {
        vbldStepMain = 0,
        vbldStepSubroutine = 1,
        vbldStepFailure = 2,
        vbldStepGlobalSubroutine = 3,
        vbldStepCount = 4
    }
    
    public interface TextLogger : ILogger
    {
    }
    
    /// <summary>
    /// ComImport with FCanCreate lets new TextLoggerClass() create the COM object by this GUID.
    /// ClassInterfaceType.None means callers reach it only through ILogger or TextLogger.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("94ADB274-7BEC-4961-B88B-3F5345A7D8C3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TextLoggerClass : ILogger, TextLogger
    {
        /// <summary>
        /// No managed body: the runtime forwards this call to the underlying COM object and
        /// marshals both arguments as COM interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In()] Builder Builder, [MarshalAs(UnmanagedType.Interface), In()] Application appobj);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Dispose();
    }
    
    [Guid("4CEEDA64-5DE3-411D-BE6D-B80F5BAE66A1")]
    public enum UndefMacroTreatmentEnum
    {
        vbldUndefPrompt = 0,
        vbldUndefEmpty = 1,
        vbldUndefError = 2,
        vbldUndefLeave = 3
    }
    
    public interface XMLLogger : ILogger
    {
    }
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("573FA0CC-F6D2-4508-B102-6F93864FB21A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class XMLLoggerClass : ILogger, XMLLogger
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In()] Builder Builder, [MarshalAs(UnmanagedType.Interface), In()] Application appobj);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Dispose();
    }
}
