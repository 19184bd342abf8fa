using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ControlLib;
using MathTutor;
using MathUtilLib;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using static UnitTestProject1.FormTestHelper;

namespace UnitTestProject1
{
    /// <summary>
    /// Function -> Manage: the dialog and its MathFunctionUserControls.
    /// </summary>
    [TestClass]
    public class MathFunctionDetailFormTest
    {
        private List<MathFunction> functions;
        private MathFunctionDetailForm dialog;

        [TestInitialize]
        public void Open()
        {
            // With a single function, the dialog shows control 0 for "Linear" and control 1 for a
            // new function.
            functions = new List<MathFunction>
            {
                new MathFunction(Color.Blue, Color.LightBlue, Color.LightBlue, "Linear", "A * (x) + B",
                    new[] { "Slope", "Intercept", "-", "-" }, new double[] { 1, 0, 0, 0 })
            };
            dialog = new MathFunctionDetailForm(functions, new Tuple<double, double>(-10, 10),
                new Options(0, .2F, 2, "f2", 2, 0.1m));
            // The dialog is shown because PerformClick does nothing on a control that cannot be
            // selected, and a hidden one cannot.
            dialog.Show();
        }

        [TestCleanup]
        public void Close()
        {
            dialog.Dispose();
        }

        /// <summary>
        /// Panel order is list order followed by the new-function control.
        /// </summary>
        internal static MathFunctionUserControl Control(Form dialog, int ndx)
        {
            return Find<FlowLayoutPanel>(dialog, "flowLayoutPanelFunctions").Controls.Cast<MathFunctionUserControl>().ElementAt(ndx);
        }

        /// <summary>
        /// The A to C labels are always non-blank, so only labelD can trigger the blank-label
        /// check.
        /// </summary>
        internal static void Fill(MathFunctionUserControl control, string name, string formula, string labelD)
        {
            control.FunctionName = name;
            control.Formula = formula;
            control.ControlLabelA = "a";
            control.ControlLabelB = "b";
            control.ControlLabelC = "c";
            control.ControlLabelD = labelD;
        }

        [TestMethod]
        public void EditingAnExistingFunctionWritesIntoIt()
        {
            MathFunctionUserControl control = Control(dialog, 0);
            Assert.AreEqual("Linear", control.FunctionName);
            Assert.AreEqual("Intercept", control.ControlLabelB);

            Find<Button>(control, "buttonEdit").PerformClick();
            control.FunctionName = "Steep line";
            control.Formula = "A * x^2 + B";
            // An expression is accepted here. It is saved as 0.5, which the function exposes as
            // Amplitude.
            control.TextBoxInitialValueA = "2/4";
            Find<Button>(control, "buttonSaveFunction").PerformClick();
            Find<Button>(dialog, "buttonOk").PerformClick();

            Assert.AreEqual(1, functions.Count);
            Assert.AreEqual("Steep line", functions[0].Name);
            Assert.AreEqual("A * x^2 + B", functions[0].Formula);
            Assert.AreEqual(0.5, functions[0].Amplitude);
        }

        [TestMethod]
        public void ADuplicateNameOrABlankLabelIsRefused()
        {
            MathFunctionUserControl control = Control(dialog, 1);
            List<string> shown = new List<string>();
            // This differs from "Linear" only in case, and the dialog lowercases the existing
            // names, so Save refuses it.
            Fill(control, "LINEAR", "A * x", "d");
            // This answers the error box that Save raises and records its title in shown.
            ClickInNextModal("OK", shown);
            Find<Button>(control, "buttonSaveFunction").PerformClick();

            Fill(control, "Other", "A * x", "");
            ClickInNextModal("OK", shown);
            Find<Button>(control, "buttonSaveFunction").PerformClick();
            // Neither Save succeeded, so the new function's name stays empty and OK adds nothing.
            Find<Button>(dialog, "buttonOk").PerformClick();

            CollectionAssert.AreEqual(new[] { "Duplicate Name Error", "Blank Label Error" }, shown);
            Assert.AreEqual(1, functions.Count);
        }
    }
}
