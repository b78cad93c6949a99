// XamlCompilerLinux: drop-in for XamlCompiler.exe (usage: XamlCompilerLinux input.json output.json), so that the
// WinUI targets' MarkupCompilePass1/MarkupCompilePass2 run under `dotnet build` on Linux.
// It runs Microsoft.UI.Xaml.Markup.Compiler.dll (tools/net6.0 of Microsoft.WindowsAppSDK.WinUI, unmodified) in-process,
// exactly as XamlCompiler.exe does (CompileXamlInternal + SavedStateManager), and patches at run time (Harmony) the
// only Windows-only spots of its metadata reader:
//  * MetadataDispenser.OpenFileAsFileMapping: kernel32 CreateFile/CreateFileMapping and the CLR's COM metadata
//    dispenser -> file read into native memory + MetaDataGetDispenser exported by libcoreclr.so;
//  * MetadataOnlyModule: Marshal.GetUniqueObjectForIUnknown / ReleaseComObject (no COM RCWs off Windows) ->
//    a generated class implementing IMetadataImport/IMetadataImport2/IMetadataAssemblyImport/IMetadataTables
//    that calls the native vtables through marshalling delegates.
using HarmonyLib;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Microsoft.UI.Xaml.Markup.Compiler.MSBuildInterop;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection.Emit;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.Json;
using System;
class Engine : IBuildEngine
{
    public List<MSBuildLogEntry> Entries = new();
    /// <summary>
    /// ContinueOnError, the task-node position and the project file are fixed here (false, zeros
    /// and an empty string), whereas MSBuild's engine reports the running task's own setting and
    /// location.
    /// </summary>
    public bool ContinueOnError => false;
    public int LineNumberOfTaskNode => 0;
    public int ColumnNumberOfTaskNode => 0;
    public string ProjectFileOfTaskNode => "";
    /// <summary>
    /// Always returns false without building anything, where MSBuild's engine builds the named
    /// projects and returns whether that succeeded.
    /// </summary>
    public bool BuildProjectFile(string a, string[] b, IDictionary c, IDictionary d) => false;
    /// <summary>
    /// Custom events are discarded here, while MSBuild's engine hands them to its registered
    /// loggers.
    /// </summary>
    public void LogCustomEvent(CustomBuildEventArgs e) { }
    public void LogErrorEvent(BuildErrorEventArgs e) { Entries.Add(new MSBuildLogEntry(MSBuildLogEntry.EntryType.Error, e.Subcategory, e.Code, e.HelpKeyword, e.File, e.LineNumber, e.ColumnNumber, e.EndLineNumber, e.EndColumnNumber, e.Message)); }
    public void LogWarningEvent(BuildWarningEventArgs e) { Entries.Add(new MSBuildLogEntry(MSBuildLogEntry.EntryType.Warning, e.Subcategory, e.Code, e.HelpKeyword, e.File, e.LineNumber, e.ColumnNumber, e.EndLineNumber, e.EndColumnNumber, e.Message)); }
    /// <summary>
    /// Only the entry type and message text are passed on; the importance and source position
    /// carried by the event, which MSBuild's loggers receive, are dropped.
    /// </summary>
    public void LogMessageEvent(BuildMessageEventArgs e) { Entries.Add(new MSBuildLogEntry(MSBuildLogEntry.EntryType.Message, e.Message)); }
}

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 2) { Console.Error.WriteLine("usage: XamlCompilerLinux <input.json> <output.json>"); return 2; }
        // The package's tools/net6.0 compiler, copied next to this program by the project reference.
        var asm = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "Microsoft.UI.Xaml.Markup.Compiler.dll"));
        XamlShim.Install(asm);
        CompilerInputs inputs;
        using (var s = File.OpenRead(args[0])) inputs = JsonSerializer.Deserialize<CompilerInputs>(s);
        var engine = new Engine();
        var coreType = asm.GetType("Microsoft.UI.Xaml.Markup.Compiler.CompileXamlInternal", true);
        var core = Activator.CreateInstance(coreType, true);
        var loggerType = asm.GetType("Microsoft.UI.Xaml.Markup.Compiler.Tasks.MSBuildLogger", true);
        var logger = Activator.CreateInstance(loggerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { new TaskLoggingHelper(engine, "CompileXaml") }, null);
        const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        coreType.GetProperty("Log", all).SetValue(core, logger);
        var tfsType = asm.GetType("Microsoft.UI.Xaml.Markup.Compiler.BuildTaskFileService", true);
        coreType.GetProperty("TaskFileService", all).SetValue(core, Activator.CreateInstance(tfsType, all, null, new object[] { inputs.LanguageSourceExtension }, null));
        coreType.GetMethod("PopulateFromCompilerInputs", all).Invoke(core, new object[] { inputs });
        var ssm = asm.GetType("Microsoft.UI.Xaml.Markup.Compiler.SavedStateManager", true);
        bool ok = false;
        try
        {
            coreType.GetProperty("SaveState", all).SetValue(core, ssm.GetMethod("Load", all).Invoke(null, new object[] { inputs.SavedStateFile }));
            ok = (bool)coreType.GetMethod("DoExecute", all).Invoke(core, null);
            if (ok) coreType.GetMethod("SaveStateBeforeFinishing", all).Invoke(core, null);
        }
        catch (Exception e)
        {
            var inner = e is TargetInvocationException tie ? tie.InnerException : e;
            if (Environment.GetEnvironmentVariable("XAMLHOST_VERBOSE") == "1") Console.Error.WriteLine("XamlHost: " + inner);
            try { coreType.GetMethod("LogError_XamlInternalError", all).Invoke(core, new object[] { inner, null }); } catch { }
            ok = false;
        }
        IList<string> Get(string name) { var v = coreType.GetProperty(name, all).GetValue(core); var l = new List<string>(); if (v is IEnumerable en) foreach (var x in en) l.Add(x is ITaskItem ti ? ti.ItemSpec : x.ToString()); return l; }
        var outputs = new CompilerOutputs
        {
            GeneratedCodeFiles = Get("GeneratedCodeFiles"),
            GeneratedXamlFiles = Get("GeneratedXamlFiles"),
            GeneratedXamlPagesFiles = Get("GeneratedXamlPagesFiles"),
            GeneratedXbfFiles = Get("GeneratedXbfFiles"),
            MSBuildLogEntries = engine.Entries,
        };
        using (var s = File.Create(args[1])) JsonSerializer.Serialize(s, outputs);
        return ok ? 0 : 1;
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class IgnoresAccessChecksToAttribute : Attribute
    {
        public IgnoresAccessChecksToAttribute(string assemblyName) { AssemblyName = assemblyName; }
        public string AssemblyName { get; }
    }
}

