/*
 * Drives the main MathTutorForm through its own controls and checks both what they show and the
 * model fields read back by reflection through FormTestHelper. Each test gets a freshly shown form
 * from Start and disposes it in Stop, so no state carries over between tests. The properties
 * Functions, Selected and Axes, together with Item and ClickCanvas, find controls and private
 * fields by name. Modal dialogs block the click that opens them, so each test registers its
 * answers with ClickInNextModal before that click. Timer tests pump Application.DoEvents until a
 * deadline, so that the form's ticks run on the test thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MathTutor;
using MathUtilLib;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using static UnitTestProject1.FormTestHelper;

namespace UnitTestProject1
{
    /// <summary>
    /// What the main window does, driven through its controls as Program.Main creates it.
    /// </summary>
    [TestClass]
    public class MathTutorFormTest
    {
        /// <summary>
        /// Replaced in Start before each test, so no test sees another's changes.
        /// </summary>
        private MathTutorForm form;

        [TestInitialize]
        public void Start()
        {
            // Showing the form raises its Load event and creates the control handles that the
            // tests read values from.
            form = new MathTutorForm();
            form.Show();
        }

        [TestCleanup]
        public void Stop()
        {
            form.Hide();
            form.Dispose();
        }

        private ListBox Functions => Find<ListBox>(form, "listBoxMathFunctions");
        /// <summary>
        /// Indexes the model list with the list box's selection, which assumes both keep the same
        /// order; with no selection the index is -1 and the lookup throws.
        /// </summary>
        private MathFunction Selected => Field<List<MathFunction>>(form, "mathFunctions")[Functions.SelectedIndex];
        private Axes Axes => Field<Axes>(form, "axes");

        /// <summary>
        /// Searches the tool strip's items and the first level of each main-menu drop-down; Single
        /// throws if the name is missing or appears twice.
        /// </summary>
        private ToolStripItem Item(string name)
        {
            return Find<ToolStrip>(form, "toolStrip1").Items.Cast<ToolStripItem>()
                .Concat(form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()))
                .Single(item => item.Name == name);
        }

        /// <summary>
        /// Passes a left single click at pixel (x, y) to the canvas's OnMouseClick, as a real click
        /// would.
        /// </summary>
        private void ClickCanvas(int x, int y)
        {
            Raise(Find<PictureBox>(form, "picCanvas"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [TestMethod]
        public void StartListsTheFourFunctionsAndShowsTheFirst()
        {
            // The list box numbers each function's name from 1 in model order.
            CollectionAssert.AreEqual(new[] { "1. Linear", "2. My Sine", "3. My Cosine", "4. Damped Sinusoid" },
                Functions.Items.Cast<string>().ToArray());
            Assert.AreEqual(0, Functions.SelectedIndex);
            Assert.AreEqual("1.00", Find<TextBox>(form, "textBoxAmplitude").Text);
            Assert.AreEqual(1m, Find<NumericUpDown>(form, "numericUpDownAmplitude").Value);
        }

        [TestMethod]
        public void SelectingAFunctionShowsItsLabelsAndValues()
        {
            Functions.SelectedIndex = 3;
            Find<PictureBox>(form, "picCanvas").Refresh();

            Assert.AreEqual("Amplitude", Find<GroupBox>(form, "groupBoxAmplitude").Text);
            Assert.AreEqual("Lambda", Find<GroupBox>(form, "groupBoxVerticalShift").Text);
            Assert.AreEqual("1.00", Find<TextBox>(form, "textBoxVerticalShift").Text);
        }

        [TestMethod]
        public void SpinnerChangeUpdatesModelTextBoxAndTrackBar()
        {
            Functions.SelectedIndex = 1;
            Find<NumericUpDown>(form, "numericUpDownFrequency").Value = 2.5m;

            Assert.AreEqual(2.5, Selected.Frequency);
            Assert.AreEqual("2.50", Find<TextBox>(form, "textBoxFrequency").Text);
            // The track bar holds only whole numbers, so the spinner's 2.5 appears there as 2.
            Assert.AreEqual(2, Find<TrackBar>(form, "trackBarFrequency").Value);
        }

        [TestMethod]
        public void ApplyEvaluatesAnExpression()
        {
            // The text box takes an expression rather than only a number; "2/4" is evaluated to
            // 0.5 when Apply is clicked.
            Find<TextBox>(form, "textBoxAmplitude").Text = "2/4";
            Find<Button>(form, "buttonApply").PerformClick();

            Assert.AreEqual(0.5, Selected.Amplitude);
            Assert.AreEqual("0.50", Find<TextBox>(form, "textBoxAmplitude").Text);
            Assert.AreEqual(0.5m, Find<NumericUpDown>(form, "numericUpDownAmplitude").Value);
        }

        [TestMethod]
        public void ApplyRefusesAValueOutOfRange()
        {
            List<string> shown = new List<string>();
            Find<TextBox>(form, "textBoxAmplitude").Text = "20";
            // Registered before the click because the error box is modal; shown collects the title
            // of each dialog that is answered.
            ClickInNextModal("OK", shown);
            Find<Button>(form, "buttonApply").PerformClick();

            CollectionAssert.AreEqual(new[] { "Data Range Error" }, shown);
            // The rejected value leaves the model at its starting amplitude of 1.
            Assert.AreEqual(1, Selected.Amplitude);
        }

        [TestMethod]
        public void ResetShowsTheInitialValuesInEveryControl()
        {
            Functions.SelectedIndex = 1;
            foreach (string name in new[] { "Amplitude", "Frequency", "HorizontalShift", "VerticalShift" })
            {
                // Sets a non-default value in every spinner so Reset has something to undo in each
                // control.
                Find<NumericUpDown>(form, "numericUpDown" + name).Value = 3m;
            }
            Find<Button>(form, "buttonReset").PerformClick();

            string[] expected = { "1.00", "1.00", "0.00", "0.00" };
            string[] names = { "Amplitude", "Frequency", "HorizontalShift", "VerticalShift" };
            for (int k = 0; k < 4; k++)
            {
                Assert.AreEqual(expected[k], Find<TextBox>(form, "textBox" + names[k]).Text, names[k]);
                Assert.AreEqual(decimal.Parse(expected[k]), Find<NumericUpDown>(form, "numericUpDown" + names[k]).Value, names[k]);
                // Track bars hold whole numbers, so the expected value is truncated, e.g. "1.00"
                // gives 1.
                Assert.AreEqual((int)decimal.Parse(expected[k]), Find<TrackBar>(form, "trackBar" + names[k]).Value, names[k]);
            }
            Assert.AreEqual(1, Selected.Frequency);
        }

        [TestMethod]
        public void TimerStepsOneParameterWhileTheOtherStartButtonsWait()
        {
            Button start = Find<Button>(form, "buttonStartTimeAmplitude");
            start.PerformClick();
            // While one parameter's timer runs, the Start buttons of the other parameters are
            // disabled.
            Assert.IsFalse(Find<Button>(form, "buttonStartTimeFrequency").Enabled);

            // Waits at most three seconds for the first tick, which moves the amplitude from 1 to
            // 1.1; the second click then stops the timer.
            DateTime end = DateTime.Now.AddSeconds(3);
            while (Selected.Amplitude == 1 && DateTime.Now < end) Application.DoEvents();
            start.PerformClick();

            Assert.AreEqual(1.1, Selected.Amplitude, 1e-9);
            Assert.AreEqual("1.10", Find<TextBox>(form, "textBoxAmplitude").Text);
            Assert.IsTrue(Find<Button>(form, "buttonStartTimeFrequency").Enabled);

            // A step past the maximum stops the timer and leaves the value where it was, so the
            // function can be selected again.
            Find<TextBox>(form, "textBoxAmplitude").Text = "9.95";
            Find<Button>(form, "buttonApply").PerformClick();
            // One step of 0.1 from 9.95 goes past the maximum, and the loop waits for the button
            // text to return to "Start Timer" as the sign that the timer stopped.
            start.PerformClick();
            end = DateTime.Now.AddSeconds(3);
            while (start.Text != "Start Timer" && DateTime.Now < end) Application.DoEvents();
            // Moving the selection away and back reloads the controls from the model, so the
            // spinner shows the value the model kept.
            Functions.SelectedIndex = 1;
            Functions.SelectedIndex = 0;
            Assert.AreEqual(9.95m, Find<NumericUpDown>(form, "numericUpDownAmplitude").Value);
        }

        [TestMethod]
        public void ZoomAndPanSetTheAxisRangeAndCenterRestoresIt()
        {
            ((ToolStripComboBox)Item("tscbZoom")).SelectedIndex = 1;
            // Zoom index 1 gives an x range 10 units wide; zooming out doubles the y range to 20.
            Assert.AreEqual(10, Axes.XAxisMax - Axes.XAxisMin, 1e-4);
            Item("tsbutZoomOut").PerformClick();
            Assert.AreEqual(20, Axes.YAxisMax - Axes.YAxisMin, 1e-4);

            // A click on the bar's arrow, as Mono raises it: the step, then its end, with no old
            // value in the arguments.
            HScrollBar bar = Find<HScrollBar>(form, "hscrPan");
            Raise(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.SmallIncrement, 60));
            // The value is set between the step event and the end event, matching the order in
            // which a real arrow click delivers them.
            bar.Value = 60;
            Raise(bar, "OnScroll", new ScrollEventArgs(ScrollEventType.EndScroll, 60));
            // Center below puts the minimum back at -10 and the bar at 50, so moving the bar from
            // 50 to 60 shifted the range right by 2 units.
            Assert.AreEqual(-8, Axes.XAxisMin, 1e-4);

            Item("toolStripButtonCenter").PerformClick();
            Assert.AreEqual(-10, Axes.XAxisMin, 1e-4);
            Assert.AreEqual(50, Find<HScrollBar>(form, "hscrPan").Value);
        }

        [TestMethod]
        public void ClickOnTheCurveMarksThePointAndAClickOffItClearsIt()
        {
            // At 100% the origin is at pixel (250, 250) and one unit is 25 pixels: (300, 200) is
            // the point (2, 2) of y = x.
            ClickCanvas(300, 200);
            StringAssert.Contains(Find<TextBox>(form, "tbStatus").Text, "x = 2.000 y = 2.000");
            // The private xclick field keeps the x value of the marked point.
            Assert.AreEqual(2f, Field<float>(form, "xclick"));

            ClickCanvas(300, 300);
            // Pixel (300, 300) is the point (2, -2), which is off y = x, so the mark is cleared
            // and xclick goes back to 0.
            Assert.AreEqual(0f, Field<float>(form, "xclick"));
        }

        private void OpenSettingsFile(string text, List<string> shown)
        {
            // A fresh temporary file holds the given text as the settings to open.
            string fileName = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(fileName, text);
            // Both answers are queued before the menu click: "Yes" to the confirmation, then the
            // file name typed into the open dialog's editable combo box before "Open" is pressed.
            ClickInNextModal("Yes", shown);
            ClickInNextModal("Open", shown, dialog => dialog.Controls.OfType<ComboBox>()
                .First(box => box.DropDownStyle != ComboBoxStyle.DropDownList).Text = fileName);
            Item("openSettingsFileToolStripMenuItem").PerformClick();
        }

        [TestMethod]
        public void OpenOfAnUnreadableFileKeepsTheFunctionsAndAnEmptyOneLeavesTheProgramUsable()
        {
            List<string> shown = new List<string>();
            ClickInNextModal("OK", shown);
            OpenSettingsFile("not a function", shown);

            // The unreadable file gives an error box after the two dialogs, and the four functions
            // stay in both the list box and the model.
            CollectionAssert.AreEqual(new[] { "Confirm", "Open settings file", "Error" }, shown);
            Assert.AreEqual(4, Functions.Items.Count);
            Assert.AreEqual(4, Field<List<MathFunction>>(form, "mathFunctions").Count);

            // A handler's exception is recorded here instead of stopping the run with a dialog.
            List<Exception> errors = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler record = (sender, e) => errors.Add(e.Exception);
            // Application.ThreadException receives exceptions that are not handled in UI event
            // handlers; without this handler the run would stop on an error dialog.
            Application.ThreadException += record;
            OpenSettingsFile(string.Empty, shown);
            // An empty file empties the list, and the click, repaint and timer start that follow
            // must cope with having no function.
            Assert.AreEqual(0, Functions.Items.Count);
            ClickCanvas(300, 200);
            Find<PictureBox>(form, "picCanvas").Refresh();
            Find<Button>(form, "buttonStartTimeAmplitude").PerformClick();
            DateTime end = DateTime.Now.AddMilliseconds(600);
            while (DateTime.Now < end) Application.DoEvents();
            Application.ThreadException -= record;
            Assert.AreEqual(0, errors.Count, string.Join("\n", errors));
        }

        [TestMethod]
        public void AxesLabelTogglesBetweenPiAndNumbers()
        {
            Item("labelToolStripMenuItem").PerformClick();
            Assert.AreEqual(Axes.AxesLabel.Pi, Axes.LabelType);
            Item("labelToolStripMenuItem").PerformClick();
            Assert.AreEqual(Axes.AxesLabel.Number, Axes.LabelType);
        }

        [TestMethod]
        public void ManageAppendsASavedNewFunction()
        {
            // The callback fills in a new function in the manage dialog and saves it before "OK"
            // closes the dialog.
            ClickInNextModal("OK", null, dialog =>
            {
                ControlLib.MathFunctionUserControl control = MathFunctionDetailFormTest.Control(dialog, 4);
                MathFunctionDetailFormTest.Fill(control, "Parabola", "A * x^2 + D", "d");
                Find<Button>(control, "buttonSaveFunction").PerformClick();
            });
            Item("manageToolStripMenuItem").PerformClick();

            // The saved function is appended as the fifth entry and numbered on from the four
            // built-in functions.
            Assert.AreEqual("5. Parabola", Functions.Items[4]);
            Functions.SelectedIndex = 4;
            Assert.AreEqual(5, Selected.Evaluate(2), 1e-12);
        }

        [TestMethod]
        public void OptionsOkWritesPrecisionAndSchemeToItsOptions()
        {
            Options options = new Options(0, .2F, 2, "f2", 2, 0.1m);
            // The form gets the options object itself, so clicking OK writes into the same
            // instance that the asserts read afterwards.
            using (OptionsForm optionsForm = new OptionsForm(options))
            {
                optionsForm.Show();
                Find<NumericUpDown>(optionsForm, "numericUpDownTextPrecision").Value = 3;
                Find<RadioButton>(optionsForm, "radioButton2").Checked = true;
                Find<Button>(optionsForm, "buttonOk").PerformClick();
            }

            // Precision 3 is stored as the format string "f3".
            Assert.AreEqual("f3", options.TextBoxPrecision);
            Assert.AreEqual(2, options.AlternateColorScheme);
        }

        [TestMethod]
        public void ClosingAnsweredCancelKeepsTheWindowOpen()
        {
            List<string> shown = new List<string>();
            ClickInNextModal("Cancel", shown);
            // Close raises FormClosing, where the queued "Cancel" answer to the exit prompt
            // cancels the close.
            form.Close();

            CollectionAssert.AreEqual(new[] { "Exit (optionally save Settings)" }, shown);
            Assert.IsFalse(form.IsDisposed);
            Assert.IsTrue(form.Visible);
        }

        [TestMethod]
        public void InstructionsOpensTheInstructionsWindow()
        {
            Item("instructionsToolStripMenuItem").PerformClick();

            // The instructions window is modeless, so the click returns and the window is found
            // among the open forms; it is closed so it doesn't stay open during later tests.
            Form help = Application.OpenForms.OfType<HelpDialog>().Single();
            Assert.AreEqual("Instructions", help.Text);
            help.Close();
        }
    }
}
