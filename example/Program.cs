// Plays Revit's part for the two add-ins: loads the command that DeleteAllViews.addin names and runs it
// on a model file, or shows the interior elevations dialog.
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using InteriorElevations;

namespace Example
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Purge mode needs exactly two arguments, and the second one is the path of the
            // plain-text model file.
            if (args.Length == 2 && args[0] == "purge")
            {
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                // The manifest is read from the executable's folder and only its first AddIn
                // element is used. Its Assembly path is combined with that folder, so a relative
                // name resolves beside the executable.
                XElement addIn = XDocument.Load(Path.Combine(folder, "DeleteAllViews.addin")).Root.Element("AddIn");
                Assembly assembly = Assembly.LoadFrom(Path.Combine(folder, (string)addIn.Element("Assembly")));
                IExternalCommand command = (IExternalCommand)assembly.CreateInstance((string)addIn.Element("FullClassName"));
                UIApplication application = new UIApplication();
                // The model is opened before Execute, and the same application is listed
                // afterwards, so the listing shows what the command left in it.
                application.OpenAndActivateDocument(args[1]);
                string message = "";
                Result result = command.Execute(new ExternalCommandData(application), ref message, new ElementSet());
                // The message is printed only when the command reports Failed.
                Console.WriteLine("Result: " + result + (result == Result.Failed ? " (" + message + ")" : ""));
                Console.WriteLine("Left in the model:");
                foreach (Element element in new FilteredElementCollector(application.ActiveUIDocument.Document))
                {
                    Console.WriteLine("  " + element.Name);
                }
                // The exit code is 0 whatever Result the command returned.
                return 0;
            }
            if (args.Length == 1 && args[0] == "elevations")
            {
                using (FormElevationsByRoom form = new FormElevationsByRoom())
                {
                    form.ShowDialog();
                    Console.WriteLine("DialogResult: " + form.DialogResult + ", RadioResult: " + form.RadioResult);
                }
                return 0;
            }
            Console.Error.WriteLine("usage: Example.exe purge MODEL | Example.exe elevations");
            // Any other argument shape, such as purge without a path, gives exit code 2.
            return 2;
        }
    }
}