/// Base class of the runtime-generated forwarders: holds the native IUnknown and caches QI results and delegates.
public class ComForwarderBase
{
    public IntPtr Unk;
    readonly IntPtr[] _itfs;
    readonly Delegate[] _delegates;
    public ComForwarderBase(IntPtr unk)
    {
        Marshal.AddRef(unk);
        Unk = unk;
        _itfs = new IntPtr[XamlShim.IfaceGuids.Length];
        _delegates = new Delegate[XamlShim.Methods.Count];
    }
    public IntPtr GetItf(int index)
    {
        IntPtr p = _itfs[index];
        if (p == IntPtr.Zero)
        {
            Guid iid = XamlShim.IfaceGuids[index];
            int hr = Marshal.QueryInterface(Unk, in iid, out p);
            if (hr < 0) Marshal.ThrowExceptionForHR(hr);
            _itfs[index] = p;
        }
        return p;
    }
    public unsafe Delegate GetDelegate(int id)
    {
        Delegate d = _delegates[id];
        if (d == null)
        {
            var m = XamlShim.Methods[id];
            IntPtr itf = GetItf(m.Iface);
            IntPtr fn = (*(IntPtr**)itf)[m.Slot];
            d = Marshal.GetDelegateForFunctionPointer(fn, m.DelegateType);
            _delegates[id] = d;
        }
        return d;
    }
    public static void Check(int hr) { if (hr < 0) Marshal.ThrowExceptionForHR(hr); }
    public void Release() { foreach (var p in _itfs) if (p != IntPtr.Zero) Marshal.Release(p); if (Unk != IntPtr.Zero) Marshal.Release(Unk); Unk = IntPtr.Zero; }
}

