// Stand-in for the CAD host: the store of the native objects that the wrappers point at, and the
// host's call that wraps a native pointer in its managed class. The host's part (tests, example)
// creates objects here, seeds what only the host knows and deletes them.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace HostStandIn
{
    /// <summary>
    /// One native object: a zeroed block whose address is its pointer, its native class name, named
    /// fields, per-index slots and named lists (children, points, ids).
    /// </summary>
    public sealed class NativeObject
    {
        private readonly ConcurrentDictionary<string, object> m_fields = new ConcurrentDictionary<string, object>();
        private readonly List<Dictionary<string, object>> m_slots = new List<Dictionary<string, object>>();
        private readonly Dictionary<string, (string Text, IntPtr Buffer)> m_texts = new Dictionary<string, (string, IntPtr)>();

        internal NativeObject(string className, IntPtr block)
        {
            ClassName = className;
            Block = block;
        }

        public string ClassName { get; }

        internal IntPtr Block { get; }

        /// <summary>What the field holds, or the type's default when nothing was stored.</summary>
        public T Get<T>(string field) => Convert<T>(m_fields.GetValueOrDefault(field));

        /// <summary>Stores the value and answers eOk.</summary>
        public int Set(string field, object value)
        {
            m_fields[field] = value;
            return (int)Acad.ErrorStatus.eOk;
        }

        public int SlotCount => m_slots.Count;

        public void AddSlots(int count)
        {
            for (int i = 0; i < count; i++)
                m_slots.Add(new Dictionary<string, object>());
        }

        public void AddSlot(params (string Field, object Value)[] fields) =>
            m_slots.Add(fields.ToDictionary(f => f.Field, f => f.Value));

        /// <summary>
        /// Reorders the slots into a chain: the first starts where no slot ends, and each next one
        /// starts where the one before it ends.
        /// </summary>
        internal int ChainSlots(string startField, string endField)
        {
            List<Dictionary<string, object>> rest = new List<Dictionary<string, object>>(m_slots);
            m_slots.Clear();
            while (rest.Count > 0)
            {
                object end = m_slots.Count > 0 ? m_slots[m_slots.Count - 1].GetValueOrDefault(endField) : null;
                Dictionary<string, object> next = (end == null ? null : rest.Find(s => Equals(s.GetValueOrDefault(startField), end)))
                    ?? rest.Find(s => !rest.Any(o => Equals(o.GetValueOrDefault(endField), s.GetValueOrDefault(startField))))
                    ?? rest[0];
                rest.Remove(next);
                m_slots.Add(next);
            }
            return (int)Acad.ErrorStatus.eOk;
        }

        /// <summary>A per-index value; the default outside the slots.</summary>
        public T Get<T>(string field, int index) =>
            index >= 0 && index < m_slots.Count ? Convert<T>(m_slots[index].GetValueOrDefault(field)) : default;

        public int Set(string field, int index, object value)
        {
            if (index < 0 || index >= m_slots.Count)
                return (int)Acad.ErrorStatus.eInvalidIndex;
            m_slots[index][field] = value;
            return (int)Acad.ErrorStatus.eOk;
        }

        public int RemoveSlot(int index)
        {
            if (index < 0 || index >= m_slots.Count)
                return (int)Acad.ErrorStatus.eInvalidIndex;
            m_slots.RemoveAt(index);
            return (int)Acad.ErrorStatus.eOk;
        }

        public int ClearSlots()
        {
            m_slots.Clear();
            return (int)Acad.ErrorStatus.eOk;
        }

        /// <summary>The named list, created empty on first use.</summary>
        public List<T> List<T>(string name)
        {
            if (!(m_fields.GetValueOrDefault(name) is List<T> list))
                m_fields[name] = list = new List<T>();
            return list;
        }

        public int Add(string list, IntPtr item)
        {
            List<IntPtr>(list).Add(item);
            return (int)Acad.ErrorStatus.eOk;
        }

        public int Insert(string list, int index, IntPtr item)
        {
            List<IntPtr> items = List<IntPtr>(list);
            if (index < 0 || index > items.Count)
                return (int)Acad.ErrorStatus.eInvalidIndex;
            items.Insert(index, item);
            return (int)Acad.ErrorStatus.eOk;
        }

        /// <summary>The child at the index; a null pointer outside the list.</summary>
        public IntPtr Item(string list, int index)
        {
            List<IntPtr> items = List<IntPtr>(list);
            return index >= 0 && index < items.Count ? items[index] : IntPtr.Zero;
        }

        public int RemoveAt(string list, int index)
        {
            List<IntPtr> items = List<IntPtr>(list);
            if (index < 0 || index >= items.Count)
                return (int)Acad.ErrorStatus.eInvalidIndex;
            items.RemoveAt(index);
            return (int)Acad.ErrorStatus.eOk;
        }

        public int Remove(string list, IntPtr item) =>
            List<IntPtr>(list).Remove(item) ? (int)Acad.ErrorStatus.eOk : (int)Acad.ErrorStatus.eInvalidInput;

        public int Clear(string list)
        {
            List<IntPtr>(list).Clear();
            return (int)Acad.ErrorStatus.eOk;
        }

        /// <summary>The field's text as UTF-16, kept until the field changes or the object is deleted.</summary>
        public unsafe char* Text(string field) => Pin(field, Get<string>(field));

        public unsafe char* Text(string field, int index) => Pin(field + index, Get<string>(field, index));

        internal unsafe char* Pin(string key, string text)
        {
            if (text == null)
                return null;
            lock (m_texts)
            {
                if (m_texts.TryGetValue(key, out var kept) && kept.Text == text)
                    return (char*)kept.Buffer;
                if (kept.Buffer != IntPtr.Zero)
                    Marshal.FreeHGlobal(kept.Buffer);
                IntPtr buffer = Marshal.StringToHGlobalUni(text);
                m_texts[key] = (text, buffer);
                return (char*)buffer;
            }
        }

        /// <summary>Copies the source's fields; its slots and lists stay its own.</summary>
        internal int CopyFieldsFrom(NativeObject source)
        {
            foreach (KeyValuePair<string, object> field in source.m_fields)
            {
                if (!(field.Value is System.Collections.IList))
                    m_fields[field.Key] = field.Value;
            }
            return (int)Acad.ErrorStatus.eOk;
        }

        internal void Free()
        {
            foreach ((string _, IntPtr buffer) in m_texts.Values)
                Marshal.FreeHGlobal(buffer);
            unsafe { NativeMemory.Free((void*)Block); }
        }

        private static T Convert<T>(object value)
        {
            if (value == null)
                return default;
            if (value is T same)
                return same;
            if (typeof(T).IsEnum)
                return (T)Enum.ToObject(typeof(T), System.Convert.ToInt64(value));
            return (T)System.Convert.ChangeType(value, typeof(T));
        }
    }

    public static class NativeStore
    {
        private const int BlockSize = 16;

        private static readonly ConcurrentDictionary<IntPtr, NativeObject> s_objects = new ConcurrentDictionary<IntPtr, NativeObject>();

        private static readonly Lazy<Dictionary<string, System.Type>> s_wrappers = new Lazy<Dictionary<string, System.Type>>(() =>
            typeof(NativeStore).Assembly.GetTypes()
                .Where(t => typeof(DisposableWrapper).IsAssignableFrom(t) && t.GetCustomAttribute<WrapperAttribute>() != null)
                .ToDictionary(t => t.GetCustomAttribute<WrapperAttribute>().Name));

        /// <summary>
        /// The host application's own object: its fields hold the host's tables (saved defaults
        /// "Default&lt;field&gt;", last slope modes "LastMode&lt;Domain&gt;", catalog data types
        /// "CatalogDataType&lt;Context&gt;").
        /// </summary>
        public static readonly IntPtr Host = Create("AcApApplication");

        /// <summary>Creates a native object of the class, with the given number of slots.</summary>
        public static IntPtr Create(string nativeClass, int slots = 0)
        {
            IntPtr block;
            unsafe { block = (IntPtr)NativeMemory.AllocZeroed(BlockSize); }
            NativeObject created = new NativeObject(nativeClass, block);
            created.AddSlots(slots);
            s_objects[block] = created;
            return block;
        }

        /// <summary>A new object of the same class holding a copy of the source's fields.</summary>
        public static IntPtr Copy(IntPtr source)
        {
            IntPtr copy = Create(Of(source).ClassName);
            Of(copy).CopyFieldsFrom(Of(source));
            return copy;
        }

        public static NativeObject Of(IntPtr pointer) => s_objects[pointer];

        /// <summary>Fills a bound block with the two corners that the object's field holds.</summary>
        internal static unsafe int Extents(NativeObject from, string field, AcGeBoundBlock3d* block) =>
            Of(block).Set("Extents", from.Get<Autodesk.AutoCAD.Geometry.Point3d[]>(field));

        internal static unsafe NativeObject Of(void* pointer) => s_objects[(IntPtr)pointer];

        public static bool Exists(IntPtr pointer) => s_objects.ContainsKey(pointer);

        public static void Delete(IntPtr pointer)
        {
            if (s_objects.TryRemove(pointer, out NativeObject deleted))
                deleted.Free();
        }

        /// <summary>
        /// The host's wrapping call: the managed class whose Wrapper attribute names the object's
        /// native class, built through its (IntPtr, bool) constructor.
        /// </summary>
        public static DisposableWrapper Wrap(IntPtr pointer, bool autoDelete = false) =>
            (DisposableWrapper)Activator.CreateInstance(s_wrappers.Value[Of(pointer).ClassName],
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { pointer, autoDelete }, null);
    }
}
