/*
 * Runs the purge command and the elevations dialog end to end under xUnit. Purge writes a model to
 * a temporary file and opens it, queues a timer that answers the next dialog, and calls
 * DeleteViews.Execute with the console captured. It returns the result, the printed text and the
 * names left in the model. Parallel runs are off because the tests swap Console.Out and find the
 * dialog through Application.OpenForms, which the whole process shares.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DeleteAllViews;
using InteriorElevations;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class Tests
    {
        /// <summary>
        /// Each line may name only elements above it. The Sheet: A101 line also adds a viewport
        /// called Level 2 on A101 right after the sheet, and Level 1 - Part A is owned by Level 1.
        /// </summary>
        private const string Model = @"
View: Level 1
View: Level 1 - Part A > Level 1
View: Level 2
View: Section A
Template: Plan Template
Sheet: A101 > Level 2
Sheet: A102
RevitLink: Structure.rvt
CADLink: Survey.dwg
Image: Logo.png";

        /// <summary>
        /// Names stay in model order because the collector lists elements as they were added, and
        /// Assert.Equal compares sequences item by item.
        /// </summary>
        private static readonly string[] Views = { "Level 1", "Level 1 - Part A", "Level 2", "Section A", "Plan Template" };
        private static readonly string[] Sheets = { "A101", "Level 2 on A101", "A102" };
        private static readonly string[] Links = { "Structure.rvt", "Survey.dwg", "Logo.png" };

        // Answers the dialog that opens next: ticks the named controls, then clicks the named button.
        private static void Answer(string button, params string[] ticks)
        {
            // A Windows Forms timer ticks through this thread's message loop, which the modal
            // ShowDialog loop keeps pumping. It must therefore start before the blocking call that
            // opens the dialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault();
                if (form == null)
                {
                    return;
                }
                // The timer is disposed on the first tick that finds a form, so each dialog is
                // answered once.
                timer.Dispose();
                // Find with true also searches nested controls, such as the check boxes inside
                // groupBox1, and an unknown name throws at [0].
                foreach (Control control in ticks.Select(name => form.Controls.Find(name, true)[0]))
                {
                    if (control is RadioButton radio) radio.Checked = true; else ((CheckBox)control).Checked = true;
                }
                ((Button)form.Controls.Find(button, true)[0]).PerformClick();
            };
            timer.Start();
        }

        private static (Result result, string output, string[] left) Purge(string model, string button, params string[] ticks)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, model);
            UIApplication application = new UIApplication();
            application.OpenAndActivateDocument(path);
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            // Redirecting the console puts the line printed by TaskDialog.Show into the returned
            // text. The console is restored before returning.
            Console.SetOut(output);
            Answer(button, ticks);
            string message = "";
            Result result = new DeleteViews().Execute(new ExternalCommandData(application), ref message, new ElementSet());
            Console.SetOut(console);
            File.Delete(path);
            return (result, output.ToString(), new FilteredElementCollector(application.ActiveUIDocument.Document).Select(e => e.Name).ToArray());
        }

        [Fact]
        public void ViewsDeletesEveryViewButSheetsAndSkipsDependentsGoneWithTheirParent()
        {
            var purge = Purge(Model, "OK_Btn", "viewsBox");
            Assert.Equal(Result.Succeeded, purge.result);
            // The count of four is the five views less Level 1 - Part A, which the model removes
            // together with its owner Level 1. Removing Level 2 likewise takes the viewport Level
            // 2 on A101.
            Assert.Equal("The Purge: Success! 4 elements were purged" + Environment.NewLine, purge.output);
            Assert.Equal(new[] { "A101", "A102" }.Concat(Links), purge.left);
        }

        [Fact]
        public void UnusedViewsKeepsViewsAndLegendsOnSheetsTemplatesAndParentsAndNeedsASheet()
        {
            var purge = Purge(Model, "OK_Btn", "unusedViewsBox");
            // Only Level 1 - Part A and Section A go. Level 2 is on a sheet, Level 1 has a
            // dependent, and the template stays.
            Assert.Equal("The Purge: Success! 2 elements were purged" + Environment.NewLine, purge.output);
            Assert.Equal(new[] { "Level 1", "Level 2", "Plan Template" }.Concat(Sheets).Concat(Links), purge.left);
            Assert.Equal(new[] { "Key", "A101", "Key on A101" }, Purge("Legend: Key\nLegend: Notes\nSheet: A101 > Key", "OK_Btn", "unusedViewsBox").left);

            string withoutSheets = "View: Level 1\nView: Section A";
            purge = Purge(withoutSheets, "OK_Btn", "unusedViewsBox");
            Assert.Equal(Result.Succeeded, purge.result);
            // Without sheets the command prints an error and then the generic error line, yet it
            // returns Succeeded and deletes nothing.
            Assert.StartsWith("Error: This model file does not contain any sheets.", purge.output);
            Assert.EndsWith("error: Something went wrong." + Environment.NewLine, purge.output);
            Assert.Equal(new[] { "Level 1", "Section A" }, purge.left);
        }

        [Fact]
        public void SheetsDeletesAllSheetsAndUnusedSheetsOnlyThoseWithoutViewports()
        {
            Assert.Equal(Views.Concat(Links), Purge(Model, "OK_Btn", "sheetsBox").left);
            // Only A102 has no viewport, so A101 and its viewport stay.
            Assert.Equal(Views.Concat(new[] { "A101", "Level 2 on A101" }).Concat(Links), Purge(Model, "OK_Btn", "unusedSheetsBox").left);
        }

        [Fact]
        public void LinksAndImagesDeleteRevitLinksCadLinksAndRasterImages()
        {
            foreach (var (box, gone) in new[] { ("rvtLinksBox", "Structure.rvt"), ("cadLinksBox", "Survey.dwg"), ("imgBox", "Logo.png") })
            {
                Assert.Equal(Views.Concat(Sheets).Concat(Links.Where(link => link != gone)), Purge(Model, "OK_Btn", box).left);
            }
        }

        [Fact]
        public void CancelDeletesNothingAndOkWithNoBoxShowsTheError()
        {
            var purge = Purge(Model, "Cancel_Btn", "viewsBox");
            Assert.Equal(Result.Cancelled, purge.result);
            Assert.Equal(Views.Concat(Sheets).Concat(Links), purge.left);

            purge = Purge(Model, "OK_Btn");
            Assert.Equal(Result.Succeeded, purge.result);
            Assert.Equal("error: Something went wrong." + Environment.NewLine, purge.output);
            Assert.Equal(Views.Concat(Sheets).Concat(Links), purge.left);
        }

        [Fact]
        public void ElevationsDialogGivesTheCheckedSelectionMethod()
        {
            foreach (var (button, tick, dialogResult, radioResult) in new[] {
                ("OK_Btn", new string[0], DialogResult.OK, "userSelect"),
                ("OK_Btn", new[] { "view" }, DialogResult.OK, "view"),
                ("Cancel_Btn", new string[0], DialogResult.Cancel, null) })
            {
                using (FormElevationsByRoom form = new FormElevationsByRoom())
                {
                    // Answer is queued before ShowDialog because ShowDialog blocks until the
                    // timer's click closes the form.
                    Answer(button, tick);
                    form.ShowDialog();
                    Assert.Equal(dialogResult, form.DialogResult);
                    Assert.Equal(radioResult, form.RadioResult);
                }
            }
        }
    }
}
