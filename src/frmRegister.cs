using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace PDF_to_Image_Converter
{
	/// <summary>
	/// Registration: the E-Mail and Key are checked by the web service for this machine's hardware
	/// ID; accepted ones are stored in the licence file and the program counts as registered.
	/// </summary>
	public class frmRegister : Form
	{
		private IContainer components;

		private Label lblEMail;

		private TextBox txtEMail;

		private Label lblKey;

		private TextBox txtKey;

		private Label lblStatus;

		private Button btnRegister;

		private Button btnCancel;

		public frmRegister()
		{
			InitializeComponent();
		}

		private void btnRegister_Click(object sender, EventArgs e)
		{
			bool accepted;
			try
			{
				accepted = new WebService.WebService().Verify(txtEMail.Text, txtKey.Text, frmMain.sHardwareID);
			}
			catch (Exception)
			{
				accepted = false;
			}
			if (!accepted)
			{
				lblStatus.Text = "The registration was refused.";
				return;
			}
			// Stored where HandleFormActivated reads them at the next start.
			XmlDocument licence = new XmlDocument();
			licence.Load(frmMain.sLicenseFile);
			licence.DocumentElement.SelectSingleNode(StringTable.StringLookup.Get(3928)).InnerText = frmMain.EncryptValue(txtEMail.Text);
			licence.DocumentElement.SelectSingleNode(StringTable.StringLookup.Get(3944)).InnerText = frmMain.EncryptValue(txtKey.Text);
			licence.Save(frmMain.sLicenseFile);
			frmMain.sEMail = txtEMail.Text;
			frmMain.sKey = txtKey.Text;
			frmMain.Registered = true;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			lblEMail = new Label();
			txtEMail = new TextBox();
			lblKey = new Label();
			txtKey = new TextBox();
			lblStatus = new Label();
			btnRegister = new Button();
			btnCancel = new Button();
			SuspendLayout();
			lblEMail.AutoSize = true;
			lblEMail.Location = new Point(12, 15);
			lblEMail.Name = "lblEMail";
			lblEMail.TabIndex = 0;
			lblEMail.Text = "E-Mail:";
			txtEMail.Location = new Point(70, 12);
			txtEMail.Name = "txtEMail";
			txtEMail.Size = new Size(260, 20);
			txtEMail.TabIndex = 1;
			lblKey.AutoSize = true;
			lblKey.Location = new Point(12, 41);
			lblKey.Name = "lblKey";
			lblKey.TabIndex = 2;
			lblKey.Text = "Key:";
			txtKey.Location = new Point(70, 38);
			txtKey.Name = "txtKey";
			txtKey.Size = new Size(260, 20);
			txtKey.TabIndex = 3;
			lblStatus.AutoSize = true;
			lblStatus.ForeColor = Color.Red;
			lblStatus.Location = new Point(12, 68);
			lblStatus.Name = "lblStatus";
			lblStatus.TabIndex = 4;
			btnRegister.Location = new Point(174, 90);
			btnRegister.Name = "btnRegister";
			btnRegister.Size = new Size(75, 25);
			btnRegister.TabIndex = 5;
			btnRegister.Text = "Register";
			btnRegister.UseVisualStyleBackColor = true;
			btnRegister.Click += new EventHandler(btnRegister_Click);
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(255, 90);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 25);
			btnCancel.TabIndex = 6;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			AcceptButton = btnRegister;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new Size(342, 127);
			Controls.Add(lblEMail);
			Controls.Add(txtEMail);
			Controls.Add(lblKey);
			Controls.Add(txtKey);
			Controls.Add(lblStatus);
			Controls.Add(btnRegister);
			Controls.Add(btnCancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmRegister";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Register";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
