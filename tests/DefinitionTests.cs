/*
 * Checks the managed definition, style and record wrappers against the in-memory native store.
 * Each test creates a native object with Host.New or NativeStore.Create and, where the wrapper has
 * no setter, seeds fields straight into its store block through Native(). It then reads and writes
 * through the wrapper and compares the results. Several tests seed store fields under the
 * wrapper's own property names and expect the wrapper to read them back. The three list-backed
 * collections (layer key overrides, tag references and part catalog preferences) share helpers:
 * AddNew wraps and adds a fresh native item, ThreeOfEach fills one list of each kind, and
 * AssertListOps ends by removing and clearing, so it must come last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Autodesk.Aec.Building.ApplicationServices;
using Autodesk.Aec.Building.DatabaseServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using HostStandIn;
using Xunit;
using PartType = Autodesk.Aec.Building.DatabaseServices.Type;

public class DefinitionTests
{
    [Fact]
    public void FittingStyleRoundTripsItsValues()
    {
        // Two slots make 0 and 1 the valid indexes; only slot 1 is written below, so
        // ProfileRotation(0) is expected to read the unwritten default 0.0.
        var style = Host.New<FittingStyle>("AecbDbFittingStyle", 2);
        // Type is seeded in the store rather than set on the wrapper, and must come back through
        // the Type getter.
        style.Native().Set("Type", PartType.Elbow);
        style.SetProfileRotation(0.5, 1);
        style.SetProfileRotationEnd(0.75, 1);
        style.SetDimensionA(2.5, 1);
        style.TrimLengthA = 1.1;
        style.TrimLengthB = 1.2;
        style.TrimLengthC = 1.3;
        style.TrimLengthD = 1.4;
        style.IncludedAngle = 0.9;

        Assert.Equal(PartType.Elbow, style.Type);
        Assert.Equal(new[] { 0.0, 0.5 }, new[] { style.ProfileRotation(0), style.ProfileRotation(1) });
        Assert.Equal(0.75, style.ProfileRotationEnd(1));
        Assert.Equal(2.5, style.DimensionA(1));
        Assert.Equal(new[] { 1.1, 1.2, 1.3, 1.4, 0.9 },
            new[] { style.TrimLengthA, style.TrimLengthB, style.TrimLengthC, style.TrimLengthD, style.IncludedAngle });
    }

    [Fact]
    public void FittingStyleBoundsReadsByCountAndLeavesUpperWriteBoundToHost()
    {
        var style = Host.New<FittingStyle>("AecbDbFittingStyle", 2);
        // Method groups let one loop run the same bounds checks on all three indexed members of
        // the two-slot style.
        var reads = new Func<int, double>[] { style.ProfileRotation, style.ProfileRotationEnd, style.DimensionA };
        var writes = new Action<double, int>[] { style.SetProfileRotation, style.SetProfileRotationEnd, style.SetDimensionA };
        foreach (var read in reads)
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => read(-1));
            Assert.Throws<ArgumentOutOfRangeException>(() => read(2));
        }
        foreach (var write in writes)
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => write(1.0, -1));
            // A negative write index is refused by the wrapper itself, but index 2, one past the
            // last slot, passes through, and the store's failing status is expected to surface as
            // ErrorStatusException.
            Assert.Throws<ErrorStatusException>(() => write(1.0, 2));
        }
    }

    [Fact]
    public void SystemDefinitionRoundTripsItsValues()
    {
        var def = Host.New<SystemDefinition>("AecbDbSchematicSystemDef");
        // Wrap is expected to choose the SchematicSystemDefinition subclass for this native class,
        // and Host.New's cast to the base type accepts it.
        Assert.IsType<SchematicSystemDefinition>(def);
        def.SystemType = SystemType.HotWater;
        AssertFlags((() => def.Enable1LineDisplay, v => def.Enable1LineDisplay = v),
            (() => def.EnableGraphic1LineDisplay, v => def.EnableGraphic1LineDisplay = v));
        def.Size1LineDisplay = 0.1;
        def.SizeGraphic1LineDisplay = 0.2;
        def.LengthSymbolPlot = 0.3;

        Assert.Equal(SystemType.HotWater, def.SystemType);
        Assert.Equal(new[] { 0.1, 0.2, 0.3 }, new[] { def.Size1LineDisplay, def.SizeGraphic1LineDisplay, def.LengthSymbolPlot });
    }

    [Fact]
    public void LayerKeyOverridesKeepDetachedCopies()
    {
        var overrides = Host.New<SystemDefinition>("AecbDbSystemDef").LayerKeyOverrides;
        var first = new LayerKeyOverride("Pipe", "P-1");
        Assert.Equal(0, overrides.Add(first));
        Assert.Equal(1, overrides.Add(new LayerKeyOverride("Duct", "D-1")));
        // Neither change may reach the list: Add is expected to store a copy of first, and the
        // indexer to hand back a fresh copy, so item 0 still reads Pipe and P-1.
        first.Override = "Changed";
        overrides[0].Value = "Changed";

        Assert.Equal(2, overrides.Count);
        Assert.Equal(("Pipe", "P-1"), (overrides[0].Override, overrides[0].Value));
        // AssertListOps removes and clears, so it runs last.
        AssertListOps<LayerKeyOverride>(overrides, overrides.CopyTo, o => o.Override + "=" + o.Value, "Pipe=P-1", "Duct=D-1");
    }

    [Fact]
    public void TagReferencesTakeOwnershipAndReadBack()
    {
        var tags = Host.New<TagsDefinition>("AecbDbTagsDef");
        // autoDelete true makes the wrapper the owner of its native object until Add hands
        // ownership to the list.
        var added = Host.New<TagReference>("AecbTagReference", autoDelete: true);
        IntPtr native = added.UnmanagedObject;
        foreach (string field in new[] { "PropertySetDrawing", "TagDrawing", "TagName", "LayerKey" })
            added.Native().Set(field, field + "!");
        Assert.Equal(0, tags.TagReferences.Add(added));
        Assert.False(added.AutoDelete);
        // Disposing the wrapper after Add must not free the native object, which the list now
        // owns.
        added.Dispose();
        Assert.True(NativeStore.Exists(native));
        Assert.Equal(1, AddNew(tags.TagReferences, "AecbTagReference", "TagName", "Second"));

        // An item read back from the list is not an owner either, as the list keeps ownership.
        TagReference item = tags.TagReferences[0];
        Assert.False(item.AutoDelete);
        // Each string field was seeded with its own name plus an exclamation mark, so a getter
        // that reads the wrong field shows up as a mismatch.
        Assert.Equal(new[] { "PropertySetDrawing!", "TagDrawing!", "TagName!", "LayerKey!" },
            new[] { item.PropertySetDrawing, item.TagDrawing, item.TagName, item.LayerKey });
        AssertFlags((() => item.UseAnnotationScale, v => item.UseAnnotationScale = v),
            (() => item.UseScaleOverride, v => item.UseScaleOverride = v),
            (() => item.PlaceHorizontal, v => item.PlaceHorizontal = v),
            (() => item.UseOffset, v => item.UseOffset = v));
        AssertListOps<TagReference>(tags.TagReferences, tags.TagReferences.CopyTo, t => t.TagName, "TagName!", "Second");
    }

    [Fact]
    public void CollectionDefinitionFindsMembersByClassAndRemovesAll()
    {
        var def = Host.New<CollectionDefinition>("AecbDbCollectionDef");
        // Two of the three members share the class name AecbDbPipe, which is also the name given
        // to the RXClass below.
        IntPtr[] members = { NativeStore.Create("AecbDbPipe"), NativeStore.Create("AecbDbDuct"), NativeStore.Create("AecbDbPipe") };
        def.Native().List<IntPtr>("Members").AddRange(members);
        var pipe = Host.New<RXClass>("AcRxClass");
        pipe.Native().Set("Name", "AecbDbPipe");

        // Find matches members by class name and is expected to keep their stored order, so it
        // returns the ids of members 0 and 2.
        ObjectIdCollection found = def.Find(pipe);
        Assert.Equal(2, found.Count);
        Assert.True(found[0] == new ObjectId(members[0]) && found[1] == new ObjectId(members[2]));
        // A null class matches every member, so the count after RemoveAll also comes from
        // Find(null).
        Assert.Equal(3, def.Find(null).Count);
        def.RemoveAll();
        Assert.Equal(0, def.Find(null).Count);
    }

    [Fact]
    public void BuildingVariablesRoundTripAndSaveDefaults()
    {
        var vars = Host.New<BuildingDBVariables>("AecbDbVarsAecbBldSrv");
        Assert.IsType<BuildingCommonDBVariables>(NativeStore.Wrap(NativeStore.Create("AecbDbVarsCommon")));
        var values = new Dictionary<string, object>();
        // DeclaredOnly limits the loop to the properties declared on BuildingDBVariables itself.
        foreach (PropertyInfo p in typeof(BuildingDBVariables).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            // Values are made distinct per property from the running count: a bool gets true, an
            // int gets count + 3 and anything else gets count + 0.5. If the first three properties
            // were int, double and bool, they would get 3, 1.5 and true.
            object value = p.PropertyType == typeof(bool) ? true : p.PropertyType == typeof(int) ? values.Count + 3 : (object)(values.Count + 0.5);
            // A fresh variables object is expected to read each property's type default, such as
            // false, 0 or 0.0.
            Assert.Equal(Activator.CreateInstance(p.PropertyType), p.GetValue(vars));
            // Read-only properties are seeded in the store under their own name instead, then read
            // back like the writable ones.
            if (p.CanWrite)
                p.SetValue(vars, value);
            else
                vars.Native().Set(p.Name, value);
            Assert.Equal(value, p.GetValue(vars));
            values[p.Name] = value;
        }
        // Elevations is seeded in the store as a string and joins values, so the save checks cover
        // it too.
        vars.Native().Set("Elevations", "3000;6000");
        values["Elevations"] = "3000;6000";

        // These two save methods write a different key from the one their name gives once Save or
        // SaveDefault is stripped.
        var copies = new Dictionary<string, string>
        {
            ["SaveDefaultFittingAllowance"] = "FittingAngleAllowance",
            ["SaveDefaultHaloedLineGapAnnotative"] = "IsHaloedLineGapAnnotative",
        };
        const string Group = "SaveDefaultOsnapTooltipStates";
        // The group save is left out here and checked on its own below, because it writes fourteen
        // keys at once.
        MethodInfo[] saves = typeof(BuildingDBVariables).GetMethods().Where(m => m.Name.StartsWith("Save") && m.Name != Group).ToArray();
        NativeObject host = NativeStore.Of(NativeStore.Host);
        var saved = new HashSet<string>();
        foreach (MethodInfo save in saves)
        {
            save.Invoke(vars, null);
            // Each save is expected to write the key named by its method name without a leading
            // Save or SaveDefault (SaveDefaultXyz gives Xyz), unless the copies map names a
            // different key.
            saved.Add(copies.GetValueOrDefault(save.Name) ?? Regex.Replace(save.Name, "^Save(Default)?", ""));
            // After every save, each host default must equal its value if its key has been saved
            // so far, and be null otherwise, so a save that writes any key but its own fails here.
            foreach (string key in values.Keys)
                Assert.True(Equals(saved.Contains(key) ? values[key] : null, host.Get<object>("Default" + key)), save.Name + " / " + key);
        }
        // Every key ends up saved except FacetDeviation and HaloedLineOutlineEdgeLimit, which no
        // save method maps to.
        Assert.Equal(values.Keys.Except(new[] { "FacetDeviation", "HaloedLineOutlineEdgeLimit" }).OrderBy(k => k), saved.OrderBy(k => k));

        string[] grouped = values.Keys.Where(k => k.StartsWith("UseOsnap") || k.StartsWith("UseTooltip")).ToArray();
        // Fourteen keys start with UseOsnap or UseTooltip, and all of them were saved as true
        // above.
        Assert.Equal(14, grouped.Length);
        foreach (string key in grouped)
            typeof(BuildingDBVariables).GetProperty(key).SetValue(vars, false);
        // After they are set false, the group save must turn all fourteen defaults false, while
        // the other defaults keep the values saved earlier.
        vars.SaveDefaultOsnapTooltipStates();
        foreach (string key in values.Keys)
            Assert.True(Equals(grouped.Contains(key) ? false : saved.Contains(key) ? values[key] : null, host.Get<object>("Default" + key)), key);
    }

    [Fact]
    public void DictionaryRecordsReadTheirFlagsAndDictionariesWrap()
    {
        var record = Host.New<DictionaryRecord>("AecbDbDictRecord");
        record.Native().Set("Domain", Domain.PipeComponent);
        record.Native().Set("IsCustomStyle", true);
        // FittingStyle is a DictionaryRecord, so the record getters read its store block just the
        // same.
        DictionaryRecord style = Host.New<FittingStyle>("AecbDbFittingStyle");
        style.Native().Set("Domain", Domain.DuctComponent);
        style.Native().Set("ExcludeFromShrinkWrap", true);

        // The flags not seeded on each object read false, so each getter is tied to its own field.
        Assert.Equal((Domain.PipeComponent, true, false), (record.Domain, record.IsCustomStyle, record.ExcludeFromShrinkWrap));
        Assert.Equal((Domain.DuctComponent, false, true), (style.Domain, style.IsCustomStyle, style.ExcludeFromShrinkWrap));
        // Wrap is expected to choose the wrapper type from the native class name and to keep the
        // same native pointer.
        foreach (var (nativeClass, wrapper) in new (string, System.Type)[]
        {
            ("AecbDictCollectionDef", typeof(DictionaryCollectionDefinition)), ("AecbDictConnectorStyle", typeof(DictionaryConnectorStyle)),
            ("AecbDictLabelCurveStyle", typeof(DictionaryLabelCurveStyle)), ("AecbDictMvPartStyle", typeof(DictionaryMultiViewPartStyle)),
            ("AecbDictProfileDef", typeof(DictionaryProfileDefinition)), ("AecbDictSchematicStyle", typeof(DictionarySchematicStyle)),
            ("AecbDictSchematicSymbolStyle", typeof(DictionarySchematicSymbolStyle)), ("AecbDbConnectorStyle", typeof(ConnectorStyle)),
            ("AecbDictSchematicSystemDef", typeof(DictionarySchematicSystemDefinition)),
        })
        {
            IntPtr native = NativeStore.Create(nativeClass);
            DisposableWrapper wrapped = NativeStore.Wrap(native);
            Assert.IsType(wrapper, wrapped);
            Assert.Equal(native, wrapped.UnmanagedObject);
        }
    }

    [Fact]
    public void PartCatalogPreferencesTakeOwnershipAndReadBack()
    {
        var def = Host.New<PartCatalogPreferenceDefinition>("AecbDbPartCatPrefDef");
        // As with tag references, Add is expected to take ownership from an autoDelete wrapper.
        var added = Host.New<PartCatalogPreference>("AecbPartCatPref", autoDelete: true);
        added.Native().Set("PartGUID", "{guid-1}");
        Assert.Equal(0, def.PartCatalogPreferences.Add(added));
        Assert.False(added.AutoDelete);
        Assert.Equal(1, AddNew(def.PartCatalogPreferences, "AecbPartCatPref", "PartGUID", "{guid-2}"));

        PartCatalogPreference item = def.PartCatalogPreferences[0];
        Assert.False(item.AutoDelete);
        // Each numbered shape and connection slot gets a different value, so swapped fields would
        // show in the checks below.
        item.Shape1 = BuiltInShape.Circular;
        item.Shape2 = BuiltInShape.Oval;
        item.Shape3 = BuiltInShape.Tray;
        item.Shape4 = BuiltInShape.CustomShape;
        item.ConnectionType1 = ConnectionType.Flanged;
        item.ConnectionType2 = ConnectionType.Grooved;
        item.ConnectionType3 = ConnectionType.Socket;
        item.ConnectionType4 = ConnectionType.Threaded;
        item.Type = PartType.Tee;
        AssertFlags((() => item.TransitionFitting, v => item.TransitionFitting = v), (() => item.Eccentric, v => item.Eccentric = v));

        Assert.Equal(new[] { BuiltInShape.Circular, BuiltInShape.Oval, BuiltInShape.Tray, BuiltInShape.CustomShape },
            new[] { item.Shape1, item.Shape2, item.Shape3, item.Shape4 });
        Assert.Equal(new[] { ConnectionType.Flanged, ConnectionType.Grooved, ConnectionType.Socket, ConnectionType.Threaded },
            new[] { item.ConnectionType1, item.ConnectionType2, item.ConnectionType3, item.ConnectionType4 });
        Assert.Equal((PartType.Tee, "{guid-1}"), (item.Type, item.PartGUID));
        AssertListOps<PartCatalogPreference>(def.PartCatalogPreferences, def.PartCatalogPreferences.CopyTo, p => p.PartGUID, "{guid-1}", "{guid-2}");
    }

    [Fact]
    public void ProfileDefinitionRoundTripsItsValues()
    {
        var def = Host.New<ProfileDefinition>("AecbDbProfileDef");
        def.NominalWidth = 0.4;
        def.NominalHeight = 0.25;
        def.ProfileShape = BuiltInShape.Oval;
        Assert.Equal((0.4, 0.25, BuiltInShape.Oval), (def.NominalWidth, def.NominalHeight, def.ProfileShape));
    }

    [Fact]
    public void CollectionsBoundIndexesAndEnumerationByLiveCount()
    {
        // Each list holds a, b and c, so 0 to 2 are the valid indexes.
        foreach (IList list in ThreeOfEach())
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => list[-1]);
            Assert.Throws<ArgumentOutOfRangeException>(() => list[3]);
            Assert.Throws<ArgumentOutOfRangeException>(() => list.RemoveAt(-1));
            Assert.Throws<ArgumentOutOfRangeException>(() => list.RemoveAt(3));
            IEnumerator walk = list.GetEnumerator();
            // Reading Current before the first MoveNext is refused with
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => walk.Current);
            Assert.True(walk.MoveNext());
            // The enumerator follows the live count. It sits at index 0; removing index 2 leaves a
            // count of 2, so one more MoveNext reaches index 1 and the next one fails.
            list.RemoveAt(2);
            Assert.True(walk.MoveNext());
            Assert.False(walk.MoveNext());
            // Reset puts the enumerator back before the first item.
            walk.Reset();
            Assert.True(walk.MoveNext());
        }
    }

    [Fact]
    public void CollectionIndexersGiveNullForANullNativeItem()
    {
        var tags = Host.New<TagsDefinition>("AecbDbTagsDef");
        // A zero pointer is added straight into each store list.
        tags.Native().Add("TagReferences", IntPtr.Zero);
        var prefs = Host.New<PartCatalogPreferenceDefinition>("AecbDbPartCatPrefDef");
        prefs.Native().Add("PartCatalogPreferences", IntPtr.Zero);
        // The indexers are expected to give null for such an item rather than a wrapper around a
        // zero pointer.
        Assert.Null(tags.TagReferences[0]);
        Assert.Null(prefs.PartCatalogPreferences[0]);
    }

    [Fact]
    public void CopyToChecksItsArguments()
    {
        var overrides = Host.New<SystemDefinition>("AecbDbSystemDef").LayerKeyOverrides;
        // Even on an empty list, index 0 of an empty array is refused with ArgumentException.
        Assert.Throws<ArgumentException>(() => overrides.CopyTo(new LayerKeyOverride[0], 0));
        overrides.Add(new LayerKeyOverride("a", "1"));
        overrides.Add(new LayerKeyOverride("b", "2"));
        Assert.Throws<ArgumentNullException>(() => overrides.CopyTo(null, 0));
        Assert.Throws<ArgumentOutOfRangeException>(() => overrides.CopyTo(new LayerKeyOverride[2], -1));
        // Two items don't fit a two-element array from index 1, which has room for only one.
        Assert.Throws<ArgumentException>(() => overrides.CopyTo(new LayerKeyOverride[2], 1));
    }

    [Fact]
    public void CollectionsRejectSearchInsertRemoveAndSet()
    {
        var overrides = Host.New<SystemDefinition>("AecbDbSystemDef").LayerKeyOverrides;
        var tags = Host.New<TagsDefinition>("AecbDbTagsDef").TagReferences;
        var prefs = Host.New<PartCatalogPreferenceDefinition>("AecbDbPartCatPrefDef").PartCatalogPreferences;
        var o = new LayerKeyOverride("a", "1");
        var t = Host.New<TagReference>("AecbTagReference");
        var p = Host.New<PartCatalogPreference>("AecbPartCatPref");
        // Search, insert, remove by item and set by index are all refused on the typed members of
        // the three lists.
        foreach (Action call in new Action[]
        {
            () => overrides.Contains(o), () => overrides.IndexOf(o), () => overrides.Insert(0, o), () => overrides.Remove(o), () => overrides[0] = o,
            () => tags.Contains(t), () => tags.IndexOf(t), () => tags.Insert(0, t), () => tags.Remove(t), () => tags[0] = t,
            () => prefs.Contains(p), () => prefs.IndexOf(p), () => prefs.Insert(0, p), () => prefs.Remove(p), () => prefs[0] = p,
        })
            Assert.Throws<InvalidOperationException>(call);
        // Through IList, items of the right type are refused in the same way.
        foreach (var (list, item) in new (IList, object)[] { (overrides, o), (tags, t), (prefs, p) })
        {
            Assert.Throws<InvalidOperationException>(() => list.Contains(item));
            Assert.Throws<InvalidOperationException>(() => list.IndexOf(item));
            Assert.Throws<InvalidOperationException>(() => list.Insert(0, item));
            Assert.Throws<InvalidOperationException>(() => list.Remove(item));
            Assert.Throws<InvalidOperationException>(() => list[0] = item);
            // An argument of the wrong item type is expected to give InvalidCastException instead,
            // even from Add.
            foreach (Action call in new Action[] { () => list.Add("x"), () => list.Contains("x"), () => list.IndexOf("x"), () => list.Insert(0, "x"), () => list.Remove("x"), () => list[0] = "x" })
                Assert.Throws<InvalidCastException>(call);
        }
    }

    private static IList[] ThreeOfEach()
    {
        // Each list hangs off its own fresh parent object.
        var def = Host.New<SystemDefinition>("AecbDbSystemDef");
        var tags = Host.New<TagsDefinition>("AecbDbTagsDef");
        var prefs = Host.New<PartCatalogPreferenceDefinition>("AecbDbPartCatPrefDef");
        foreach (string name in new[] { "a", "b", "c" })
        {
            def.LayerKeyOverrides.Add(new LayerKeyOverride(name, name));
            AddNew(tags.TagReferences, "AecbTagReference", "TagName", name);
            AddNew(prefs.PartCatalogPreferences, "AecbPartCatPref", "PartGUID", name);
        }
        return new IList[] { def.LayerKeyOverrides, tags.TagReferences, prefs.PartCatalogPreferences };
    }

    private static int AddNew(IList list, string nativeClass, string field, string value)
    {
        // The item is wrapped as owner, like a newly made one; the list's Add takes over its
        // native object and returns the new index.
        DisposableWrapper item = NativeStore.Wrap(NativeStore.Create(nativeClass), true);
        item.Native().Set(field, value);
        return list.Add(item);
    }

    private static void AssertFlags(params (Func<bool> Get, Action<bool> Set)[] flags)
    {
        foreach (var flag in flags)
        {
            // Each flag must start false on a fresh object and read true once set; earlier flags
            // are not checked again.
            Assert.False(flag.Get());
            flag.Set(true);
            Assert.True(flag.Get());
        }
    }

    private static void AssertListOps<T>(IList list, Action<T[], int> copyTo, Func<T, string> name, params string[] expected)
    {
        Assert.Equal(expected, list.Cast<T>().Select(name));
        // The array is one slot longer than the list so CopyTo can start at 1; slot 0 is skipped
        // in the check.
        var copy = new T[expected.Length + 1];
        copyTo(copy, 1);
        Assert.Equal(expected, copy.Skip(1).Select(name));
        // RemoveAt(0) must shift the rest down, leaving the expected names from the second one on.
        list.RemoveAt(0);
        Assert.Equal(expected.Skip(1), list.Cast<T>().Select(name));
        list.Clear();
        Assert.Equal(0, list.Count);
    }
}
