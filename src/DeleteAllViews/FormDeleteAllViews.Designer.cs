namespace DeleteAllViews
{
partial class FormDeleteAllViews
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button Cancel_Btn;
    private System.Windows.Forms.Button OK_Btn;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.CheckBox viewsBox;
    private System.Windows.Forms.CheckBox unusedViewsBox;
    private System.Windows.Forms.CheckBox sheetsBox;
    private System.Windows.Forms.CheckBox unusedSheetsBox;
    private System.Windows.Forms.CheckBox rvtLinksBox;
    private System.Windows.Forms.CheckBox cadLinksBox;
    private System.Windows.Forms.CheckBox imgBox;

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
            viewsBox = new System.Windows.Forms.CheckBox();
            unusedViewsBox = new System.Windows.Forms.CheckBox();
            sheetsBox = new System.Windows.Forms.CheckBox();
            unusedSheetsBox = new System.Windows.Forms.CheckBox();
            rvtLinksBox = new System.Windows.Forms.CheckBox();
            cadLinksBox = new System.Windows.Forms.CheckBox();
            imgBox = new System.Windows.Forms.CheckBox();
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
            Cancel_Btn.Location = new System.Drawing.Point(302, 253);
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
            OK_Btn.Location = new System.Drawing.Point(209, 253);
            OK_Btn.Margin = new System.Windows.Forms.Padding(4);
            OK_Btn.Name = "OK_Btn";
            OK_Btn.Size = new System.Drawing.Size(85, 28);
            OK_Btn.TabIndex = 11;
            OK_Btn.Text = "OK";
            OK_Btn.UseVisualStyleBackColor = false;
            OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            groupBox1.Controls.Add(viewsBox);
            groupBox1.Controls.Add(unusedViewsBox);
            groupBox1.Controls.Add(sheetsBox);
            groupBox1.Controls.Add(unusedSheetsBox);
            groupBox1.Controls.Add(rvtLinksBox);
            groupBox1.Controls.Add(cadLinksBox);
            groupBox1.Controls.Add(imgBox);
            groupBox1.Location = new System.Drawing.Point(13, 13);
            groupBox1.Margin = new System.Windows.Forms.Padding(4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(4);
            groupBox1.Size = new System.Drawing.Size(368, 232);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            groupBox1.Text = "Purge";
            viewsBox.AutoSize = true;
            viewsBox.Location = new System.Drawing.Point(8, 23);
            viewsBox.Margin = new System.Windows.Forms.Padding(4);
            viewsBox.Name = "viewsBox";
            viewsBox.TabIndex = 1;
            viewsBox.Text = "Views";
            viewsBox.UseVisualStyleBackColor = true;
            unusedViewsBox.AutoSize = true;
            unusedViewsBox.Location = new System.Drawing.Point(8, 52);
            unusedViewsBox.Margin = new System.Windows.Forms.Padding(4);
            unusedViewsBox.Name = "unusedViewsBox";
            unusedViewsBox.TabIndex = 2;
            unusedViewsBox.Text = "Unused views";
            unusedViewsBox.UseVisualStyleBackColor = true;
            sheetsBox.AutoSize = true;
            sheetsBox.Location = new System.Drawing.Point(8, 81);
            sheetsBox.Margin = new System.Windows.Forms.Padding(4);
            sheetsBox.Name = "sheetsBox";
            sheetsBox.TabIndex = 3;
            sheetsBox.Text = "Sheets";
            sheetsBox.UseVisualStyleBackColor = true;
            unusedSheetsBox.AutoSize = true;
            unusedSheetsBox.Location = new System.Drawing.Point(8, 110);
            unusedSheetsBox.Margin = new System.Windows.Forms.Padding(4);
            unusedSheetsBox.Name = "unusedSheetsBox";
            unusedSheetsBox.TabIndex = 4;
            unusedSheetsBox.Text = "Unused sheets";
            unusedSheetsBox.UseVisualStyleBackColor = true;
            rvtLinksBox.AutoSize = true;
            rvtLinksBox.Location = new System.Drawing.Point(8, 139);
            rvtLinksBox.Margin = new System.Windows.Forms.Padding(4);
            rvtLinksBox.Name = "rvtLinksBox";
            rvtLinksBox.TabIndex = 5;
            rvtLinksBox.Text = "Revit links";
            rvtLinksBox.UseVisualStyleBackColor = true;
            cadLinksBox.AutoSize = true;
            cadLinksBox.Location = new System.Drawing.Point(8, 168);
            cadLinksBox.Margin = new System.Windows.Forms.Padding(4);
            cadLinksBox.Name = "cadLinksBox";
            cadLinksBox.TabIndex = 6;
            cadLinksBox.Text = "CAD links";
            cadLinksBox.UseVisualStyleBackColor = true;
            imgBox.AutoSize = true;
            imgBox.Location = new System.Drawing.Point(8, 197);
            imgBox.Margin = new System.Windows.Forms.Padding(4);
            imgBox.Name = "imgBox";
            imgBox.TabIndex = 7;
            imgBox.Text = "Raster images";
            imgBox.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 298);
            this.Controls.Add(Cancel_Btn);
            this.Controls.Add(OK_Btn);
            this.Controls.Add(groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDeleteAllViews";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "The Purge";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
    }
}
}
