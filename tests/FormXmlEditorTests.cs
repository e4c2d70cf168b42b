/*
 * UI tests that drive formXmlEditor as a user would, through its two halves: masks from the
 * SimpleMasks section and correct texts from the CorrectTexts section. Each test writes XML
 * fixtures into its own temp folder and opens the form with command-line arguments, as
 * Program.Main does. It finds controls by designer name, edits grid cells, clicks buttons with
 * PerformClick and simulates file drops. It then checks grid columns, status labels, message box
 * captions and the saved file. Every opened form is tracked in mForms so Dispose can free it
 * before the folder is deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Valbevo.XmlEditor;
using Xunit;

namespace Valbevo.XmlEditor.Tests
{
    /// <summary>
    /// Drives the real form as a user would: controls by designer name, clicks, edits and drops;
    /// every file is a copy in a temp folder.
    /// </summary>
    public class FormXmlEditorTests : IDisposable
    {
        #region Helpers

        /// <summary>
        /// Full fixture with three masks and two texts, so counts and order can be checked. The
        /// unrelated Other element lets the save test confirm that nodes outside both sections
        /// survive a save.
        /// </summary>
        const string Settings =
            "<Settings><Other Keep=\"yes\"/>" +
            "<SimpleMasks><XmlBaseTextCaption Name=\"Zip\" Text=\"00000\"/>" +
            "<XmlBaseTextCaption Name=\"Phone\" Text=\"000-0000\"/>" +
            "<XmlBaseTextCaption Name=\"Date\" Text=\"00/00\"/></SimpleMasks>" +
            "<CorrectTexts><XmlCorrectText Name=\"teh\" Text=\"the\"/>" +
            "<XmlCorrectText Name=\"adn\" Text=\"and\"/></CorrectTexts></Settings>";
        /// <summary>
        /// One-section fixtures, used to load only one half or to check the other half's "No file
        /// loaded." state.
        /// </summary>
        const string MasksOnly =
            "<Settings><SimpleMasks><XmlBaseTextCaption Name=\"Zip\" Text=\"00000\"/></SimpleMasks></Settings>";
        const string TextsOnly =
            "<Settings><CorrectTexts><XmlCorrectText Name=\"teh\" Text=\"the\"/></CorrectTexts></Settings>";

        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own random
        /// folder.
        /// </summary>
        readonly string mFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Tracked so forms are still disposed when an assertion fails partway through a test.
        /// </summary>
        readonly List<Form> mForms = new List<Form>();

        public FormXmlEditorTests()
        {
            Directory.CreateDirectory(mFolder);
        }

        public void Dispose()
        {
            foreach (Form form in mForms)
            {
                form.Dispose();
            }
            // The recursive delete also removes files the tests wrote.
            Directory.Delete(mFolder, true);
        }

        string Write(string name, string content)
        {
            string path = Path.Combine(mFolder, name);
            File.WriteAllText(path, content);
            return path;
        }

        formXmlEditor Open(params string[] args)
        {
            formXmlEditor form = new formXmlEditor(args);
            mForms.Add(form);
            // Show raises Load, so any start-up loading has finished before the test reads the
            // controls.
            form.Show();
            return form;
        }

        static T Get<T>(Form form, string name) where T : Control
        {
            // Searching recursively finds controls inside nested containers. Single throws when a
            // designer name is missing or duplicated, so a renamed control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        static string[] Column(Form form, string grid, string column)
        {
            return Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>()
                .Select(row => (string)row.Cells[column].Value).ToArray();
        }

        static void Edit(Form form, string grid, string column, int row, string value)
        {
            // Making the cell current and calling BeginEdit gives the grid an editing control.
            // Setting its Text and calling EndEdit commits the value, as typing and pressing Enter
            // would.
            DataGridView view = Get<DataGridView>(form, grid);
            view.CurrentCell = view.Rows[row].Cells[column];
            view.BeginEdit(true);
            view.EditingControl.Text = value;
            view.EndEdit();
        }

        /// <summary>
        /// Runs the action and closes each message box it opens, returning their captions.
        /// </summary>
        static List<string> Captions(Action action)
        {
            List<string> captions = new List<string>();
            // Windows open before the action are left out, so only windows the action opens are
            // captured and closed.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            // A Forms Timer ticks on the UI thread's message loop, which keeps running while a
            // modal box waits. That lets the tick handler close the box and the action return.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Except(before).ToArray())
                    {
                        captions.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            // The using block has already stopped and disposed the timer, so no later tick can
            // close a form opened after the action.
            return captions;
        }

        static string[] Attributes(string path, string section, string attribute)
        {
            // Reads the attribute from each child of each matching section in document order. A
            // child without the attribute gives null.
            return XDocument.Load(path).Descendants(section).Elements()
                .Select(e => (string)e.Attribute(attribute)).ToArray();
        }

        #endregion

        #region Start

        [Fact]
        public void StartWithFileArgumentFillsBothHalves()
        {
            string path = Write("settings.xml", Settings);
            formXmlEditor form = Open(path);

            Assert.Equal(new[] { "Zip", "Phone", "Date" }, Column(form, "dataGridViewMasks", "columnMaskName"));
            Assert.Equal(new[] { "the", "and" }, Column(form, "dataGridViewTexts", "columnTextText"));
            // The status format is the path, " loaded. ", then the count and the plural noun.
            Assert.Equal(path + " loaded. 3 masks found.", Get<Label>(form, "labelStatusMasks").Text);
            Assert.Equal(path + " loaded. 2 texts found.", Get<Label>(form, "labelStatusText").Text);
        }

        [Fact]
        public void StartWithoutArgumentLoadsDefaultFileIntoItsOwnHalf()
        {
            // The default file sits beside the assembly. The finally block deletes it so other
            // tests start without it.
            string beside = Path.Combine(Path.GetDirectoryName(typeof(formXmlEditor).Assembly.Location), "default.xml");
            try
            {
                File.WriteAllText(beside, MasksOnly);
                formXmlEditor masks = Open();
                Assert.Equal(new[] { "Zip" }, Column(masks, "dataGridViewMasks", "columnMaskName"));
                // A default file without CorrectTexts is expected to show the no-default label in
                // the texts half.
                Assert.True(Get<Label>(masks, "labelNoDefaultTexts").Visible);

                File.WriteAllText(beside, TextsOnly);
                formXmlEditor texts = Open();
                // With a count of 1 the noun is singular ("text"), unlike "texts" for 2.
                Assert.Equal(beside + " loaded. 1 text found.", Get<Label>(texts, "labelStatusText").Text);
                Assert.False(Get<Label>(texts, "labelNoDefaultTexts").Visible);
                Assert.Equal("No file loaded.", Get<Label>(texts, "labelStatusMasks").Text);
                Assert.True(Get<Label>(texts, "labelNoDefaultMasks").Visible);
            }
            finally
            {
                File.Delete(beside);
            }
        }

        [Fact]
        public void StartWithOneSectionFileLeavesOtherHalfUnloaded()
        {
            formXmlEditor form = Open(Write("masks.xml", MasksOnly));

            Assert.Equal(new[] { "Zip" }, Column(form, "dataGridViewMasks", "columnMaskName"));
            Assert.Equal("No file loaded.", Get<Label>(form, "labelStatusText").Text);
        }

        #endregion

        #region Load

        [Fact]
        public void LoadOfTypedPathFillsThatHalf()
        {
            string path = Write("settings.xml", Settings);
            formXmlEditor form = Open();

            // Both halves load the same file, and each is expected to read only its own section.
            Get<TextBox>(form, "textBoxXMLPathMasks").Text = path;
            Get<Button>(form, "buttonLoadMasks").PerformClick();
            Get<TextBox>(form, "textBoxXMLPathTexts").Text = path;
            Get<Button>(form, "buttonLoadTexts").PerformClick();

            Assert.Equal(new[] { "00000", "000-0000", "00/00" }, Column(form, "dataGridViewMasks", "columnMaskText"));
            Assert.Equal(new[] { "teh", "adn" }, Column(form, "dataGridViewTexts", "columnTextName"));
            Assert.False(Get<Label>(form, "labelNoDefaultMasks").Visible);
        }

        [Fact]
        public void LoadAlertsOnEmptyPathAndLoadsNothingFromMalformedFile()
        {
            formXmlEditor form = Open();

            Get<TextBox>(form, "textBoxXMLPathMasks").Text = "";
            // An empty path is expected to raise one box captioned "Alert". The malformed file
            // below raises none and leaves the half empty and unloaded.
            Assert.Equal(new[] { "Alert" }, Captions(() => Get<Button>(form, "buttonLoadMasks").PerformClick()));

            Get<TextBox>(form, "textBoxXMLPathTexts").Text = Write("broken.xml", "<Settings><CorrectTexts>");
            Assert.Empty(Captions(() => Get<Button>(form, "buttonLoadTexts").PerformClick()));
            Assert.Equal("No file loaded.", Get<Label>(form, "labelStatusText").Text);
            Assert.Empty(Column(form, "dataGridViewTexts", "columnTextName"));
        }

        #endregion

        #region Save

        [Fact]
        public void SaveRewritesEditedEntryAndKeepsTheRest()
        {
            string path = Write("settings.xml", Settings);
            formXmlEditor form = Open(path);

            // Row 1 is Phone and row 0 is "teh", so the save must change exactly these two
            // attributes and leave the rest in place.
            Edit(form, "dataGridViewMasks", "columnMaskText", 1, "111-1111");
            Edit(form, "dataGridViewTexts", "columnTextName", 0, "hte");
            List<string> captions = Captions(() =>
            {
                Get<Button>(form, "buttonSaveMasks").PerformClick();
                Get<Button>(form, "buttonSaveTexts").PerformClick();
            });

            // Each save is expected to show one box with an empty caption.
            Assert.Equal(new[] { "", "" }, captions);
            Assert.Equal(new[] { "00000", "111-1111", "00/00" }, Attributes(path, "SimpleMasks", "Text"));
            Assert.Equal(new[] { "Zip", "Phone", "Date" }, Attributes(path, "SimpleMasks", "Name"));
            Assert.Equal(new[] { "hte", "adn" }, Attributes(path, "CorrectTexts", "Name"));
            Assert.Equal(new[] { "the", "and" }, Attributes(path, "CorrectTexts", "Text"));
            Assert.Equal("yes", (string)XDocument.Load(path).Root.Element("Other").Attribute("Keep"));
        }

        [Fact]
        public void SaveToVanishedFileShowsManagersError()
        {
            string path = Write("settings.xml", Settings);
            formXmlEditor form = Open(path);
            // Deleting the file after the load means the save target no longer exists. Every
            // caption must be "Error", and the save must not recreate the file.
            File.Delete(path);

            List<string> captions = Captions(() => Get<Button>(form, "buttonSaveMasks").PerformClick());

            Assert.NotEmpty(captions);
            Assert.All(captions, caption => Assert.Equal("Error", caption));
            Assert.False(File.Exists(path));
        }

        #endregion

        #region Reset

        [Fact]
        public void ResetBringsBackLastLoadedThenLastSavedValues()
        {
            string path = Write("settings.xml", Settings);
            formXmlEditor form = Open(path);

            Edit(form, "dataGridViewMasks", "columnMaskName", 0, "Postal");
            Edit(form, "dataGridViewTexts", "columnTextText", 1, "an");
            Assert.Equal(new[] { "the", "an" }, Column(form, "dataGridViewTexts", "columnTextText"));
            // Cancel before any save restores the values from the last load.
            Get<Button>(form, "buttonCancelMasks").PerformClick();
            Get<Button>(form, "buttonCancelTexts").PerformClick();
            Assert.Equal(new[] { "Zip", "Phone", "Date" }, Column(form, "dataGridViewMasks", "columnMaskName"));
            Assert.Equal(new[] { "the", "and" }, Column(form, "dataGridViewTexts", "columnTextText"));

            Edit(form, "dataGridViewMasks", "columnMaskName", 0, "Postal");
            Captions(() => Get<Button>(form, "buttonSaveMasks").PerformClick());
            Edit(form, "dataGridViewMasks", "columnMaskName", 0, "Code");
            // After saving "Postal", Cancel discards "Code" and returns to the saved "Postal", not
            // the originally loaded "Zip".
            Get<Button>(form, "buttonCancelMasks").PerformClick();
            Assert.Equal(new[] { "Postal", "Phone", "Date" }, Column(form, "dataGridViewMasks", "columnMaskName"));
        }

        #endregion

        #region Drop

        [Fact]
        public void DropOnGridLoadsFileIntoThatHalf()
        {
            string path = Write("settings.xml", Settings);
            formXmlEditor form = Open();
            // OnDragDrop is protected, so it is invoked through reflection. This raises the grid's
            // DragDrop event without a real drag loop.
            MethodInfo onDragDrop = typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance);

            foreach (string grid in new[] { "dataGridViewMasks", "dataGridViewTexts" })
            {
                // A FileDrop payload carrying a string array of paths, the format a file dropped
                // from the shell would carry.
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { path });
                onDragDrop.Invoke(Get<DataGridView>(form, grid),
                    new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
            }

            // Dropping on the masks grid is expected to fill the masks half, and dropping on the
            // texts grid the texts half.
            Assert.Equal(path + " loaded. 3 masks found.", Get<Label>(form, "labelStatusMasks").Text);
            Assert.Equal(new[] { "teh", "adn" }, Column(form, "dataGridViewTexts", "columnTextName"));
        }

        #endregion
    }
}
