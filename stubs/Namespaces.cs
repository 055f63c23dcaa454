// Stand-in for the CAD host: the namespaces that the library imports but takes no type from.
namespace Autodesk.AutoCAD.EditorInput { }
namespace Autodesk.AutoCAD.Colors { }
namespace Autodesk.Aec.PropertyData.DatabaseServices { }
namespace Autodesk.Aec.Runtime { }
