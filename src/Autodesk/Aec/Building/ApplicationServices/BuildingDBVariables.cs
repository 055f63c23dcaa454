/*
 * Exposes building-drawing settings held by a native object as managed properties and methods.
 * Every member follows one pattern: GetImpObj turns the wrapper's UnmanagedObject handle into a
 * typed native pointer, a Module1 entry point reads or writes one setting through that pointer,
 * and GC.KeepAlive(this) follows so the wrapper stays reachable until the native call has
 * returned. Setters cast the native call's return to int and pass it to Interop.Check, while
 * getters and the Save methods do no status check. Nothing is cached in managed code, so each
 * property read goes to the native object again.
 */
namespace Autodesk.Aec.Building.ApplicationServices
{
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using Autodesk.AutoCAD;
  using Autodesk.AutoCAD.Runtime;
  using Autodesk.AutoCAD.DatabaseServices;
  
  
  /// <summary>
  /// There are no public constructors for the BuildingDBVariables class.
  /// </summary>
  [Wrapper("AecbDbVarsAecbBldSrv")]
  public class BuildingDBVariables : Autodesk.Aec.ApplicationServices.DBVariables
  {
    
    /// <summary>
    /// Gives the Module1 calls a typed pointer to the native object. The pointer is a raw address
    /// that the garbage collector does not track, so holding it does not keep this wrapper alive.
    /// That is why each caller adds its own GC.KeepAlive after the native call as well.
    /// </summary>
    internal unsafe AecbDbVarsAecbBldSrv* GetImpObj()
    {
      // UnmanagedObject comes from the base class. ToPointer only reinterprets the IntPtr as void*
      // without checking it, so a zero handle becomes a null pointer here rather than an
      // exception.
      void* ptr = this.UnmanagedObject.ToPointer();
      // This covers only the read of the handle, up to this return. It does not protect the native
      // call the caller makes next, so the caller's own KeepAlive is still needed.
      GC.KeepAlive(this);
      // The cast changes only the pointer's static type. The memory it points at is neither read
      // nor validated at this point.
      return ((AecbDbVarsAecbBldSrv*)(ptr));
    }
    
