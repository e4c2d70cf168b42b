namespace Valbevo.XmlEditor
{
    partial class formXmlEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panelControlsMasks;
        private System.Windows.Forms.OpenFileDialog openXmlFileDialog;
        private System.Windows.Forms.Label labelNoDefaultMasks;
        private System.Windows.Forms.Button buttonBrowseMasks;
        private System.Windows.Forms.TextBox textBoxXMLPathMasks;
        private System.Windows.Forms.DataGridView dataGridViewMasks;
        private System.Windows.Forms.Button buttonCancelMasks;
        private System.Windows.Forms.Button buttonSaveMasks;
        private System.Windows.Forms.Panel panelStatusMasks;
        private System.Windows.Forms.Label labelStatusMasks;
        private System.Windows.Forms.Button buttonLoadMasks;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMaskName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMaskText;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel panelControlsTexts;
        private System.Windows.Forms.Button buttonLoadTexts;
        private System.Windows.Forms.Button buttonCancelTexts;
        private System.Windows.Forms.TextBox textBoxXMLPathTexts;
        private System.Windows.Forms.Button buttonSaveTexts;
        private System.Windows.Forms.Button buttonBrowseTexts;
        private System.Windows.Forms.Label labelNoDefaultTexts;
        private System.Windows.Forms.DataGridView dataGridViewTexts;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTextName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTextText;
        private System.Windows.Forms.Panel panelStatusTexts;
        private System.Windows.Forms.Label labelStatusText;
        private System.Windows.Forms.Label labelIndicatorMasks;
        private System.Windows.Forms.Label labelIndicatorTexts;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlsMasks = new System.Windows.Forms.Panel();
            this.labelIndicatorMasks = new System.Windows.Forms.Label();
            this.buttonLoadMasks = new System.Windows.Forms.Button();
            this.buttonCancelMasks = new System.Windows.Forms.Button();
            this.textBoxXMLPathMasks = new System.Windows.Forms.TextBox();
            this.buttonSaveMasks = new System.Windows.Forms.Button();
            this.buttonBrowseMasks = new System.Windows.Forms.Button();
            this.labelNoDefaultMasks = new System.Windows.Forms.Label();
            this.openXmlFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.dataGridViewMasks = new System.Windows.Forms.DataGridView();
            this.columnMaskName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMaskText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelStatusMasks = new System.Windows.Forms.Panel();
            this.labelStatusMasks = new System.Windows.Forms.Label();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dataGridViewTexts = new System.Windows.Forms.DataGridView();
            this.columnTextName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnTextText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelStatusTexts = new System.Windows.Forms.Panel();
            this.labelStatusText = new System.Windows.Forms.Label();
            this.panelControlsTexts = new System.Windows.Forms.Panel();
            this.labelIndicatorTexts = new System.Windows.Forms.Label();
            this.buttonLoadTexts = new System.Windows.Forms.Button();
            this.buttonCancelTexts = new System.Windows.Forms.Button();
            this.textBoxXMLPathTexts = new System.Windows.Forms.TextBox();
            this.buttonSaveTexts = new System.Windows.Forms.Button();
            this.buttonBrowseTexts = new System.Windows.Forms.Button();
            this.labelNoDefaultTexts = new System.Windows.Forms.Label();
            this.panelControlsMasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMasks)).BeginInit();
            this.panelStatusMasks.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTexts)).BeginInit();
            this.panelStatusTexts.SuspendLayout();
            this.panelControlsTexts.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlsMasks
            // 
            this.panelControlsMasks.BackColor = System.Drawing.SystemColors.Control;
            this.panelControlsMasks.Controls.Add(this.labelIndicatorMasks);
            this.panelControlsMasks.Controls.Add(this.buttonLoadMasks);
            this.panelControlsMasks.Controls.Add(this.buttonCancelMasks);
            this.panelControlsMasks.Controls.Add(this.textBoxXMLPathMasks);
            this.panelControlsMasks.Controls.Add(this.buttonSaveMasks);
            this.panelControlsMasks.Controls.Add(this.buttonBrowseMasks);
            this.panelControlsMasks.Controls.Add(this.labelNoDefaultMasks);
            this.panelControlsMasks.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlsMasks.Location = new System.Drawing.Point(0, 0);
            this.panelControlsMasks.Name = "panelControlsMasks";
            this.panelControlsMasks.Size = new System.Drawing.Size(634, 68);
            this.panelControlsMasks.TabIndex = 0;
            // 
            // labelIndicatorMasks
            // 
            this.labelIndicatorMasks.AutoSize = true;
            this.labelIndicatorMasks.Location = new System.Drawing.Point(9, 9);
            this.labelIndicatorMasks.Name = "labelIndicatorMasks";
            this.labelIndicatorMasks.Size = new System.Drawing.Size(72, 13);
            this.labelIndicatorMasks.TabIndex = 6;
            this.labelIndicatorMasks.Text = "Simple Masks";
            // 
            // buttonLoadMasks
            // 
            this.buttonLoadMasks.Location = new System.Drawing.Point(273, 24);
            this.buttonLoadMasks.Name = "buttonLoadMasks";
            this.buttonLoadMasks.Size = new System.Drawing.Size(75, 23);
            this.buttonLoadMasks.TabIndex = 2;
            this.buttonLoadMasks.Text = "Load";
            this.buttonLoadMasks.UseVisualStyleBackColor = true;
            this.buttonLoadMasks.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // buttonCancelMasks
            // 
            this.buttonCancelMasks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelMasks.Location = new System.Drawing.Point(547, 24);
            this.buttonCancelMasks.Name = "buttonCancelMasks";
            this.buttonCancelMasks.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelMasks.TabIndex = 4;
            this.buttonCancelMasks.Text = "Reset";
            this.buttonCancelMasks.UseVisualStyleBackColor = true;
            this.buttonCancelMasks.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textBoxXMLPathMasks
            // 
            this.textBoxXMLPathMasks.AcceptsReturn = true;
            this.textBoxXMLPathMasks.Location = new System.Drawing.Point(12, 26);
            this.textBoxXMLPathMasks.Name = "textBoxXMLPathMasks";
            this.textBoxXMLPathMasks.Size = new System.Drawing.Size(173, 20);
            this.textBoxXMLPathMasks.TabIndex = 0;
            // 
            // buttonSaveMasks
            // 
            this.buttonSaveMasks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveMasks.Location = new System.Drawing.Point(465, 24);
            this.buttonSaveMasks.Name = "buttonSaveMasks";
            this.buttonSaveMasks.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveMasks.TabIndex = 3;
            this.buttonSaveMasks.Text = "Save";
            this.buttonSaveMasks.UseVisualStyleBackColor = true;
            this.buttonSaveMasks.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonBrowseMasks
            // 
            this.buttonBrowseMasks.Location = new System.Drawing.Point(191, 24);
            this.buttonBrowseMasks.Name = "buttonBrowseMasks";
            this.buttonBrowseMasks.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowseMasks.TabIndex = 1;
            this.buttonBrowseMasks.Text = "Browse...";
            this.buttonBrowseMasks.UseVisualStyleBackColor = true;
            this.buttonBrowseMasks.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // labelNoDefaultMasks
            // 
            this.labelNoDefaultMasks.AutoSize = true;
            this.labelNoDefaultMasks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelNoDefaultMasks.Location = new System.Drawing.Point(12, 50);
            this.labelNoDefaultMasks.Name = "labelNoDefaultMasks";
            this.labelNoDefaultMasks.Size = new System.Drawing.Size(378, 13);
            this.labelNoDefaultMasks.TabIndex = 0;
            this.labelNoDefaultMasks.Text = "No default .XML file found! Please use Browse and Load buttons.";
            this.labelNoDefaultMasks.Visible = false;
            // 
            // openXmlFileDialog
            // 
            this.openXmlFileDialog.DefaultExt = "xml";
            this.openXmlFileDialog.Filter = "XML files|*.xml";
            // 
            // dataGridViewMasks
            // 
            this.dataGridViewMasks.AllowDrop = true;
            this.dataGridViewMasks.AllowUserToAddRows = false;
            this.dataGridViewMasks.AllowUserToDeleteRows = false;
            this.dataGridViewMasks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMasks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnMaskName,
            this.columnMaskText});
            this.dataGridViewMasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMasks.Location = new System.Drawing.Point(0, 68);
            this.dataGridViewMasks.Name = "dataGridViewMasks";
            this.dataGridViewMasks.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewMasks.Size = new System.Drawing.Size(634, 359);
            this.dataGridViewMasks.TabIndex = 1;
            this.dataGridViewMasks.DragEnter += new System.Windows.Forms.DragEventHandler(this.Files_DragEnter);
            this.dataGridViewMasks.DragDrop += new System.Windows.Forms.DragEventHandler(this.Masks_DragDrop);
            // 
            // columnMaskName
            // 
            this.columnMaskName.DataPropertyName = "Name";
            this.columnMaskName.HeaderText = "Mask Name";
            this.columnMaskName.Name = "columnMaskName";
            this.columnMaskName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnMaskName.Width = 250;
            // 
            // columnMaskText
            // 
            this.columnMaskText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnMaskText.DataPropertyName = "Text";
            this.columnMaskText.HeaderText = "Mask Text Value";
            this.columnMaskText.Name = "columnMaskText";
            this.columnMaskText.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // panelStatusMasks
            // 
            this.panelStatusMasks.BackColor = System.Drawing.SystemColors.Control;
            this.panelStatusMasks.Controls.Add(this.labelStatusMasks);
            this.panelStatusMasks.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatusMasks.Location = new System.Drawing.Point(0, 427);
            this.panelStatusMasks.Name = "panelStatusMasks";
            this.panelStatusMasks.Size = new System.Drawing.Size(634, 23);
            this.panelStatusMasks.TabIndex = 0;
            // 
            // labelStatusMasks
            // 
            this.labelStatusMasks.AutoSize = true;
            this.labelStatusMasks.Location = new System.Drawing.Point(9, 5);
            this.labelStatusMasks.Name = "labelStatusMasks";
            this.labelStatusMasks.Size = new System.Drawing.Size(72, 13);
            this.labelStatusMasks.TabIndex = 0;
            this.labelStatusMasks.Text = "No file loaded";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.AllowDrop = true;
            this.splitContainer.Panel1.Controls.Add(this.dataGridViewMasks);
            this.splitContainer.Panel1.Controls.Add(this.panelControlsMasks);
            this.splitContainer.Panel1.Controls.Add(this.panelStatusMasks);
            this.splitContainer.Panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.Masks_DragDrop);
            this.splitContainer.Panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.Files_DragEnter);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.AllowDrop = true;
            this.splitContainer.Panel2.Controls.Add(this.dataGridViewTexts);
            this.splitContainer.Panel2.Controls.Add(this.panelStatusTexts);
            this.splitContainer.Panel2.Controls.Add(this.panelControlsTexts);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer.Panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.Texts_DragDrop);
            this.splitContainer.Panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.Files_DragEnter);
            this.splitContainer.Size = new System.Drawing.Size(634, 762);
            this.splitContainer.SplitterDistance = 450;
            this.splitContainer.SplitterWidth = 1;
            this.splitContainer.TabIndex = 2;
            // 
            // dataGridViewTexts
            // 
            this.dataGridViewTexts.AllowDrop = true;
            this.dataGridViewTexts.AllowUserToAddRows = false;
            this.dataGridViewTexts.AllowUserToDeleteRows = false;
            this.dataGridViewTexts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTexts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnTextName,
            this.columnTextText});
            this.dataGridViewTexts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTexts.Location = new System.Drawing.Point(0, 68);
            this.dataGridViewTexts.Name = "dataGridViewTexts";
            this.dataGridViewTexts.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewTexts.Size = new System.Drawing.Size(634, 220);
            this.dataGridViewTexts.TabIndex = 3;
            this.dataGridViewTexts.DragEnter += new System.Windows.Forms.DragEventHandler(this.Files_DragEnter);
            this.dataGridViewTexts.DragDrop += new System.Windows.Forms.DragEventHandler(this.Texts_DragDrop);
            // 
            // columnTextName
            // 
            this.columnTextName.DataPropertyName = "Name";
            this.columnTextName.HeaderText = "Correct Text Name";
            this.columnTextName.Name = "columnTextName";
            this.columnTextName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.columnTextName.Width = 250;
            // 
            // columnTextText
            // 
            this.columnTextText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnTextText.DataPropertyName = "Text";
            this.columnTextText.HeaderText = "Correct Text Value";
            this.columnTextText.Name = "columnTextText";
            this.columnTextText.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // panelStatusTexts
            // 
            this.panelStatusTexts.BackColor = System.Drawing.SystemColors.Control;
            this.panelStatusTexts.Controls.Add(this.labelStatusText);
            this.panelStatusTexts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelStatusTexts.Location = new System.Drawing.Point(0, 288);
            this.panelStatusTexts.Name = "panelStatusTexts";
            this.panelStatusTexts.Size = new System.Drawing.Size(634, 23);
            this.panelStatusTexts.TabIndex = 2;
            // 
            // labelStatusText
            // 
            this.labelStatusText.AutoSize = true;
            this.labelStatusText.Location = new System.Drawing.Point(9, 5);
            this.labelStatusText.Name = "labelStatusText";
            this.labelStatusText.Size = new System.Drawing.Size(72, 13);
            this.labelStatusText.TabIndex = 0;
            this.labelStatusText.Text = "No file loaded";
            // 
            // panelControlsTexts
            // 
            this.panelControlsTexts.BackColor = System.Drawing.SystemColors.Control;
            this.panelControlsTexts.Controls.Add(this.labelIndicatorTexts);
            this.panelControlsTexts.Controls.Add(this.buttonLoadTexts);
            this.panelControlsTexts.Controls.Add(this.buttonCancelTexts);
            this.panelControlsTexts.Controls.Add(this.textBoxXMLPathTexts);
            this.panelControlsTexts.Controls.Add(this.buttonSaveTexts);
            this.panelControlsTexts.Controls.Add(this.buttonBrowseTexts);
            this.panelControlsTexts.Controls.Add(this.labelNoDefaultTexts);
            this.panelControlsTexts.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlsTexts.Location = new System.Drawing.Point(0, 0);
            this.panelControlsTexts.Name = "panelControlsTexts";
            this.panelControlsTexts.Size = new System.Drawing.Size(634, 68);
            this.panelControlsTexts.TabIndex = 1;
            // 
            // labelIndicatorTexts
            // 
            this.labelIndicatorTexts.AutoSize = true;
            this.labelIndicatorTexts.Location = new System.Drawing.Point(9, 10);
            this.labelIndicatorTexts.Name = "labelIndicatorTexts";
            this.labelIndicatorTexts.Size = new System.Drawing.Size(70, 13);
            this.labelIndicatorTexts.TabIndex = 5;
            this.labelIndicatorTexts.Text = "Correct Texts";
            // 
            // buttonLoadTexts
            // 
            this.buttonLoadTexts.Location = new System.Drawing.Point(273, 24);
            this.buttonLoadTexts.Name = "buttonLoadTexts";
            this.buttonLoadTexts.Size = new System.Drawing.Size(75, 23);
            this.buttonLoadTexts.TabIndex = 2;
            this.buttonLoadTexts.Text = "Load";
            this.buttonLoadTexts.UseVisualStyleBackColor = true;
            this.buttonLoadTexts.Click += new System.EventHandler(this.buttonLoadTexts_Click);
            // 
            // buttonCancelTexts
            // 
            this.buttonCancelTexts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancelTexts.Location = new System.Drawing.Point(547, 24);
            this.buttonCancelTexts.Name = "buttonCancelTexts";
            this.buttonCancelTexts.Size = new System.Drawing.Size(75, 23);
            this.buttonCancelTexts.TabIndex = 4;
            this.buttonCancelTexts.Text = "Reset";
            this.buttonCancelTexts.UseVisualStyleBackColor = true;
            this.buttonCancelTexts.Click += new System.EventHandler(this.buttonCancelTexts_Click);
            // 
            // textBoxXMLPathTexts
            // 
            this.textBoxXMLPathTexts.AcceptsReturn = true;
            this.textBoxXMLPathTexts.Location = new System.Drawing.Point(12, 26);
            this.textBoxXMLPathTexts.Name = "textBoxXMLPathTexts";
            this.textBoxXMLPathTexts.Size = new System.Drawing.Size(173, 20);
            this.textBoxXMLPathTexts.TabIndex = 0;
            // 
            // buttonSaveTexts
            // 
            this.buttonSaveTexts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveTexts.Location = new System.Drawing.Point(465, 24);
            this.buttonSaveTexts.Name = "buttonSaveTexts";
            this.buttonSaveTexts.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveTexts.TabIndex = 3;
            this.buttonSaveTexts.Text = "Save";
            this.buttonSaveTexts.UseVisualStyleBackColor = true;
            this.buttonSaveTexts.Click += new System.EventHandler(this.buttonSaveTexts_Click);
            // 
            // buttonBrowseTexts
            // 
            this.buttonBrowseTexts.Location = new System.Drawing.Point(191, 24);
            this.buttonBrowseTexts.Name = "buttonBrowseTexts";
            this.buttonBrowseTexts.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowseTexts.TabIndex = 1;
            this.buttonBrowseTexts.Text = "Browse...";
            this.buttonBrowseTexts.UseVisualStyleBackColor = true;
            this.buttonBrowseTexts.Click += new System.EventHandler(this.buttonBrowseTexts_Click);
            // 
            // labelNoDefaultTexts
            // 
            this.labelNoDefaultTexts.AutoSize = true;
            this.labelNoDefaultTexts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelNoDefaultTexts.Location = new System.Drawing.Point(12, 50);
            this.labelNoDefaultTexts.Name = "labelNoDefaultTexts";
            this.labelNoDefaultTexts.Size = new System.Drawing.Size(378, 13);
            this.labelNoDefaultTexts.TabIndex = 0;
            this.labelNoDefaultTexts.Text = "No default .XML file found! Please use Browse and Load buttons.";
            this.labelNoDefaultTexts.Visible = false;
            // 
            // formXmlEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(634, 762);
            this.Controls.Add(this.splitContainer);
            this.MinimumSize = new System.Drawing.Size(650, 800);
            this.Name = "formXmlEditor";
            this.Text = "XML Editor";
            this.Load += new System.EventHandler(this.formXmlEditor_Load);
            this.panelControlsMasks.ResumeLayout(false);
            this.panelControlsMasks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMasks)).EndInit();
            this.panelStatusMasks.ResumeLayout(false);
            this.panelStatusMasks.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTexts)).EndInit();
            this.panelStatusTexts.ResumeLayout(false);
            this.panelStatusTexts.PerformLayout();
            this.panelControlsTexts.ResumeLayout(false);
            this.panelControlsTexts.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
