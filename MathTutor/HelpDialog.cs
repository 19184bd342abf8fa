using System.Windows.Forms;

namespace MathTutor
{
    /// <summary>
    /// Help -> Instructions: a modeless window of read-only instructions.
    /// </summary>
    public class HelpDialog : Form
    {
        private TextBox textBoxInstructions;

        /// <summary>
        /// Each element becomes one line of the text box, and the empty strings are the blank lines
        /// between sections. The text describes behaviour the tests also check: the -10 to 10
        /// range, the 0.1 timer step, the Axes toggle and the Manage OK and Cancel buttons. Change
        /// it together with that behaviour.
        /// </summary>
        private static readonly string[] Instructions =
        {
            "THE FUNCTIONS",
            "The list on the right holds the functions. Select one to edit it: its curve is drawn thick in its active colour and its four parameters, A to D, fill the controls below the list; each group box shows what that parameter means for the selected function.",
            "",
            "CHANGING A PARAMETER",
            "Drag a track bar, click a spinner, or type into a text box and press Apply (or leave the box). A text box takes a number or an expression, such as 2/4 or pi/2. Values run from -10 to 10.",
            "Reset puts the selected function's four parameters back to their initial values.",
            "Start Timer steps its parameter up by 0.1 four times a second until it reaches its maximum or you press Stop Timer; the other timers wait meanwhile.",
            "",
            "THE GRAPH",
            "Click on the selected curve to mark the point: dashed guides are drawn and its x and y are written to the status box. A click away from the curve clears the mark.",
            "Zoom In, Zoom Out and the zoom list change the scale; Center brings the origin back to the middle; the scroll bars pan, and so does dragging on the graph.",
            "Axes -> Pi labels the x axis in multiples of pi/2; Axes -> Numeric labels it with numbers.",
            "",
            "MENUS",
            "Function -> Manage edits each function (Edit, change, Parse to check, Save) and adds a new one; OK applies, Cancel leaves the list as it was.",
            "Options -> Options sets the text box precision, the spinners' precision and increment, and the colour scheme.",
            "File -> Save writes all functions to a settings file (.txt); File -> Open replaces them with those of a settings file.",
            "",
            "WRITING A FORMULA",
            "A formula uses x and the parameters A, B, C and D, numbers (1.5, 2E-3), + - * / and ^ (power), parentheses, pi, and the functions sin, cos, tan, exp, log (natural), sqrt and abs, for example A * sin(B * (x - C)) + D."
        };

        public HelpDialog()
        {
            InitializeComponent();
            // This is set after InitializeComponent, because the text box does not exist before
            // it.
            this.textBoxInstructions.Lines = Instructions;
        }

        private void InitializeComponent()
        {
            this.textBoxInstructions = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxInstructions
            // 
            this.textBoxInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxInstructions.Multiline = true;
            this.textBoxInstructions.Name = "textBoxInstructions";
            this.textBoxInstructions.ReadOnly = true;
            this.textBoxInstructions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // HelpDialog
            // 
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.Controls.Add(this.textBoxInstructions);
            this.Name = "HelpDialog";
            this.Text = "Instructions";
            this.ResumeLayout(false);
        }
    }
}
