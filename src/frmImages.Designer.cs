namespace LisImages
{
    partial class frmImages
    {

        private System.Windows.Forms.Label ResultLabelOne;
        private System.Windows.Forms.CheckBox FirstOptionCheckBox;
        private System.Windows.Forms.CheckBox SecondOptionCheckBox;
        private System.Windows.Forms.Label ResultLabelFive;
        private System.Windows.Forms.Label ResultLabelFour;
        private System.Windows.Forms.Label ResultLabelThree;
        private System.Windows.Forms.Label ResultLabelTwo;
        private System.Windows.Forms.Label HintLabel;
        private System.Windows.Forms.Label StatusLabel;
        private LisImages.Components.MyXPButton ExportButton;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private void ClearResults(object sender, System.EventArgs e)
        {
            ResultLabelOne.Text = "";
            StatusLabel.Text = "";
            HintLabel.Visible = false;
            ExportButton.Visible = false;
            ResultLabelTwo.Text = ""; ResultLabelThree.Text = "";
            ResultLabelFour.Text = ""; ResultLabelFive.Text = "";
        }

        private void ShowExportButton(object sender, System.EventArgs e)
        {
            ResultLabelOne.Text = "";
            StatusLabel.Text = "";
            HintLabel.Visible = false;
            ExportButton.Visible = true;
            ResultLabelTwo.Text = ""; ResultLabelThree.Text = "";
            ResultLabelFour.Text = ""; ResultLabelFive.Text = "";
        }

        private void SecondOptionCheckedChanged(object sender, System.EventArgs e)
        {
            if (SecondOptionCheckBox.Checked)
            { FirstOptionCheckBox.Checked = false; }

        }

        private void FirstOptionCheckedChanged(object sender, System.EventArgs e)
        {
            if (FirstOptionCheckBox.Checked)
            {
                SecondOptionCheckBox.Checked = false;
            }
        }

        private void OpenExportFile(object sender, System.EventArgs e)
        {
            System.IO.FileInfo objFile = new System.IO.FileInfo((System.Windows.Forms.Application.StartupPath + "\\Export\\SoTrangHoSoPDF.xls"));
            if (objFile.Exists)
            {
                System.Diagnostics.Process prc = System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "\\Export\\SoTrangHoSoPDF.xls");
            }
            else
            {
                System.Windows.Forms.DialogResult h = System.Windows.Forms.MessageBox.Show("Vui lòng click nút Đếm số lượng để tạo thông tin file Excel !", MellazaImage.Components.GlobalDefining.messCaption);
            }
        }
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
    }
}
