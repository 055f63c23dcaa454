// Stand-in for the CAD host: the C runtime and module-startup members that src/Module1.cs uses, with
// the smallest real behaviour their names give, and the native tag maps (aka..akk) with their
// lookups. Nothing in the library starts the startup code.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using HostStandIn;
using Bs = Autodesk.Aec.Building.DatabaseServices;

namespace b
{
    internal enum Progress { NeverEntered, Started, Finished }

    internal struct LanguageSupport { private long m_handle; }

    internal sealed class ThisModule { }

    internal sealed class ModuleLoadException : Exception
    {
        internal ModuleLoadException(string message) : base(message) { }
        internal ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal sealed class ModuleLoadExceptionHandlerException : Exception
    {
        internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException) { NestedException = nestedException; }

        internal Exception NestedException { get; }
    }

    internal sealed class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        internal void AddHandler(EventHandler handler) => AppDomain.CurrentDomain.ProcessExit += handler;
    }
}

internal enum __scrt_native_startup_state { uninitialized, initializing, initialized }

internal unsafe partial class Module1
{
    // C runtime: errno, the invalid-parameter report, byte moves and allocation.
    private static readonly int* s_errno = (int*)NativeMemory.AllocZeroed(sizeof(int));

    /// <summary>
    /// The real C runtime gives each thread its own errno, but this stub hands every thread the
    /// same shared int, zeroed at start.
    /// </summary>
    internal static int* _errno() => s_errno;

    /// <summary>
    /// Empty here, whereas the real C runtime reports the bad parameter through the
    /// invalid-parameter handler, which by default ends the process.
    /// </summary>
    internal static void _invalid_parameter_noinfo() { }

    internal static void* memmove(void* destination, void* source, ulong size)
    {
        Buffer.MemoryCopy(source, destination, size, size);
        return destination;
    }

    private static int CopyBytes(void* destination, ulong destinationSize, void* source, ulong sourceSize)
    {
        Buffer.MemoryCopy(source, destination, destinationSize, sourceSize);
        return 0;
    }

    internal static int afm(void* destination, ulong destinationSize, void* source, ulong sourceSize) => CopyBytes(destination, destinationSize, source, sourceSize);
    internal static int agt(void* destination, ulong destinationSize, void* source, ulong sourceSize) => CopyBytes(destination, destinationSize, source, sourceSize);
    internal static int ahc(void* destination, ulong destinationSize, void* source, ulong sourceSize) => CopyBytes(destination, destinationSize, source, sourceSize);
    internal static int ahu(void* destination, ulong destinationSize, void* source, ulong sourceSize) => CopyBytes(destination, destinationSize, source, sourceSize);

    internal static void* aga(ulong bytes) => (void*)Marshal.AllocHGlobal((IntPtr)(long)bytes);
    internal static void* @new(ulong bytes) => (void*)Marshal.AllocHGlobal((IntPtr)(long)bytes);
    internal static void agw(ulong storage) => Marshal.FreeHGlobal((IntPtr)(long)storage);

    // Destroying a native object frees it in the store.
    internal static void awx(ATL.ac* str) => NativeStore.Delete((IntPtr)str);
    internal static void agw(std.af* array) => NativeStore.Delete((IntPtr)array);
    internal static void ahi(WritableAcDbObject* obj) => NativeStore.Delete((IntPtr)obj);
    internal static void aho(au* holder) => NativeStore.Delete((IntPtr)holder);
    internal static void bpp(AcGeEntity3d* entity) => NativeStore.Delete((IntPtr)entity);
    internal static void brs(long body) => NativeStore.Delete((IntPtr)body);
    internal static void akl(std.ay* list) => NativeStore.Delete((IntPtr)list);
    internal static void akm(az* holder) => NativeStore.Delete((IntPtr)holder);

    // Module startup state.
    internal static bool aeh, aej, aem, aen, aep;
    internal static int aec, aek, ael, afe;
    internal static b.Progress aee, aeg, aeo, aeq;
    internal static void* afd;
    internal static delegate*<void>* afb, aff, __onexitbegin_app_domain, __onexitend_app_domain;
    internal static ulong afc, __exit_list_size_app_domain;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    internal static uint __scrt_native_dllmain_reason;
    private static object s_lockObject;

    /// <summary>
    /// Windows EncodePointer scrambles the pointer with a per-process secret, but this stub returns
    /// it unchanged, so encoded and plain pointers compare equal.
    /// </summary>
    internal static void* EncodePointer(void* pointer) => pointer;

