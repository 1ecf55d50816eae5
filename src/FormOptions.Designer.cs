using System.Windows.Forms;
using Winformation.Components;

namespace Winformation
{
    partial class FormOptions
    {
        private System.ComponentModel.IContainer components = null;
        private HelpProvider helpProviderOption;
        private GroupBox groupBox1;
        private CheckBox checkBoxSeprator;
        private CheckBox checkBoxShowGrid;
        private CheckBox checkBoxFullRowSelect;
        private SuperHLine superHLine1;
        private RadioButton radioButtonDontColorize;
        private RadioButton radioButtonColorizeSingle;
        private RadioButton radioButtonColorizeGroup;
        private CheckBox checkBoxEmptyRows;
        private WhiteButton buttonCancel;
        private WhiteButton buttonOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.helpProviderOption = new System.Windows.Forms.HelpProvider();
            this.checkBoxFullRowSelect = new System.Windows.Forms.CheckBox();
            this.checkBoxShowGrid = new System.Windows.Forms.CheckBox();
            this.checkBoxSeprator = new System.Windows.Forms.CheckBox();
            this.radioButtonColorizeGroup = new System.Windows.Forms.RadioButton();
            this.radioButtonColorizeSingle = new System.Windows.Forms.RadioButton();
            this.radioButtonDontColorize = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxEmptyRows = new System.Windows.Forms.CheckBox();
            this.superHLine1 = new Winformation.Components.SuperHLine();
            this.buttonCancel = new Winformation.Components.WhiteButton();
            this.buttonOK = new Winformation.Components.WhiteButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxFullRowSelect
            // 
            this.checkBoxFullRowSelect.AutoSize = true;
            this.checkBoxFullRowSelect.ForeColor = System.Drawing.Color.White;
            this.helpProviderOption.SetHelpString(this.checkBoxFullRowSelect, "Select full row when you choose and click a row in information list");
            this.checkBoxFullRowSelect.Location = new System.Drawing.Point(16, 22);
            this.checkBoxFullRowSelect.Name = "checkBoxFullRowSelect";
            this.helpProviderOption.SetShowHelp(this.checkBoxFullRowSelect, true);
            this.checkBoxFullRowSelect.Size = new System.Drawing.Size(180, 17);
            this.checkBoxFullRowSelect.TabIndex = 0;
            this.checkBoxFullRowSelect.Text = "&Full Row Select in information list";
            this.checkBoxFullRowSelect.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowGrid
            // 
            this.checkBoxShowGrid.AutoSize = true;
            this.checkBoxShowGrid.ForeColor = System.Drawing.Color.White;
            this.helpProviderOption.SetHelpString(this.checkBoxShowGrid, "Show gray grid lines above and below rows in information list");
            this.checkBoxShowGrid.Location = new System.Drawing.Point(16, 49);
            this.checkBoxShowGrid.Name = "checkBoxShowGrid";
            this.helpProviderOption.SetShowHelp(this.checkBoxShowGrid, true);
            this.checkBoxShowGrid.Size = new System.Drawing.Size(183, 17);
            this.checkBoxShowGrid.TabIndex = 1;
            this.checkBoxShowGrid.Text = "&Show Grid Lines in information list";
            this.checkBoxShowGrid.UseVisualStyleBackColor = true;
            // 
            // checkBoxSeprator
            // 
            this.checkBoxSeprator.AutoSize = true;
            this.checkBoxSeprator.ForeColor = System.Drawing.Color.White;
            this.helpProviderOption.SetHelpString(this.checkBoxSeprator, "Seprate every information group in information list by insert a blank item");
            this.checkBoxSeprator.Location = new System.Drawing.Point(16, 76);
            this.checkBoxSeprator.Name = "checkBoxSeprator";
            this.helpProviderOption.SetShowHelp(this.checkBoxSeprator, true);
            this.checkBoxSeprator.Size = new System.Drawing.Size(271, 17);
            this.checkBoxSeprator.TabIndex = 2;
            this.checkBoxSeprator.Text = "S&eprate information by a blank item in information list";
            this.checkBoxSeprator.UseVisualStyleBackColor = true;
            // 
            // radioButtonColorizeGroup
            // 
            this.radioButtonColorizeGroup.AutoSize = true;
            this.radioButtonColorizeGroup.ForeColor = System.Drawing.Color.White;
            this.helpProviderOption.SetHelpString(this.radioButtonColorizeGroup, "group rows by colorize them");
            this.radioButtonColorizeGroup.Location = new System.Drawing.Point(16, 200);
            this.radioButtonColorizeGroup.Name = "radioButtonColorizeGroup";
            this.helpProviderOption.SetShowHelp(this.radioButtonColorizeGroup, true);
            this.radioButtonColorizeGroup.Size = new System.Drawing.Size(197, 17);
            this.radioButtonColorizeGroup.TabIndex = 7;
            this.radioButtonColorizeGroup.TabStop = true;
            this.radioButtonColorizeGroup.Text = "Colorize &group rows in information list";
            this.radioButtonColorizeGroup.UseVisualStyleBackColor = true;
            // 
            // radioButtonColorizeSingle
            // 
            this.radioButtonColorizeSingle.AutoSize = true;
            this.radioButtonColorizeSingle.ForeColor = System.Drawing.Color.White;
            this.helpProviderOption.SetHelpString(this.radioButtonColorizeSingle, "colorize every single rows one after other");
            this.radioButtonColorizeSingle.Location = new System.Drawing.Point(16, 176);
            this.radioButtonColorizeSingle.Name = "radioButtonColorizeSingle";
            this.helpProviderOption.SetShowHelp(this.radioButtonColorizeSingle, true);
            this.radioButtonColorizeSingle.Size = new System.Drawing.Size(197, 17);
            this.radioButtonColorizeSingle.TabIndex = 6;
            this.radioButtonColorizeSingle.TabStop = true;
            this.radioButtonColorizeSingle.Text = "Colorize si&ngle rows in information list";
            this.radioButtonColorizeSingle.UseVisualStyleBackColor = true;
            // 
            // radioButtonDontColorize
            // 
            this.radioButtonDontColorize.AutoSize = true;
            this.radioButtonDontColorize.ForeColor = System.Drawing.Color.White;
            this.helpProviderOption.SetHelpString(this.radioButtonDontColorize, "don\'t colorize any rows");
            this.radioButtonDontColorize.Location = new System.Drawing.Point(16, 152);
            this.radioButtonDontColorize.Name = "radioButtonDontColorize";
            this.helpProviderOption.SetShowHelp(this.radioButtonDontColorize, true);
            this.radioButtonDontColorize.Size = new System.Drawing.Size(115, 17);
            this.radioButtonDontColorize.TabIndex = 5;
            this.radioButtonDontColorize.TabStop = true;
            this.radioButtonDontColorize.Text = "&Don\'t Colorize rows";
            this.radioButtonDontColorize.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxEmptyRows);
            this.groupBox1.Controls.Add(this.radioButtonDontColorize);
            this.groupBox1.Controls.Add(this.radioButtonColorizeSingle);
            this.groupBox1.Controls.Add(this.radioButtonColorizeGroup);
            this.groupBox1.Controls.Add(this.superHLine1);
            this.groupBox1.Controls.Add(this.checkBoxSeprator);
            this.groupBox1.Controls.Add(this.checkBoxShowGrid);
            this.groupBox1.Controls.Add(this.checkBoxFullRowSelect);
            this.groupBox1.Location = new System.Drawing.Point(11, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(298, 237);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // checkBoxEmptyRows
            // 
            this.checkBoxEmptyRows.AutoSize = true;
            this.checkBoxEmptyRows.ForeColor = System.Drawing.Color.White;
            this.checkBoxEmptyRows.Location = new System.Drawing.Point(16, 103);
            this.checkBoxEmptyRows.Name = "checkBoxEmptyRows";
            this.checkBoxEmptyRows.Size = new System.Drawing.Size(135, 17);
            this.checkBoxEmptyRows.TabIndex = 3;
            this.checkBoxEmptyRows.Text = "Don\'t show e&mpty rows";
            this.checkBoxEmptyRows.UseVisualStyleBackColor = true;
            // 
            // superHLine1
            // 
            this.superHLine1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.superHLine1.Location = new System.Drawing.Point(10, 135);
            this.superHLine1.Name = "superHLine1";
            this.superHLine1.ShadowColor = System.Drawing.Color.White;
            this.superHLine1.Size = new System.Drawing.Size(277, 3);
            this.superHLine1.TabIndex = 4;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(230, 256);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(78, 22);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(146, 256);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(78, 22);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormOptions
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(320, 289);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormOptions_Paint);
            this.Load += new System.EventHandler(this.FormOptions_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
