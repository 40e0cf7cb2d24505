using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PDF_to_Image_Converter
{
	/// <summary>
	/// Modal window shown while a page is rendered or the files are converted; the caller writes
	/// lblText and closes it when its worker completes.
	/// </summary>
	public class frmProgress : Form
	{
		private IContainer components;

		public GroupBox grpStatusText;

		public Label lblText;

		public GroupBox grpProgressBar;

		public ProgressBar ProgressBar;

		public Button btnCancel;

		public frmProgress()
		{
			InitializeComponent();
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
			grpStatusText = new GroupBox();
			lblText = new Label();
			grpProgressBar = new GroupBox();
			ProgressBar = new ProgressBar();
			btnCancel = new Button();
			grpStatusText.SuspendLayout();
			grpProgressBar.SuspendLayout();
			SuspendLayout();
			lblText.AutoSize = true;
			lblText.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			lblText.Location = new Point(12, 20);
			lblText.Name = "lblText";
			lblText.Size = new Size(0, 16);
			lblText.TabIndex = 0;
			grpStatusText.Controls.Add(lblText);
			grpStatusText.Location = new Point(12, 6);
			grpStatusText.Name = "grpStatusText";
			grpStatusText.Size = new Size(360, 48);
			grpStatusText.TabIndex = 0;
			grpStatusText.TabStop = false;
			ProgressBar.Location = new Point(6, 16);
			ProgressBar.MarqueeAnimationSpeed = 30;
			ProgressBar.Name = "ProgressBar";
			ProgressBar.Size = new Size(348, 20);
			ProgressBar.Style = ProgressBarStyle.Marquee;
			ProgressBar.TabIndex = 0;
			grpProgressBar.Controls.Add(ProgressBar);
			grpProgressBar.Location = new Point(12, 58);
			grpProgressBar.Name = "grpProgressBar";
			grpProgressBar.Size = new Size(360, 44);
			grpProgressBar.TabIndex = 1;
			grpProgressBar.TabStop = false;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(297, 108);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 25);
			btnCancel.TabIndex = 2;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(384, 150);
			ControlBox = false;
			Controls.Add(btnCancel);
			Controls.Add(grpProgressBar);
			Controls.Add(grpStatusText);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmProgress";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Please wait...";
			grpStatusText.ResumeLayout(false);
			grpStatusText.PerformLayout();
			grpProgressBar.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
