using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Valbevo.XmlEditor.CustomEventArgs;
using Valbevo.XmlEditor.Managers;
using Valbevo.XmlEditor.Objects;

namespace Valbevo.XmlEditor
{
    public partial class formXmlEditor : Form
    {
        #region Constructor

        public formXmlEditor(string[] args)
        {
            InitializeComponent();
            // The designer sets the splitter to 450. It is set again here, after
            // InitializeComponent, so both halves start equal: a height of 762 gives 381.
            splitContainer.SplitterDistance = splitContainer.Height / 2;
            mApplicationArgs = args;
            //
            XmlManager.MessageFromManager += new MessageFromManagerHandler(XMLManager_MessageFromManager);
            string appPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            var xmlFiles = Directory.GetFiles(appPath, "*.xml", SearchOption.TopDirectoryOnly);
            // Search the application directory for an .xml file which may contain masks or texts
            // If a valid xml is found, the masks or texts are loaded otherwise the infomation label is displayed
            bool hasMasks = false, hasTexts = false;
            // Files are tried in the order Directory.GetFiles returns them. Each file is tried as
            // masks first and then as texts. The loop stops at the first file that loads either
            // way, so at most one of the two sections gets a default file.
            for (int i = 0; i < xmlFiles.Count(); i++)
            {
                // Each failed try still overwrites the mask fields, path box, status label and
                // grid. After the loop they describe the last file tried, or they are cleared if
                // nothing loaded as masks.
                if (LoadAndReflectDefaultMasks(xmlFiles[i]))
                {
                    hasMasks = true;
                    labelNoDefaultMasks.Visible = false;
                    break;
                }
                else if (LoadAndReflectDefaultTexts(xmlFiles[i]))
                {
                    hasTexts = true;
                    labelNoDefaultTexts.Visible = false;
                    break;
                }
            }
            // Only the section filled by the loop hides its label. The other section keeps "No
            // default .XML file found" showing until a later load hides it.
            if (!hasMasks) { labelNoDefaultMasks.Visible = true; }
            if (!hasTexts) { labelNoDefaultTexts.Visible = true; }
        }

        #endregion

        #region Events

        private void formXmlEditor_Load(object sender, EventArgs e)
        {
            // Default options for the datagridviews
            dataGridViewMasks.AutoGenerateColumns = false;
            // With no arguments, the defaults found in the constructor stay as they are.
            if (mApplicationArgs != null && mApplicationArgs.Length > 0)
            {
                // The same first argument is tried as masks and then as texts. Whichever format it
                // does not match clears that section's grid and status.
                LoadAndReflectMasks(mApplicationArgs[0]);
                // The label is hidden only when the load gave at least one mask. A file that
                // parses but has no masks leaves the label as it was.
                if (mOriginalMaskCollection != null && mOriginalMaskCollection.SimpleMasks.Count > 0) { labelNoDefaultMasks.Visible = false; }
                LoadAndReflectTexts(mApplicationArgs[0]);
                if (mOriginalTextCollection != null && mOriginalTextCollection.CorrectTexts.Count > 0) { labelNoDefaultTexts.Visible = false; }
            }
        }

        /// <summary>
        /// This handler is shared by both panels and both grids. Any file drop is accepted here,
        /// and the file's format is checked only when it is loaded.
        /// </summary>
        private void Files_DragEnter(object sender, DragEventArgs e)
        {
            // Check that the file being dragged is a file
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void Masks_DragDrop(object sender, DragEventArgs e)
        {
            // Get the file path from the drag and drop Data
            string[] argFilePaths = e.Data.GetData(DataFormats.FileDrop) as string[];
            // Only the first dropped file is loaded; any others are ignored.
            LoadAndReflectMasks(argFilePaths[0]);
            // The label is hidden even if the dropped file failed to load. The status label is
            // what reports the failure.
            labelNoDefaultMasks.Visible = false;
        }

        private void Texts_DragDrop(object sender, DragEventArgs e)
        {
            // Get the file path from the drag and drop Data
            string[] argFilePaths = e.Data.GetData(DataFormats.FileDrop) as string[];
            LoadAndReflectTexts(argFilePaths[0]);            
            // As with masks, the label is hidden whatever the load result was.
            labelNoDefaultTexts.Visible = false;
        }

        /// <summary>
        /// Every message raised by XmlManager is shown with the caption "Error".
        /// </summary>
        private void XMLManager_MessageFromManager(object sender, XMLEventArgs e)
        {
            DisplayMessage(e.Message, "Error");
        }        
        #endregion

        #region Button Events
        // Masks
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            DialogResult result = openXmlFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                textBoxXMLPathMasks.Text = openXmlFileDialog.FileName;
            }
        }

