namespace CampusMapWebAppTest
{
    partial class MainCtrl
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_MC = new System.Windows.Forms.TabPage();
            this.AddCaseBTN = new System.Windows.Forms.Button();
            this.ClearCasesBTN = new System.Windows.Forms.Button();
            this.HeightTB = new System.Windows.Forms.TextBox();
            this.SaveCasesBTN = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.LoadCasesBTN = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.TestCaseBTN = new System.Windows.Forms.Button();
            this.WidthTB = new System.Windows.Forms.TextBox();
            this.DeleteCaseBTN = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.DeviceNameTB = new System.Windows.Forms.TextBox();
            this.TestCaseLB_MC = new System.Windows.Forms.ListBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.StartBTN = new System.Windows.Forms.Button();
            this.TestCaseLB_SP = new System.Windows.Forms.ListBox();
            this.tabControl.SuspendLayout();
            this.tabPage_MC.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_MC);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Location = new System.Drawing.Point(13, 13);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(503, 422);
            this.tabControl.TabIndex = 0;
            // 
            // tabPage_MC
            // 
            this.tabPage_MC.Controls.Add(this.AddCaseBTN);
            this.tabPage_MC.Controls.Add(this.ClearCasesBTN);
            this.tabPage_MC.Controls.Add(this.HeightTB);
            this.tabPage_MC.Controls.Add(this.SaveCasesBTN);
            this.tabPage_MC.Controls.Add(this.label3);
            this.tabPage_MC.Controls.Add(this.LoadCasesBTN);
            this.tabPage_MC.Controls.Add(this.label2);
            this.tabPage_MC.Controls.Add(this.TestCaseBTN);
            this.tabPage_MC.Controls.Add(this.WidthTB);
            this.tabPage_MC.Controls.Add(this.DeleteCaseBTN);
            this.tabPage_MC.Controls.Add(this.label1);
            this.tabPage_MC.Controls.Add(this.DeviceNameTB);
            this.tabPage_MC.Controls.Add(this.TestCaseLB_MC);
            this.tabPage_MC.Location = new System.Drawing.Point(4, 22);
            this.tabPage_MC.Name = "tabPage_MC";
            this.tabPage_MC.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_MC.Size = new System.Drawing.Size(495, 396);
            this.tabPage_MC.TabIndex = 0;
            this.tabPage_MC.Text = "Mobile Compatible Testing";
            this.tabPage_MC.UseVisualStyleBackColor = true;
            // 
            // AddCaseBTN
            // 
            this.AddCaseBTN.Location = new System.Drawing.Point(408, 323);
            this.AddCaseBTN.Name = "AddCaseBTN";
            this.AddCaseBTN.Size = new System.Drawing.Size(75, 23);
            this.AddCaseBTN.TabIndex = 7;
            this.AddCaseBTN.Text = "Add Case";
            this.AddCaseBTN.UseVisualStyleBackColor = true;
            this.AddCaseBTN.Click += new System.EventHandler(this.AddCaseBTN_Click);
            // 
            // ClearCasesBTN
            // 
            this.ClearCasesBTN.Location = new System.Drawing.Point(408, 357);
            this.ClearCasesBTN.Name = "ClearCasesBTN";
            this.ClearCasesBTN.Size = new System.Drawing.Size(75, 33);
            this.ClearCasesBTN.TabIndex = 6;
            this.ClearCasesBTN.Text = "Clear\r\nCases";
            this.ClearCasesBTN.UseVisualStyleBackColor = true;
            this.ClearCasesBTN.Click += new System.EventHandler(this.ClearCasesBTN_Click);
            // 
            // HeightTB
            // 
            this.HeightTB.Location = new System.Drawing.Point(276, 324);
            this.HeightTB.Name = "HeightTB";
            this.HeightTB.Size = new System.Drawing.Size(100, 21);
            this.HeightTB.TabIndex = 3;
            this.HeightTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SaveCasesBTN
            // 
            this.SaveCasesBTN.Location = new System.Drawing.Point(309, 357);
            this.SaveCasesBTN.Name = "SaveCasesBTN";
            this.SaveCasesBTN.Size = new System.Drawing.Size(75, 33);
            this.SaveCasesBTN.TabIndex = 5;
            this.SaveCasesBTN.Text = "Save\r\nCases";
            this.SaveCasesBTN.UseVisualStyleBackColor = true;
            this.SaveCasesBTN.Click += new System.EventHandler(this.SaveCasesBTN_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(306, 309);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "Height";
            // 
            // LoadCasesBTN
            // 
            this.LoadCasesBTN.Location = new System.Drawing.Point(210, 357);
            this.LoadCasesBTN.Name = "LoadCasesBTN";
            this.LoadCasesBTN.Size = new System.Drawing.Size(75, 33);
            this.LoadCasesBTN.TabIndex = 4;
            this.LoadCasesBTN.Text = "Load\r\nCases";
            this.LoadCasesBTN.UseVisualStyleBackColor = true;
            this.LoadCasesBTN.Click += new System.EventHandler(this.LoadCasesBTN_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(177, 309);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "Width";
            // 
            // TestCaseBTN
            // 
            this.TestCaseBTN.Location = new System.Drawing.Point(12, 357);
            this.TestCaseBTN.Name = "TestCaseBTN";
            this.TestCaseBTN.Size = new System.Drawing.Size(75, 33);
            this.TestCaseBTN.TabIndex = 1;
            this.TestCaseBTN.Text = "Test\r\nCase";
            this.TestCaseBTN.UseVisualStyleBackColor = true;
            this.TestCaseBTN.Click += new System.EventHandler(this.TestCaseBTN_Click);
            // 
            // WidthTB
            // 
            this.WidthTB.Location = new System.Drawing.Point(144, 324);
            this.WidthTB.Name = "WidthTB";
            this.WidthTB.Size = new System.Drawing.Size(100, 21);
            this.WidthTB.TabIndex = 2;
            this.WidthTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DeleteCaseBTN
            // 
            this.DeleteCaseBTN.Location = new System.Drawing.Point(111, 357);
            this.DeleteCaseBTN.Name = "DeleteCaseBTN";
            this.DeleteCaseBTN.Size = new System.Drawing.Size(75, 33);
            this.DeleteCaseBTN.TabIndex = 3;
            this.DeleteCaseBTN.Text = "Delete\r\nCase";
            this.DeleteCaseBTN.UseVisualStyleBackColor = true;
            this.DeleteCaseBTN.Click += new System.EventHandler(this.DeleteCaseBTN_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 309);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "Device Name";
            // 
            // DeviceNameTB
            // 
            this.DeviceNameTB.Location = new System.Drawing.Point(12, 324);
            this.DeviceNameTB.Name = "DeviceNameTB";
            this.DeviceNameTB.Size = new System.Drawing.Size(100, 21);
            this.DeviceNameTB.TabIndex = 1;
            this.DeviceNameTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TestCaseLB_MC
            // 
            this.TestCaseLB_MC.FormattingEnabled = true;
            this.TestCaseLB_MC.ItemHeight = 12;
            this.TestCaseLB_MC.Location = new System.Drawing.Point(6, 7);
            this.TestCaseLB_MC.Name = "TestCaseLB_MC";
            this.TestCaseLB_MC.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.TestCaseLB_MC.Size = new System.Drawing.Size(483, 292);
            this.TestCaseLB_MC.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.StartBTN);
            this.tabPage2.Controls.Add(this.TestCaseLB_SP);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(495, 396);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Schedule Page Testing";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // StartBTN
            // 
            this.StartBTN.Location = new System.Drawing.Point(415, 6);
            this.StartBTN.Name = "StartBTN";
            this.StartBTN.Size = new System.Drawing.Size(75, 23);
            this.StartBTN.TabIndex = 1;
            this.StartBTN.Text = "Start";
            this.StartBTN.UseVisualStyleBackColor = true;
            this.StartBTN.Click += new System.EventHandler(this.StartBTN_Click);
            // 
            // TestCaseLB_SP
            // 
            this.TestCaseLB_SP.FormattingEnabled = true;
            this.TestCaseLB_SP.ItemHeight = 12;
            this.TestCaseLB_SP.Location = new System.Drawing.Point(6, 6);
            this.TestCaseLB_SP.Name = "TestCaseLB_SP";
            this.TestCaseLB_SP.Size = new System.Drawing.Size(405, 376);
            this.TestCaseLB_SP.TabIndex = 0;
            // 
            // MainCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 447);
            this.Controls.Add(this.tabControl);
            this.Name = "MainCtrl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Campus Map Front End Tester";
            this.tabControl.ResumeLayout(false);
            this.tabPage_MC.ResumeLayout(false);
            this.tabPage_MC.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_MC;
        private System.Windows.Forms.Button AddCaseBTN;
        private System.Windows.Forms.TextBox HeightTB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox WidthTB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox DeviceNameTB;
        private System.Windows.Forms.ListBox TestCaseLB_MC;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button SaveCasesBTN;
        private System.Windows.Forms.Button LoadCasesBTN;
        private System.Windows.Forms.Button TestCaseBTN;
        private System.Windows.Forms.Button DeleteCaseBTN;
        private System.Windows.Forms.Button ClearCasesBTN;
        private System.Windows.Forms.Button StartBTN;
        private System.Windows.Forms.ListBox TestCaseLB_SP;
    }
}