    internal static bool auo() => ael != 0;
    internal static bool aup() => aeh;

    /// <summary>Initialization marks the module as initialized (DomainUnload reads ael).</summary>
    internal static void avg(b.LanguageSupport* support) => ael = 1;
    internal static void aus() => aeh = true;
    internal static void avj() => ael = 0;

    internal static int RawDllMain(long instance, uint reason, long reserved)
    {
        __scrt_native_dllmain_reason = reason;
        return 1;
    }

    internal static void avv(object value) => s_lockObject = value;
    internal static object avw() => s_lockObject;
    internal static void avx() => s_lockObject = null;

    /// <summary>Appends the function to the exit table while it has room; 0 on success.</summary>
    internal static int _atexit_m(delegate*<void> function)
    {
        if (afb == null || (ulong)(aff - afb) >= afc)
            return -1;
        *aff++ = function;
        return 0;
    }

    private static void RunExitTable(delegate*<void>* begin, delegate*<void>* end)
    {
        while (begin != null && end > begin)
            (*--end)();
    }

    internal static void _exit_callback() => RunExitTable(afb, aff);
    internal static void _app_exit_callback() => RunExitTable(__onexitbegin_app_domain, __onexitend_app_domain);
    /// <summary>
    /// Empty in this stub, whereas the real C runtime _cexit runs the registered exit functions and
    /// flushes streams without ending the process.
    /// </summary>
    internal static void _cexit() { }
    internal static void atx() { }

    // Tag maps: one per native enum, built from the matching managed enum. The tag is the member's
    // name; the display text puts a space before each inner capital.
    private static readonly ConcurrentDictionary<System.Type, IntPtr> s_maps = new ConcurrentDictionary<System.Type, IntPtr>();

    /// <summary>The default of every lookup.</summary>
    internal static readonly int* afh = (int*)NativeMemory.AllocZeroed(sizeof(int));

    private static AecbMapTagToEnum* Map(System.Type enumType) => (AecbMapTagToEnum*)s_maps.GetOrAdd(enumType, type =>
    {
        IntPtr map = NativeStore.Create("AecbMapTagToEnum");
        NativeStore.Of(map).Set("Enum", type);
        return map;
    });

    internal static AecbMapTagToEnum* aka() => Map(typeof(Bs.PropertySetUsage));
    internal static AecbMapTagToEnum* akb() => Map(typeof(Bs.DataSource));
    internal static AecbMapTagToEnum* akc() => Map(typeof(Bs.CatalogDataType));
    internal static AecbMapTagToEnum* akd() => Map(typeof(Bs.SystemType));
    internal static AecbMapTagToEnum* ake() => Map(typeof(Bs.FlowType));
    internal static AecbMapTagToEnum* akf() => Map(typeof(Bs.Masking));
    internal static AecbMapTagToEnum* akg() => Map(typeof(Bs.Context));
    internal static AecbMapTagToEnum* akh() => Map(typeof(Bs.BuiltInShape));
    internal static AecbMapTagToEnum* aki() => Map(typeof(Bs.ConnectionType));
    internal static AecbMapTagToEnum* akj() => Map(typeof(Bs.Type));
    internal static AecbMapTagToEnum* akk() => Map(typeof(Bs.Domain));

    internal static int cck(AecbMapTagToEnum* map, AecRmCString* strDisplay) => Lookup(map, strDisplay, true);
    internal static int ccj(AecbMapTagToEnum* map, AecRmCString* strTag) => Lookup(map, strTag, false);

    private static int Lookup(AecbMapTagToEnum* map, AecRmCString* text, bool display)
    {
        System.Type type = NativeStore.Of(map).Get<System.Type>("Enum");
        string wanted = NativeStore.Of(text).Get<string>("Text");
        foreach (string name in Enum.GetNames(type))
        {
            if ((display ? DisplayText(name) : name) == wanted)
                return Convert.ToInt32(Enum.Parse(type, name));
        }
        return *afh;
    }

    /// <summary>The map's tag or display text for a value; null for a value the enum lacks.</summary>
    internal static char* MapText(AecbMapTagToEnum* map, int value, bool display)
    {
        NativeObject mapObject = NativeStore.Of(map);
        string tag = Enum.GetName(mapObject.Get<System.Type>("Enum"), value);
        return mapObject.Pin((display ? "Display" : "Tag") + value, display && tag != null ? DisplayText(tag) : tag);
    }

    private static string DisplayText(string tag) => Regex.Replace(tag, "(?<=.)([A-Z])", " $1");
}
