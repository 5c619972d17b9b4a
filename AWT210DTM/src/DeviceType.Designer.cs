using DRAVEVIO.DTM500.Library;
namespace AWT210DTM
{
    partial class DeviceType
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            grpSelectDeviceType1 = new System.Windows.Forms.GroupBox();
            cmbSensorType2 = new DTGLblCmbUnit();
            grpSelectDeviceType1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSelectDeviceType1
            // 
            grpSelectDeviceType1.Controls.Add(cmbSensorType2);
            grpSelectDeviceType1.Location = new System.Drawing.Point(22, 35);
            grpSelectDeviceType1.Name = "grpSelectDeviceType1";
            grpSelectDeviceType1.Size = new System.Drawing.Size(655, 79);
            grpSelectDeviceType1.TabIndex = 0;
            grpSelectDeviceType1.TabStop = false;
            grpSelectDeviceType1.Text = "Select Device Type";

            // 
            // cmbSensorType2
            // 
            cmbSensorType2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            cmbSensorType2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            cmbSensorType2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            cmbSensorType2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            cmbSensorType2.BackColorControl = System.Drawing.SystemColors.Window;
            cmbSensorType2.CaptionLabel = "Sensor Type";
            cmbSensorType2.CaptionUnit = null;
            cmbSensorType2.ComboWidth = 170;
            cmbSensorType2.CycleTimeCombo = 0;
            cmbSensorType2.DataSource = null;
            cmbSensorType2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            cmbSensorType2.DropDownHeight = 106;
            cmbSensorType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSensorType2.DropDownWidth = 150;
            cmbSensorType2.Editable = true;
            cmbSensorType2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            cmbSensorType2.FormatInfo = null;
            cmbSensorType2.FormattingEnabled = true;
            cmbSensorType2.IntegralHeight = true;
            cmbSensorType2.ItemHeight = 13;
            cmbSensorType2.LabelTextId = "SENSOR_TYPE";
            cmbSensorType2.LeftCombo = 125;
            cmbSensorType2.LeftLabel = 0;
            cmbSensorType2.LeftUnit = 301;
            cmbSensorType2.Location = new System.Drawing.Point(8, 20);
            cmbSensorType2.MaxDropDownItems = 8;
            cmbSensorType2.MaxLength = 0;
            cmbSensorType2.Name = "cmbSensorType2";
            cmbSensorType2.ObjectNameCombo = "FrontEndInterface_frontEndBoardType";
            cmbSensorType2.ObjectNameUnit = "";
            cmbSensorType2.RegisterStatusCombo = false;
            cmbSensorType2.RegisterStatusUnit = false;
            cmbSensorType2.SelectedIndex = -1;
            cmbSensorType2.SelectedItem = null;
            cmbSensorType2.SelectedValue = null;
            cmbSensorType2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            cmbSensorType2.ShowIcon = true;
            cmbSensorType2.Size = new System.Drawing.Size(317, 21);
            cmbSensorType2.Sorted = false;
            cmbSensorType2.SuppressResize = true;
            cmbSensorType2.TabIndex = 0;
            cmbSensorType2.ToolTipIcon = null;
            cmbSensorType2.ToolTipText = "Select sensor type";
            cmbSensorType2.UnitTextId = "";
            cmbSensorType2.VisibleLabel = true;
            cmbSensorType2.VisibleUnit = true;
            cmbSensorType2.WidthLabel = 95;
            cmbSensorType2.WidthUnit = 15;
           
            // 
            // DeviceType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(grpSelectDeviceType1);
            this.Name = "DeviceType";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "Device Type";
            grpSelectDeviceType1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        internal void DisableControls(bool disable)
        {            
            this.cmbSensorType2.Enabled = this.Enabled;
        }
        private System.Windows.Forms.GroupBox grpSelectDeviceType1;        
        private DTGLblCmbUnit cmbSensorType2;
    }
}