public static class XamlShim
{
    public sealed class MethodEntry { public int Iface; public int Slot; public Type DelegateType; }
    public static Guid[] IfaceGuids;
    public static List<MethodEntry> Methods = new();
    static Type s_forwarderType;
    static Assembly s_compiler;
    const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

    [DllImport("libcoreclr.so")] static extern int MetaDataGetDispenser(ref Guid clsid, ref Guid iid, out IntPtr ppv);
    static IntPtr s_dispenser;

    public static void Install(Assembly compiler)
    {
        s_compiler = compiler;
        BuildForwarder();
        var h = new Harmony("xamlhost.linuxshim");
        var dispenser = compiler.GetType("System.Reflection.Adds.MetadataDispenser", true);
        h.Patch(dispenser.GetMethod("OpenFileAsFileMapping", All, null, new[] { typeof(string) }, null),
            prefix: new HarmonyMethod(typeof(XamlShim).GetMethod(nameof(OpenFileAsFileMappingPrefix))));
        var module = compiler.GetType("Microsoft.UI.Xaml.Markup.Compiler.Lmr.MetadataOnlyModule", true);
        var tr = new HarmonyMethod(typeof(XamlShim).GetMethod(nameof(Transpiler)));
        foreach (var c in module.GetConstructors(All)) h.Patch(c, transpiler: tr);
        h.Patch(module.GetMethod("Dispose", All, null, new[] { typeof(bool) }, null), transpiler: tr);
    }

    public static IEnumerable<CodeInstruction> Transpiler(IEnumerable<CodeInstruction> instrs)
    {
        var getUnique = typeof(Marshal).GetMethod(nameof(Marshal.GetUniqueObjectForIUnknown));
        var releaseCom = typeof(Marshal).GetMethod(nameof(Marshal.ReleaseComObject));
        foreach (var i in instrs)
        {
            if (i.operand is MethodInfo mi && mi == getUnique) i.operand = typeof(XamlShim).GetMethod(nameof(Wrap));
            else if (i.operand is MethodInfo mi2 && mi2 == releaseCom) i.operand = typeof(XamlShim).GetMethod(nameof(ReleaseWrapper));
            yield return i;
        }
    }

    public static object Wrap(IntPtr unk) => Activator.CreateInstance(s_forwarderType, unk);
    public static int ReleaseWrapper(object o) { (o as ComForwarderBase)?.Release(); return 0; }

    public static unsafe bool OpenFileAsFileMappingPrefix(object __instance, string fileName, ref object __result)
    {
        byte[] data = File.ReadAllBytes(fileName);
        IntPtr mem = (IntPtr)NativeMemory.Alloc((nuint)data.Length);   // kept for the process lifetime (the metadata importer points into it)
        Marshal.Copy(data, 0, mem, data.Length);
        var fmType = s_compiler.GetType("System.Reflection.Adds.FileMapping", true);
        object fm = Activator.CreateInstance(fmType, All, null, new object[] { mem, (long)data.Length, fileName }, null);
        uint flags = Convert.ToUInt32(__instance.GetType().GetField("m_openFlags", All).GetValue(__instance));
        if (s_dispenser == IntPtr.Zero)
        {
            Guid clsid = new Guid("E5CB7A31-7512-11D2-89CE-0080C792E5D8");
            Guid iid = new Guid("31BCFCE2-DAFB-11D2-9F81-00C04F79A0A3");
            ComForwarderBase.Check(MetaDataGetDispenser(ref clsid, ref iid, out s_dispenser));
        }
        Guid iidImport = new Guid("7DAC8207-D3AE-4c75-9B67-92801A497D44");
        IntPtr imp;
        var vt = *(IntPtr**)s_dispenser;
        int hr = ((delegate* unmanaged<IntPtr, IntPtr, uint, uint, Guid*, IntPtr*, int>)vt[5])(s_dispenser, mem, (uint)data.Length, flags, &iidImport, &imp);
        ComForwarderBase.Check(hr);
        var resolverType = s_compiler.GetType("System.Reflection.Adds.MetadataFileAndRvaResolver", true);
        __result = Activator.CreateInstance(resolverType, All, null, new object[] { imp, fm, (flags & 0x1000) == 0 }, null);
        Marshal.Release(imp);
        return false;
    }

