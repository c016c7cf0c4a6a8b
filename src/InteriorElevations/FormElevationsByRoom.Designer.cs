namespace InteriorElevations
{
partial class FormElevationsByRoom
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button Cancel_Btn;
    private System.Windows.Forms.Button OK_Btn;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton userSelect;
    private System.Windows.Forms.RadioButton view;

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
            Cancel_Btn = new System.Windows.Forms.Button();
            OK_Btn = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            userSelect = new System.Windows.Forms.RadioButton();
            view = new System.Windows.Forms.RadioButton();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            Cancel_Btn.BackColor = System.Drawing.SystemColors.Control;
            Cancel_Btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Cancel_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            Cancel_Btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            Cancel_Btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Cancel_Btn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            Cancel_Btn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Cancel_Btn.ForeColor = System.Drawing.Color.Black;
            Cancel_Btn.Location = new System.Drawing.Point(302, 106);
            Cancel_Btn.Margin = new System.Windows.Forms.Padding(4);
            Cancel_Btn.Name = "Cancel_Btn";
            Cancel_Btn.Size = new System.Drawing.Size(85, 28);
            Cancel_Btn.TabIndex = 10;
            Cancel_Btn.Text = "Cancel";
            Cancel_Btn.UseVisualStyleBackColor = false;
            OK_Btn.BackColor = System.Drawing.SystemColors.Control;
            OK_Btn.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            OK_Btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            OK_Btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            OK_Btn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            OK_Btn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            OK_Btn.ForeColor = System.Drawing.Color.Black;
            OK_Btn.Location = new System.Drawing.Point(209, 106);
            OK_Btn.Margin = new System.Windows.Forms.Padding(4);
            OK_Btn.Name = "OK_Btn";
            OK_Btn.Size = new System.Drawing.Size(85, 28);
            OK_Btn.TabIndex = 11;
            OK_Btn.Text = "OK";
            OK_Btn.UseVisualStyleBackColor = false;
            OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            groupBox1.Controls.Add(userSelect);
            groupBox1.Controls.Add(view);
            groupBox1.Location = new System.Drawing.Point(13, 13);
            groupBox1.Margin = new System.Windows.Forms.Padding(4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(4);
            groupBox1.Size = new System.Drawing.Size(368, 85);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            groupBox1.Text = "Selection Method";
            userSelect.AutoSize = true;
            userSelect.Checked = true;
            userSelect.Location = new System.Drawing.Point(8, 52);
            userSelect.Margin = new System.Windows.Forms.Padding(4);
            userSelect.Name = "userSelect";
            userSelect.Size = new System.Drawing.Size(68, 21);
            userSelect.TabIndex = 2;
            userSelect.TabStop = true;
            userSelect.Text = "Select";
            userSelect.UseVisualStyleBackColor = true;
            userSelect.CheckedChanged += new System.EventHandler(this.userSelect_CheckedChanged_1);
            view.AutoSize = true;
            view.Location = new System.Drawing.Point(8, 23);
            view.Margin = new System.Windows.Forms.Padding(4);
            view.Name = "view";
            view.Size = new System.Drawing.Size(116, 21);
            view.TabIndex = 1;
            view.TabStop = true;
            view.Text = "Visible in view";
            view.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 151);
            this.Controls.Add(Cancel_Btn);
            this.Controls.Add(OK_Btn);
            this.Controls.Add(groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormElevationsByRoom";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create Interior Elevations";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
    }
}
}
