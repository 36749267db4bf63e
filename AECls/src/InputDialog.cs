/*
 * Shows a modal text prompt and returns what was typed. Each Show call builds a fresh dialog, sets
 * its title, message and optional '*' masking, blocks on ShowDialog, then returns the static
 * inputText that the buttons fill. Closing without OK leaves the empty string set by the
 * constructor.
 */
using GALTENIX.BaseControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALTENIX
{
	public class InputDialog : Selveno.Talraro.Common.CustomControl.ExForm
	{
		private static InputDialog _instance;

		/// <summary>
		/// Static so the typed value is still readable after the form is disposed and ShowDialog
		/// returns.
		/// </summary>
		private static string inputText { get; set; }
		public static InputDialog Instance
		{
			get
			{
				if (ReferenceEquals(_instance, null)) _instance = new InputDialog();
				return _instance;
			}
		}
		/// <summary>
		/// Clears the shared reference so the Instance getter builds a new dialog next time.
		/// </summary>
		private void InputDialog_FormClosed(object sender, FormClosedEventArgs e)
		{
			_instance.Dispose();
			_instance = null;
		}
		public static string Show(string title, string message, bool inputPass)
		{
			_instance = new InputDialog();
			_instance.Text = title;
			if (inputPass)
			{
				_instance.baseTextBox1.PasswordChar = '*';
			}
			_instance.baseLabel1.Text = message;
			_instance.StartPosition = FormStartPosition.CenterParent;
			_instance.ShowDialog();
			return inputText;
		}
		public static string Show(IWin32Window owner, string title, string message, bool inputPass)
		{
			_instance = new InputDialog();
			_instance.Text = title;
			if (inputPass)
			{
				_instance.baseTextBox1.PasswordChar = '*';
			}
			_instance.baseLabel1.Text = message;
			_instance.StartPosition = FormStartPosition.CenterParent;
			_instance.ShowDialog(owner);
			return inputText;
		}
		private void baseButton1_Click(object sender, EventArgs e)
		{
			inputText = baseTextBox1.Text;
			_instance.Dispose();
		}
		private void baseButton2_Click(object sender, EventArgs e)
		{
			// Cancel returns "", the same as OK on an empty box, so callers cannot tell them
			// apart.
			inputText = "";
			_instance.Dispose();
		}

		public InputDialog()
		{
			InitializeComponent();

			inputText = "";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private IContainer components;
		private BaseLabel baseLabel1;
		private BaseButton baseButton1;
		private BaseButton baseButton2;
		private BaseTextBox baseTextBox1;

		private void InitializeComponent()
		{
			this.baseLabel1 = new BaseLabel();
			this.baseButton1 = new BaseButton();
			this.baseButton2 = new BaseButton();
			this.baseTextBox1 = new BaseTextBox();
			base.SuspendLayout();
			this.baseLabel1.AutoSize = true;
			this.baseLabel1.Location = new System.Drawing.Point(17, 11);
			this.baseLabel1.Name = "baseLabel1";
			this.baseLabel1.Size = new System.Drawing.Size(85, 12);
			this.baseLabel1.TabIndex = 0;
			this.baseLabel1.Text = "入力して下さい。";
			this.baseButton1.Location = new System.Drawing.Point(175, 57);
			this.baseButton1.Name = "baseButton1";
			this.baseButton1.Size = new System.Drawing.Size(95, 24);
			this.baseButton1.TabIndex = 1;
			this.baseButton1.Text = "OK";
			this.baseButton1.UseVisualStyleBackColor = true;
			this.baseButton1.Click += new System.EventHandler(this.baseButton1_Click);
			this.baseButton2.Location = new System.Drawing.Point(276, 57);
			this.baseButton2.Name = "baseButton2";
			this.baseButton2.Size = new System.Drawing.Size(95, 24);
			this.baseButton2.TabIndex = 2;
			this.baseButton2.Text = "キャンセル";
			this.baseButton2.UseVisualStyleBackColor = true;
			this.baseButton2.Click += new System.EventHandler(this.baseButton2_Click);
			this.baseTextBox1.Location = new System.Drawing.Point(18, 32);
			this.baseTextBox1.Name = "baseTextBox1";
			this.baseTextBox1.Size = new System.Drawing.Size(353, 19);
			this.baseTextBox1.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(390, 99);
			base.Controls.Add(this.baseTextBox1);
			base.Controls.Add(this.baseButton2);
			base.Controls.Add(this.baseButton1);
			base.Controls.Add(this.baseLabel1);
			base.EnterKeyNextFoucus = true;
			base.EscKeyFormClose = true;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "InputDialog";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "InputBox";
			this.FormClosed += new FormClosedEventHandler(InputDialog_FormClosed);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}

}
