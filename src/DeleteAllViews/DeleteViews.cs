/*
 * Revit external command that asks through a form which kinds of elements to delete, collects
 * their ids, deletes them in one transaction and reports how many went. Execute reads each check
 * box result from the form and, for each checked box, calls the matching collector method and
 * appends its ids to one shared list with no de-duplication. FindUnusedViews needs at least one
 * sheet in the model to test whether a view can be placed. When there is none, it shows a dialog
 * and returns null, which UnusedViewsId turns into an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;

namespace DeleteAllViews
{
    /// <summary>
    /// Manual mode means the command must open its own Transaction before calling doc.Delete, which
    /// Execute does around the deletion loop.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]

    public class DeleteViews : IExternalCommand
    {

        /// <summary>
        /// Returns Cancelled when the form is cancelled or Revit raises OperationCanceledException,
        /// and Failed with the exception text copied into message for any other exception.
        /// Otherwise it returns Succeeded, even when nothing was collected and the error dialog was
        /// shown.
        /// </summary>
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Document doc = commandData.Application.ActiveUIDocument.Document;

            using (FormDeleteAllViews form = new FormDeleteAllViews())
            {
                form.ShowDialog();
                // Only a Cancel result stops the command here; any other dialog result goes on to
                // read the check boxes.
                if (form.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    return Result.Cancelled;
                }

                try
                {
                    //Get Data
                    bool viewsBox = form.ViewsBoxResult;
                    bool unusedViewsBox = form.UnusedViewsBoxResult;
                    bool sheetsBox = form.SheetsBoxResult;
                    bool unusedSheetsBox = form.UnusedSheetsBoxResult;
                    bool rvtLinksBox = form.RvtLinksBoxResult;
                    bool cadLinksBox = form.CadLinksBoxResult;
                    bool imgBox = form.ImgBoxResult;

                    // Ids are appended in the order of the boxes below, so one element may appear
                    // more than once.
                    List<ElementId> ids = new List<ElementId>();


                    // Get ElementID data
                    int count = 0;
                    int delNum = 0;

                    if (viewsBox)
                    {
                        foreach (ElementId item in ViewsId(doc))
                        {
                            ids.Add(item);
                            // delNum counts every id collected, and the same id is counted again
                            // when two boxes select it (for example, views and unused views). Each
                            // id skipped at deletion below is taken off again.
                            delNum = delNum + 1;
                        }
                    }

                    if (unusedViewsBox)
                    {
                        foreach (ElementId item in UnusedViewsId(doc))
                        {
                            ids.Add(item);
                            delNum = delNum + 1;
                        }
                    }

                    if (sheetsBox)
                    {
                        foreach (ElementId item in SheetsId(doc))
                        {
                            ids.Add(item);
                            delNum = delNum + 1;
                        }
                    }

                    if (unusedSheetsBox)
                    {
                        foreach (ElementId item in UnusedSheetsId(doc))
                        {
                            ids.Add(item);
                            delNum = delNum + 1;
                        }
                    }

                    if (rvtLinksBox)
                    {
                        foreach (ElementId item in RevitLinksId(doc))
                        {
                            ids.Add(item);
                            delNum = delNum + 1;
                        }
                    }

                    if (cadLinksBox)
                    {
                        foreach (ElementId item in CadLinksId(doc))
                        {
                            ids.Add(item);
                            delNum = delNum + 1;
                        }
                    }

                    if (imgBox)
                    {
                        foreach (ElementId item in RasterImagesId(doc))
                        {
                            ids.Add(item);
                            delNum = delNum + 1;
                        }
                    }

                    // count includes duplicates, so it can be larger than the number of distinct
                    // elements.
                    count = ids.Count;

                    // With zero ids, for example when every box is unchecked or the checked kinds
                    // are empty in this model, no transaction is opened and only the generic error
                    // dialog appears.
                    if (0 < count)
                    {
                        // Delete Views
                        using (Transaction transaction = new Transaction(doc, "The Purge"))
                        {
                            transaction.Start("Delete");

                            // Each id is deleted separately because deleting one element can
                            // already remove another in the list. The later Delete call then
                            // throws ArgumentException, and that id is skipped and not counted.
                            foreach (var elem in ids)
                            {
                                try
                                {
                                    // Worked example: a view picked by both the views and unused
                                    // views boxes gives delNum 2. The first Delete succeeds and
                                    // the second throws, leaving delNum at 1. Elements that Revit
                                    // removes along with a deleted element are not counted.
                                    doc.Delete(elem);
                                }
                                catch (Autodesk.Revit.Exceptions.ArgumentException)
                                {
                                    delNum = delNum - 1;
                                    continue;
                                }
                            }
                            // Any exception other than ArgumentException leaves the loop before
                            // Commit and is handled by the outer catch blocks.
                            transaction.Commit();

                            TaskDialog.Show("The Purge", "Success! " + delNum + " elements were purged");
                        }
                    }
                    else
                    {
                        TaskDialog.Show("error", "Something went wrong.");
                    }

                    return Result.Succeeded;
                }
                catch (Autodesk.Revit.Exceptions.OperationCanceledException)
                {
                    return Result.Cancelled;
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                    return Result.Failed;
                }
            }
        }

        /// <summary>
        /// OfClass(View) also matches derived view classes, so the as-cast always yields a View
        /// here. View templates are not filtered out, unlike in FindUnusedViews.
        /// </summary>
        public List<ElementId> ViewsId(Document doc)
        {
            var viewCollector = new FilteredElementCollector(doc).OfClass(typeof(View)).ToElements();
            List<ElementId> viewIds = new List<ElementId>();
            foreach (Element e in viewCollector)
            {
                View view = e as View;
                ElementId item = e.Id;

                // Delete all but sheets
                if ((view.ViewType != ViewType.DrawingSheet))
                {
                    viewIds.Add(item);
                }
            }
            return viewIds;
        }


        /// <summary>
        /// When the model has no sheets, FindUnusedViews has already shown its dialog and returned
        /// null, so this box adds nothing.
        /// </summary>
        public List<ElementId> UnusedViewsId(Document doc)
        {
            List<Element> viewCollector = FindUnusedViews(doc);    
            List<ElementId> unusedViewsIds = new List<ElementId>();
            if (viewCollector == null)
            {
                return unusedViewsIds;
            }
            foreach (Element e in viewCollector)
            {
                ElementId item = e.Id;
                unusedViewsIds.Add(item);
            }
            return unusedViewsIds;
        }


        /// <summary>
        /// Collects every sheet, whatever is placed on it.
        /// </summary>
        public List<ElementId> SheetsId(Document doc)
        {
            var sheetsCollector = new FilteredElementCollector(doc).OfClass(typeof(ViewSheet)).ToElements();
            List<ElementId> sheetIds = new List<ElementId>();
            foreach (Element e in sheetsCollector)
            {
                ElementId item = e.Id;
                sheetIds.Add(item);
            }
            return sheetIds;
        }


        /// <summary>
        /// A sheet counts as unused only when it has no viewports; anything placed on it that is
        /// not a viewport does not keep it.
        /// </summary>
        public List<ElementId> UnusedSheetsId(Document doc)
        {
            var sheetsCollector = new FilteredElementCollector(doc).OfClass(typeof(ViewSheet));
            List<ElementId> unusedSheetIds = new List<ElementId>();
            foreach (ViewSheet viewSheet in sheetsCollector)
            {
                if (viewSheet.GetAllViewports().Count == 0)
                {
                    ElementId item = viewSheet.Id;
                    unusedSheetIds.Add(item);
                }
            }
            return unusedSheetIds;
        }


        public List<ElementId> RevitLinksId(Document doc)
        {
            // Collects only placed link instances; the link types stay in the model.
            var linkCollector = new FilteredElementCollector(doc).OfCategory(BuiltInCategory.OST_RvtLinks).OfClass(typeof(RevitLinkInstance)).ToElementIds();
            List<ElementId> linkIds = new List<ElementId>();
            foreach (ElementId item in linkCollector)
            {
                linkIds.Add(item);
            }
            return linkIds;
        }

        public List<ElementId> CadLinksId(Document doc)
        {
            // Collects the CAD link type elements rather than their placed instances.
            var cadLinksCollector = new FilteredElementCollector(doc).OfClass(typeof(CADLinkType)).ToElementIds();
            List<ElementId> cadLinkIds = new List<ElementId>();
            foreach (ElementId item in cadLinksCollector)
            {
                cadLinkIds.Add(item);
            }
            return cadLinkIds;
        }

        public List<ElementId> RasterImagesId(Document doc)
        {
            // Filtered by category only, so both image types and placed images in that category
            // are collected.
            var rasterImagesCollector = new FilteredElementCollector(doc).OfCategory(BuiltInCategory.OST_RasterImages).ToElementIds();
            List<ElementId> rasterIds = new List<ElementId>();
            foreach (ElementId item in rasterImagesCollector)
            {
                rasterIds.Add(item);
            }
            return rasterIds;
        }

        /// <summary>
        /// Returns views that are not templates, have no dependent views, can be added to a sheet
        /// and appear in no viewport, or null when the model has no sheets.
        /// </summary>
        private List<Element> FindUnusedViews(Document curDoc)
        {
            FilteredElementCollector viewCollector = new FilteredElementCollector(curDoc);
            viewCollector.OfCategory(BuiltInCategory.OST_Views);
            FilteredElementCollector sheetCollector = new FilteredElementCollector(curDoc);
            sheetCollector.OfCategory(BuiltInCategory.OST_Sheets);

            // Count() enumerates the collector through LINQ, so one sheet is enough to pass.
            if (sheetCollector.Count() < 1)
            {
                TaskDialog.Show("Error", "This model file does not contain any sheets. At least one sheet is needed to delete unused views.");
                return null;
            }
            // The first sheet found serves only as the target sheet for the CanAddViewToSheet test
            // below.
            ViewSheet sheet = (ViewSheet)sheetCollector.FirstElement();

            // Views already shown in a viewport; a placed legend can still be added to a sheet.
            List<ElementId> placedViewIds = new FilteredElementCollector(curDoc).OfClass(typeof(Viewport)).Cast<Viewport>().Select(viewport => viewport.ViewId).ToList();

            List<Element> unusedViewCollector = new List<Element>();
            // Every element in the views category is iterated as a View, including templates,
            // which the next check skips.
            foreach (View view in viewCollector)
            {
                //skip template views
                if (!view.IsTemplate)
                {
                    // A view that can still be placed on a sheet and is in no viewport counts as
                    // unused. Views with dependents are kept so that deleting the parent
                    // does not also remove its dependent views.
                    if (view.GetDependentViewIds().Count() == 0 && Viewport.CanAddViewToSheet(curDoc, sheet.Id, view.Id) && !placedViewIds.Contains(view.Id))
                    {
                        unusedViewCollector.Add(view);
                    }
                }
            }
            return unusedViewCollector;
        }
    }
}
