/*
 * A modal dialog that asks for the password of an encrypted PDF and checks it by opening the file
 * at sFile with iTextSharp. If the password is right, the reader is closed again at once and the
 * dialog closes with the typed text still in txtPassword. On a bad password it shows an error and
 * stays open. On any other failure, on Cancel, or on a close without a successful open, it clears
 * txtPassword.
 */
using iTextSharp.text.exceptions;
using iTextSharp.text.pdf;
using BadPasswordException = iTextSharp.text.pdf.BadPasswordException;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace PDF_to_Image_Converter
{
	public class frmPassword : Form
	{
		/// <summary>
		/// Assigned only when a PdfReader is constructed, so FormClosed can treat null as meaning
		/// the file never opened.
		/// </summary>
		private PdfReader pdfReader;

		/// <summary>
		/// The PDF path; the caller must set it before the dialog is shown.
		/// </summary>
		public string sFile;

		private IContainer components;

		private Label Label1;

		public TextBox txtPassword;

		private Button BtnOk;

		private Button BtnCancel;

		private Label PdfFile;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public frmPassword()
		{
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BtnOk_Click(object e, EventArgs o)
		{
			try
			{
				// Opening the file is the password check; the text is encoded as Latin-1, as a
				// PDF's password is.
				pdfReader = new PdfReader(sFile, Encoding.GetEncoding("ISO-8859-1").GetBytes(txtPassword.Text));
				pdfReader.Close();
				Close();
			}
			catch (BadPasswordException)
			{
				try
				{
					pdfReader.Close();
				}
				catch (Exception)
				{
				}
				if (txtPassword.Text.ToLower() != txtPassword.Text)
				{
					MessageBox.Show(string.Concat(new string[5]
					{
						"Wrong Password !",
						Environment.NewLine,
						Environment.NewLine,
						"",
						Environment.NewLine
					}), "Password Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				if (txtPassword.Text.ToLower() == txtPassword.Text)
				{
					MessageBox.Show("Wrong Password !" + Environment.NewLine, "Password Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			catch (Exception)
			{
				try
				{
					pdfReader.Close();
				}
				catch (Exception)
				{
				}
				// Any other failure, such as a missing or corrupt file, takes the Cancel path,
				// which clears the password and closes the form.
				BtnCancel.PerformClick();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BtnCancel_Click(object e, EventArgs o)
		{
			txtPassword.Text = string.Empty;
			Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frmPassword_Activated(object e, EventArgs o)
		{
			// Activated fires every time the form gains focus, so the label always shows the
			// current sFile.
			PdfFile.Text = sFile;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frmPassword_FormClosed(object e, FormClosedEventArgs o)
		{
			// This also covers closing from the title bar, which bypasses the Cancel handler.
			if (pdfReader == null)
			{
				txtPassword.Text = string.Empty;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmPassword));
			Label1 = new Label();
			txtPassword = new TextBox();
			BtnOk = new Button();
			BtnCancel = new Button();
			PdfFile = new Label();
			SuspendLayout();
			Label1.AutoSize = true;
			Label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Label1.Location = new Point(12, 9);
			Label1.Name = "Label1";
			Label1.Size = new Size(261, 16);
			Label1.TabIndex = 0;
			Label1.Text = "Please insert below the Encryption passsword to open file.";
			txtPassword.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			txtPassword.Location = new Point(12, 62);
			txtPassword.Name = "txtPassword";
			txtPassword.Size = new Size(261, 22);
			txtPassword.TabIndex = 1;
			txtPassword.UseSystemPasswordChar = true;
			BtnOk.Location = new Point(117, 90);
			BtnOk.Name = "BtnOk";
			BtnOk.Size = new Size(75, 25);
			BtnOk.TabIndex = 2;
			BtnOk.Text = "OK";
			BtnOk.UseVisualStyleBackColor = true;
			BtnOk.Click += new EventHandler(BtnOk_Click);
			BtnCancel.DialogResult = DialogResult.Cancel;
			BtnCancel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			BtnCancel.Location = new Point(198, 90);
			BtnCancel.Name = "BtnCancel";
			BtnCancel.Size = new Size(75, 25);
			BtnCancel.TabIndex = 3;
			BtnCancel.Text = "Cancel";
			BtnCancel.UseVisualStyleBackColor = true;
			BtnCancel.Click += new EventHandler(BtnCancel_Click);
			PdfFile.AutoSize = true;
			PdfFile.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			PdfFile.Location = new Point(12, 34);
			PdfFile.Name = "PdfFile";
			PdfFile.Size = new Size(60, 16);
			PdfFile.TabIndex = 4;
			PdfFile.Text = "PdfFile";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(285, 127);
			Controls.Add(PdfFile);
			Controls.Add(BtnCancel);
			Controls.Add(BtnOk);
			Controls.Add(txtPassword);
			Controls.Add(Label1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = (Icon)componentResourceManager.GetObject("frmPassword.Icon");
			MaximizeBox = false;
			Name = "frmPassword";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Encrypt Password...";
			Activated += new EventHandler(frmPassword_Activated);
			FormClosed += new FormClosedEventHandler(frmPassword_FormClosed);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
