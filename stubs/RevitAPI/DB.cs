// Stand-in for Autodesk Revit's API (Autodesk.Revit.DB, Attributes and Exceptions): Revit can't run here.
// It holds a model in memory, read from a plain-text file, with only the members that the add-ins,
// the example and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { }
    }
}

namespace Autodesk.Revit.Exceptions
{
    public class ArgumentException : Exception
    {
        public ArgumentException(string message) : base(message) { }
    }

    public class OperationCanceledException : Exception { }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Only four categories exist here, while Revit's BuiltInCategory has hundreds.
    /// </summary>
    public enum BuiltInCategory { OST_Views, OST_Sheets, OST_RvtLinks, OST_RasterImages }

    public enum ViewType { FloorPlan, DrawingSheet, Legend }

    public class ElementId
    {
        private readonly int value;

        /// <summary>
        /// The constructor is internal here, so only Document.Add makes ids. Revit's ElementId has
        /// public constructors.
        /// </summary>
        internal ElementId(int value) { this.value = value; }

        public override bool Equals(object obj) => obj is ElementId other && other.value == value;
        public override int GetHashCode() => value;
        public override string ToString() => value.ToString();
    }

    public class ElementSet { }

    public class Element
    {
        internal Document Document;
        internal BuiltInCategory? Category;
        // Deleting any of these elements deletes this one too.
        internal ElementId[] Owners;

        public ElementId Id { get; internal set; }
        public string Name { get; internal set; }
    }

    public class View : Element
    {
        public ViewType ViewType { get; internal set; }
        public bool IsTemplate { get; internal set; }

        public ICollection<ElementId> GetDependentViewIds() =>
            Document.Elements.OfType<View>().Where(v => v.Owners.Contains(Id)).Select(v => v.Id).ToList();
    }

    public class ViewSheet : View
    {
        public ICollection<ElementId> GetAllViewports() =>
            Document.Elements.OfType<Viewport>().Where(v => v.Owners[0].Equals(Id)).Select(v => v.Id).ToList();
    }

    // Owners: the sheet it sits on, then the view it shows.
    public class Viewport : Element
    {
        public ElementId ViewId => Owners[1];

        // A legend can be placed on any number of sheets; any other view on one sheet only.
        public static bool CanAddViewToSheet(Document document, ElementId viewSheetId, ElementId viewId) =>
            document.Elements.OfType<View>().First(v => v.Id.Equals(viewId)).ViewType == ViewType.Legend
            || !document.Elements.OfType<Viewport>().Any(v => v.ViewId.Equals(viewId));
    }

    public class RevitLinkInstance : Element { }

    public class CADLinkType : Element { }

    public class Document
    {
        internal readonly List<Element> Elements = new List<Element>();
        internal bool InTransaction;

        // One element a line, "Kind: Name", with "> names" for a view's parent or a sheet's views.
        internal Document(string path)
        {
            foreach (string line in File.ReadAllLines(path).Select(l => l.Trim()))
            {
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] kindAndRest = line.Split(new[] { ':' }, 2);
                string[] nameAndNamed = kindAndRest.Last().Split('>');
                string name = nameAndNamed[0].Trim();
                string[] named = nameAndNamed.Length > 1 ? nameAndNamed[1].Split(',').Select(n => n.Trim()).ToArray() : new string[0];
                ElementId[] namedIds = named.Select(n => Elements.FirstOrDefault(e => e.Name == n)?.Id
                    ?? throw new FormatException("No element named " + n + " above the line: " + line)).ToArray();
                switch (kindAndRest[0].Trim())
                {
                    case "View":
                        Add(new View(), name, BuiltInCategory.OST_Views, namedIds);
                        break;
                    case "Legend":
                        Add(new View { ViewType = ViewType.Legend }, name, BuiltInCategory.OST_Views);
                        break;
                    case "Template":
                        Add(new View { IsTemplate = true }, name, BuiltInCategory.OST_Views);
                        break;
                    case "Sheet":
                        ViewSheet sheet = Add(new ViewSheet { ViewType = ViewType.DrawingSheet }, name, BuiltInCategory.OST_Sheets);
                        for (int i = 0; i < named.Length; i++)
                        {
                            Add(new Viewport(), named[i] + " on " + name, null, sheet.Id, namedIds[i]);
                        }
                        break;
                    case "RevitLink":
                        Add(new RevitLinkInstance(), name, BuiltInCategory.OST_RvtLinks);
                        break;
                    case "CADLink":
                        Add(new CADLinkType(), name, null);
                        break;
                    case "Image":
                        Add(new Element(), name, BuiltInCategory.OST_RasterImages);
                        break;
                    default:
                        throw new FormatException("Unknown kind of element in the line: " + line);
                }
            }
        }

        private T Add<T>(T element, string name, BuiltInCategory? category, params ElementId[] owners) where T : Element
        {
            element.Document = this;
            element.Id = new ElementId(Elements.Count + 1);
            element.Name = name;
            element.Category = category;
            element.Owners = owners;
            Elements.Add(element);
            return element;
        }

        /// <summary>
        /// Outside a transaction this throws InvalidOperationException, where Revit throws its
        /// ModificationOutsideTransactionException. This Delete returns nothing, whereas Revit's
        /// returns the ids of every element deleted.
        /// </summary>
        public void Delete(ElementId elementId)
        {
            if (!InTransaction)
            {
                throw new InvalidOperationException("The model can only be changed inside a started transaction.");
            }
            Element element = Elements.FirstOrDefault(e => e.Id.Equals(elementId))
                ?? throw new Exceptions.ArgumentException("The element " + elementId + " is not in the model.");
            Remove(element);
        }

        private void Remove(Element element)
        {
            Elements.Remove(element);
            foreach (Element owned in Elements.Where(e => e.Owners.Contains(element.Id)).ToList())
            {
                if (Elements.Contains(owned))
                {
                    Remove(owned);
                }
            }
        }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> elements;

        /// <summary>
        /// An unfiltered collector can be enumerated here, and the example and tests rely on that.
        /// Revit throws if a collector is iterated before any filter is applied.
        /// </summary>
        public FilteredElementCollector(Document document) { elements = document.Elements; }

        public FilteredElementCollector OfClass(Type type)
        {
            elements = elements.Where(type.IsInstanceOfType);
            return this;
        }

        public FilteredElementCollector OfCategory(BuiltInCategory category)
        {
            elements = elements.Where(e => e.Category == category);
            return this;
        }

        public IList<Element> ToElements() => elements.ToList();
        public ICollection<ElementId> ToElementIds() => elements.Select(e => e.Id).ToList();
        public Element FirstElement() => elements.FirstOrDefault();
        public IEnumerator<Element> GetEnumerator() => elements.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Transaction : IDisposable
    {
        private readonly Document document;

        public Transaction(Document document, string name) { this.document = document; }

        public void Start(string name) { document.InTransaction = true; }
        public void Commit() { document.InTransaction = false; }
        /// <summary>
        /// Dispose only clears the flag, so deletions made without Commit stay in the model. Revit
        /// rolls back a started transaction that is disposed uncommitted.
        /// </summary>
        public void Dispose() { document.InTransaction = false; }
    }
}
