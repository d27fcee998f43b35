/*
 * A form that offers MO names from the database. On Start Generate it fetches records for the
 * chosen name, limit and filter text, writes them to an acceptance file, and shows the file path
 * or the error text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MOAcceptanceFilegenerator
{
    public class Main : Form
    {
        private Label label1;
        private TextBox tb_MaxRecords;
        private Label label2;
        private TextBox tb_FilterConditions;
        private Label label3;
        private TextBox tb_Result;
        private Button btn_Generate;
        private Label label4;
        private ComboBox comBox_MoName;
        private IContainer components = null;

        public Main()
        {
            this.InitializeComponent();
            // Must come after InitializeComponent, which creates the combo box. Its database query
            // is not inside a try, so a failure here stops the form from being built.
            this.Init();

        }

        public void Init()
        {
            this.comBox_MoName.Items.AddRange(DataAccessHelper.GetAllMoName());
        }

        private void btn_Generate_Click(object sender, EventArgs e)
        {
            int maxCount = 0;
            // Any integer passes, including zero or a negative value, and goes to the query
            // unchanged.
            if (!int.TryParse(this.tb_MaxRecords.Text, out maxCount))
            {
                MessageBox.Show("Please input inter into 'Max Records'");
                return;
            }

            string moName = comBox_MoName.Text.Trim();

            string filters = this.tb_FilterConditions.Text.Trim();
            if (string.IsNullOrEmpty(moName))
            {
                MessageBox.Show("Please select a Mo Name'");
                return;
            }
            try
            {
                var records = DataAccessHelper.GetAcceptanceRecords(maxCount, moName, filters);
                string resultFileName = MoAcceptanceFileHelper.GenerateAccantanceFile(moName, records);
                this.tb_Result.Text = resultFileName;

            }
            catch (Exception ex)
            {
                // Any failure, such as an empty record list the file helper cannot take a minimum
                // of, appears as the full exception text in place of a path.
                tb_Result.Text = ex.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tb_MaxRecords = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_FilterConditions = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_Result = new System.Windows.Forms.TextBox();
            this.btn_Generate = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.comBox_MoName = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Max Records:";
            // 
            // tb_MaxRecords
            // 
            this.tb_MaxRecords.Location = new System.Drawing.Point(95, 6);
            this.tb_MaxRecords.Name = "tb_MaxRecords";
            this.tb_MaxRecords.Size = new System.Drawing.Size(64, 20);
            this.tb_MaxRecords.TabIndex = 1;
            this.tb_MaxRecords.Text = "10000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Filter Conditions:";
            // 
            // tb_FilterConditions
            // 
            this.tb_FilterConditions.Location = new System.Drawing.Point(24, 55);
            this.tb_FilterConditions.Multiline = true;
            this.tb_FilterConditions.Name = "tb_FilterConditions";
            this.tb_FilterConditions.Size = new System.Drawing.Size(732, 170);
            this.tb_FilterConditions.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(232, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "MO Name:";
            // 
            // tb_Result
            // 
            this.tb_Result.Location = new System.Drawing.Point(24, 271);
            this.tb_Result.Multiline = true;
            this.tb_Result.Name = "tb_Result";
            this.tb_Result.ReadOnly = true;
            this.tb_Result.Size = new System.Drawing.Size(731, 161);
            this.tb_Result.TabIndex = 1;
            // 
            // btn_Generate
            // 
            this.btn_Generate.Location = new System.Drawing.Point(205, 242);
            this.btn_Generate.Name = "btn_Generate";
            this.btn_Generate.Size = new System.Drawing.Size(150, 23);
            this.btn_Generate.TabIndex = 2;
            this.btn_Generate.Text = "Start Generate";
            this.btn_Generate.UseVisualStyleBackColor = true;
            this.btn_Generate.Click += new System.EventHandler(this.btn_Generate_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 247);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Result:";
            // 
            // comBox_MoName
            // 
            this.comBox_MoName.FormattingEnabled = true;
            this.comBox_MoName.Location = new System.Drawing.Point(296, 6);
            this.comBox_MoName.Name = "comBox_MoName";
            this.comBox_MoName.Size = new System.Drawing.Size(140, 21);
            this.comBox_MoName.TabIndex = 37;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 444);
            this.Controls.Add(this.comBox_MoName);
            this.Controls.Add(this.btn_Generate);
            this.Controls.Add(this.tb_FilterConditions);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_Result);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tb_MaxRecords);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Main";
            this.Text = "Mo Accantance File Generator";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