    /// <summary>
    /// Only code in this assembly or a subclass can create instances. Both arguments are forwarded
    /// unchanged to the base DBVariables constructor, and this class declares no fields of its own.
    /// U1 marks the bool as a one-byte value at the interop boundary.
    /// </summary>
    protected internal BuildingDBVariables(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : 
            base(unmanagedPointer, autoDelete)
    {
    }
    /// <summary>
    /// Whether to detect collision between objects.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool CollisionDetection
    {
      // The U1 attributes on this getter and setter declare the bool as a single byte at the
      // interop boundary. The same pair appears on every bool property below.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Read from the native object on every access. Two reads can therefore differ if native
        // code changed the setting between them.
        bool ret_val = Module1.bzr(GetImpObj());
        // Placed after the native call so the wrapper cannot be collected or finalized while
        // Module1 is still using the raw pointer taken from it. Moving it before the call would
        // remove that guarantee.
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        // The native setter's result is cast to int and handed to Interop.Check, which turns a
        // failure status into an exception. A rejected value therefore surfaces to the caller, and
        // the KeepAlive after it does not run.
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bzq(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// The collision color number.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe int CollisionColor
    {
      // Returned as a plain int with no range check in managed code.
      get
      {
        int ret_val = Module1.bzp(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      set
      {
        // A value such as -1 or 300 goes to the native setter unchanged. Only the status that
        // setter returns, checked by Interop.Check, decides whether the call fails.
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bzo(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// The connect distance to determine if two objects are connected.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe double ConnectorTolerance
    {
      // Get-only, with no setter. SaveDefaultConnectorTolerance exists further down, but this
      // class offers no way to change the tolerance itself.
      get
      {
        // A double read directly from native storage. No unit conversion or rounding is applied on
        // the way out.
        double ret_val = Module1.bzn(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
    }
    
    /// <summary>
    /// Whether to allow different systems to connect.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool AllowDifferentSystemsToConnect
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Like the other bool getters, the byte marshalled back from native code surfaces here as
        // a C# bool with no further handling.
        bool ret_val = Module1.bzl(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bzk(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// How to connect dissimilar systems.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe int ConnectDissimilarSystems
    {
      // An int, not an enum. The meaning of each number is defined by the native side, and managed
      // code accepts any int without checking it.
      get
      {
        int ret_val = Module1.bzj(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      set
      {
        // Any int is passed through as given. An unsupported number can only be refused by the
        // native setter's status, which Interop.Check examines.
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bzi(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// How to use part selection.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe int UsePartSelection
    {
      // Same raw-int pattern as ConnectDissimilarSystems. Callers must know the native meaning of
      // each value, because nothing here names or limits the values.
      get
      {
        int ret_val = Module1.bzh(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bzg(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// How to connect dissimilar shape connections.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe int ConnectDissimilarShapeConnections
    {
      // Another raw int setting. Its save method is SaveDefaultConnectDissimilarShapeConnections.
      get
      {
        int ret_val = Module1.bzf(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bze(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to use fitting angle allowance.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseFittingAngleAllowance
    {
      // The on/off switch that pairs with the FittingAngleAllowance value below. They are separate
      // native settings, and setting one here does not touch the other.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bzd(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bzc(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// The fitting angle allowance.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe double FittingAngleAllowance
    {
      // The matching save method is named SaveDefaultFittingAllowance, without "Angle".
      get
      {
        double ret_val = Module1.bzb(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      set
      {
        // The double goes to native code exactly as given, with no unit conversion or range check
        // in managed code.
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bza(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to detect building object interference.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool InterferenceDetection
    {
      // Independent of CollisionDetection. Each has its own native getter, setter and SaveDefault
      // method.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.byz(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.byy(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to show the crossed object.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool ShowCrossedObject
    {
      // Read and written through its own native pair and saved by SaveDefaultShowCrossedObject.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.byx(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.byw(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to display building objects by elevation.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool DisplayByElevation
    {
      // Saved by SaveDefaultDisplayByElevation, which is separate from SaveDefaultElevations. No
      // property in this class matches SaveDefaultElevations.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.byv(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.byu(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to enable duct object snap on duct curves during an object snap operation.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseOsnapDuctCurve
    {
      // The ten UseOsnap properties from here through UseOsnapWirewaysConnector form curve and
      // connector pairs for duct, pipe, schematic, electrical and wireways. Each has its own
      // getter, setter and SaveDefault method.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bym(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.byl(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to enable duct object snap on duct connectors during an object snap operation.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseOsnapDuctConnector
    {
      // The connector half of the duct pair. Setting it leaves UseOsnapDuctCurve unchanged in
      // managed code.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.byk(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.byj(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to enable pipe object snap on pipe curves during an object snap operation.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseOsnapPipeCurve
    {
      // Pipe curve flag, read and written independently of the pipe connector flag below.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.byi(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.byh(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to enable pipe object snap on pipe connectors during an object snap operation.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseOsnapPipeConnector
    {
      // Pipe connector flag. Its saver is SaveDefaultUseOsnapPipeConnector.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.byg(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.byf(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to enable schematic object snap on schematic curves during an object snap operation.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseOsnapSchematicCurve
    {
      // Schematic curve flag. It follows the same get, set and Check pattern as the other osnap
      // flags.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bye(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.byd(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to enable schematic object snap on schematic connectors during an object snap operation.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseOsnapSchematicConnector
    {
      // Schematic connector flag, independent of the schematic curve flag.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.byc(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.byb(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to enable electrical object snap on electrical wires during an object snap operation.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseOsnapElectricalCurve
    {
      // Electrical curve flag. Its save method is SaveDefaultUseOsnapElectricalCurve.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bya(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bxz(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to enable electrical object snap on electrical connectors during an object snap operation.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseOsnapElectricalConnector
    {
      // Electrical connector flag. It has its own native getter and setter.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bxy(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bxx(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to enable wireways object snap on wireways curves during an object snap operation.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseOsnapWirewaysCurve
    {
      // Wireways curve flag, the first of the last osnap pair.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bxw(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bxv(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to enable wireways object snap on wireways connectors during an object snap operation.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseOsnapWirewaysConnector
    {
      // Wireways connector flag, the last of the ten osnap properties.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bxu(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bxt(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to use building tooltip system.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseTooltipSystem
    {
      // UseTooltipSystem and the three UseTooltipObject flags below are separate native settings.
      // Turning this one off does not change the other three through this class.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bxs(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bxr(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to use object class in the building tooltip.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseTooltipObjectClass
    {
      // One of the three per-field tooltip flags. Each one is saved by its own SaveDefault method.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bxq(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bxp(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to use object name in building tooltip.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseTooltipObjectName
    {
      // Read and written independently of UseTooltipObjectClass and UseTooltipObjectElevation.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bxo(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bxn(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to use object elevation in building tooltip.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseTooltipObjectElevation
    {
      // The last tooltip flag, saved by SaveDefaultUseTooltipObjectElevation.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bxm(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bxl(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to show internal flow arrows.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseInternalFlowArrows
    {
      // Read/write bool with its own native pair and SaveDefaultUseInternalFlowArrows.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bxk(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bxj(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Whether to show the broken connection markers.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool ShowBrokenConnectionMarkers
    {
      // Its save method is SaveShowBrokenConnectionMarkers, which has no "Default" in the name.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bxi(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bxh(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Returns the max annotation scale number.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe double AnnotationScaleLimit
    {
      // Get-only. SaveAnnotationScaleLimit exists, but the limit cannot be set through this class.
      get
      {
        double ret_val = Module1.bxg(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
    }
    
    /// <summary>
    /// Returns the size of connection markers.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe double ConnectionMarkerSize
    {
      // Get-only, like AnnotationScaleLimit. SaveConnectionMarkerSize exists, but no setter does.
      get
      {
        double ret_val = Module1.bxe(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
    }
    
    /// <summary>
    /// Gets and sets the haloed lines gap size.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe double HaloedLineGap
    {
      // Read/write double, saved by SaveHaloedLineGap. Whether the gap is annotative is a separate
      // setting, IsHaloedLineGapAnnotative.
      get
      {
        double ret_val = Module1.bxc(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      set
      {
        // Any double, including zero or a negative value, reaches the native setter unchanged.
        // Rejection can come only from the status that Interop.Check examines.
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bxb(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Gets and sets whether to use haloed lines gap on contours.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseHaloedLinesGapOnContours
    {
      // The first of four independent haloed-line bool switches, which run through
      // UseHaloedLinesFor2LineMvParts.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bxa(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bwz(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Gets and sets whether to use haloed lines gap on hidden edges.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseHaloedLinesGapOnHiddenEdges
    {
      // Separate from the contours switch, so each can be enabled without the other.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bwy(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bwx(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Gets and sets whether to use haloed lines cache or file in DWG.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseHaloedLinesCacheOrFileInDwg
    {
      // A single bool that both reads and writes this haloed-line storage setting.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bww(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bwv(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Gets and sets whether to use haloed lines for 2-line multiview parts.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseHaloedLinesFor2LineMvParts
    {
      // The last haloed-line switch with a matching SaveDefault method.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bwu(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bwt(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Gets and sets whether to use the filed connections information.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool UseFiledConnections
    {
      // Read/write bool, saved by SaveDefaultUseFiledConnections.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bws(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bwr(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Gets and sets whether the haloed lines gap is annotative.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe bool IsHaloedLineGapAnnotative
    {
      // Its save method is SaveDefaultHaloedLineGapAnnotative, which drops the "Is" prefix.
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool ret_val = Module1.bwq(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bwp(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Gets and sets the haloed line outline edge limit.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe int HaloedLineOutlineEdgeLimit
    {
      // Read/write int with no range check in managed code. This class has no Save method for it.
      get
      {
        int ret_val = Module1.bwo(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      set
      {
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bwn(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Gets and sets facet deviation for tessellation.
    /// </summary>
    [System.ComponentModel.Category("Miscellaneous")]
    public unsafe double FacetDeviation
    {
      // Read/write double. Like HaloedLineOutlineEdgeLimit, it has no Save method in this class.
      get
      {
        double ret_val = Module1.bwm(GetImpObj());
        GC.KeepAlive(this);
        return ret_val;
      }
      set
      {
        // The setter is Check-guarded like the rest, so a native failure status becomes an
        // exception.
        Autodesk.AutoCAD.Runtime.Interop.Check((int)Module1.bwl(GetImpObj(), value));
        GC.KeepAlive(this);
      }
    }
    
    /// <summary>
    /// Each Save method makes one native call and returns nothing. Unlike the setters, nothing is
    /// passed to Interop.Check, so the caller gets no indication of whether the call succeeded.
    /// None of them reads or changes a property value in managed code.
    /// </summary>
    public unsafe void SaveDefaultCollisionDetection()
    {
      Module1.bwk(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultCollisionColor()
    {
      Module1.bwj(GetImpObj());
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Saves the tolerance that has no setter in this class.
    /// </summary>
    public unsafe void SaveDefaultConnectorTolerance()
    {
      Module1.bwi(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultAllowDifferentSystemsToConnect()
    {
      Module1.bwh(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultConnectDissimilarSystems()
    {
      Module1.bwg(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUsePartSelection()
    {
      Module1.bwf(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultConnectDissimilarShapeConnections()
    {
      Module1.bwe(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseFittingAngleAllowance()
    {
      Module1.bwd(GetImpObj());
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Pairs with FittingAngleAllowance despite the shorter name.
    /// </summary>
    public unsafe void SaveDefaultFittingAllowance()
    {
      Module1.bwc(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultInterferenceDetection()
    {
      Module1.bwb(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultShowCrossedObject()
    {
      Module1.bwa(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultDisplayByElevation()
    {
      Module1.bvz(GetImpObj());
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// No property of this class matches this name, so what it saves is decided entirely by the
    /// native call.
    /// </summary>
    public unsafe void SaveDefaultElevations()
    {
      Module1.bvy(GetImpObj());
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// No single property here matches this name. Its effect is defined only by the native call,
    /// not by the osnap or tooltip properties above.
    /// </summary>
    public unsafe void SaveDefaultOsnapTooltipStates()
    {
      Module1.bvx(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseOsnapDuctCurve()
    {
      Module1.bvw(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseOsnapDuctConnector()
    {
      Module1.bvv(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseOsnapPipeCurve()
    {
      Module1.bvu(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseOsnapPipeConnector()
    {
      Module1.bvt(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseOsnapSchematicCurve()
    {
      Module1.bvs(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseOsnapSchematicConnector()
    {
      Module1.bvr(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseOsnapElectricalCurve()
    {
      Module1.bvq(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseOsnapElectricalConnector()
    {
      Module1.bvp(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseOsnapWirewaysCurve()
    {
      Module1.bvo(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseOsnapWirewaysConnector()
    {
      Module1.bvn(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseTooltipSystem()
    {
      Module1.bvm(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseTooltipObjectClass()
    {
      Module1.bvl(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseTooltipObjectName()
    {
      Module1.bvk(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseTooltipObjectElevation()
    {
      Module1.bvj(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseInternalFlowArrows()
    {
      Module1.bvi(GetImpObj());
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// This and the next three Save methods have no "Default" in their names but follow the same
    /// one-call pattern.
    /// </summary>
    public unsafe void SaveAnnotationScaleLimit()
    {
      Module1.bvh(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveShowBrokenConnectionMarkers()
    {
      Module1.bvg(GetImpObj());
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Saves a value that is get-only in this class.
    /// </summary>
    public unsafe void SaveConnectionMarkerSize()
    {
      Module1.bvf(GetImpObj());
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// Saves the gap that the HaloedLineGap setter writes. Calling it does not also save the
    /// annotative flag.
    /// </summary>
    public unsafe void SaveHaloedLineGap()
    {
      Module1.bve(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseHaloedLinesGapOnContours()
    {
      Module1.bvd(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseHaloedLinesGapOnHiddenEdges()
    {
      Module1.bvc(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseHaloedLinesCacheOrFileInDwg()
    {
      Module1.bvb(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseHaloedLinesFor2LineMvParts()
    {
      Module1.bva(GetImpObj());
      GC.KeepAlive(this);
    }
    
    public unsafe void SaveDefaultUseFiledConnections()
    {
      Module1.buz(GetImpObj());
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// The last Save method. It pairs with IsHaloedLineGapAnnotative and, like the rest, reports no
    /// status.
    /// </summary>
    public unsafe void SaveDefaultHaloedLineGapAnnotative()
    {
      Module1.buy(GetImpObj());
      GC.KeepAlive(this);
    }
  }
}
