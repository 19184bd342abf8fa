using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlLib;
using MathUtilLib;

namespace MathTutor
{
    /// <summary>
    /// Function -> Manage: one MathFunctionUserControl per function of the list, which edits that
    /// function in place, then one for a new function, which OK appends to the list once its Save
    /// has succeeded.
    /// </summary>
    public class MathFunctionDetailForm : Form
    {
        private readonly List<MathFunction> mathFunctions;
        /// <summary>
        /// This is the template the extra control fills. An empty Name marks it as not yet saved,
        /// and OK tests exactly that. The four labels and four zero values give the control all
        /// four parameter slots.
        /// </summary>
        private MathFunction newFunction = new MathFunction(Color.Empty, Color.Empty, Color.Empty,
            string.Empty, string.Empty, new[] { string.Empty, string.Empty, string.Empty, string.Empty }, new double[4]);

        private FlowLayoutPanel flowLayoutPanelFunctions;
        private Button buttonOk;
        private Button buttonCancel;

        public MathFunctionDetailForm(List<MathFunction> mathFunctions, Tuple<double, double> range, Options options)
        {
            InitializeComponent();
            this.mathFunctions = mathFunctions;
            // The control lowercases the entered name before it looks for it here.
            List<string> names = mathFunctions.Select(f => f.Name.ToLower()).ToList();

            // ndx is the function's place in the list. Panel order therefore equals list order,
            // and the tests find controls by that index.
            for (int ndx = 0; ndx < mathFunctions.Count; ndx++)
            {
                MathFunction function = mathFunctions[ndx];
                // The control receives the list's own function by ref, so its Save writes into the
                // function the list holds. The OK test checks this through the list.
                MathFunctionUserControl control = new MathFunctionUserControl(ndx, range, options, names,
                    true, false, false, false, function.Visible, ref function);
                control.FunctionName = function.Name;
                control.Formula = function.Formula;
                control.ActiveColor = function.ActiveColor;
                control.InactiveColor = function.InactiveColor;
                control.LightColor = function.LightColor;
                control.ControlLabelA = function.Labels[0];
                control.ControlLabelB = function.Labels[1];
                control.ControlLabelC = function.Labels[2];
                control.ControlLabelD = function.Labels[3];
                // Initial values are shown with the text box format. For example, 0.5 with "f2"
                // appears as "0.50".
                control.TextBoxInitialValueA = function.InitValues[0].ToString(options.TextBoxPrecision);
                control.TextBoxInitialValueB = function.InitValues[1].ToString(options.TextBoxPrecision);
                control.TextBoxInitialValueC = function.InitValues[2].ToString(options.TextBoxPrecision);
                control.TextBoxInitialValueD = function.InitValues[3].ToString(options.TextBoxPrecision);
                this.flowLayoutPanelFunctions.Controls.Add(control);
            }

            // The new-function control is added last, at panel index mathFunctions.Count. With
            // four functions it is control 4.
            this.flowLayoutPanelFunctions.Controls.Add(new MathFunctionUserControl(mathFunctions.Count, range, options,
                names, false, true, true, true, true, ref this.newFunction));
        }

        /// <summary>
        /// Only OK appends. Cancel has no handler, so it never adds the new function. At most one
        /// function is added per dialog.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // The control sets the name only when its Save has passed every check.
            if (!string.IsNullOrEmpty(this.newFunction.Name))
            {
                this.mathFunctions.Add(this.newFunction);
            }
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanelFunctions = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // flowLayoutPanelFunctions
            // 
            this.flowLayoutPanelFunctions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelFunctions.AutoScroll = true;
            this.flowLayoutPanelFunctions.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelFunctions.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelFunctions.Name = "flowLayoutPanelFunctions";
            this.flowLayoutPanelFunctions.Size = new System.Drawing.Size(860, 560);
            this.flowLayoutPanelFunctions.WrapContents = false;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(680, 572);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(765, 572);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            // 
            // MathFunctionDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(860, 607);
            this.Controls.Add(this.flowLayoutPanelFunctions);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.Name = "MathFunctionDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Functions";
            this.ResumeLayout(false);
        }
    }
}
