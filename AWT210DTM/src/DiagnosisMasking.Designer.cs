namespace AWT210DTM
{
    internal sealed partial class DiagnosisMasking
    {
        private System.Windows.Forms.ImageList imglstIcons;
        private Telerik.WinControls.UI.RadTreeView radConfigDiagnosisTree;
        private System.Windows.Forms.GroupBox gbConfig;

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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosisMasking));
            this.imglstIcons = new System.Windows.Forms.ImageList(this.components);
            this.radConfigDiagnosisTree = new Telerik.WinControls.UI.RadTreeView();
            this.gbConfig = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.radConfigDiagnosisTree)).BeginInit();
            this.gbConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // imglstIcons
            // 
            this.imglstIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstIcons.ImageStream")));
            this.imglstIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstIcons.Images.SetKeyName(0, "Blank.ico");
            this.imglstIcons.Images.SetKeyName(1, "value is changed by user.ico");
            // 
            // radConfigDiagnosisTree
            // 
            this.radConfigDiagnosisTree.AccessibleName = "RadTreeView";
            this.radConfigDiagnosisTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radConfigDiagnosisTree.AllowDefaultContextMenu = false;
            this.radConfigDiagnosisTree.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.radConfigDiagnosisTree.CheckBoxes = true;
            this.radConfigDiagnosisTree.Cursor = System.Windows.Forms.Cursors.Default;
            this.radConfigDiagnosisTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radConfigDiagnosisTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radConfigDiagnosisTree.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radConfigDiagnosisTree.ImageList = this.imglstIcons;
            this.radConfigDiagnosisTree.Location = new System.Drawing.Point(3, 16);
            this.radConfigDiagnosisTree.Name = "radConfigDiagnosisTree";
            this.radConfigDiagnosisTree.ShowExpandCollapse = false;
            this.radConfigDiagnosisTree.ShowLines = true;
            this.radConfigDiagnosisTree.Size = new System.Drawing.Size(540, 410);
            this.radConfigDiagnosisTree.TabIndex = 3;
            this.radConfigDiagnosisTree.Text = "radTreeView1";
            this.radConfigDiagnosisTree.ThemeName = "ApplicationDefault";
            this.radConfigDiagnosisTree.TriStateMode = true;
            this.radConfigDiagnosisTree.NodeCheckedChanged += new Telerik.WinControls.UI.RadTreeView.TreeViewEventHandler(this.RadDiagConfigNodeCheckedChanged);
            // 
            // gbConfig
            // 
            this.gbConfig.Controls.Add(this.radConfigDiagnosisTree);
            this.gbConfig.Location = new System.Drawing.Point(16, 19);
            this.gbConfig.Name = "gbConfig";
            this.gbConfig.Size = new System.Drawing.Size(546, 429);
            this.gbConfig.TabIndex = 2;
            this.gbConfig.TabStop = false;
            this.gbConfig.Text = "DIA_CONFIGURATION";
            // 
            // DiagnosisMasking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.gbConfig);
            this.Name = "DiagnosisConfiguration";
            this.Size = new System.Drawing.Size(582, 451);
            ((System.ComponentModel.ISupportInitialize)(this.radConfigDiagnosisTree)).EndInit();
            this.gbConfig.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
