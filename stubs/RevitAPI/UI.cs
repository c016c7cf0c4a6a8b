// Stand-in for Autodesk Revit's API (Autodesk.Revit.UI): Revit can't run here.
// OpenAndActivateDocument reads a model file instead of a Revit project, and TaskDialog prints its line.
using System;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result { Succeeded, Failed, Cancelled }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application) { Application = application; }

        public UIApplication Application { get; }
    }

    public class UIApplication
    {
        public UIDocument ActiveUIDocument { get; private set; }

        public UIDocument OpenAndActivateDocument(string fileName) => ActiveUIDocument = new UIDocument(new Document(fileName));
    }

    public class UIDocument
    {
        internal UIDocument(Document document) { Document = document; }

        public Document Document { get; }
    }

    public static class TaskDialog
    {
        public static void Show(string title, string mainInstruction) => Console.WriteLine(title + ": " + mainInstruction);
    }
}
