/*
 * Shows a settings dialog that edits a caller-supplied Options object. The constructor copies the
 * step size, color scheme and precision settings from Options into the controls. The four
 * radio-button handlers write the color scheme straight back into Options whenever a button's
 * checked state changes. The OK handler copies the precision and increment values back. The Cancel
 * button has no handler, so it copies nothing.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using MathUtilLib;

namespace MathTutor
{
    public class OptionsForm : Form
    {
        private Label labelStepSize;
        private NumericUpDown numericUpDownStepSize;
        private GroupBox groupBoxColorScheme;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private RadioButton radioButton0;
        private Button buttonOk;
        private Button buttonCancel;
        private Label labelPrecision;
        private TextBox textBoxPrecision;
        private NumericUpDown numericUpDownNUDPrecision;
        private Label labelNumericUpDownPrecision;
        private NumericUpDown numericUpDownNUDIncrement;
        private Label labelNumericUpDownIncrement;
        private NumericUpDown numericUpDownTextPrecision;
        /// <summary>
        /// Holds the object passed to the constructor, not a copy, so every write below is visible
        /// to the caller.
        /// </summary>
        private Options Options { get; set; }

        // Boilerplate.
        private System.ComponentModel.IContainer components = null;
        // Construct the form.
        public OptionsForm(Options options)
        {
            InitializeComponent();
            Options = options;
            // The step-size control is disabled and is never read back, so it only displays the
            // value.
            numericUpDownStepSize.Value = (decimal) options.StepSize;

            // Set the color scheme.
            if (options.AlternateColorScheme == 0)
            {
                // A scheme outside 0 to 3 matches no branch, which leaves radioButton0 checked
                // from its designer default. Checking buttons 1 to 3 raises CheckedChanged, which
                // writes the same value back into Options.
                radioButton0.Checked = true;
            }
            else if (options.AlternateColorScheme == 1)
            {
                radioButton1.Checked = true;
            }
            else if (options.AlternateColorScheme == 2)
            {
                radioButton2.Checked = true;
            }
            else if (options.AlternateColorScheme == 3)
            {
                radioButton3.Checked = true;
            }
            // Set the text box precision.
            numericUpDownTextPrecision.Value = options.TextBoxPrecisionInt;
            // This text box is hidden and only mirrors the stored format string.
            textBoxPrecision.Text = options.TextBoxPrecision;
            // Set the precision of the numeric up down controls.
            numericUpDownNUDPrecision.Value = options.NumericUpDownBoxPrecision;
            // Set the increment.
            numericUpDownNUDIncrement.Value = options.NumericUpDownBoxIncrement;

        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Close();
            // Close is called first, but the controls can still be read within this handler.
            // Example: a precision of 3 becomes the fixed-point format string "f3".
            Options.TextBoxPrecisionInt = (int)numericUpDownTextPrecision.Value;
            Options.TextBoxPrecision = string.Format("f{0}",
                Options.TextBoxPrecisionInt);
            Options.NumericUpDownBoxPrecision = (int)numericUpDownNUDPrecision.Value;
            Options.NumericUpDownBoxIncrement = numericUpDownNUDIncrement.Value;
        }

        private void radioButton0_CheckedChanged(object sender, EventArgs e)
        {
            // These handlers do not test Checked, and they run before OK or Cancel is chosen.
            Options.AlternateColorScheme = 0;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            Options.AlternateColorScheme = 1;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            Options.AlternateColorScheme = 2;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            Options.AlternateColorScheme = 3;
        }
        // Boilerplate.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // Boilerplate.
        private void InitializeComponent()
        {
            this.labelStepSize = new System.Windows.Forms.Label();
            this.numericUpDownStepSize = new System.Windows.Forms.NumericUpDown();
            this.groupBoxColorScheme = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton0 = new System.Windows.Forms.RadioButton();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelPrecision = new System.Windows.Forms.Label();
            this.textBoxPrecision = new System.Windows.Forms.TextBox();
            this.numericUpDownNUDPrecision = new System.Windows.Forms.NumericUpDown();
            this.labelNumericUpDownPrecision = new System.Windows.Forms.Label();
            this.numericUpDownNUDIncrement = new System.Windows.Forms.NumericUpDown();
            this.labelNumericUpDownIncrement = new System.Windows.Forms.Label();
            this.numericUpDownTextPrecision = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStepSize)).BeginInit();
            this.groupBoxColorScheme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNUDPrecision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNUDIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTextPrecision)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStepSize
            // 
            this.labelStepSize.AutoSize = true;
            this.labelStepSize.Location = new System.Drawing.Point(144, 39);
            this.labelStepSize.Name = "labelStepSize";
            this.labelStepSize.Size = new System.Drawing.Size(55, 13);
            this.labelStepSize.TabIndex = 0;
            this.labelStepSize.Text = "Step Size:";
            // 
            // numericUpDownStepSize
            // 
            this.numericUpDownStepSize.DecimalPlaces = 2;
            this.numericUpDownStepSize.Enabled = false;
            this.numericUpDownStepSize.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.numericUpDownStepSize.Location = new System.Drawing.Point(200, 37);
            this.numericUpDownStepSize.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownStepSize.Name = "numericUpDownStepSize";
            this.numericUpDownStepSize.Size = new System.Drawing.Size(105, 20);
            this.numericUpDownStepSize.TabIndex = 2;
            // 
            // groupBoxColorScheme
            // 
            this.groupBoxColorScheme.Controls.Add(this.radioButton3);
            this.groupBoxColorScheme.Controls.Add(this.radioButton2);
            this.groupBoxColorScheme.Controls.Add(this.radioButton1);
            this.groupBoxColorScheme.Controls.Add(this.radioButton0);
            this.groupBoxColorScheme.Location = new System.Drawing.Point(48, 171);
            this.groupBoxColorScheme.Name = "groupBoxColorScheme";
            this.groupBoxColorScheme.Size = new System.Drawing.Size(277, 109);
            this.groupBoxColorScheme.TabIndex = 9;
            this.groupBoxColorScheme.TabStop = false;
            this.groupBoxColorScheme.Text = "Color Scheme";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(51, 86);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(206, 17);
            this.radioButton3.TabIndex = 11;
            this.radioButton3.Text = "Color Neither Controls nor Background";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(51, 63);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(172, 17);
            this.radioButton2.TabIndex = 10;
            this.radioButton2.Text = "Color Controls and Background";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(51, 40);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(134, 17);
            this.radioButton1.TabIndex = 9;
            this.radioButton1.Text = "Color Background Only";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton0
            // 
            this.radioButton0.AutoSize = true;
            this.radioButton0.Checked = true;
            this.radioButton0.Location = new System.Drawing.Point(51, 17);
            this.radioButton0.Name = "radioButton0";
            this.radioButton0.Size = new System.Drawing.Size(114, 17);
            this.radioButton0.TabIndex = 0;
            this.radioButton0.TabStop = true;
            this.radioButton0.Text = "Color Controls Only";
            this.radioButton0.UseVisualStyleBackColor = true;
            this.radioButton0.CheckedChanged += new System.EventHandler(this.radioButton0_CheckedChanged);
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(66, 300);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 10;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(233, 300);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelPrecision
            // 
            this.labelPrecision.AutoSize = true;
            this.labelPrecision.Location = new System.Drawing.Point(101, 76);
            this.labelPrecision.Name = "labelPrecision";
            this.labelPrecision.Size = new System.Drawing.Size(98, 13);
            this.labelPrecision.TabIndex = 12;
            this.labelPrecision.Text = "Text Box Precision:";
            // 
            // textBoxPrecision
            // 
            this.textBoxPrecision.Location = new System.Drawing.Point(314, 68);
            this.textBoxPrecision.Name = "textBoxPrecision";
            this.textBoxPrecision.Size = new System.Drawing.Size(71, 20);
            this.textBoxPrecision.TabIndex = 13;
            this.textBoxPrecision.Tag = "debug";
            this.textBoxPrecision.Visible = false;
            // 
            // numericUpDownNUDPrecision
            // 
            this.numericUpDownNUDPrecision.Location = new System.Drawing.Point(203, 108);
            this.numericUpDownNUDPrecision.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDownNUDPrecision.Name = "numericUpDownNUDPrecision";
            this.numericUpDownNUDPrecision.Size = new System.Drawing.Size(105, 20);
            this.numericUpDownNUDPrecision.TabIndex = 15;
            // 
            // labelNumericUpDownPrecision
            // 
            this.labelNumericUpDownPrecision.AutoSize = true;
            this.labelNumericUpDownPrecision.Location = new System.Drawing.Point(56, 110);
            this.labelNumericUpDownPrecision.Name = "labelNumericUpDownPrecision";
            this.labelNumericUpDownPrecision.Size = new System.Drawing.Size(143, 13);
            this.labelNumericUpDownPrecision.TabIndex = 14;
            this.labelNumericUpDownPrecision.Text = "Numeric Up Down Precision:";
            // 
            // numericUpDownNUDIncrement
            // 
            this.numericUpDownNUDIncrement.DecimalPlaces = 3;
            this.numericUpDownNUDIncrement.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDownNUDIncrement.InterceptArrowKeys = false;
            this.numericUpDownNUDIncrement.Location = new System.Drawing.Point(203, 145);
            this.numericUpDownNUDIncrement.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownNUDIncrement.Name = "numericUpDownNUDIncrement";
            this.numericUpDownNUDIncrement.Size = new System.Drawing.Size(105, 20);
            this.numericUpDownNUDIncrement.TabIndex = 17;
            // 
            // labelNumericUpDownIncrement
            // 
            this.labelNumericUpDownIncrement.AutoSize = true;
            this.labelNumericUpDownIncrement.Location = new System.Drawing.Point(52, 147);
            this.labelNumericUpDownIncrement.Name = "labelNumericUpDownIncrement";
            this.labelNumericUpDownIncrement.Size = new System.Drawing.Size(147, 13);
            this.labelNumericUpDownIncrement.TabIndex = 16;
            this.labelNumericUpDownIncrement.Text = "Numeric Up Down Increment:";
            // 
            // numericUpDownTextPrecision
            // 
            this.numericUpDownTextPrecision.Location = new System.Drawing.Point(203, 69);
            this.numericUpDownTextPrecision.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDownTextPrecision.Name = "numericUpDownTextPrecision";
            this.numericUpDownTextPrecision.Size = new System.Drawing.Size(105, 20);
            this.numericUpDownTextPrecision.TabIndex = 18;
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 342);
            this.Controls.Add(this.numericUpDownTextPrecision);
            this.Controls.Add(this.numericUpDownNUDIncrement);
            this.Controls.Add(this.labelNumericUpDownIncrement);
            this.Controls.Add(this.numericUpDownNUDPrecision);
            this.Controls.Add(this.labelNumericUpDownPrecision);
            this.Controls.Add(this.textBoxPrecision);
            this.Controls.Add(this.labelPrecision);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxColorScheme);
            this.Controls.Add(this.numericUpDownStepSize);
            this.Controls.Add(this.labelStepSize);
            this.MinimumSize = new System.Drawing.Size(413, 380);
            this.Name = "OptionsForm";
            this.Text = "Options";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStepSize)).EndInit();
            this.groupBoxColorScheme.ResumeLayout(false);
            this.groupBoxColorScheme.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNUDPrecision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNUDIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTextPrecision)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