        private void buttonLoad_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(textBoxXMLPathMasks.Text))
            {
                // Loading happens only on this button. Choosing a file with Browse only fills the
                // path box.
                LoadAndReflectMasks(textBoxXMLPathMasks.Text);
                labelNoDefaultMasks.Visible = false;
            }
            else
            {
                DisplayMessage("Please choose a XML file.", "Alert");
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // No point in saving the file if there is no mask(s) in the data structure
            // ... or if there is no file loaded!
            // If the mask(s) in the data structure is invalid then there's no data in the object!
            if (!String.IsNullOrEmpty(mLoadedFilePathMasks) && mUpdatedMaskCollection.SimpleMasks.Count > 0)
            {
                if (XmlManager.SaveMaskCollection(mUpdatedMaskCollection, mLoadedFilePathMasks))
                {
                    DisplayMessage("The data was successfully saved to file.", "");
                    // After a successful save, the saved data becomes the new original. Reset then
                    // returns to what was saved, not to what was first loaded. A clone is taken so
                    // that later grid edits do not change it.
                    mOriginalMaskCollection = mUpdatedMaskCollection.Clone() as XmlMaskCollection;
                }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Reset needs a loaded path and at least one mask in the working copy. Otherwise the
            // grid is left untouched.
            if (!String.IsNullOrEmpty(mLoadedFilePathMasks) && mUpdatedMaskCollection.SimpleMasks.Count > 0)
            {
                // Restore all masks back to the original state
                mUpdatedMaskCollection = (mOriginalMaskCollection != null) ? mOriginalMaskCollection.Clone() as XmlMaskCollection : null;
                dataGridViewMasks.DataSource = (mUpdatedMaskCollection != null) ? mUpdatedMaskCollection.SimpleMasks : null;
            }
        }

        // Texts
        private void buttonBrowseTexts_Click(object sender, EventArgs e)
        {
            DialogResult result = openXmlFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                textBoxXMLPathTexts.Text = openXmlFileDialog.FileName;
            }
        }

        private void buttonLoadTexts_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(textBoxXMLPathTexts.Text))
            {
                LoadAndReflectTexts(textBoxXMLPathTexts.Text);
                labelNoDefaultTexts.Visible = false;
            }
            else
            {
                DisplayMessage("Please choose a XML file.", "Alert");
            }
        }

        private void buttonSaveTexts_Click(object sender, EventArgs e)
        {
            // No point in saving the file if there is no text(s) in the data structure 
            // ... or if there is no file loaded!
            // If the text(s) in the data structure is invalid then there's no data in the object!
            if (!String.IsNullOrEmpty(mLoadedFilePathTexts) && mUpdatedTextCollection.CorrectTexts.Count > 0)
            {
                if (XmlManager.SaveTextCollection(mUpdatedTextCollection, mLoadedFilePathTexts))
                {
                    DisplayMessage("The data was successfully saved to file.", "");
                    // As with masks, the saved texts become the new original for Reset.
                    mOriginalTextCollection = mUpdatedTextCollection.Clone() as XmlCorrectTextCollection;
                }
            }
        }

        private void buttonCancelTexts_Click(object sender, EventArgs e)
        {
            // Unlike the masks Reset, this one checks only the loaded path and not the text count.
            if (!String.IsNullOrEmpty(mLoadedFilePathTexts))
            {
                // Restore all texts back to the original state
                mUpdatedTextCollection = (mOriginalTextCollection != null) ? mOriginalTextCollection.Clone() as XmlCorrectTextCollection : null;
                dataGridViewTexts.DataSource = (mUpdatedTextCollection != null) ? mUpdatedTextCollection.CorrectTexts : null;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns true when the file parsed as a mask collection, even if it holds no masks. The
        /// constructor uses this result to pick a default file.
        /// </summary>
        private bool LoadAndReflectDefaultMasks(string filePath)
        {
            mOriginalMaskCollection = XmlManager.LoadMaskCollection(filePath, false);
            // An empty path marks "nothing loaded". Save and Reset rely on this.
            mLoadedFilePathMasks = (mOriginalMaskCollection != null) ? filePath : string.Empty;
            textBoxXMLPathMasks.Text = mLoadedFilePathMasks;
            // Example: a file holding 3 masks shows "<path> loaded. 3 masks found." and a file
            // holding 1 shows "1 mask found."
            labelStatusMasks.Text = (mOriginalMaskCollection != null) ? string.Format("{0} loaded. {1} {2} found.",
                                        mLoadedFilePathMasks,
                                        mOriginalMaskCollection.SimpleMasks.Count,
                                        (mOriginalMaskCollection.SimpleMasks.Count == 1) ? "mask" : "masks") : "No file loaded.";
            // We work with a new copy of the object from now on otherwise a change in the datagridview will reflect in mOriginalMaskCollection object
            mUpdatedMaskCollection = (mOriginalMaskCollection != null) ? mOriginalMaskCollection.Clone() as XmlMaskCollection : null;
            dataGridViewMasks.DataSource = (mUpdatedMaskCollection != null) ? mUpdatedMaskCollection.SimpleMasks : null;
            // The result depends only on whether the load returned a collection.
            if (mUpdatedMaskCollection == null) { return false; }
            else { return true; }
        }

        /// <summary>
        /// This is the texts version of LoadAndReflectDefaultMasks and follows the same rules.
        /// </summary>
        private bool LoadAndReflectDefaultTexts(string filePath)
        {
            mOriginalTextCollection = XmlManager.LoadTextCollection(filePath, false);
            mLoadedFilePathTexts = (mOriginalTextCollection != null) ? filePath : string.Empty;
            textBoxXMLPathTexts.Text = mLoadedFilePathTexts;
            labelStatusText.Text = (mOriginalTextCollection != null) ? string.Format("{0} loaded. {1} {2} found.",
                                        mLoadedFilePathTexts,
                                        mOriginalTextCollection.CorrectTexts.Count,
                                        (mOriginalTextCollection.CorrectTexts.Count == 1) ? "text" : "texts") : "No file loaded.";
            // We work with a new copy of the object from now on otherwise a change in the datagridview will reflect in mOriginalTextCollection object
            mUpdatedTextCollection = (mOriginalTextCollection != null) ? mOriginalTextCollection.Clone() as XmlCorrectTextCollection : null;
            dataGridViewTexts.DataSource = (mUpdatedTextCollection != null) ? mUpdatedTextCollection.CorrectTexts : null;
            if (mUpdatedTextCollection == null) { return false; }
            else { return true; }
        }

        /// <summary>
        /// This is the same as LoadAndReflectDefaultMasks without the return value. It is used for
        /// user-started loads.
        /// </summary>
        private void LoadAndReflectMasks(string filePath)
        {
            // Attempt to load the xml given and reflect the status to the UI
            mOriginalMaskCollection = XmlManager.LoadMaskCollection(filePath, false);
            mLoadedFilePathMasks = (mOriginalMaskCollection != null) ? filePath : string.Empty;
            textBoxXMLPathMasks.Text = mLoadedFilePathMasks;
            labelStatusMasks.Text = (mOriginalMaskCollection != null) ? string.Format("{0} loaded. {1} {2} found.",
                                        mLoadedFilePathMasks,
                                        mOriginalMaskCollection.SimpleMasks.Count,
                                        (mOriginalMaskCollection.SimpleMasks.Count == 1) ? "mask" : "masks") : "No file loaded.";
            // We work with a new copy of the object from now on otherwise a change in the datagridview will reflect in mOriginalMaskCollection object
            mUpdatedMaskCollection = (mOriginalMaskCollection != null) ? mOriginalMaskCollection.Clone() as XmlMaskCollection : null;
            dataGridViewMasks.DataSource = (mUpdatedMaskCollection != null) ? mUpdatedMaskCollection.SimpleMasks : null;
        }

        /// <summary>
        /// This is the texts version of LoadAndReflectMasks.
        /// </summary>
        private void LoadAndReflectTexts(string filePath)
        {
            // Attempt to load the xml given and reflect the status to the UI
            mOriginalTextCollection = XmlManager.LoadTextCollection(filePath, false);
            mLoadedFilePathTexts = (mOriginalTextCollection != null) ? filePath : string.Empty;
            textBoxXMLPathTexts.Text = mLoadedFilePathTexts;
            labelStatusText.Text = (mOriginalTextCollection != null) ? string.Format("{0} loaded. {1} {2} found.",
                                        mLoadedFilePathTexts,
                                        mOriginalTextCollection.CorrectTexts.Count,
                                        (mOriginalTextCollection.CorrectTexts.Count == 1) ? "text" : "texts") : "No file loaded.";
            // We work with a new copy of the object from now on otherwise a change in the datagridview will reflect in mOriginalTextCollection object
            mUpdatedTextCollection = (mOriginalTextCollection != null) ? mOriginalTextCollection.Clone() as XmlCorrectTextCollection : null;
            dataGridViewTexts.DataSource = (mUpdatedTextCollection != null) ? mUpdatedTextCollection.CorrectTexts : null;
        }

        /// <summary>
        /// An empty caption, as used for the save confirmation, gives a message box with no title
        /// text.
        /// </summary>
        private void DisplayMessage(string message, string caption)
        {
            MessageBox.Show(message, caption);
        }

        #endregion

        #region Internal Attributes

        string[] mApplicationArgs;
        /// <summary>
        /// The paths start out empty, not null, so the IsNullOrEmpty checks in Save and Reset hold
        /// before any load.
        /// </summary>
        string mLoadedFilePathMasks = String.Empty;
        string mLoadedFilePathTexts = String.Empty;
        XmlMaskCollection mOriginalMaskCollection;
        /// <summary>
        /// This is the working copy bound to the grid. It is null when the last load failed.
        /// </summary>
        XmlMaskCollection mUpdatedMaskCollection;
        XmlCorrectTextCollection mOriginalTextCollection;
        XmlCorrectTextCollection mUpdatedTextCollection;

        #endregion
    }
}
