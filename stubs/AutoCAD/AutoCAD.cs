// Stand-in for AutoCAD (a CAD host program that cannot run here): the Autodesk.AutoCAD.Interop
// and Interop.Common types that FrmLotPlotter's CAD export calls, so that the program builds.
// Nothing implements them; on this machine the export ends in the form's own error message.
namespace Autodesk.AutoCAD.Interop.Common
{
    public enum AcColor { acRed = 1, acGreen = 3 }

    public enum ACAD_COLOR { acRed = 1, acGreen = 3, acByLayer = 256 }

    public enum ACAD_LWEIGHT { acLnWt025 = 25, acLnWt030 = 30 }

    public interface AcadLayer
    {
        AcColor color { get; set; }
        ACAD_LWEIGHT Lineweight { get; set; }
    }

    public interface AcadLayers
    {
        AcadLayer Item(object Index);
        AcadLayer Add(string Name);
    }

    public interface AcadLWPolyline
    {
        bool Closed { get; set; }
        string Layer { get; set; }
        ACAD_COLOR color { get; set; }
        ACAD_LWEIGHT Lineweight { get; set; }
        void Update();
    }

    public interface AcadText
    {
        string Layer { get; set; }
        ACAD_COLOR color { get; set; }
    }

    public interface AcadCircle
    {
        string Layer { get; set; }
    }

    public interface AcadModelSpace
    {
        AcadLWPolyline AddLightWeightPolyline(object VerticesList);
        AcadText AddText(string TextString, object InsertionPoint, double Height);
        AcadCircle AddCircle(object Center, double Radius);
    }
}

namespace Autodesk.AutoCAD.Interop
{
    using Autodesk.AutoCAD.Interop.Common;

    public interface AcadDocument
    {
        AcadModelSpace ModelSpace { get; }
        AcadLayers Layers { get; }
    }

    public interface AcadDocuments
    {
        AcadDocument Add();
    }

    public interface AcadApplication
    {
        bool Visible { get; set; }
        AcadDocuments Documents { get; }
    }
}
