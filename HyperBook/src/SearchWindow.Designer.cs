namespace HyperBook
{
    partial class SearchWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchWindow));
            this.FindPanel = new System.Windows.Forms.Panel();
            this.FindSimilarityPercentageNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.SimilarityPercentageLabel = new System.Windows.Forms.Label();
            this.ExactPanel = new System.Windows.Forms.Panel();
            this.FindAtMiddleRadioButton = new System.Windows.Forms.RadioButton();
            this.FindRepetitionsCheckBox = new System.Windows.Forms.CheckBox();
            this.FindCaseSensitiveCheckBox = new System.Windows.Forms.CheckBox();
            this.FindAtEndRadioButton = new System.Windows.Forms.RadioButton();
            this.FindAnywhereRadioButton = new System.Windows.Forms.RadioButton();
            this.FindAtStartRadioButton = new System.Windows.Forms.RadioButton();
            this.FindRepetitionsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.FindWholeWordCheckBox = new System.Windows.Forms.CheckBox();
            this.ExactRadioButton = new System.Windows.Forms.RadioButton();
            this.SimilarityRadioButton = new System.Windows.Forms.RadioButton();
            this.ApproximityRadioButton = new System.Windows.Forms.RadioButton();
            this.FindTextBox = new System.Windows.Forms.TextBox();
            this.FindButton = new System.Windows.Forms.Button();
            this.FootnotesTreeListView = new BrightIdeasSoftware.TreeListView();
            this.Id = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ParagraphsTreeListView = new BrightIdeasSoftware.TreeListView();
            this.olvColumn1 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindSimilarityPercentageNumericUpDown)).BeginInit();
            this.ExactPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindRepetitionsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FootnotesTreeListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParagraphsTreeListView)).BeginInit();
            this.SuspendLayout();
            // 
            // FindPanel
            // 
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FindPanel.Controls.Add(this.FindSimilarityPercentageNumericUpDown);
            this.FindPanel.Controls.Add(this.SimilarityPercentageLabel);
            this.FindPanel.Controls.Add(this.ExactPanel);
            this.FindPanel.Controls.Add(this.ExactRadioButton);
            this.FindPanel.Controls.Add(this.SimilarityRadioButton);
            this.FindPanel.Controls.Add(this.ApproximityRadioButton);
            this.FindPanel.Controls.Add(this.FindTextBox);
            this.FindPanel.Controls.Add(this.FindButton);
            this.FindPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FindPanel.Location = new System.Drawing.Point(0, 0);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(164, 177);
            this.FindPanel.TabIndex = 3;
            // 
            // FindSimilarityPercentageNumericUpDown
            // 
            this.FindSimilarityPercentageNumericUpDown.BackColor = System.Drawing.SystemColors.Window;
            this.FindSimilarityPercentageNumericUpDown.Enabled = false;
            this.FindSimilarityPercentageNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FindSimilarityPercentageNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.FindSimilarityPercentageNumericUpDown.Location = new System.Drawing.Point(106, 153);
            this.FindSimilarityPercentageNumericUpDown.Name = "FindSimilarityPercentageNumericUpDown";
            this.FindSimilarityPercentageNumericUpDown.Size = new System.Drawing.Size(35, 17);
            this.FindSimilarityPercentageNumericUpDown.TabIndex = 14;
            this.FindSimilarityPercentageNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FindSimilarityPercentageNumericUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.FindSimilarityPercentageNumericUpDown.ValueChanged += new System.EventHandler(this.FindSimilarityPercentageNumericUpDown_ValueChanged);
            // 
            // SimilarityPercentageLabel
            // 
            this.SimilarityPercentageLabel.AutoSize = true;
            this.SimilarityPercentageLabel.Location = new System.Drawing.Point(142, 155);
            this.SimilarityPercentageLabel.Name = "SimilarityPercentageLabel";
            this.SimilarityPercentageLabel.Size = new System.Drawing.Size(15, 13);
            this.SimilarityPercentageLabel.TabIndex = 100;
            this.SimilarityPercentageLabel.Text = "%";
            // 
            // ExactPanel
            // 
            this.ExactPanel.Controls.Add(this.FindAtMiddleRadioButton);
            this.ExactPanel.Controls.Add(this.FindRepetitionsCheckBox);
            this.ExactPanel.Controls.Add(this.FindCaseSensitiveCheckBox);
            this.ExactPanel.Controls.Add(this.FindAtEndRadioButton);
            this.ExactPanel.Controls.Add(this.FindAnywhereRadioButton);
            this.ExactPanel.Controls.Add(this.FindAtStartRadioButton);
            this.ExactPanel.Controls.Add(this.FindRepetitionsNumericUpDown);
            this.ExactPanel.Controls.Add(this.FindWholeWordCheckBox);
            this.ExactPanel.Location = new System.Drawing.Point(14, 42);
            this.ExactPanel.Name = "ExactPanel";
            this.ExactPanel.Size = new System.Drawing.Size(143, 94);
            this.ExactPanel.TabIndex = 32;
            // 
            // FindAtMiddleRadioButton
            // 
            this.FindAtMiddleRadioButton.AutoSize = true;
            this.FindAtMiddleRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FindAtMiddleRadioButton.Location = new System.Drawing.Point(67, 3);
            this.FindAtMiddleRadioButton.Name = "FindAtMiddleRadioButton";
            this.FindAtMiddleRadioButton.Size = new System.Drawing.Size(67, 17);
            this.FindAtMiddleRadioButton.TabIndex = 5;
            this.FindAtMiddleRadioButton.TabStop = true;
            this.FindAtMiddleRadioButton.Text = "at middle";
            this.FindAtMiddleRadioButton.UseVisualStyleBackColor = true;
            this.FindAtMiddleRadioButton.Enter += new System.EventHandler(this.FindControls_Enter);
            this.FindAtMiddleRadioButton.CheckedChanged += new System.EventHandler(this.FindAtMiddleRadioButton_CheckedChanged);
            // 
            // FindRepetitionsCheckBox
            // 
            this.FindRepetitionsCheckBox.AutoSize = true;
            this.FindRepetitionsCheckBox.BackColor = System.Drawing.SystemColors.Control;
            this.FindRepetitionsCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FindRepetitionsCheckBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FindRepetitionsCheckBox.Location = new System.Drawing.Point(7, 74);
            this.FindRepetitionsCheckBox.Name = "FindRepetitionsCheckBox";
            this.FindRepetitionsCheckBox.Size = new System.Drawing.Size(74, 17);
            this.FindRepetitionsCheckBox.TabIndex = 10;
            this.FindRepetitionsCheckBox.Text = "repetitions";
            this.FindRepetitionsCheckBox.UseVisualStyleBackColor = false;
            this.FindRepetitionsCheckBox.Enter += new System.EventHandler(this.FindControls_Enter);
            this.FindRepetitionsCheckBox.CheckedChanged += new System.EventHandler(this.FindRepetitionsCheckBox_CheckedChanged);
            this.FindRepetitionsCheckBox.EnabledChanged += new System.EventHandler(this.FindRepetitionsCheckBox_CheckedChanged);
            // 
            // FindCaseSensitiveCheckBox
            // 
            this.FindCaseSensitiveCheckBox.AutoSize = true;
            this.FindCaseSensitiveCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FindCaseSensitiveCheckBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FindCaseSensitiveCheckBox.Location = new System.Drawing.Point(7, 57);
            this.FindCaseSensitiveCheckBox.Name = "FindCaseSensitiveCheckBox";
            this.FindCaseSensitiveCheckBox.Size = new System.Drawing.Size(93, 17);
            this.FindCaseSensitiveCheckBox.TabIndex = 9;
            this.FindCaseSensitiveCheckBox.Text = "case sensitive";
            this.FindCaseSensitiveCheckBox.UseVisualStyleBackColor = true;
            this.FindCaseSensitiveCheckBox.Enter += new System.EventHandler(this.FindControls_Enter);
            this.FindCaseSensitiveCheckBox.CheckedChanged += new System.EventHandler(this.FindCaseSensitiveCheckBox_CheckedChanged);
            // 
            // FindAtEndRadioButton
            // 
            this.FindAtEndRadioButton.AutoSize = true;
            this.FindAtEndRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FindAtEndRadioButton.Location = new System.Drawing.Point(7, 19);
            this.FindAtEndRadioButton.Name = "FindAtEndRadioButton";
            this.FindAtEndRadioButton.Size = new System.Drawing.Size(55, 17);
            this.FindAtEndRadioButton.TabIndex = 6;
            this.FindAtEndRadioButton.TabStop = true;
            this.FindAtEndRadioButton.Text = "at end";
            this.FindAtEndRadioButton.UseVisualStyleBackColor = true;
            this.FindAtEndRadioButton.Enter += new System.EventHandler(this.FindControls_Enter);
            this.FindAtEndRadioButton.CheckedChanged += new System.EventHandler(this.FindAtEndRadioButton_CheckedChanged);
            // 
            // FindAnywhereRadioButton
            // 
            this.FindAnywhereRadioButton.AutoSize = true;
            this.FindAnywhereRadioButton.Checked = true;
            this.FindAnywhereRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FindAnywhereRadioButton.Location = new System.Drawing.Point(67, 19);
            this.FindAnywhereRadioButton.Name = "FindAnywhereRadioButton";
            this.FindAnywhereRadioButton.Size = new System.Drawing.Size(71, 18);
            this.FindAnywhereRadioButton.TabIndex = 7;
            this.FindAnywhereRadioButton.TabStop = true;
            this.FindAnywhereRadioButton.Text = "anywhere";
            this.FindAnywhereRadioButton.UseCompatibleTextRendering = true;
            this.FindAnywhereRadioButton.UseVisualStyleBackColor = true;
            this.FindAnywhereRadioButton.Enter += new System.EventHandler(this.FindControls_Enter);
            this.FindAnywhereRadioButton.CheckedChanged += new System.EventHandler(this.FindAnywhereRadioButton_CheckedChanged);
            // 
            // FindAtStartRadioButton
            // 
            this.FindAtStartRadioButton.AutoSize = true;
            this.FindAtStartRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FindAtStartRadioButton.Location = new System.Drawing.Point(7, 3);
            this.FindAtStartRadioButton.Name = "FindAtStartRadioButton";
            this.FindAtStartRadioButton.Size = new System.Drawing.Size(57, 17);
            this.FindAtStartRadioButton.TabIndex = 4;
            this.FindAtStartRadioButton.TabStop = true;
            this.FindAtStartRadioButton.Text = "at start";
            this.FindAtStartRadioButton.UseVisualStyleBackColor = true;
            this.FindAtStartRadioButton.Enter += new System.EventHandler(this.FindControls_Enter);
            this.FindAtStartRadioButton.CheckedChanged += new System.EventHandler(this.FindAtStartRadioButton_CheckedChanged);
            // 
            // FindRepetitionsNumericUpDown
            // 
            this.FindRepetitionsNumericUpDown.BackColor = System.Drawing.SystemColors.Window;
            this.FindRepetitionsNumericUpDown.Enabled = false;
            this.FindRepetitionsNumericUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FindRepetitionsNumericUpDown.Location = new System.Drawing.Point(92, 74);
            this.FindRepetitionsNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.FindRepetitionsNumericUpDown.Name = "FindRepetitionsNumericUpDown";
            this.FindRepetitionsNumericUpDown.Size = new System.Drawing.Size(35, 17);
            this.FindRepetitionsNumericUpDown.TabIndex = 11;
            this.FindRepetitionsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.FindRepetitionsNumericUpDown.ValueChanged += new System.EventHandler(this.FindRepetitionsNumericUpDown_ValueChanged);
            this.FindRepetitionsNumericUpDown.Enter += new System.EventHandler(this.FindControls_Enter);
            // 
            // FindWholeWordCheckBox
            // 
            this.FindWholeWordCheckBox.AutoSize = true;
            this.FindWholeWordCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FindWholeWordCheckBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FindWholeWordCheckBox.Location = new System.Drawing.Point(7, 40);
            this.FindWholeWordCheckBox.Name = "FindWholeWordCheckBox";
            this.FindWholeWordCheckBox.Size = new System.Drawing.Size(80, 17);
            this.FindWholeWordCheckBox.TabIndex = 8;
            this.FindWholeWordCheckBox.Text = "whole word";
            this.FindWholeWordCheckBox.ThreeState = true;
            this.FindWholeWordCheckBox.UseVisualStyleBackColor = true;
            this.FindWholeWordCheckBox.Enter += new System.EventHandler(this.FindControls_Enter);
            this.FindWholeWordCheckBox.CheckedChanged += new System.EventHandler(this.FindWholeWordCheckBox_CheckedChanged);
            // 
            // ExactRadioButton
            // 
            this.ExactRadioButton.AutoSize = true;
            this.ExactRadioButton.Checked = true;
            this.ExactRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExactRadioButton.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ExactRadioButton.Location = new System.Drawing.Point(6, 26);
            this.ExactRadioButton.Name = "ExactRadioButton";
            this.ExactRadioButton.Size = new System.Drawing.Size(86, 17);
            this.ExactRadioButton.TabIndex = 3;
            this.ExactRadioButton.TabStop = true;
            this.ExactRadioButton.Text = "exact search";
            this.ExactRadioButton.UseVisualStyleBackColor = true;
            this.ExactRadioButton.CheckedChanged += new System.EventHandler(this.ExactRadioButton_CheckedChanged);
            // 
            // SimilarityRadioButton
            // 
            this.SimilarityRadioButton.AutoSize = true;
            this.SimilarityRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SimilarityRadioButton.ForeColor = System.Drawing.SystemColors.WindowText;
            this.SimilarityRadioButton.Location = new System.Drawing.Point(6, 153);
            this.SimilarityRadioButton.Name = "SimilarityRadioButton";
            this.SimilarityRadioButton.Size = new System.Drawing.Size(98, 17);
            this.SimilarityRadioButton.TabIndex = 13;
            this.SimilarityRadioButton.Text = "similarity search";
            this.SimilarityRadioButton.UseVisualStyleBackColor = true;
            this.SimilarityRadioButton.CheckedChanged += new System.EventHandler(this.SimilarityRadioButton_CheckedChanged);
            // 
            // ApproximityRadioButton
            // 
            this.ApproximityRadioButton.AutoSize = true;
            this.ApproximityRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ApproximityRadioButton.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ApproximityRadioButton.Location = new System.Drawing.Point(6, 135);
            this.ApproximityRadioButton.Name = "ApproximityRadioButton";
            this.ApproximityRadioButton.Size = new System.Drawing.Size(112, 17);
            this.ApproximityRadioButton.TabIndex = 12;
            this.ApproximityRadioButton.Text = "approximity search";
            this.ApproximityRadioButton.UseVisualStyleBackColor = true;
            this.ApproximityRadioButton.CheckedChanged += new System.EventHandler(this.ApproximityRadioButton_CheckedChanged);
            // 
            // FindTextBox
            // 
            this.FindTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindTextBox.Location = new System.Drawing.Point(6, 4);
            this.FindTextBox.Name = "FindTextBox";
            this.FindTextBox.Size = new System.Drawing.Size(131, 20);
            this.FindTextBox.TabIndex = 1;
            this.FindTextBox.TextChanged += new System.EventHandler(this.FindTextBox_TextChanged);
            this.FindTextBox.Enter += new System.EventHandler(this.FindControls_Enter);
            // 
            // FindButton
            // 
            this.FindButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FindButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FindButton.ForeColor = System.Drawing.Color.RoyalBlue;
            this.FindButton.Image = ((System.Drawing.Image)(resources.GetObject("FindButton.Image")));
            this.FindButton.Location = new System.Drawing.Point(136, 3);
            this.FindButton.Name = "FindButton";
            this.FindButton.Size = new System.Drawing.Size(23, 23);
            this.FindButton.TabIndex = 99;
            this.ToolTip.SetToolTip(this.FindButton, "Find");
            this.FindButton.UseVisualStyleBackColor = true;
            this.FindButton.Click += new System.EventHandler(this.FindButton_Click);
            // 
            // FootnotesTreeListView
            // 
            this.FootnotesTreeListView.AllColumns.Add(this.Id);
            this.FootnotesTreeListView.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.FootnotesTreeListView.BackColor = System.Drawing.SystemColors.Window;
            this.FootnotesTreeListView.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.F2Only;
            this.FootnotesTreeListView.CheckBoxes = false;
            this.FootnotesTreeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Id});
            this.FootnotesTreeListView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FootnotesTreeListView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FootnotesTreeListView.FullRowSelect = true;
            this.FootnotesTreeListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.FootnotesTreeListView.HideSelection = false;
            this.FootnotesTreeListView.Location = new System.Drawing.Point(0, 339);
            this.FootnotesTreeListView.MultiSelect = false;
            this.FootnotesTreeListView.Name = "FootnotesTreeListView";
            this.FootnotesTreeListView.OwnerDraw = true;
            this.FootnotesTreeListView.SelectColumnsOnRightClick = false;
            this.FootnotesTreeListView.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.FootnotesTreeListView.SelectedColumnTint = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.FootnotesTreeListView.ShowCommandMenuOnRightClick = true;
            this.FootnotesTreeListView.ShowGroups = false;
            this.FootnotesTreeListView.ShowImagesOnSubItems = true;
            this.FootnotesTreeListView.Size = new System.Drawing.Size(164, 128);
            this.FootnotesTreeListView.TabIndex = 4;
            this.FootnotesTreeListView.UseCompatibleStateImageBehavior = false;
            this.FootnotesTreeListView.View = System.Windows.Forms.View.Details;
            this.FootnotesTreeListView.VirtualMode = true;
            this.FootnotesTreeListView.ItemActivate += new System.EventHandler(this.ResultTreeListView_ItemActivate);
            this.FootnotesTreeListView.SelectedIndexChanged += new System.EventHandler(this.ResultTreeListView_SelectedIndexChanged);
            // 
            // Id
            // 
            this.Id.AspectName = "Id";
            this.Id.FillsFreeSpace = true;
            this.Id.Groupable = false;
            this.Id.Hideable = false;
            this.Id.IsEditable = false;
            this.Id.Text = "Footnotes";
            this.Id.Width = 160;
            // 
            // ParagraphsTreeListView
            // 
            this.ParagraphsTreeListView.AllColumns.Add(this.olvColumn1);
            this.ParagraphsTreeListView.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ParagraphsTreeListView.BackColor = System.Drawing.SystemColors.Window;
            this.ParagraphsTreeListView.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.F2Only;
            this.ParagraphsTreeListView.CheckBoxes = false;
            this.ParagraphsTreeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1});
            this.ParagraphsTreeListView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ParagraphsTreeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParagraphsTreeListView.FullRowSelect = true;
            this.ParagraphsTreeListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ParagraphsTreeListView.HideSelection = false;
            this.ParagraphsTreeListView.Location = new System.Drawing.Point(0, 177);
            this.ParagraphsTreeListView.MultiSelect = false;
            this.ParagraphsTreeListView.Name = "ParagraphsTreeListView";
            this.ParagraphsTreeListView.OwnerDraw = true;
            this.ParagraphsTreeListView.SelectColumnsOnRightClick = false;
            this.ParagraphsTreeListView.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.ParagraphsTreeListView.SelectedColumnTint = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.ParagraphsTreeListView.ShowCommandMenuOnRightClick = true;
            this.ParagraphsTreeListView.ShowGroups = false;
            this.ParagraphsTreeListView.ShowImagesOnSubItems = true;
            this.ParagraphsTreeListView.Size = new System.Drawing.Size(164, 162);
            this.ParagraphsTreeListView.TabIndex = 5;
            this.ParagraphsTreeListView.UseCompatibleStateImageBehavior = false;
            this.ParagraphsTreeListView.View = System.Windows.Forms.View.Details;
            this.ParagraphsTreeListView.VirtualMode = true;
            this.ParagraphsTreeListView.ItemActivate += new System.EventHandler(this.ResultTreeListView_ItemActivate);
            this.ParagraphsTreeListView.SelectedIndexChanged += new System.EventHandler(this.ResultTreeListView_SelectedIndexChanged);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "Id";
            this.olvColumn1.FillsFreeSpace = true;
            this.olvColumn1.Groupable = false;
            this.olvColumn1.Hideable = false;
            this.olvColumn1.IsEditable = false;
            this.olvColumn1.Text = "Paragraphs";
            this.olvColumn1.Width = 160;
            // 
            // SearchWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(164, 467);
            this.Controls.Add(this.ParagraphsTreeListView);
            this.Controls.Add(this.FootnotesTreeListView);
            this.Controls.Add(this.FindPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SearchWindow";
            this.ShowInTaskbar = false;
            this.TabText = "Search";
            this.Text = "Search";
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindSimilarityPercentageNumericUpDown)).EndInit();
            this.ExactPanel.ResumeLayout(false);
            this.ExactPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindRepetitionsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FootnotesTreeListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParagraphsTreeListView)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.RadioButton FindAtEndRadioButton;
        private System.Windows.Forms.RadioButton FindAtMiddleRadioButton;
        private System.Windows.Forms.NumericUpDown FindRepetitionsNumericUpDown;
        private System.Windows.Forms.TextBox FindTextBox;
        private System.Windows.Forms.CheckBox FindWholeWordCheckBox;
        private System.Windows.Forms.RadioButton FindAtStartRadioButton;
        private System.Windows.Forms.RadioButton FindAnywhereRadioButton;
        private System.Windows.Forms.Button FindButton;
        private System.Windows.Forms.CheckBox FindCaseSensitiveCheckBox;
        private System.Windows.Forms.CheckBox FindRepetitionsCheckBox;
        private BrightIdeasSoftware.TreeListView FootnotesTreeListView;
        private BrightIdeasSoftware.OLVColumn Id;
        private System.Windows.Forms.ToolTip ToolTip;
        private System.Windows.Forms.RadioButton ApproximityRadioButton;
        private System.Windows.Forms.RadioButton ExactRadioButton;
        private System.Windows.Forms.Panel ExactPanel;
        private System.Windows.Forms.RadioButton SimilarityRadioButton;
        private System.Windows.Forms.NumericUpDown FindSimilarityPercentageNumericUpDown;
        private System.Windows.Forms.Label SimilarityPercentageLabel;
        private BrightIdeasSoftware.TreeListView ParagraphsTreeListView;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
    }
}
