/*
 * A tally counter window that recomputes its displayed value as clicks times increment plus start
 * whenever the count, the start or the increment changes. The count changes from the plus, minus
 * and reset buttons or the keyboard, and the other two values come from the numeric fields. Only
 * the count is stored, so a new increment rescales every earlier click rather than applying only
 * to later ones. Each window keeps its own state, and further windows can be opened side by side.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Click_2_Tally_Simple
{
	public class main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Net count of plus and minus presses, which can go below zero because minus has no lower
		/// limit.
		/// </summary>
		private double numClicks;
		private double numStart;
		/// <summary>
		/// Set to 1 here because entIncrement's designer value is assigned before its ValueChanged
		/// handler is attached, so that handler does not run at startup.
		/// </summary>
		private double numIncrement = 1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button plus;
		private System.Windows.Forms.Button minus;
		private System.Windows.Forms.NumericUpDown entStart;
		private System.Windows.Forms.Label lbStart;
		private System.Windows.Forms.Label lbIncrement;
		private System.Windows.Forms.NumericUpDown entIncrement;
		private System.Windows.Forms.Button btnAbout;
		private System.Windows.Forms.Button btnNewWindow;
		private System.Windows.Forms.TextBox result;
		private System.Windows.Forms.Button btnReset;
		public main()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		private void plus_Click(object sender, System.EventArgs e)
		{
			//
			//	plus clicked, increment numClicks and show result
			//
			numClicks++;
			// Example: with start 10 and increment 2.5, three plus presses show 3 × 2.5 + 10 =
			// 17.5.
			result.Text = Convert.ToString(numClicks * numIncrement + numStart);
		}

		private void minus_Click(object sender, System.EventArgs e)
		{
			//
			//	minus clicked, decrement numClicks and show result
			//
			numClicks--;
			result.Text = Convert.ToString(numClicks * numIncrement + numStart);
		}

		private void entStart_ValueChanged(object sender, System.EventArgs e)
		{
			//
			//	start value changed, use new start value and recalc result
			//
			numStart = Convert.ToDouble(entStart.Value);
			result.Text = Convert.ToString(numClicks * numIncrement + numStart);
		}

		private void entIncrement_ValueChanged(object sender, System.EventArgs e)
		{
			//
			//	increment value changed, use new increment value and recalc result
			//
			numIncrement = Convert.ToDouble(entIncrement.Value);
			// Example: after 4 clicks with start 0, changing the increment from 1 to 2 moves the
			// display from 4 to 8.
			result.Text = Convert.ToString(numClicks * numIncrement + numStart);
		}

		/// <summary>
		/// Runs before the focused control handles the key, so plus and minus keys tally even while
		/// a numeric field has focus; returning true keeps the key from reaching that field.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			switch(keyData)
			{
				case Keys.Add:
				case Keys.Oemplus:
					{
						//
						//	tally plus when either keypad add key or the regular keyboard
						//
						numClicks++;
						result.Text = Convert.ToString(numClicks * numIncrement + numStart);
						return true;
					}
				case Keys.Subtract:
				case Keys.OemMinus:
					{
						//
						//	tally minus when either keypad subtract key or the regular keyboard
						//
						numClicks--;
						result.Text = Convert.ToString(numClicks * numIncrement + numStart);
						return true;
					}
			}
			return base.ProcessCmdKey(ref msg, keyData); 
		}

		private void btnAbout_Click(object sender, System.EventArgs e)
		{
			//
			//	get about form, show it and release it once closed
			//
			using (About about = new About())
			{
				// The using block disposes the dialog after ShowDialog returns, because a form
				// shown modally is not disposed when closed.
				about.ShowDialog();
			}
		}

		/// <summary>
		/// The new window starts with a zero count, start 0 and increment 1, and shares nothing
		/// with this one.
		/// </summary>
		private void btnNewWindow_Click(object sender, System.EventArgs e)
		{
			//
			//	get new instance of this form (tally window) and show it
			//
			(new main()).Show();
		}

		/// <summary>
		/// The result box is read-only and skipped by Tab, so selecting everything on a click makes
		/// its value easy to copy.
		/// </summary>
		private void result_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//
			//	select all text in tally result box
			//
			result.SelectAll();
		}

		private void btnReset_Click(object sender, System.EventArgs e)
		{
			//
			//	reset clicks to zero and use start value to show result
			//
			numClicks = 0;
			// Start and increment are kept, so the display falls back to the start value.
			result.Text = Convert.ToString(numClicks * numIncrement + numStart);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
			this.plus = new System.Windows.Forms.Button();
			this.minus = new System.Windows.Forms.Button();
			this.entStart = new System.Windows.Forms.NumericUpDown();
			this.lbStart = new System.Windows.Forms.Label();
			this.lbIncrement = new System.Windows.Forms.Label();
			this.entIncrement = new System.Windows.Forms.NumericUpDown();
			this.btnAbout = new System.Windows.Forms.Button();
			this.btnNewWindow = new System.Windows.Forms.Button();
			this.result = new System.Windows.Forms.TextBox();
			this.btnReset = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.entStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.entIncrement)).BeginInit();
			this.SuspendLayout();
			// 
			// plus
			// 
			resources.ApplyResources(this.plus, "plus");
			this.plus.Name = "plus";
			this.plus.UseVisualStyleBackColor = true;
			this.plus.Click += new System.EventHandler(this.plus_Click);
			// 
			// minus
			// 
			resources.ApplyResources(this.minus, "minus");
			this.minus.Name = "minus";
			this.minus.UseVisualStyleBackColor = true;
			this.minus.Click += new System.EventHandler(this.minus_Click);
			// 
			// entStart
			// 
			this.entStart.DecimalPlaces = 4;
			resources.ApplyResources(this.entStart, "entStart");
			this.entStart.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.entStart.Name = "entStart";
			this.entStart.ValueChanged += new System.EventHandler(this.entStart_ValueChanged);
			// 
			// lbStart
			// 
			resources.ApplyResources(this.lbStart, "lbStart");
			this.lbStart.Name = "lbStart";
			// 
			// lbIncrement
			// 
			resources.ApplyResources(this.lbIncrement, "lbIncrement");
			this.lbIncrement.Name = "lbIncrement";
			// 
			// entIncrement
			// 
			this.entIncrement.DecimalPlaces = 4;
			resources.ApplyResources(this.entIncrement, "entIncrement");
			this.entIncrement.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.entIncrement.Name = "entIncrement";
			this.entIncrement.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.entIncrement.ValueChanged += new System.EventHandler(this.entIncrement_ValueChanged);
			// 
			// btnAbout
			// 
			resources.ApplyResources(this.btnAbout, "btnAbout");
			this.btnAbout.Name = "btnAbout";
			this.btnAbout.UseVisualStyleBackColor = true;
			this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			// 
			// btnNewWindow
			// 
			resources.ApplyResources(this.btnNewWindow, "btnNewWindow");
			this.btnNewWindow.Name = "btnNewWindow";
			this.btnNewWindow.UseVisualStyleBackColor = true;
			this.btnNewWindow.Click += new System.EventHandler(this.btnNewWindow_Click);
			// 
			// result
			// 
			this.result.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.result, "result");
			this.result.Name = "result";
			this.result.ReadOnly = true;
			this.result.TabStop = false;
			this.result.MouseDown += new System.Windows.Forms.MouseEventHandler(this.result_MouseDown);
			// 
			// btnReset
			// 
			resources.ApplyResources(this.btnReset, "btnReset");
			this.btnReset.Name = "btnReset";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// main
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.result);
			this.Controls.Add(this.btnNewWindow);
			this.Controls.Add(this.btnAbout);
			this.Controls.Add(this.entIncrement);
			this.Controls.Add(this.lbIncrement);
			this.Controls.Add(this.lbStart);
			this.Controls.Add(this.entStart);
			this.Controls.Add(this.minus);
			this.Controls.Add(this.plus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.Name = "main";
			((System.ComponentModel.ISupportInitialize)(this.entStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.entIncrement)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
