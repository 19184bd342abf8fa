/*
 * A WinForms control that edits the name, formula, four labels, four initial values, visibility
 * and three colours of one MathFunction. The constructor wires the label boxes, sets the heading
 * and enabled states, and fills each initial value box with a default. Edit unlocks the inner
 * group box. The Parse button runs the same checks as Save but stores nothing except the initial
 * values. Save validates and then copies everything into func and locks the controls again. Parse
 * and ParseTextBox report back through the shared fields success, errorMsg, caption and
 * expressionIndex, which the click handlers then read to pick their message.
 */
using MathUtilLib;
using RDPLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ControlLib
{
    /// <summary>
    /// Edits one MathFunction passed in by reference. Settings are written back only on Save, and
    /// only after the formula parses, the name is filled and unique, and all four labels are
    /// filled.
    /// </summary>
    public class MathFunctionUserControl : UserControl
    {


        /// <summary>
        /// Existing function names. They are compared after the entered name is lowercased, so
        /// entries must already be lowercase to match.
        /// </summary>
        private List<string> Names;
        /// <summary>
        /// This is the target of every write. Save sets the name, formula, labels, colours and
        /// visibility, while ParseTextBox sets InitValues one entry at a time as each box passes.
        /// </summary>
        private MathUtilLib.MathFunction func;
        /// <summary>
        /// When false, Save skips the Names lookup entirely, so any name is accepted, including one
        /// already listed in Names.
        /// </summary>
        private bool CheckForDuplicate;
        /// <summary>
        /// Supplies TextBoxPrecision, the format string used both for the constructor's default
        /// values and for rewriting a box after it parses.
        /// </summary>
        private Options Options;
        /// <summary>
        /// Inclusive range for each initial value: Item1 is the minimum and Item2 the maximum.
        /// </summary>
        private Tuple<double, double> Limits;

        /// <summary>
        /// Parse also reuses this as the x value for its test evaluation.
        /// </summary>
        private const double DefaultInitValue = 1.0; //default initial A, B, C, D


        /// <summary>
        /// Set by Parse and read by the click handlers to choose which message to show.
        /// </summary>
        private bool success = false;
        /// <summary>
        /// Written both by ParseTextBox and by the parser. It holds the message for whichever step
        /// failed last.
        /// </summary>
        private string errorMsg = string.Empty;
        /// <summary>
        /// Changes to "Data Range Error" when a value is out of range, so Parse resets it before
        /// every run.
        /// </summary>
        private string caption = "Parse Error";
        /// <summary>
        /// Receives the 1-based error position from the value parser and the formula parser.
        /// </summary>
        private int expressionIndex = 0;

        /// <summary>
        /// Holds the group box colour from before Edit, so Save can put it back.
        /// </summary>
        private Color SaveColor;

        /// <summary>
        /// Entries 0 to 3 map to parameters A to D. Loops rely on this order to build the letter in
        /// messages and to fill func.Labels.
        /// </summary>
        private TextBox[] textBoxLabels = new TextBox[4];



        /// <summary>
        /// Each property from here to TextBoxInitialValueD reads or writes the Text, Checked or
        /// BackColor of one designer control, so it reflects what is on screen rather than what was
        /// last saved into func.
        /// </summary>
        public string FunctionName
        {
            get
            {
                return textBoxFunction0Name.Text;
            }
            set
            {
                textBoxFunction0Name.Text = value;
            }
        }
        public string Formula
        {
            get
            {
                return textBoxFunction0Formula.Text;
            }
            set
            {
                textBoxFunction0Formula.Text = value;
            }
        }
        public bool VisibleCheck
        {
            get
            {
                return checkBox0Visible.Checked;
            }
            set
            {
                checkBox0Visible.Checked = value;
            }
        }

        /// <summary>
        /// The three colours exist only as button back colours until Save copies them into func.
        /// The colour click handlers are what change them.
        /// </summary>
        public Color ActiveColor
        {
            get
            {
                return button0GraphColor.BackColor;
            }
            set
            {
                button0GraphColor.BackColor = value;
            }

        }
        public Color InactiveColor
        {
            get
            {
                return button0InactiveColor.BackColor;
            }
            set
            {
                button0InactiveColor.BackColor = value;
            }
        }
        public Color LightColor
        {
            get
            {
                return button0LightColor.BackColor;
            }
            set
            {
                button0LightColor.BackColor = value;
            }
        }

        /// <summary>
        /// These are the same boxes as textBoxLabels entries 0 to 3, so setting them here fills
        /// exactly what Save's blank-label check reads.
        /// </summary>
        public string ControlLabelA
        {
            get
            {
                return textBox0ControlLabelA.Text;
            }
            set
            {
                textBox0ControlLabelA.Text = value;
            }
        }
        public string ControlLabelB
        {
            get
            {
                return textBox0ControlLabelB.Text;
            }
            set
            {
                textBox0ControlLabelB.Text = value;
            }
        }
        public string ControlLabelC
        {
            get
            {
                return textBox0ControlLabelC.Text;
            }
            set
            {
                textBox0ControlLabelC.Text = value;
            }
        }
        public string ControlLabelD
        {
            get
            {
                return textBox0ControlLabelD.Text;
            }
            set
            {
                textBox0ControlLabelD.Text = value;
            }
        }
        /// <summary>
        /// This is raw text. A successful Parse overwrites each box with its value reformatted in
        /// the display precision.
        /// </summary>
        public string TextBoxInitialValueA
        {
            get
            {
                return textBoxInitialValueA.Text;
            }
            set
            {
                textBoxInitialValueA.Text = value;
            }
        }
        public string TextBoxInitialValueB
        {
            get
            {
                return textBoxInitialValueB.Text;
            }
            set
            {
                textBoxInitialValueB.Text = value;
            }
        }
        public string TextBoxInitialValueC
        {
            get
            {
                return textBoxInitialValueC.Text;
            }
            set
            {
                textBoxInitialValueC.Text = value;
            }
        }
        public string TextBoxInitialValueD
        {
            get
            {
                return textBoxInitialValueD.Text;
            }
            set
            {
                textBoxInitialValueD.Text = value;
            }
        }

        /// <summary>
        /// The setter only replaces the field. Edit and Save then enable, disable and recolour
        /// whichever box the field holds at that moment.
        /// </summary>
        public GroupBox GroupBoxAllControls
        {
            get
            {
                return groupBoxAllControls;
            }
            set
            {
                groupBoxAllControls = value;
            }
        }
        public GroupBox GroupBox0Function
        {
            get
            {
                return groupBox0Function;
            }
            set
            {
                groupBox0Function = value;
            }
        }


        /// <summary>
        /// This is the background shown after Edit is clicked, until Save restores SaveColor.
        /// </summary>
        private Color EditBackgroundColor = Color.FromArgb(250, 250, 250);
        /// <summary>
        /// It has the same value as EditBackgroundColor, so a control that starts enabled looks the
        /// same as one being edited.
        /// </summary>
        private Color NewFunctionColor = Color.FromArgb(250, 250, 250);




        /// <summary>
        /// ndx is zero-based; the heading shows ndx + 1, so 0 gives "Function 1". Each initial
        /// value box starts at DefaultInitValue, formatted with options.TextBoxPrecision. Names is
        /// kept by reference, so later changes by the caller affect the duplicate check.
        /// </summary>
        public MathFunctionUserControl(int ndx, Tuple<double, double> limits, Options options,
            List<string> names,  bool enabledButtonEdit,
            bool enabledGroupBoxAllControls, bool enabledButtonSaveFunction, bool checkForDuplicate, bool setVisible, ref MathFunction func)
        {
            // This must run first, because every line below reads a designer field that stays null
            // until InitializeComponent creates it.
            InitializeComponent();

            // Later writes go through this field, not through the caller's ref variable, so a
            // caller that reassigns its own variable after construction is not seen here.
            this.func = func;
            CheckForDuplicate = checkForDuplicate;
            Options = options;
            Limits = limits;
            // The order A, B, C, D fixed here decides which label each index k means in Save's
            // blank check and in func.Labels.
            textBoxLabels[0] = textBox0ControlLabelA;
            textBoxLabels[1] = textBox0ControlLabelB;
            textBoxLabels[2] = textBox0ControlLabelC;
            textBoxLabels[3] = textBox0ControlLabelD;

            Names = names;

            // The group box title is set through the GroupBox0Function property, so replacing that
            // box before this line would change which box gets the title.
            GroupBox0Function.Text = string.Format("Function {0}", ndx + 1);

            // These three flags set the starting mode, and the designer's defaults are overridden
            // here. Edit and Save flip the same three controls later.
            buttonEdit.Enabled = enabledButtonEdit;
            this.groupBoxAllControls.Enabled = enabledGroupBoxAllControls;
            // The new-function colour is applied only when the controls start enabled. Otherwise
            // the designer background is kept.
            if (enabledGroupBoxAllControls) this.groupBoxAllControls.BackColor = NewFunctionColor;
            this.buttonSaveFunction.Enabled = enabledButtonSaveFunction;


            // If TextBoxPrecision were "F2", each box would show 1.00. ParseTextBox uses the same
            // format, so the text looks the same before and after a successful parse.
            TextBoxInitialValueA = DefaultInitValue.ToString(options.TextBoxPrecision);
            TextBoxInitialValueB = DefaultInitValue.ToString(options.TextBoxPrecision);
            TextBoxInitialValueC = DefaultInitValue.ToString(options.TextBoxPrecision);
            TextBoxInitialValueD = DefaultInitValue.ToString(options.TextBoxPrecision);

            VisibleCheck = setVisible;
        }

        /// <summary>
        /// Opens the dialog on the current colour; Cancel leaves the button unchanged.
        /// </summary>
        private void button0GraphColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = button0GraphColor.BackColor;
            DialogResult res = colorDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                button0GraphColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// This works the same way as the active colour handler, but for InactiveColor.
        /// </summary>
        private void button0InactiveColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = button0InactiveColor.BackColor;
            DialogResult res = colorDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                button0InactiveColor.BackColor = colorDialog1.Color;
            }
        }


        /// <summary>
        /// This works the same way again, for LightColor.
        /// </summary>
        private void button0LightColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = button0LightColor.BackColor;
            DialogResult res = colorDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                button0LightColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Moves into edit mode. The current background is saved first so Save can restore it.
        /// </summary>
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            buttonEdit.Enabled = false; //disable edit until save
            buttonSaveFunction.Enabled = true; //enable function save
            GroupBoxAllControls.Enabled = true;
            SaveColor = GroupBoxAllControls.BackColor;
            GroupBoxAllControls.BackColor = EditBackgroundColor;
        }

        /// <summary>
        /// Checks only, with no save. Parse still writes the parsed initial values into
        /// func.InitValues and reformats the boxes.
        /// </summary>
        private void buttonTryParse_Click(object sender, EventArgs e)
        {
            // IsNullOrEmpty catches only empty text. A formula made only of spaces gets past this
            // check and is left to the parser.
            if (string.IsNullOrEmpty(Formula))
            {
                string msg = string.Format("Formula is blank (please enter a formula, e.g. A * x + B)");
                MessageBox.Show(msg, "Blank Formula Error");
            }
            else
            {
                // When a box fails, Parse returns before touching success itself, so this
                // assignment is what records false in that case.
                success = Parse(Formula);
                if (success)
                {
                    MessageBox.Show("Function parsed OK", "Info");
                }
                else
                {
                    // errorMsg and caption come from whichever step failed: ParseTextBox for a bad
                    // or out-of-range box, and the formula parser otherwise.
                    string msg = string.Format("{0}", errorMsg);
                    MessageBox.Show(msg, caption);
                }
            }
        }

        /// <summary>
        /// The background is restored before any check, so a rejected save still leaves the normal
        /// colour showing.
        /// </summary>
        private void buttonSaveFunction_Click(object sender, EventArgs e)
        {
            GroupBoxAllControls.BackColor = SaveColor;

            //check that function parses OK

            if (string.IsNullOrEmpty(Formula))
            {
                string msg = string.Format("Formula is blank (please enter a formula, e.g. A * x + B)");
                MessageBox.Show(msg, "Blank Formula Error");
            }
            else
            {

                // Parsing comes before the name and label checks, so a bad formula is reported
                // first. It also stores the parsed initial values in func.InitValues.
                success = Parse(Formula);
                if (!success)
                {
                    string msg = string.Format("{0}", errorMsg);
                    MessageBox.Show(msg, caption);
                    // The controls stay enabled on this and every other early return, so the user
                    // can correct the input and press Save again.
                    return;
                }


                //check that a name has been entered
                string name = FunctionName;
                // As with the formula, a name made only of spaces gets past this check.
                if (string.IsNullOrEmpty(name))
                {
                    string msg = string.Format("Function name is blank (please enter a name)");
                    MessageBox.Show(msg, "Blank Name Error");
                }
                else
                {
                    //check for duplicate name

                    if (CheckForDuplicate)
                    {
                        // Only the entered name is lowercased: "Sine" and "sine" match only if
                        // Names holds "sine".
                        string LowerCaseName = name.ToLower();
                        // Names must not be null when CheckForDuplicate is true, or this line
                        // throws.
                        if (Names.Contains(LowerCaseName))
                        {
                            // The message shows the name as typed, not the lowercased form used
                            // for the lookup.
                            string msg = string.Format("Function name \"{0}\" already exists (please use a different name)", name);
                            MessageBox.Show(msg, "Duplicate Name Error");
                            // By this point Parse has already written all four initial values into
                            // func, even though the save is refused.
                            return;
                        }
                    }

                    //check that a label has been entered
                    for (int k = 0; k < textBoxLabels.Length; k++)
                    {
                        // The first blank label wins. If A and C are both blank, only the message
                        // for A appears.
                        if (string.IsNullOrEmpty(textBoxLabels[k].Text))
                        {
                            // Converts the index to its letter: k = 2 gives 'A' + 2, which is 'C'.
                            string msg = string.Format("Label {0} is blank (please enter a label)", (char)('A' + k));
                            MessageBox.Show(msg, "Blank Label Error");
                            return;
                        }
                    }

                    //add labels before calling SetParamsFromInitValues
                    for (int k = 0; k < textBoxLabels.Length; k++)
                    {
                        // The labels must be in func before SetParamsFromInitValues runs, so keep
                        // this loop ahead of that call.
                        func.Labels[k] = textBoxLabels[k].Text;
                    }

                    //save the function
                    func.Formula = Formula;
                    func.Name = FunctionName;
                    func.Visible = VisibleCheck;
                    // InitValues was already filled by ParseTextBox during Parse above, so this
                    // call uses the values that were just checked.
                    func.SetParamsFromInitValues();
                    func.ActiveColor = ActiveColor;
                    func.InactiveColor = InactiveColor;
                    func.LightColor = LightColor;

                    //update controls
                    this.buttonSaveFunction.Enabled = false;
                    GroupBoxAllControls.Enabled = false;
                    buttonEdit.Enabled = true;

                }
            }
        }

        /// <summary>
        /// First each initial value is checked in order A to D, stopping at the first failure. Then
        /// the formula is evaluated with x = 1.0 and those values substituted. Returns true only if
        /// every step succeeds.
        /// </summary>
        private bool Parse(string expression)
        {
            // The evaluated value is never used. Only whether evaluation succeeds matters.
            double result = 0; //dummy
            // A new parser is built on every call.
            RecursiveDescentParser parser = new RecursiveDescentParser();

            // Reset on every call so a message or caption from an earlier failure cannot show
            // after a new run.
            errorMsg = string.Empty;
            caption = "Parse Error";
            expressionIndex = 0;

            // x only has to give a test value for the evaluation; the result itself is thrown
            // away.
            double x0 = DefaultInitValue;

            //parse formula

            //check separately for each init textbox value first
            double[] initValues = new double[4];
            // Indices here match initValues and func.InitValues, so box k feeds parameter k.
            TextBox[] initValueBoxes = new TextBox[4];
            initValueBoxes[0] = textBoxInitialValueA;
            initValueBoxes[1] = textBoxInitialValueB;
            initValueBoxes[2] = textBoxInitialValueC;
            initValueBoxes[3] = textBoxInitialValueD;
            // For example, with A = "2" and B = "abc", A is stored and its box is rewritten, then
            // B fails and gets focus. C and D are never read.
            for (int ndx = 0; ndx < 4; ndx++)
            {
                // If this fails, func.InitValues keeps the values from the boxes before it. For
                // example, if C fails, A and B are already updated.
                if (!ParseTextBox(ndx, initValueBoxes[ndx], out initValues[ndx]))
                {
                    return false;
                }
            }


            // Puts the numbers into the formula text so the parser can evaluate it as a constant
            // expression.
            string exp_sub = Util.Substitute(expression, x0, initValues[0], initValues[1], initValues[2], initValues[3]); //format for checking

            // errorMsg and expressionIndex are out parameters here, so this call replaces the
            // reset values above whether it succeeds or not. It also sets the success field.
            success = parser.TryEvaluate(exp_sub, out result, out errorMsg, out expressionIndex);


            return success;

        }

        /// <summary>
        /// Parses one box as an expression, not only as a plain number, then checks that min &lt;=
        /// value &lt;= max, both ends included. On success the value is stored in
        /// func.InitValues[ndx] and the box is rewritten in the display precision. On failure the
        /// box gets focus and caption and errorMsg are set for the caller to show.
        /// </summary>
        private bool ParseTextBox(int ndx, TextBox textBox, out double value)
        {
            double dum = 0;
            // dum is only the receiver for the extension method; its value is not used.
            if (dum.TryParseExpression(textBox.Text, out value, out errorMsg, out expressionIndex))
            {
                // With limits (0, 10), both 0 and 10 pass and 10.5 fails. A NaN result fails both
                // comparisons, so it also lands in the range branch.
                if (value <= Limits.Item2 && value >= Limits.Item1)
                {
                    func.InitValues[ndx] = value;
                    // Rewrites the text in normalized form, for example "2/4" becomes the
                    // formatted 0.5.
                    textBox.Text = value.ToString(Options.TextBoxPrecision); //only display value if parse is ok
                    return true;
                }
                else
                {
                    // Select moves focus to the failing box, so the user is left on it after
                    // closing the message.
                    textBox.Select();
                    // Builds the range message here, since in this branch the parser reported
                    // success and has no error message of its own.
                    string msg = string.Format("Value {0} must be >= {1} and <= {2}", value.ToString(), Limits.Item1, Limits.Item2);
                    // This overwrites the message that TryParseExpression just set, so the range
                    // message is the one shown.
                    errorMsg = msg;
                    caption = "Data Range Error";

                    return false;
                }
            }
            else
            {
                // errorMsg here is whatever the value parser wrote to its out parameter. Only the
                // caption is set in this branch.
                textBox.Select();
                caption = "Parse Error";
                return false;
            }
        }



        /// <summary>
        /// The designer container is released only when disposing is true. base.Dispose then
        /// releases the control itself and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Control Variables
        /// <summary>
        /// The fields below are created and laid out only by InitializeComponent. Names ending in A
        /// to D correspond to parameters A to D.
        /// </summary>
        private GroupBox groupBox0Function;
        private GroupBox groupBoxColorButtons;
        private Button button0InactiveColor;
        private Button button0LightColor;
        private Button button0GraphColor;
        #endregion

        #region Control Variables
        private GroupBox groupBoxControlLabels;
        private TextBox textBox0ControlLabelD;
        private Label labelControlLabelD;
        private TextBox textBox0ControlLabelB;
        private TextBox textBox0ControlLabelC;
        private Label labelControlLabelB;
        private Label labelControlLabelC;
        private TextBox textBox0ControlLabelA;
        private Label labelControlLabelA;




        #endregion

        private Label label0Formula;
        private Label label0Name;
        private TextBox textBoxFunction0Formula;
        private TextBox textBoxFunction0Name;
        private CheckBox checkBox0Visible;
        /// <summary>
        /// One dialog is shared by the three colour buttons. Each handler seeds it with its own
        /// button's colour first, so a colour picked for one button does not carry over to another.
        /// </summary>
        private ColorDialog colorDialog1;
        private GroupBox groupBoxControls;
        private GroupBox groupBoxInitialValues;
        /// <summary>
        /// These are the captions of the initial value boxes. InitializeComponent sets label4 to A,
        /// label2 to B, label3 to C and label1 to D.
        /// </summary>
        private Label label4;
        private TextBox textBoxInitialValueD;
        private Label label1;
        private TextBox textBoxInitialValueB;
        private TextBox textBoxInitialValueC;
        private Label label2;
        private Label label3;
        private TextBox textBoxInitialValueA;
        private Button buttonTryParse;
        private Button buttonSaveFunction;
        private Button buttonEdit;
        private GroupBox groupBoxAllControls;

        /// <summary>
        /// This builds the nesting groupBox0Function, then groupBoxAllControls, then
        /// groupBoxControls, then the label and initial value boxes. Edit and Save sit outside
        /// groupBoxAllControls, so they stay clickable while it is disabled. Both
        /// groupBoxAllControls and Save start disabled here, and the constructor then overrides
        /// them from its flags.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox0Function = new System.Windows.Forms.GroupBox();
            this.groupBoxAllControls = new System.Windows.Forms.GroupBox();
            this.label0Formula = new System.Windows.Forms.Label();
            this.buttonTryParse = new System.Windows.Forms.Button();
            this.groupBoxControls = new System.Windows.Forms.GroupBox();
            this.groupBoxInitialValues = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxInitialValueD = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxInitialValueB = new System.Windows.Forms.TextBox();
            this.textBoxInitialValueC = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxInitialValueA = new System.Windows.Forms.TextBox();
            this.groupBoxControlLabels = new System.Windows.Forms.GroupBox();
            this.textBox0ControlLabelD = new System.Windows.Forms.TextBox();
            this.labelControlLabelD = new System.Windows.Forms.Label();
            this.textBox0ControlLabelB = new System.Windows.Forms.TextBox();
            this.textBox0ControlLabelC = new System.Windows.Forms.TextBox();
            this.labelControlLabelB = new System.Windows.Forms.Label();
            this.labelControlLabelC = new System.Windows.Forms.Label();
            this.textBox0ControlLabelA = new System.Windows.Forms.TextBox();
            this.labelControlLabelA = new System.Windows.Forms.Label();
            this.groupBoxColorButtons = new System.Windows.Forms.GroupBox();
            this.button0InactiveColor = new System.Windows.Forms.Button();
            this.button0LightColor = new System.Windows.Forms.Button();
            this.button0GraphColor = new System.Windows.Forms.Button();
            this.checkBox0Visible = new System.Windows.Forms.CheckBox();
            this.label0Name = new System.Windows.Forms.Label();
            this.textBoxFunction0Name = new System.Windows.Forms.TextBox();
            this.textBoxFunction0Formula = new System.Windows.Forms.TextBox();
            this.buttonSaveFunction = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox0Function.SuspendLayout();
            this.groupBoxAllControls.SuspendLayout();
            this.groupBoxControls.SuspendLayout();
            this.groupBoxInitialValues.SuspendLayout();
            this.groupBoxControlLabels.SuspendLayout();
            this.groupBoxColorButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox0Function
            // 
            this.groupBox0Function.Controls.Add(this.groupBoxAllControls);
            this.groupBox0Function.Controls.Add(this.buttonSaveFunction);
            this.groupBox0Function.Controls.Add(this.buttonEdit);
            this.groupBox0Function.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox0Function.Location = new System.Drawing.Point(8, 7);
            this.groupBox0Function.Name = "groupBox0Function";
            this.groupBox0Function.Size = new System.Drawing.Size(800, 230);
            this.groupBox0Function.TabIndex = 2;
            this.groupBox0Function.TabStop = false;
            this.groupBox0Function.Text = "Function 1";
            // 
            // groupBoxAllControls
            // 
            this.groupBoxAllControls.Controls.Add(this.label0Formula);
            this.groupBoxAllControls.Controls.Add(this.buttonTryParse);
            this.groupBoxAllControls.Controls.Add(this.groupBoxControls);
            this.groupBoxAllControls.Controls.Add(this.groupBoxColorButtons);
            this.groupBoxAllControls.Controls.Add(this.checkBox0Visible);
            this.groupBoxAllControls.Controls.Add(this.label0Name);
            this.groupBoxAllControls.Controls.Add(this.textBoxFunction0Name);
            this.groupBoxAllControls.Controls.Add(this.textBoxFunction0Formula);
            this.groupBoxAllControls.Enabled = false;
            this.groupBoxAllControls.Location = new System.Drawing.Point(16, 18);
            this.groupBoxAllControls.Name = "groupBoxAllControls";
            this.groupBoxAllControls.Size = new System.Drawing.Size(753, 171);
            this.groupBoxAllControls.TabIndex = 13;
            this.groupBoxAllControls.TabStop = false;
            this.groupBoxAllControls.Text = "Math Function";
            // 
            // label0Formula
            // 
            this.label0Formula.AutoSize = true;
            this.label0Formula.Location = new System.Drawing.Point(27, 63);
            this.label0Formula.Name = "label0Formula";
            this.label0Formula.Size = new System.Drawing.Size(47, 13);
            this.label0Formula.TabIndex = 6;
            this.label0Formula.Text = "Formula:";
            // 
            // buttonTryParse
            // 
            this.buttonTryParse.Location = new System.Drawing.Point(332, 55);
            this.buttonTryParse.Name = "buttonTryParse";
            this.buttonTryParse.Size = new System.Drawing.Size(75, 23);
            this.buttonTryParse.TabIndex = 2;
            this.buttonTryParse.Text = "Parse";
            this.buttonTryParse.UseVisualStyleBackColor = true;
            this.buttonTryParse.Click += new System.EventHandler(this.buttonTryParse_Click);
            // 
            // groupBoxControls
            // 
            this.groupBoxControls.Controls.Add(this.groupBoxInitialValues);
            this.groupBoxControls.Controls.Add(this.groupBoxControlLabels);
            this.groupBoxControls.Location = new System.Drawing.Point(450, 25);
            this.groupBoxControls.Name = "groupBoxControls";
            this.groupBoxControls.Size = new System.Drawing.Size(281, 140);
            this.groupBoxControls.TabIndex = 3;
            this.groupBoxControls.TabStop = false;
            this.groupBoxControls.Text = "Function Parameter Controls";
            // 
            // groupBoxInitialValues
            // 
            this.groupBoxInitialValues.Controls.Add(this.label4);
            this.groupBoxInitialValues.Controls.Add(this.textBoxInitialValueD);
            this.groupBoxInitialValues.Controls.Add(this.label1);
            this.groupBoxInitialValues.Controls.Add(this.textBoxInitialValueB);
            this.groupBoxInitialValues.Controls.Add(this.textBoxInitialValueC);
            this.groupBoxInitialValues.Controls.Add(this.label2);
            this.groupBoxInitialValues.Controls.Add(this.label3);
            this.groupBoxInitialValues.Controls.Add(this.textBoxInitialValueA);
            this.groupBoxInitialValues.Location = new System.Drawing.Point(159, 19);
            this.groupBoxInitialValues.Name = "groupBoxInitialValues";
            this.groupBoxInitialValues.Size = new System.Drawing.Size(116, 105);
            this.groupBoxInitialValues.TabIndex = 9;
            this.groupBoxInitialValues.TabStop = false;
            this.groupBoxInitialValues.Text = "Initial Values";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "A";
            // 
            // textBoxInitialValueD
            // 
            this.textBoxInitialValueD.Location = new System.Drawing.Point(28, 82);
            this.textBoxInitialValueD.Name = "textBoxInitialValueD";
            this.textBoxInitialValueD.Size = new System.Drawing.Size(70, 20);
            this.textBoxInitialValueD.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "D";
            // 
            // textBoxInitialValueB
            // 
            this.textBoxInitialValueB.Location = new System.Drawing.Point(28, 37);
            this.textBoxInitialValueB.Name = "textBoxInitialValueB";
            this.textBoxInitialValueB.Size = new System.Drawing.Size(70, 20);
            this.textBoxInitialValueB.TabIndex = 1;
            // 
            // textBoxInitialValueC
            // 
            this.textBoxInitialValueC.Location = new System.Drawing.Point(28, 59);
            this.textBoxInitialValueC.Name = "textBoxInitialValueC";
            this.textBoxInitialValueC.Size = new System.Drawing.Size(70, 20);
            this.textBoxInitialValueC.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "B";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "C";
            // 
            // textBoxInitialValueA
            // 
            this.textBoxInitialValueA.Location = new System.Drawing.Point(28, 14);
            this.textBoxInitialValueA.Name = "textBoxInitialValueA";
            this.textBoxInitialValueA.Size = new System.Drawing.Size(70, 20);
            this.textBoxInitialValueA.TabIndex = 0;
            // 
            // groupBoxControlLabels
            // 
            this.groupBoxControlLabels.Controls.Add(this.textBox0ControlLabelD);
            this.groupBoxControlLabels.Controls.Add(this.labelControlLabelD);
            this.groupBoxControlLabels.Controls.Add(this.textBox0ControlLabelB);
            this.groupBoxControlLabels.Controls.Add(this.textBox0ControlLabelC);
            this.groupBoxControlLabels.Controls.Add(this.labelControlLabelB);
            this.groupBoxControlLabels.Controls.Add(this.labelControlLabelC);
            this.groupBoxControlLabels.Controls.Add(this.textBox0ControlLabelA);
            this.groupBoxControlLabels.Controls.Add(this.labelControlLabelA);
            this.groupBoxControlLabels.Location = new System.Drawing.Point(17, 19);
            this.groupBoxControlLabels.Name = "groupBoxControlLabels";
            this.groupBoxControlLabels.Size = new System.Drawing.Size(136, 105);
            this.groupBoxControlLabels.TabIndex = 8;
            this.groupBoxControlLabels.TabStop = false;
            this.groupBoxControlLabels.Text = "Labels";
            // 
            // textBox0ControlLabelD
            // 
            this.textBox0ControlLabelD.Location = new System.Drawing.Point(28, 82);
            this.textBox0ControlLabelD.Name = "textBox0ControlLabelD";
            this.textBox0ControlLabelD.Size = new System.Drawing.Size(91, 20);
            this.textBox0ControlLabelD.TabIndex = 3;
            // 
            // labelControlLabelD
            // 
            this.labelControlLabelD.AutoSize = true;
            this.labelControlLabelD.Location = new System.Drawing.Point(8, 87);
            this.labelControlLabelD.Name = "labelControlLabelD";
            this.labelControlLabelD.Size = new System.Drawing.Size(15, 13);
            this.labelControlLabelD.TabIndex = 11;
            this.labelControlLabelD.Text = "D";
            // 
            // textBox0ControlLabelB
            // 
            this.textBox0ControlLabelB.Location = new System.Drawing.Point(28, 37);
            this.textBox0ControlLabelB.Name = "textBox0ControlLabelB";
            this.textBox0ControlLabelB.Size = new System.Drawing.Size(91, 20);
            this.textBox0ControlLabelB.TabIndex = 1;
            // 
            // textBox0ControlLabelC
            // 
            this.textBox0ControlLabelC.Location = new System.Drawing.Point(28, 59);
            this.textBox0ControlLabelC.Name = "textBox0ControlLabelC";
            this.textBox0ControlLabelC.Size = new System.Drawing.Size(91, 20);
            this.textBox0ControlLabelC.TabIndex = 2;
            // 
            // labelControlLabelB
            // 
            this.labelControlLabelB.AutoSize = true;
            this.labelControlLabelB.Location = new System.Drawing.Point(8, 41);
            this.labelControlLabelB.Name = "labelControlLabelB";
            this.labelControlLabelB.Size = new System.Drawing.Size(14, 13);
            this.labelControlLabelB.TabIndex = 2;
            this.labelControlLabelB.Text = "B";
            // 
            // labelControlLabelC
            // 
            this.labelControlLabelC.AutoSize = true;
            this.labelControlLabelC.Location = new System.Drawing.Point(8, 62);
            this.labelControlLabelC.Name = "labelControlLabelC";
            this.labelControlLabelC.Size = new System.Drawing.Size(14, 13);
            this.labelControlLabelC.TabIndex = 9;
            this.labelControlLabelC.Text = "C";
            // 
            // textBox0ControlLabelA
            // 
            this.textBox0ControlLabelA.Location = new System.Drawing.Point(28, 14);
            this.textBox0ControlLabelA.Name = "textBox0ControlLabelA";
            this.textBox0ControlLabelA.Size = new System.Drawing.Size(91, 20);
            this.textBox0ControlLabelA.TabIndex = 0;
            // 
            // labelControlLabelA
            // 
            this.labelControlLabelA.AutoSize = true;
            this.labelControlLabelA.Location = new System.Drawing.Point(8, 16);
            this.labelControlLabelA.Name = "labelControlLabelA";
            this.labelControlLabelA.Size = new System.Drawing.Size(14, 13);
            this.labelControlLabelA.TabIndex = 0;
            this.labelControlLabelA.Text = "A";
            // 
            // groupBoxColorButtons
            // 
            this.groupBoxColorButtons.Controls.Add(this.button0InactiveColor);
            this.groupBoxColorButtons.Controls.Add(this.button0LightColor);
            this.groupBoxColorButtons.Controls.Add(this.button0GraphColor);
            this.groupBoxColorButtons.Location = new System.Drawing.Point(102, 97);
            this.groupBoxColorButtons.Name = "groupBoxColorButtons";
            this.groupBoxColorButtons.Size = new System.Drawing.Size(334, 41);
            this.groupBoxColorButtons.TabIndex = 9;
            this.groupBoxColorButtons.TabStop = false;
            this.groupBoxColorButtons.Text = "Colors";
            // 
            // button0InactiveColor
            // 
            this.button0InactiveColor.Location = new System.Drawing.Point(115, 16);
            this.button0InactiveColor.Name = "button0InactiveColor";
            this.button0InactiveColor.Size = new System.Drawing.Size(95, 23);
            this.button0InactiveColor.TabIndex = 1;
            this.button0InactiveColor.Text = "Inactive Color";
            this.button0InactiveColor.UseVisualStyleBackColor = true;
            this.button0InactiveColor.Click += new System.EventHandler(this.button0InactiveColor_Click);
            // 
            // button0LightColor
            // 
            this.button0LightColor.Location = new System.Drawing.Point(216, 16);
            this.button0LightColor.Name = "button0LightColor";
            this.button0LightColor.Size = new System.Drawing.Size(95, 23);
            this.button0LightColor.TabIndex = 2;
            this.button0LightColor.Text = "Controls Color";
            this.button0LightColor.UseVisualStyleBackColor = true;
            this.button0LightColor.Click += new System.EventHandler(this.button0LightColor_Click);
            // 
            // button0GraphColor
            // 
            this.button0GraphColor.BackColor = System.Drawing.Color.LightGray;
            this.button0GraphColor.Location = new System.Drawing.Point(20, 16);
            this.button0GraphColor.Name = "button0GraphColor";
            this.button0GraphColor.Size = new System.Drawing.Size(80, 23);
            this.button0GraphColor.TabIndex = 0;
            this.button0GraphColor.Text = "Active Color";
            this.button0GraphColor.UseVisualStyleBackColor = false;
            this.button0GraphColor.Click += new System.EventHandler(this.button0GraphColor_Click);
            // 
            // checkBox0Visible
            // 
            this.checkBox0Visible.AutoSize = true;
            this.checkBox0Visible.Location = new System.Drawing.Point(42, 102);
            this.checkBox0Visible.Name = "checkBox0Visible";
            this.checkBox0Visible.Size = new System.Drawing.Size(56, 17);
            this.checkBox0Visible.TabIndex = 0;
            this.checkBox0Visible.Text = "Visible";
            this.checkBox0Visible.UseVisualStyleBackColor = true;
            // 
            // label0Name
            // 
            this.label0Name.AutoSize = true;
            this.label0Name.Location = new System.Drawing.Point(37, 24);
            this.label0Name.Name = "label0Name";
            this.label0Name.Size = new System.Drawing.Size(38, 13);
            this.label0Name.TabIndex = 5;
            this.label0Name.Text = "Name:";
            // 
            // textBoxFunction0Name
            // 
            this.textBoxFunction0Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFunction0Name.Location = new System.Drawing.Point(81, 19);
            this.textBoxFunction0Name.Name = "textBoxFunction0Name";
            this.textBoxFunction0Name.Size = new System.Drawing.Size(147, 22);
            this.textBoxFunction0Name.TabIndex = 0;
            // 
            // textBoxFunction0Formula
            // 
            this.textBoxFunction0Formula.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFunction0Formula.Location = new System.Drawing.Point(80, 54);
            this.textBoxFunction0Formula.Name = "textBoxFunction0Formula";
            this.textBoxFunction0Formula.Size = new System.Drawing.Size(232, 22);
            this.textBoxFunction0Formula.TabIndex = 1;
            // 
            // buttonSaveFunction
            // 
            this.buttonSaveFunction.Enabled = false;
            this.buttonSaveFunction.Location = new System.Drawing.Point(466, 198);
            this.buttonSaveFunction.Name = "buttonSaveFunction";
            this.buttonSaveFunction.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveFunction.TabIndex = 12;
            this.buttonSaveFunction.Text = "Save";
            this.buttonSaveFunction.UseVisualStyleBackColor = true;
            this.buttonSaveFunction.Click += new System.EventHandler(this.buttonSaveFunction_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(349, 197);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 11;
            this.buttonEdit.Text = "Edit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // MathFunctionUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox0Function);
            this.Name = "MathFunctionUserControl";
            this.Size = new System.Drawing.Size(820, 250);
            this.groupBox0Function.ResumeLayout(false);
            this.groupBoxAllControls.ResumeLayout(false);
            this.groupBoxAllControls.PerformLayout();
            this.groupBoxControls.ResumeLayout(false);
            this.groupBoxInitialValues.ResumeLayout(false);
            this.groupBoxInitialValues.PerformLayout();
            this.groupBoxControlLabels.ResumeLayout(false);
            this.groupBoxControlLabels.PerformLayout();
            this.groupBoxColorButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