    static void BuildForwarder()
    {
        string[] names = {
            "Microsoft.UI.Xaml.Markup.Compiler.Lmr.IMetadataImport",
            "Microsoft.UI.Xaml.Markup.Compiler.Lmr.IMetadataImport2",
            "Microsoft.UI.Xaml.Markup.Compiler.Lmr.IMetadataAssemblyImport",
            "Microsoft.UI.Xaml.Markup.Compiler.Lmr.IMetadataTables" };
        var ifaces = names.Select(n => s_compiler.GetType(n, true)).ToArray();
        IfaceGuids = ifaces.Select(t => t.GUID).ToArray();
        var ab = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("XamlShimForwarders"), AssemblyBuilderAccess.Run);
        ab.SetCustomAttribute(new CustomAttributeBuilder(typeof(System.Runtime.CompilerServices.IgnoresAccessChecksToAttribute).GetConstructor(new[] { typeof(string) }), new object[] { s_compiler.GetName().Name }));
        var mod = ab.DefineDynamicModule("XamlShimForwarders");
        var tb = mod.DefineType("MetadataImportForwarder", TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.Class, typeof(ComForwarderBase), ifaces);
        var baseCtor = typeof(ComForwarderBase).GetConstructor(new[] { typeof(IntPtr) });
        var ctor = tb.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, new[] { typeof(IntPtr) });
        var cil = ctor.GetILGenerator(); cil.Emit(OpCodes.Ldarg_0); cil.Emit(OpCodes.Ldarg_1); cil.Emit(OpCodes.Call, baseCtor); cil.Emit(OpCodes.Ret);
        var getDelegate = typeof(ComForwarderBase).GetMethod(nameof(ComForwarderBase.GetDelegate));
        var getItf = typeof(ComForwarderBase).GetMethod(nameof(ComForwarderBase.GetItf));
        var check = typeof(ComForwarderBase).GetMethod(nameof(ComForwarderBase.Check));
        for (int ii = 0; ii < ifaces.Length; ii++)
        {
            var itf = ifaces[ii];
            var methods = itf.GetMethods(All).OrderBy(m => m.MetadataToken).ToArray();
            for (int slot = 0; slot < methods.Length; slot++)
            {
                var m = methods[slot];
                bool preserve = (m.MethodImplementationFlags & MethodImplAttributes.PreserveSig) != 0;
                var ps = m.GetParameters();
                bool retval = !preserve && m.ReturnType != typeof(void);
                var nativeParams = new List<Type> { typeof(IntPtr) };
                nativeParams.AddRange(ps.Select(p => p.ParameterType));
                if (retval) nativeParams.Add(m.ReturnType.MakeByRefType());
                Type nativeRet = preserve ? m.ReturnType : typeof(int);
                int id = Methods.Count;
                var dt = DefineDelegate(mod, $"D{id}_{itf.Name}_{m.Name}", nativeRet, nativeParams.ToArray(), m, ps, preserve);
                Methods.Add(new MethodEntry { Iface = ii, Slot = 3 + slot, DelegateType = dt });
                var mb = tb.DefineMethod(itf.FullName + "." + m.Name, MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                    m.ReturnType, ps.Select(p => p.ParameterType).ToArray());
                var il = mb.GetILGenerator();
                LocalBuilder rv = retval ? il.DeclareLocal(m.ReturnType) : null;
                il.Emit(OpCodes.Ldarg_0); il.Emit(OpCodes.Ldc_I4, id); il.Emit(OpCodes.Call, getDelegate); il.Emit(OpCodes.Castclass, dt);
                il.Emit(OpCodes.Ldarg_0); il.Emit(OpCodes.Ldc_I4, ii); il.Emit(OpCodes.Call, getItf);
                for (int a = 0; a < ps.Length; a++) il.Emit(OpCodes.Ldarg, (short)(a + 1));
                if (retval) il.Emit(OpCodes.Ldloca, rv);
                il.Emit(OpCodes.Callvirt, dt.GetMethod("Invoke"));
                if (!preserve) il.Emit(OpCodes.Call, check);
                if (retval) il.Emit(OpCodes.Ldloc, rv);
                il.Emit(OpCodes.Ret);
                tb.DefineMethodOverride(mb, m);
            }
        }
        s_forwarderType = tb.CreateType();
    }

    static Type DefineDelegate(ModuleBuilder mod, string name, Type ret, Type[] pars, MethodInfo src, ParameterInfo[] srcPars, bool preserve)
    {
        var tb = mod.DefineType(name, TypeAttributes.Public | TypeAttributes.Sealed | TypeAttributes.AutoClass, typeof(MulticastDelegate));
        tb.SetCustomAttribute(new CustomAttributeBuilder(typeof(UnmanagedFunctionPointerAttribute).GetConstructor(new[] { typeof(CallingConvention) }), new object[] { CallingConvention.StdCall }));
        var c = tb.DefineConstructor(MethodAttributes.RTSpecialName | MethodAttributes.HideBySig | MethodAttributes.Public, CallingConventions.Standard, new[] { typeof(object), typeof(IntPtr) });
        c.SetImplementationFlags(MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
        var inv = tb.DefineMethod("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual, ret, pars);
        inv.SetImplementationFlags(MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
        if (preserve) CopyAttrs(inv.DefineParameter(0, ParameterAttributes.Retval, null), src.ReturnParameter, 0);
        for (int i = 0; i < srcPars.Length; i++)
        {
            var p = srcPars[i];
            var pb = inv.DefineParameter(i + 2, p.Attributes & (ParameterAttributes.In | ParameterAttributes.Out | ParameterAttributes.HasFieldMarshal), p.Name);
            CopyAttrs(pb, p, 1);
        }
        return tb.CreateType();
    }

    static void CopyAttrs(ParameterBuilder pb, ParameterInfo p, int sizeParamShift)
    {
        var ma = (MarshalAsAttribute)p.GetCustomAttributes(typeof(MarshalAsAttribute), false).FirstOrDefault();
        if (ma == null) return;
        var fields = new List<FieldInfo>(); var vals = new List<object>();
        if (ma.Value == UnmanagedType.LPArray)
        {
            if (ma.ArraySubType != 0) { fields.Add(typeof(MarshalAsAttribute).GetField("ArraySubType")); vals.Add(ma.ArraySubType); }
            if (ma.SizeParamIndex != 0) { fields.Add(typeof(MarshalAsAttribute).GetField("SizeParamIndex")); vals.Add((short)(ma.SizeParamIndex + sizeParamShift)); }
            if (ma.SizeConst != 0) { fields.Add(typeof(MarshalAsAttribute).GetField("SizeConst")); vals.Add(ma.SizeConst); }
        }
        pb.SetCustomAttribute(new CustomAttributeBuilder(typeof(MarshalAsAttribute).GetConstructor(new[] { typeof(UnmanagedType) }), new object[] { ma.Value }, fields.ToArray(), vals.ToArray()));
    }
}
