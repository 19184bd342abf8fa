/*
 * Plots a list of four-parameter math functions on a square picture box and lets the user change
 * the selected function's parameters with linked track bars, numeric boxes and text boxes, or step
 * one parameter on a timer. One Matrix maps world coordinates to pixels by scaling, then
 * translating. Painting draws through it, and clicks and drags go through its inverse. World y is
 * negated when drawn so that up is positive. Zoom, the scroll bars, dragging and the Center button
 * each change the scale or the translation, and each also moves the Axes bounds so the grid and
 * curves cover what is visible. The parameter, click and timer handlers find the selected function
 * by using the list box's SelectedIndex as an index into mathFunctions, so
 * InitListBoxMathFunctions must rebuild the list box after any load, save or edit of that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using MathUtilLib;

namespace MathTutor
{
    public partial class MathTutorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Functions drawn and edited. A function's position here equals its item index in
        /// listBoxMathFunctions, which the handlers use to find the selected function.
        /// </summary>
        private System.Collections.Generic.List<MathUtilLib.MathFunction> mathFunctions = new System.Collections.Generic.List<MathUtilLib.MathFunction>();
        /// <summary>
        /// Working list handed to MathFunctionDetailForm. It is copied back into mathFunctions only
        /// when that dialog returns OK.
        /// </summary>
        private System.Collections.Generic.List<MathUtilLib.MathFunction> mathFunctionsTemp = new System.Collections.Generic.List<MathUtilLib.MathFunction>();
        /// <summary>
        /// World x of the marked point from the last canvas click. A value of 0 stands for no
        /// point, and every parameter change sets it back to 0 so that a point no longer on the
        /// curve is dropped.
        /// </summary>
        private float xclick = 0;
        /// <summary>
        /// World y of that click, already flipped back from screen direction. It is used only to
        /// measure how far the click was from the curve.
        /// </summary>
        private float yclick = 0;
        /// <summary>
        /// Receiver for the TryParseExpression extension calls in buttonApply_Click.
        /// </summary>
        private double GenericDouble = 0;
        /// <summary>
        /// Start state for timerParameters, applied in the constructor. The designer enables the
        /// timer, and this turns it off until a Start Timer button is pressed.
        /// </summary>
        private bool timerEnabled = false;

        /// <summary>
        /// Order matters here. options must exist before the list box is filled, because filling it
        /// selects item 0 and the selection handler returns early while options is null. axes must
        /// exist before the scroll units and the scale, which both read its AxisLength.
        /// </summary>
        public MathTutorForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The logger is kept for DrawCurve's error messages.
            logger = MathUtilLib.Logger.Instance;
            logger.Write("Starting MathTutor", System.Diagnostics.EventLogEntryType.Information);

            // Built from the amplitude box's decimal places and increment, so the options start
            // out matching the designer settings of the numeric boxes.
            options = new MathUtilLib.Options(
                0, .2F, 2, "f2", this.numericUpDownAmplitude.DecimalPlaces, this.numericUpDownAmplitude.Increment);

            InitFunctions();
            this.InitListBoxMathFunctions(mathFunctions, 0);
            // Axes start with numeric labels. InitAxisLen is passed as the axis length, the world
            // span shown across the canvas at 100% zoom.
            axes = new Axes(Color.Black,
                new Font("Times", .3F),
                new SolidBrush(Color.Black),
                InitAxisLen,
                Axes.AxesLabel.Number);

            // The bars' Maximum is 109 and LargeChange keeps its default of 10, so the highest
            // Value a user can reach is 109 - 10 + 1 = 100. scrollMax is that 100.
            this.scrollMax = this.hscrPan.Maximum - 9;
            int value = this.hscrPan.Value;
            // A Value of 50 out of 100 gives 0.5, so the world origin starts 250 px in from the
            // left of the 500 px canvas.
            float scrollFraction = ((float)value) / this.scrollMax;
            this.xTranslate = scrollFraction * this.picCanvas.Width;
            value = this.vscrPan.Value;
            scrollFraction = ((float)value) / this.scrollMax;
            // The width is used for y as well, since the canvas is held at 500 x 500 by its
            // minimum and maximum size.
            this.yTranslate = scrollFraction * this.picCanvas.Width;

            // One scroll step moves the axis bounds by AxisLength / 100 world units and the
            // picture by 500 / 100 = 5 px. For an axis length of 20 that is 0.2 units, which at 25
            // px per unit is also 5 px, so the grid and curves stay in step with the bounds.
            this.scrollAxisUnit = axes.AxisLength / this.scrollMax;
            this.scrollTranslateUnit = (float)this.picCanvas.Width / this.scrollMax;

            // Pixels per world unit at 100% zoom, e.g. 500 / 20 = 25. scaleSave keeps this base so
            // that each zoom level multiplies from it and not from the previous zoom.
            this.scaleSave = this.scale = this.picCanvas.Width / axes.AxisLength;
            this.SetTransformationMatrix();

            this.timerParameters.Enabled = this.timerEnabled;

            // Parses the zoom combo's entries into percentages in item order, so zoomers becomes
            // 400, 200, 100, 50, 25, 10 and zoomCount becomes 6. zoomNdx is set to the entry
            // matching the combo's starting text, which is index 2 for "100%".
            this.zoomCollection = this.tscbZoom.Items;
            this.zoomers = new float[this.zoomCollection.Count];
            foreach (String state in this.zoomCollection)
            {
                if (this.tscbZoom.Text == state)
                {
                    this.zoomNdx = this.zoomCount;
                }

                // The '%' becomes a trailing space, which Single.Parse accepts as white space.
                String strZoomer = state.Replace('%', ' ');
                this.zoomers[this.zoomCount++] = Single.Parse(strZoomer);
            }
        }

        /// <summary>
        /// Seeds the four built-in functions. Each string array holds one caption per parameter
        /// group box, in the order amplitude, frequency, horizontal shift, vertical shift. Linear
        /// therefore shows slope and intercept in the first two boxes, and the damped sinusoid
        /// shows Lambda in the fourth.
        /// </summary>
        private void InitFunctions()
        {
            mathFunctions.Add(new MathUtilLib.MathFunction(
                Color.FromArgb(128, 0, 255), Color.FromArgb(128, 128, 255),Color.FromArgb(183, 183, 255),
                "Linear", "A * (x) + B",
                new string[] { "Slope (\"m\")", "Y Intercept (\"b\")", "Not used by this function", "Not used by this function" },
                new double[] { 1, 0, 0, 0 }));

            mathFunctions.Add(new MathUtilLib.MathFunction(
                Color.Green, Color.LightGreen, Color.LightGreen,
                "My Sine", "A * sin(B * (x - C)) + D",
                new string[] { "Amplitude", "Frequency", "Phase Shift", "Amplitude Shift" },
                new double[] { 1, 1, 0, 0 }));

            mathFunctions.Add(new MathUtilLib.MathFunction(
                Color.Blue, Color.LightBlue, Color.FromArgb(135, 225, 255),
                "My Cosine", "A * cos(B * (x - C)) + D",
                new string[] { "Amplitude", "Frequency", "Phase Shift", "Amplitude Shift" },
                new double[] { 1, 1, 0, 0 }));

            mathFunctions.Add(new MathUtilLib.MathFunction(
                Color.Red, Color.Pink, Color.Pink,
                "Damped Sinusoid", "A * Exp(-1.0 * D * x) * (Cos(B * (x - C)))",
                new string[] { "Amplitude", "Frequency", "Phase Shift", "Lambda" },
                new double[] { 1, 1, 0, 1 }));
        }

        /// <summary>
        /// Rebuilds the list box as numbered names ("1. Linear", "2. My Sine", ...) and then
        /// selects selectedIndex, which must be below the list's count. Clear leaves nothing
        /// selected, so setting the index raises SelectedIndexChanged and refreshes the parameter
        /// controls. An empty list leaves nothing selected.
        /// </summary>
        private void InitListBoxMathFunctions(System.Collections.Generic.List<MathUtilLib.MathFunction> mathFunctions, int selectedIndex)
        {
            this.listBoxMathFunctions.Items.Clear();
            int n = 0;
            foreach (var f in mathFunctions)
            {
                this.listBoxMathFunctions.Items.Add(String.Format("{0}. {1}", (n + 1).ToString(), f.Name));
                n++;
            }

            if (this.listBoxMathFunctions.Items.Count > 0)
            {
                this.listBoxMathFunctions.SelectedIndex = selectedIndex;
            }
        }

        #region Drawing
        /// <summary>
        /// Nothing is drawn until the constructor has built the matrix. After that, every paint
        /// draws in world coordinates through it.
        /// </summary>
        private void picCanvas_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Exit if the matrix is not yet defined.
            if (this.transformation == null) return;

            // Apply the transformation.
            e.Graphics.Transform = this.transformation;
            this.DrawScene(e.Graphics);
        }

        /// <summary>
        /// Redraws the whole scene on each paint: captions, grid, every visible curve, then the
        /// marked point. The order means later items paint over earlier ones.
        /// </summary>
        private void DrawScene(Graphics graphics)
        {
            // Make the curve as smooth as we can.
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Clears to the form's back colour, because everything is redrawn each time.
            graphics.Clear(this.BackColor);

            // Captions are refreshed here, so they follow a change of selection on the next paint.
            this.LabelControls();
            this.DrawAxes(graphics);
            this.DrawCurve(graphics);
            this.DrawPoint(graphics);

            // Restore the transformation for mouse processing.
            graphics.Transform = this.transformation;
        }

        /// <summary>
        /// Grid tics along x are 1 unit apart with numeric labels or π/2 apart with π labels. They
        /// are drawn outward from 0 on each side, and each side counts its own ndx from 0 for
        /// DrawAxis's labels.
        /// </summary>
        private void DrawAxes(Graphics graphics)
        {
            // Width 0 gives a one-pixel pen whatever the scale of the transform.
            using (Pen axisPen = new Pen(axes.Color, 0))
            {
                // Exit if we're not supposed to draw.
                if (!axes.DrawAxes) return;
                // Draw the grid long lines.
                float increment = 0;
                if(axes.LabelType == Axes.AxesLabel.Number)
                {
                    increment = 1;
                }
                else if (axes.LabelType == Axes.AxesLabel.Pi)
                {
                    increment = (float)(Math.PI / 2.0);
                }

                int ndx = 0;
                for (
                    float x = increment;
                    x <= axes.XAxisMax;
                    x += increment)
                {
                    DrawAxis(graphics, axisPen, ndx, x, '+');
                    ndx++;
                }

                ndx = 0;
                for (float x = -increment;
                    x >= axes.XAxisMin;
                    x -= increment)
                {
                    DrawAxis(graphics, axisPen, ndx, x, '-');
                    ndx++;
                }

                // Draw the tic marks.
                for (int y = (int)(-axes.YAxisMax); y <= -axes.YAxisMin; y++)
                {
                    // Tic marks along y fall on whole units in both label modes. The loop variable
                    // is the negated world y, since screen y runs down. The (int) casts truncate
                    // toward zero, so a YAxisMax of 10.7 starts the loop at -10.
                    graphics.DrawLine(axisPen,
                        -axes.TicSize, y,
                        axes.TicSize, y);

                    // Draw the tic label if we're not at 0.
                    if (y != 0)
                    {
                        // Shows the world value: y = -3 (world 3) gives "+3", and y = 3 (world -3)
                        // gives "" followed by -3, i.e. "-3".
                        string sy = string.Format("{0}{1}",
                            y > 0 ? "" : "+", -y);
                        // The label sits 0.2 units right of the y axis and 0.3 units above its
                        // tic.
                        graphics.DrawString(sy, axes.AxisLabelFont,
                            axes.TicBrush, .2F, y + -.3F);
                    }
                }

                // Draw the axes main axes.
                graphics.DrawLine(axisPen, axes.XAxisMin, 0, axes.XAxisMax, 0);
                // Both main axes span the current bounds, with y negated as for the curves.
                graphics.DrawLine(axisPen, 0, -axes.YAxisMax, 0, -axes.YAxisMin);
            }
        }

        /// <summary>
        /// Draws one x tic at x and its label below the axis. sign is '+' or '-', and ndx counts
        /// tics outward from 0; the π labels are built from it.
        /// </summary>
        private void DrawAxis(
        Graphics graphics, Pen axisPen, int ndx, float x, char sign)
        {            
            graphics.DrawLine(axisPen, x, -axes.TicSize, x, axes.TicSize);
            if (axes.LabelType == Axes.AxesLabel.Number)
            {
                // Right-aligned in three characters with one decimal, e.g. 2 gives "2.0" and -10
                // gives "-10.0".
                string sx = String.Format("{0,3:f1}", x);
                // The label starts 0.3 units left of the tic and 0.5 units below its upper end.
                graphics.DrawString(sx, axes.AxisLabelFont, axes.TicBrush, x + -.3F, -axes.TicSize + 0.5F);
            }
            else if (axes.LabelType == Axes.AxesLabel.Pi)
            {
                string sLabel = "π";
                // ndx counts half-π steps: an even ndx is an odd multiple of π/2 and an odd ndx is
                // a whole multiple of π. On the positive side, ndx 0 gives "+π/2", 1 gives "+π", 2
                // gives "+3π/2", 3 gives "+2π" and 4 gives "+5π/2".
                if (ndx % 2 == 0)
                {
                    sLabel = ndx == 0 ?
                        string.Format("{0}π/2", sign) :
                        string.Format("{0}{1}π/2", sign, ndx + 1);
                }
                else
                {
                    sLabel = ndx == 1 ?
                        string.Format("{0}π", sign) :
                        string.Format("{0}{1}π", sign, (ndx + 1) / 2);
                }

                graphics.DrawString(sLabel, axes.AxisLabelFont, axes.TicBrush, x + -.3F, -axes.TicSize + 0.5F);
            }
        }


        /// <summary>
        /// Draws each visible function as straight segments StepSize apart from XAxisMin to
        /// XAxisMax, with f(x) negated for screen direction. The selected function gets its active
        /// colour and a 0.08-unit pen, which is 2 px at 25 px per unit. The others get a one-pixel
        /// pen in their inactive colour.
        /// </summary>
        private void DrawCurve(Graphics graphics)
        {
            // Exit if we're not supposed to draw.
            if (!axes.DrawCurve) return;

            // Draw the function.     
            int ndx = 0;
            // ndx counts every function, visible or not, so it stays equal to the list box index
            // used in the selected-colour test.
            foreach(var function in mathFunctions)
            {
                if (function.Visible)
                {
                    Color color = ndx == this.listBoxMathFunctions.SelectedIndex ? function.ActiveColor : function.InactiveColor;
                    using (Pen curvePen = new Pen(color, ndx == this.listBoxMathFunctions.SelectedIndex ? 0.08F : 0F))
                    {
                        float lastY = 0;
                        // The first point is at XAxisMin, and each pass joins the previous point
                        // to the next. With a step of 0.2 over -10..10, about 100 segments are
                        // drawn.
                        float y = (float)(-1F * function.Evaluate(axes.XAxisMin));
                        for (
                            float x = axes.XAxisMin + options.StepSize;
                            x <= axes.XAxisMax;
                            x += options.StepSize)
                        {
                            lastY = y;
                            y = (float)(-1F * function.Evaluate(x));
                            // A segment that fails is skipped, and drawing goes on with the next
                            // one.
                            try
                            {
                                graphics.DrawLine(curvePen,
                                x - options.StepSize, lastY,
                                x, y);
                            }
                            catch (Exception ex)
                            {
                                // numErrors is static and only ever grows, so at most 10 messages
                                // (counts 0 to 9) are logged for the whole process, across all
                                // functions and paints.
                                if (numErrors++ < 10)
                                {
                                    string serr = string.Format("DrawLine error: {0}", ex.Message);
                                    logger.Write(serr, System.Diagnostics.EventLogEntryType.Error);
                                }
                            }
                        }
                    }
                }
                ndx++;
            }
        }

        /// <summary>
        /// Dashed guides run from the x-axis up to the curve and across to the y-axis. They use the
        /// function's value at xclick, not the clicked y. Nothing is drawn while no function is
        /// selected (an empty list after a failed Open), as xclick can still be set then.
        /// </summary>
        private void DrawPoint(Graphics graphics)
        {
            // An xclick of exactly 0 also means "no point", so a point clicked on the y axis
            // itself is not drawn.
            if (this.xclick == 0 || this.listBoxMathFunctions.SelectedIndex < 0) return;

            int ndx = this.listBoxMathFunctions.SelectedIndex;
            var function = mathFunctions[ndx];
            Color color = function.ActiveColor;
            using (Pen linePen = new Pen(color, 0))
            {
                // Dashes and gaps are of equal length.
                linePen.DashPattern = new float[] { 2, 2 };
                graphics.DrawLine(linePen,
                    this.xclick, 0,
                    this.xclick, -1 * this.yClickValue);

                graphics.DrawLine(linePen,
                    this.xclick, -1 * this.yClickValue, 
                    0, -1 * this.yClickValue);
            }
        }

        /// <summary>
        /// Moves to the next entry down the combo, i.e. a smaller percentage (100% to 50%), and
        /// stops at the last entry. Setting SelectedIndex raises the combo's SelectedIndexChanged,
        /// which does the rescaling.
        /// </summary>
        private void tsbutZoomOut_Click(object sender, EventArgs e)
        {
            if (this.zoomNdx < this.zoomCount-1)
            {
                this.tscbZoom.SelectedIndex = ++this.zoomNdx;
            }
        }

        /// <summary>
        /// Moves one entry per click toward entry 0, which is 400%.
        /// </summary>
        private void tsbutZoomIn_Click(object sender, EventArgs e)
        {
            if (this.zoomNdx > 0)
            {
                this.tscbZoom.SelectedIndex = --this.zoomNdx;
            }
        }

        /// <summary>
        /// Zooming keeps the translation and changes only the scale, so the world origin stays at
        /// the same pixel and the picture grows or shrinks around it. The axis bounds are then
        /// rebuilt around whatever world point now sits at the canvas centre.
        /// </summary>
        private void tscbZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.zoomNdx = this.tscbZoom.SelectedIndex;
            // Keeps the previous factor before it is overwritten.
            this.zoomFactorSave = this.zoomFactor;
            // E.g. "200%" gives 2, so scale becomes 25 * 2 = 50 px per unit and AxisLength becomes
            // 20 / 2 = 10.
            this.zoomFactor = this.zoomers[this.zoomNdx] / 100.0F;
            this.scale = this.scaleSave * this.zoomFactor;
            this.SetTransformationMatrix();

            // the effective "width" or "length" of the new window
            float windowEffectiveLen = InitAxisLen / this.zoomFactorSave;
            axes.AxisLength = InitAxisLen / this.zoomFactor;
            float extra = (axes.AxisLength - windowEffectiveLen) / 2.0F;

            // Keeps one scroll step equal to 5 px at any zoom. At 200% it is 10 / 100 = 0.1 units,
            // which is 5 px at 50 px per unit.
            this.scrollAxisUnit = axes.AxisLength / this.scrollMax;

            // Compute the bounds of the canvas.
            Matrix transformCopy = this.transformation.Clone();
            // The inverse maps pixels back to world coordinates so the canvas centre (250, 250)
            // can be located. With xTranslate at 200 and 200% zoom, the centre's x is (250 - 200)
            // / 50 = 1.
            transformCopy.Invert();
            PointF[] points = { new PointF(
                this.picCanvas.Width / 2F,
                this.picCanvas.Height / 2F) };
            transformCopy.TransformPoints(points);

            float midX = points[0].X;
            // Negated because drawing negates y.
            float midY = -1 * points[0].Y;

            // The bounds span AxisLength around the centre. For example, a centre of (1, 0) at
            // 200% gives x from -4 to 6 and y from -5 to 5.
            axes.XAxisMin = midX - (axes.AxisLength / 2);
            axes.XAxisMax = midX + (axes.AxisLength / 2);
            axes.YAxisMin = midY - (axes.AxisLength / 2);
            axes.YAxisMax = midY + (axes.AxisLength / 2);

            // Redraw.
            this.picCanvas.Invalidate();
        }

        private void hscrPan_Scroll(object sender, ScrollEventArgs e)
        {
            // Scroll can be raised with an unchanged value, e.g. at the end of a drag. Without
            // this check the transform would be rebuilt for no movement. The bar still holds the
            // old value here; e.OldValue is not used, as Mono passes -1 in it.
            if (e.NewValue == this.hscrPan.Value) return;

            // E.g. moving from 50 to 60 at 100% zoom gives a delta of 10. The x bounds move 2
            // units right and the picture moves 50 px left, so the view shows x values 2 units
            // further right.
            int delta = e.NewValue - this.hscrPan.Value;
            float axisMove = this.scrollAxisUnit * delta;
            {
                axes.XAxisMin += axisMove;
                axes.XAxisMax += axisMove;
            }
            {
                this.xTranslate -= this.scrollTranslateUnit * delta;
            }

            this.SetTransformationMatrix();
            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Works like hscrPan_Scroll, but for y and with the bounds moved the other way. Moving the
        /// bar down (positive delta) shifts the picture up 5 px per step, showing lower world y, so
        /// both y bounds drop.
        /// </summary>
        private void vscrPan_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.NewValue == this.vscrPan.Value) return;

            int delta = e.NewValue - this.vscrPan.Value;
            float axisMove = this.scrollAxisUnit * delta;
            {
                axes.YAxisMin -= axisMove;
                axes.YAxisMax -= axisMove;
            }
            {
                this.yTranslate -= this.scrollTranslateUnit * delta;
            }

            this.SetTransformationMatrix();
            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Puts the world origin back at the canvas centre at the current zoom. The bounds become
        /// -10..10 at 100% or -5..5 at 200%.
        /// </summary>
        private void toolStripButtonCenter_Click(object sender, EventArgs e)
        {
            axes.XAxisMin = -axes.AxisLength / 2;
            axes.XAxisMax = axes.AxisLength / 2;
            axes.YAxisMin = -axes.AxisLength / 2;
            axes.YAxisMax = axes.AxisLength / 2;

            // scroll pan bars
            // Setting Value in code does not raise Scroll, so the pan handlers don't also move the
            // view. Value 50 out of 100 gives a translate of 250 px, centring the origin.
            this.hscrPan.Value = 50;
            int value = this.hscrPan.Value;
            float scrollFraction = ((float)value) / this.scrollMax;
            this.xTranslate = scrollFraction * this.picCanvas.Width;

            this.vscrPan.Value = 50;
            int v = this.vscrPan.Value;
            scrollFraction = ((float)v) / this.scrollMax;
            this.yTranslate = scrollFraction * this.picCanvas.Width;

            this.SetTransformationMatrix();
            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Pixel position where a press started. MouseUp compares against it to tell a drag from a
        /// click.
        /// </summary>
        private void picCanvas_MouseDown(object sender, MouseEventArgs e)
        {
            this.clickStart.X = e.X;
            this.clickStart.Y = e.Y;
        }

        private void picCanvas_MouseMove(object sender, MouseEventArgs e)
        {
            // Shows the hand cursor only while dragging with the left button. MouseUp restores the
            // default after a drag.
            if (e.Button == MouseButtons.Left)
            {
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// Pans by the drag. Both end points go through the inverse matrix; the axis bounds move by
        /// the world difference and the translation by the pixel difference. The picture follows
        /// the mouse, and the grid covers the newly exposed area.
        /// </summary>
        private void picCanvas_MouseUp(object sender, MouseEventArgs e)
        {
            // Return if there was no movement.
            if ((clickStart.X == e.X) && (clickStart.Y == e.Y)) return;

            // Compute the change in the X and Y coordinates.
            Matrix transformCopy = this.transformation.Clone();
            transformCopy.Invert();
            PointF[] points = { new PointF(e.X, e.Y) };
            transformCopy.TransformPoints(points);
            float newx = points[0].X;
            float newy = -1 * points[0].Y;

            PointF[] points2 = { new PointF(clickStart.X, clickStart.Y) };
            transformCopy.TransformPoints(points2);
            float oldx = points2[0].X;
            float oldy = -1 * points2[0].Y;

            // Dragging 50 px right at 100% gives newx - oldx = 2, so deltax = -2. The bounds move
            // 2 units left while xTranslate grows by 50 px.
            float deltax = oldx - newx;
            float deltay = oldy - newy;

            axes.XAxisMin += deltax;
            axes.XAxisMax += deltax;
            axes.YAxisMin += deltay;
            axes.YAxisMax += deltay;

            // Scroll the translation.
            // To do this we translate using
            // the total scaled (pixel) length which is
            // the width of the PictureBox
            this.xTranslate += (e.X - clickStart.X);
            this.yTranslate += (e.Y - clickStart.Y);

            // Set the scroll bar's values.
            // Hscrpan: Scroll left moves picture right
            // this is backwards from the XAxisMin adjustment done above
            // because  the mouse is being dragged
            // presumably to focus on a different portion of the screen.
            int valuex = this.hscrPan.Value - (int)(this.scrollMax *
                (e.X - clickStart.X) / this.picCanvas.Width);
            // The bars move 1 step per 5 px (100 steps over 500 px), opposite to the drag. The
            // cast truncates toward zero, so a drag under 5 px leaves the bars where they are;
            // vertically the height is used, which is also 500.
            int valuey = this.vscrPan.Value - (int)(this.scrollMax *
                (e.Y - clickStart.Y) / this.picCanvas.Height);
            // Clamped to the reachable range 0..100. Setting Value in code raises no Scroll, so
            // the pan is not applied a second time.
            valuex = valuex < 0 ? 0 : valuex > this.scrollMax ? this.scrollMax : valuex;
            valuey = valuey < 0 ? 0 : valuey > this.scrollMax ? this.scrollMax : valuey;
            this.hscrPan.Value = valuex;
            this.vscrPan.Value = valuey;

            // Reset the cursor.
            this.Cursor = Cursors.Default;

            // Redraw.
            this.SetTransformationMatrix();
            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Marks the point on the selected curve under a click if the click lies close enough to
        /// the curve; otherwise it clears the point. The tolerance is 0.5 * zoomFactor world units:
        /// 0.5 units (12.5 px) at 100%, 1 unit (50 px) at 200%, and 0.25 units (3.125 px) at 50%.
        /// </summary>
        private void picCanvas_MouseClick(object sender, MouseEventArgs e)
        {
            // Inverse
            Matrix transformCopy = this.transformation.Clone();
            transformCopy.Invert();
            PointF[] points = { new PointF(e.X, e.Y) };
            transformCopy.TransformPoints(points);
            this.xclick = points[0].X;
            this.yclick = -1 * points[0].Y;

            int ndx = this.listBoxMathFunctions.SelectedIndex;
            if (ndx < 0) return;

            MathUtilLib.MathFunction func = this.mathFunctions[ndx];
            // Keeps f(xclick) for DrawPoint and for the status message.
            this.yClickValue = (float)func.Evaluate(this.xclick);
            double difYs = Math.Abs(this.yclick - this.yClickValue) / this.zoomFactor;
            // if the difference between the click y value and the function's y value
            // at this x is small then highlight the intersection
            if (difYs < 0.5)
            {
                // The status line shows x and f(x) to three decimals.
                string msg = string.Format("x = {0:f3} y = {1:f3}", this.xclick, this.yClickValue);
                this.WriteToTextBox(msg);
                this.picCanvas.Invalidate();
            }
            else
            {
                this.xclick = 0;
                this.picCanvas.Invalidate();
            }
        }
        #endregion /* Drawing */

        #region ControlEvents
        /// <summary>
        /// Data flows from the numeric box to the function, then to the text box and track bar. The
        /// (int) cast truncates toward zero, e.g. 2.7 gives 2 and -2.7 gives -2. Both controls
        /// share the -10..10 range, so the cast stays within the track bar's limits. Setting the
        /// track bar in code raises no Scroll, so this does not loop back.
        /// </summary>
        private void numericUpDownAmplitude_ValueChanged(object sender, EventArgs e)
        {
           int ndx = this.listBoxMathFunctions.SelectedIndex;
           if (ndx < 0) return;

           this.xclick = 0;
           this.mathFunctions[ndx].Amplitude = (double)this.numericUpDownAmplitude.Value;
            this.textBoxAmplitude.Text = this.mathFunctions[ndx].Amplitude.ToString(this.options.TextBoxPrecision);
            this.trackBarAmplitude.Value = (int)this.mathFunctions[ndx].Amplitude;
            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Same flow as the amplitude box, for the second parameter slot.
        /// </summary>
        private void numericUpDownFrequency_ValueChanged(object sender, EventArgs e)
        {
            int ndx = this.listBoxMathFunctions.SelectedIndex;
            if (ndx < 0) return;

            this.xclick = 0;
            this.mathFunctions[ndx].Frequency = (double)this.numericUpDownFrequency.Value;
            this.textBoxFrequency.Text = this.mathFunctions[ndx].Frequency.ToString(options.TextBoxPrecision);
            this.trackBarFrequency.Value = (int)this.mathFunctions[ndx].Frequency;
            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Same flow, for the third parameter slot.
        /// </summary>
        private void numericUpDownHorizontalShift_ValueChanged(object sender, EventArgs e)
        {
            int ndx = this.listBoxMathFunctions.SelectedIndex;
            if (ndx < 0) return;

            this.xclick = 0;
            this.mathFunctions[ndx].HorizontalShift = (double)this.numericUpDownHorizontalShift.Value;
            this.textBoxHorizontalShift.Text = this.mathFunctions[ndx].HorizontalShift.ToString(options.TextBoxPrecision);
            this.trackBarHorizontalShift.Value = (int)this.mathFunctions[ndx].HorizontalShift;
            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Same flow, for the fourth parameter slot.
        /// </summary>
        private void numericUpDownVerticalShift_ValueChanged(object sender, EventArgs e)
        {
            int ndx = this.listBoxMathFunctions.SelectedIndex;
            if (ndx < 0) return;

            this.xclick = 0;
            this.mathFunctions[ndx].VerticalShift = (double)this.numericUpDownVerticalShift.Value;
            this.textBoxVerticalShift.Text = this.mathFunctions[ndx].VerticalShift.ToString(options.TextBoxPrecision);
            this.trackBarVerticalShift.Value = (int)this.mathFunctions[ndx].VerticalShift;
            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Data flows from the track bar to the function, then to the text box and numeric box, in
        /// whole numbers only. Setting the numeric box raises its ValueChanged, which stores the
        /// same value again and rewrites the same text. The chain stops there, because the track
        /// bar raises no Scroll when set in code.
        /// </summary>
        private void trackBarAmplitude_Scroll(object sender, EventArgs e)
        {
            this.xclick = 0;
            int ndx = this.listBoxMathFunctions.SelectedIndex;
            if (ndx < 0) return;

            this.mathFunctions[ndx].Amplitude = (double)this.trackBarAmplitude.Value;
            this.textBoxAmplitude.Text = this.mathFunctions[ndx].Amplitude.ToString(options.TextBoxPrecision);
            this.numericUpDownAmplitude.Value = (decimal)this.mathFunctions[ndx].Amplitude;
            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Same flow as trackBarAmplitude_Scroll, for the second slot.
        /// </summary>
        private void trackBarFrequency_Scroll(object sender, EventArgs e)
        {
            this.xclick = 0;
            int ndx = this.listBoxMathFunctions.SelectedIndex;
            if (ndx < 0) return;

            this.mathFunctions[ndx].Frequency = (double)this.trackBarFrequency.Value;
            this.textBoxFrequency.Text = this.mathFunctions[ndx].Frequency.ToString(options.TextBoxPrecision);
            this.numericUpDownFrequency.Value = (decimal)this.mathFunctions[ndx].Frequency;
            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Same flow, for the third slot.
        /// </summary>
        private void trackBarHorizontalShift_Scroll(object sender, EventArgs e)
        {
            this.xclick = 0;
            int ndx = this.listBoxMathFunctions.SelectedIndex;
            if (ndx < 0) return;

            this.mathFunctions[ndx].HorizontalShift = (double)this.trackBarHorizontalShift.Value;
            this.textBoxHorizontalShift.Text = this.mathFunctions[ndx].HorizontalShift.ToString(options.TextBoxPrecision); 
            this.numericUpDownHorizontalShift.Value = (decimal)this.mathFunctions[ndx].HorizontalShift;
            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Same flow, for the fourth slot.
        /// </summary>
        private void trackBarVerticalShift_Scroll(object sender, EventArgs e)
        {
            this.xclick = 0;
            int ndx = this.listBoxMathFunctions.SelectedIndex;
            if (ndx < 0) return;

            this.mathFunctions[ndx].VerticalShift = (double)this.trackBarVerticalShift.Value;
            this.textBoxVerticalShift.Text = this.mathFunctions[ndx].VerticalShift.ToString(options.TextBoxPrecision);
            this.numericUpDownVerticalShift.Value = (decimal)this.mathFunctions[ndx].VerticalShift;
            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Parses the four text boxes one at a time. A parse failure, or a value outside the track
        /// bar's -10..10 range, shows a message for that box and leaves that parameter unchanged.
        /// The other boxes are still applied, so a single call can show up to four messages.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            this.xclick = 0;
            int ndx = this.listBoxMathFunctions.SelectedIndex;
            if (ndx < 0) return;

            string error;
            int errorCharNdx;
            double dblAmplitude;
            double dblFrequency;
            double dblHorizontalShift;
            double dblVerticalShift;

            // TryParseExpression returns false, with an error text, for input it cannot read.
            if (this.GenericDouble.TryParseExpression(this.textBoxAmplitude.Text,
                out dblAmplitude, out error, out errorCharNdx))
            {
                // The limits are inclusive: 10 passes, and 10.01 is rejected.
                if (dblAmplitude <= this.trackBarAmplitude.Maximum &&
                    dblAmplitude >= this.trackBarAmplitude.Minimum)
                {
                    this.mathFunctions[ndx].Amplitude = dblAmplitude;
                    this.trackBarAmplitude.Value = (int)this.mathFunctions[ndx].Amplitude; 
                    // Raises the numeric box's ValueChanged, which stores the same value and
                    // formats the text box. The next line formats it again from the stored value,
                    // e.g. "2.5" shown as "2.50" under an f2 precision.
                    this.numericUpDownAmplitude.Value = (decimal)dblAmplitude;
                    this.textBoxAmplitude.Text = this.mathFunctions[ndx].Amplitude.ToString(this.options.TextBoxPrecision);
                }
                else
                {
                    // Focus returns to the offending box before the message shows.
                    this.textBoxAmplitude.Select();
                    string msg = String.Format("Value {0} must be >= {1} and <= {2}",
                        dblAmplitude.ToString(),
                        this.trackBarAmplitude.Minimum.ToString(),
                        this.trackBarAmplitude.Maximum.ToString());
                    MessageBox.Show(msg,
                    "Data Range Error");
                }
            }
            else
            {
                this.textBoxAmplitude.Select();
                string msg = String.Format("{0}",
                    error);
                MessageBox.Show(msg,
                    "Data Entry Error");
            }

            // The frequency box is handled the same way as the amplitude box.
            if (this.GenericDouble.TryParseExpression(this.textBoxFrequency.Text,
                out dblFrequency, out error, out errorCharNdx))
            {
                if (dblFrequency <= this.trackBarFrequency.Maximum &&
                    dblFrequency >= this.trackBarFrequency.Minimum)
                {
                    this.mathFunctions[ndx].Frequency = dblFrequency;
                    this.trackBarFrequency.Value = (int)this.mathFunctions[ndx].Frequency;
                    this.numericUpDownFrequency.Value = (decimal)dblFrequency;
                    this.textBoxFrequency.Text = this.mathFunctions[ndx].Frequency.ToString(this.options.TextBoxPrecision);
                }
                else
                {
                    this.textBoxFrequency.Select();
                    string msg = String.Format("Value {0} must be >= {1} and <= {2}",
                        dblFrequency.ToString(),
                        this.trackBarFrequency.Minimum.ToString(),
                        this.trackBarFrequency.Maximum.ToString());
                    MessageBox.Show(msg,
                    "Data Range Error");
                }
            }
            else
            {
                this.textBoxFrequency.Select();
                string msg = String.Format("{0}",
                    error);
                MessageBox.Show(msg,
                    "Data Entry Error");
            }

            // The horizontal shift box is handled the same way.
            if (this.GenericDouble.TryParseExpression(this.textBoxHorizontalShift.Text,
                out dblHorizontalShift, out error, out errorCharNdx))
            {
                if (dblHorizontalShift <= this.trackBarHorizontalShift.Maximum &&
                    dblHorizontalShift >= this.trackBarHorizontalShift.Minimum)
                {
                    this.mathFunctions[ndx].HorizontalShift = dblHorizontalShift; 
                    this.trackBarHorizontalShift.Value = (int)this.mathFunctions[ndx].HorizontalShift;
                    this.numericUpDownHorizontalShift.Value = (decimal)dblHorizontalShift;
                    this.textBoxHorizontalShift.Text = this.mathFunctions[ndx].HorizontalShift.ToString(this.options.TextBoxPrecision);
                }
                else
                {
                    this.textBoxHorizontalShift.Select();
                    string msg = String.Format("Value {0} must be >= {1} and <= {2}",
                        dblHorizontalShift.ToString(),
                        this.trackBarHorizontalShift.Minimum.ToString(),
                        this.trackBarHorizontalShift.Maximum.ToString());
                    MessageBox.Show(msg,
                    "Data Range Error");
                }
            }
            else
            {
                this.textBoxHorizontalShift.Select();
                string msg = String.Format("{0}",
                    error);
                MessageBox.Show(msg,
                    "Data Entry Error");
            }

            // The vertical shift box is handled the same way.
            if (this.GenericDouble.TryParseExpression(this.textBoxVerticalShift.Text,
                out dblVerticalShift, out error, out errorCharNdx))
            {
                if (dblVerticalShift <= this.trackBarVerticalShift.Maximum &&
                    dblVerticalShift >= this.trackBarVerticalShift.Minimum)
                {
                    this.mathFunctions[ndx].VerticalShift = dblVerticalShift; 
                    this.trackBarVerticalShift.Value = (int)this.mathFunctions[ndx].VerticalShift;
                    this.numericUpDownVerticalShift.Value = (decimal)dblVerticalShift;
                    this.textBoxVerticalShift.Text = this.mathFunctions[ndx].VerticalShift.ToString(this.options.TextBoxPrecision);
                }
                else
                {
                    this.textBoxVerticalShift.Select();
                    string msg = String.Format("Value {0} must be >= {1} and <= {2}",
                        dblVerticalShift.ToString(),
                        this.trackBarVerticalShift.Minimum.ToString(),
                        this.trackBarVerticalShift.Maximum.ToString());
                    MessageBox.Show(msg,
                    "Data Range Error");
                }
            }
            else
            {
                this.textBoxVerticalShift.Select();
                string msg = String.Format("{0}",
                    error);
                MessageBox.Show(msg,
                    "Data Entry Error");
            }
            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Leaving any of the four boxes applies all four, not just the one left. Clicking Apply
        /// while a box has focus raises this Leave first, so the parse can run twice.
        /// </summary>
        private void textBoxAmplitude_Leave(object sender, EventArgs e)
        {
            this.buttonApply_Click(null, null);
        }

        private void textBoxFrequency_Leave(object sender, EventArgs e)
        {
            this.buttonApply_Click(null, null);
        }

        private void textBoxHorizontalShift_Leave(object sender, EventArgs e)
        {
            this.buttonApply_Click(null, null);
        }

        private void textBoxVerticalShift_Leave(object sender, EventArgs e)
        {
            this.buttonApply_Click(null, null);
        }

        /// <summary>
        /// Copies the selected function's four parameters into their text boxes, track bars and
        /// numeric boxes, and recolours them. The parameters must lie within -10..10, the range of
        /// the track bars and numeric boxes, because their Value setters throw outside it. Options
        /// and Reset also call this with null arguments to refresh the controls.
        /// </summary>
        private void listBoxMathFunctions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.options == null) return; // be sure the main form has been initialized first
            this.xclick = 0;
            int ndx = this.listBoxMathFunctions.SelectedIndex;
            if (ndx < 0) return;

            // The parameters of a function that is not visible cannot be edited.
            this.groupBoxControls.Enabled = mathFunctions[ndx].Visible;

            {
                this.textBoxAmplitude.Text = this.mathFunctions[ndx].Amplitude.ToString(this.options.TextBoxPrecision);
                this.trackBarAmplitude.Value = (int)this.mathFunctions[ndx].Amplitude;
                // Raises ValueChanged, which writes the same value back into the function.
                this.numericUpDownAmplitude.Value = (decimal)this.mathFunctions[ndx].Amplitude;
                this.SetColorOptions(ndx);
            }
            {
                this.textBoxFrequency.Text = this.mathFunctions[ndx].Frequency.ToString(this.options.TextBoxPrecision);
                this.trackBarFrequency.Value = (int)this.mathFunctions[ndx].Frequency;
                this.numericUpDownFrequency.Value = (decimal)this.mathFunctions[ndx].Frequency;
                this.SetColorOptions(ndx);
            }
            {
                this.textBoxHorizontalShift.Text = this.mathFunctions[ndx].HorizontalShift.ToString(this.options.TextBoxPrecision);
                this.trackBarHorizontalShift.Value = (int)this.mathFunctions[ndx].HorizontalShift;
                this.numericUpDownHorizontalShift.Value = (decimal)this.mathFunctions[ndx].HorizontalShift;
                this.SetColorOptions(ndx);
            }
            {
                this.textBoxVerticalShift.Text = this.mathFunctions[ndx].VerticalShift.ToString(this.options.TextBoxPrecision);
                this.trackBarVerticalShift.Value = (int)this.mathFunctions[ndx].VerticalShift;
                this.numericUpDownVerticalShift.Value = (decimal)this.mathFunctions[ndx].VerticalShift;
                this.SetColorOptions(ndx);
            }

            this.picCanvas.Invalidate();
        }

        /// <summary>
        /// Steps nothing while no function is selected; Tag holds the ParameterType set by
        /// buttonStartTime.
        /// </summary>
        private void timerParameters_Tick(object sender, EventArgs e)
        {
            int ndx = this.listBoxMathFunctions.SelectedIndex;
            if (ndx < 0) return;
            var function = mathFunctions[ndx];
            // buttonStartTime sets Tag in the same handler that enables the timer, on the UI
            // thread, so a tick never finds it unset.
            int whichParameter = (int)this.timerParameters.Tag;
            if (whichParameter == (int)ParameterType.Amplitude)
            {
                // Steps by 0.1 every 250 ms, i.e. 0.4 units per second; going from 1 to the
                // maximum of 10 takes 90 ticks, about 22.5 s. On the tick that reaches the maximum
                // the step is taken back and the timer is stopped through the toggle, so the
                // function and the controls keep the previous step.
                function.Amplitude += 0.1;
                if (function.Amplitude >= this.trackBarAmplitude.Maximum)
                {
                    function.Amplitude -= 0.1;
                    this.buttonStartTime(whichParameter, this.buttonStartTimeAmplitude);
                    return;
                }
                this.trackBarAmplitude.Value = (int)function.Amplitude;
                this.textBoxAmplitude.Text = function.Amplitude.ToString(this.options.TextBoxPrecision);
                this.numericUpDownAmplitude.Value = (decimal)function.Amplitude;
            }
            else if (whichParameter == (int)ParameterType.Frequency)
            {
                // The frequency, phase-shift and amplitude-shift branches follow the amplitude
                // pattern, each stopping through its own button.
                function.Frequency += 0.1;
                if (function.Frequency >= this.trackBarFrequency.Maximum)
                {
                    function.Frequency -= 0.1;
                    this.buttonStartTime(whichParameter, this.buttonStartTimeFrequency);
                    return;
                }
                this.trackBarFrequency.Value = (int)function.Frequency;
                this.textBoxFrequency.Text = function.Frequency.ToString(this.options.TextBoxPrecision);
                this.numericUpDownFrequency.Value = (decimal)function.Frequency;
            }
            else if (whichParameter == (int)ParameterType.HorizontalShift)
            {
                function.HorizontalShift += 0.1;
                if (function.HorizontalShift >= this.trackBarHorizontalShift.Maximum)
                {
                    function.HorizontalShift -= 0.1;
                    this.buttonStartTime(whichParameter, this.buttonStartTimePhaseShift);
                    return;
                }
                this.trackBarHorizontalShift.Value = (int)function.HorizontalShift;
                this.textBoxHorizontalShift.Text = function.HorizontalShift.ToString(this.options.TextBoxPrecision);
                this.numericUpDownHorizontalShift.Value = (decimal)function.HorizontalShift;
            }
            else if (whichParameter == (int)ParameterType.VerticalShift)
            {
                function.VerticalShift += 0.1;
                if (function.VerticalShift >= this.trackBarVerticalShift.Maximum)
                {
                    function.VerticalShift -= 0.1;
                    this.buttonStartTime(whichParameter, this.buttonStartTimeAmplitudeShift);
                    return;
                }
                this.trackBarVerticalShift.Value = (int)function.VerticalShift;
                this.textBoxVerticalShift.Text = function.VerticalShift.ToString(this.options.TextBoxPrecision);
                this.numericUpDownVerticalShift.Value = (decimal)function.VerticalShift;
            }

            // Redraws only after a step that was kept. The stopping paths return early, and
            // buttonStartTime redraws for them.
            this.picCanvas.Invalidate();
        }

        private void buttonStartTimeAmplitude_Click(object sender, EventArgs e)
        {
            buttonStartTime((int)ParameterType.Amplitude, sender);
        }

        private void buttonStartTimeFrequency_Click(object sender, EventArgs e)
        {
            buttonStartTime((int)ParameterType.Frequency, sender);
        }

        private void buttonStartTimePhaseShift_Click(object sender, EventArgs e)
        {
            buttonStartTime((int)ParameterType.HorizontalShift, sender);
        }

        private void buttonStartTimeAmplitudeShift_Click(object sender, EventArgs e)
        {
            buttonStartTime((int)ParameterType.VerticalShift, sender);
        }

        /// <summary>
        /// Toggles the timer. Starting changes the pressed button's text to "Stop Timer" and
        /// disables the other three, so only that button, or the tick reaching the maximum, can
        /// stop it. Stopping re-enables all four and restores the text. In both cases the interval
        /// becomes 250 ms and Tag is set to the parameter, which the tick reads.
        /// </summary>
        private void buttonStartTime(int whichParameter, object sender)
        {
            // sender must be one of the four start buttons. The tick passes the button of the
            // parameter it was stepping.
            Button buttonSender = (Button)sender;
            buttonSender.Text = "Start Timer";
            if (this.timerParameters.Enabled)
            {
                this.timerParameters.Enabled = false;
                this.buttonStartTimeAmplitude.Enabled =
                    this.buttonStartTimeFrequency.Enabled =
                    this.buttonStartTimePhaseShift.Enabled =
                    this.buttonStartTimeAmplitudeShift.Enabled = true;
            }
            else
            {
                buttonSender.Text = "Stop Timer";
                this.timerParameters.Enabled = true;
                if (whichParameter == (int)ParameterType.Amplitude)
                {
                    this.buttonStartTimeFrequency.Enabled =
                    this.buttonStartTimePhaseShift.Enabled =
                    this.buttonStartTimeAmplitudeShift.Enabled = false;
                }
                else if (whichParameter == (int)ParameterType.Frequency)
                {
                    this.buttonStartTimeAmplitude.Enabled =
                    this.buttonStartTimePhaseShift.Enabled =
                    this.buttonStartTimeAmplitudeShift.Enabled = false;
                }
                else if (whichParameter == (int)ParameterType.HorizontalShift)
                {
                    this.buttonStartTimeAmplitude.Enabled =
                    this.buttonStartTimeFrequency.Enabled =
                    this.buttonStartTimeAmplitudeShift.Enabled = false;
                }
                else if (whichParameter == (int)ParameterType.VerticalShift)
                {
                    this.buttonStartTimeAmplitude.Enabled =
                    this.buttonStartTimeFrequency.Enabled =
                    this.buttonStartTimePhaseShift.Enabled = false;
                }
            }
            // Replaces the designer's 66 ms interval.
            this.timerParameters.Interval = 250;
            this.timerParameters.Tag = whichParameter;

            this.picCanvas.Invalidate();
        }
        #endregion

        #region Menus
        #region File

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes every function to the chosen text file through FileManager.WriteFile, which
        /// reports failure through its return value and error text.
        /// </summary>
        private void saveSettingsFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.Filter = "TXT files (*.txt)|*.txt";
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.Title = "Save settings file";
            // Cancelling the dialog saves nothing.
            if (this.saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            string fileName = this.saveFileDialog1.FileName;
            if (!string.IsNullOrEmpty(fileName))
            {
                string error = string.Empty;
                if (!MathUtilLib.FileManager.WriteFile(this.mathFunctions, fileName, ref error))
                {
                    MessageBox.Show(string.Format("Unable to save settings file {0}: {1}", fileName, error), "Error");
                }
                else
                {
                    // After a successful save, the list box is rebuilt and the first function is
                    // selected.
                    this.InitListBoxMathFunctions(this.mathFunctions, 0);
                    this.picCanvas.Invalidate();
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then reads a text settings file. Only if the read succeeds are
        /// the current functions replaced.
        /// </summary>
        private void openSettingsFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult confirm = MessageBox.Show(
                "Do you really want to Open a New Settings File?\n(Your current settings will be overwritten; use Save first)",
                "Confirm",
                MessageBoxButtons.YesNo);
            if (confirm == System.Windows.Forms.DialogResult.Yes)
            {
                this.openFileDialog1.Filter = "TXT files (*.txt)|*.txt";
                this.openFileDialog1.DefaultExt = "txt";
                this.openFileDialog1.Title = "Open settings file";
                // Cleared first because ShowDialog's result is not checked. A cancelled dialog
                // leaves the name empty, so the empty check below skips loading.
                this.openFileDialog1.FileName = string.Empty;
                this.openFileDialog1.ShowDialog();
                string fileName = this.openFileDialog1.FileName;
                if (!string.IsNullOrEmpty(fileName))
                {
                    // Read into a list of its own, so a file that can't be read leaves the current
                    // functions as they are.
                    var read = new System.Collections.Generic.List<MathUtilLib.MathFunction>();
                    string error = string.Empty;
                    if (!MathUtilLib.FileManager.ReadFile(read, fileName, ref error))
                    {
                        MessageBox.Show(string.Format("Unable to open settings file {0}: {1}", fileName, error), "Error");
                    }
                    else
                    {
                        // The file's functions replace the current ones rather than being appended.
                        this.mathFunctions.Clear();
                        this.mathFunctions.AddRange(read);
                        // A file with no functions leaves the list box empty and nothing selected.
                        // The selection-based handlers then return early.
                        this.InitListBoxMathFunctions(this.mathFunctions, 0);
                        this.picCanvas.Invalidate();
                    }
                }
            }
        }
        #endregion File

        #region Axes
        /// <summary>
        /// The menu text names the mode a click will switch to: "Pi" while numbers are shown, and
        /// "Numeric" while π labels are shown.
        /// </summary>
        private void labelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (axes.LabelType == Axes.AxesLabel.Pi)
            {
                this.labelToolStripMenuItem.Text = "Pi";
                axes.LabelType = Axes.AxesLabel.Number;
            }
            else
            {
                this.labelToolStripMenuItem.Text = "Numeric";
                axes.LabelType = Axes.AxesLabel.Pi;
            }

            this.picCanvas.Invalidate();
        }
        #endregion Axes

        #region Function
        /// <summary>
        /// Lets MathFunctionDetailForm edit a working list. On OK, that list becomes the function
        /// list, each function's visibility is logged to the status box, and a function is selected
        /// again.
        /// </summary>
        private void manageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int firstVisible = 0;
            int selected = this.listBoxMathFunctions.SelectedIndex;
            this.mathFunctionsTemp.Clear();
            foreach (var function in this.mathFunctions)
            {
                this.mathFunctionsTemp.Add(function);
            }

            // Passes the numeric boxes' limits, -10 and 10, as the allowed parameter range.
            Tuple<double, double> range = new Tuple<double, double>(
                (double)this.numericUpDownAmplitude.Minimum,
                (double)this.numericUpDownAmplitude.Maximum);
            MathFunctionDetailForm detailForm = new MathFunctionDetailForm(this.mathFunctionsTemp, range, this.options);
            System.Windows.Forms.DialogResult result = detailForm.ShowDialog();
            // Forms shown with ShowDialog are not disposed when closed, so it is disposed here.
            detailForm.Dispose();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                this.mathFunctions.Clear();
                foreach (var function in this.mathFunctionsTemp)
                {
                    this.mathFunctions.Add(function);
                }

                int visibleCount = 0;
                foreach (var function in this.mathFunctions)
                {
                    string status = string.Format("{0} {1}", function.Name, function.Visible.ToString());
                    this.WriteToTextBox(status);
                    if (function.Visible)
                    {
                        visibleCount++;
                    }
                }

                if (visibleCount == 0)
                {
                    string msg = string.Format("There are no visible functions; use {0}->{1} to set visible functions",
                        this.functionToolStripMenuItem.Text, this.manageToolStripMenuItem.Text);
                    MessageBox.Show(msg, "Warning");
                }
                else
                {
                    // firstVisible becomes the index of the first visible function. It stays 0
                    // when no function is visible.
                    foreach (var function in this.mathFunctions)
                    {
                        if (function.Visible)
                        {
                            break;
                        }
                        firstVisible++;
                    }
                }

                // Keeps the old selection, clamped to the new count but not below the first
                // visible function. With 3 selected and 2 functions left, min(3, 1) = 1 and max(0,
                // 1) = 1. A selection of -1 gives firstVisible. An empty list gives 0, but nothing
                // is selected because there are no items. The chosen function can still be
                // invisible if it lies after firstVisible.
                this.InitListBoxMathFunctions(this.mathFunctions,
                    Math.Max(firstVisible, Math.Min(selected, this.mathFunctionsTemp.Count - 1)));
                this.picCanvas.Invalidate();
            }
        }
        #endregion Function

        #region Option
        /// <summary>
        /// Gives OptionsForm a copy made by the Options copy constructor and keeps the copy only on
        /// OK. It then applies the decimal places and increment to all four numeric boxes and
        /// re-runs the selection handler, so the text boxes use the new format and the colour
        /// scheme is applied again.
        /// </summary>
        private void optionsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.NumericUpDown[] numbers = new NumericUpDown[4];
            numbers[0] = this.numericUpDownAmplitude;
            numbers[1] = this.numericUpDownFrequency;
            numbers[2] = this.numericUpDownHorizontalShift;
            numbers[3] = this.numericUpDownVerticalShift;

            MathUtilLib.Options toSend = new MathUtilLib.Options(this.options);
            OptionsForm formOptions = new OptionsForm(toSend);

            this.DialogResult = formOptions.ShowDialog();
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                this.options = toSend;
                foreach (var control in numbers)
                {
                    control.DecimalPlaces = this.options.NumericUpDownBoxPrecision;
                    control.Increment = this.options.NumericUpDownBoxIncrement;
                }
                this.listBoxMathFunctions_SelectedIndexChanged(null, null);
            }
        }
        #endregion Option

        #region Help
        /// <summary>
        /// Shown modeless, so it can stay open beside the form; each click opens another one.
        /// </summary>
        private void instructionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var helpDialog = new HelpDialog();
            helpDialog.Show();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal, and owned by this form.
            var aboutBox = new AboutBox();
            aboutBox.ShowDialog(this);
        }
        #endregion Help
        #endregion Menus

        #region Form Events and Managemen
        #region Functions
        /// <summary>
        /// Sets the four parameter group box captions from the selected function. While nothing is
        /// selected it does nothing, and the last captions remain.
        /// </summary>
        private void LabelControls()
        {
            int n = this.listBoxMathFunctions.SelectedIndex;
            if (n < 0) return;
            var function = this.mathFunctions[n];
            this.groupBoxAmplitude.Text = function.Labels[0];
            this.groupBoxFrequency.Text = function.Labels[1];
            this.groupBoxHorizontalShift.Text = function.Labels[2];
            this.groupBoxVerticalShift.Text = function.Labels[3];
        }

        /// <summary>
        /// Builds pixel = world * scale + translate, appending the scaling first and then the
        /// translation. At 25 px per unit and a translate of (250, 250), the world point (2, -1),
        /// drawn as (2, 1) after the y flip, lands at pixel (300, 275). A failure goes to the
        /// status box instead of being thrown.
        /// </summary>
        private void SetTransformationMatrix()
        {
            try
            {
                // Create the transformation matrix.
                this.transformation = new Matrix();
                {
                    this.transformation.Scale(this.scale, this.scale, MatrixOrder.Append);
                    this.transformation.Translate(this.xTranslate, this.yTranslate, MatrixOrder.Append);
                }
            }
            catch (Exception exc) { this.WriteToTextBox(exc.Message); }
        }

        /// <summary>
        /// Runs the Save menu command, dialog included, so the user picks the file.
        /// </summary>
        private void SaveSettings()
        {
            this.saveSettingsFileToolStripMenuItem_Click(null, null);
        }

        private void TrigTutorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The base call raises the FormClosing event first. Yes then saves and exits; the exit
        /// goes ahead even if the save dialog is cancelled or the write fails. No shrinks the
        /// window and exits. Cancel keeps the form open.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {           
            base.OnFormClosing(e);
            
            // we have to do this here instead of in TrigTutorForm_FormClosing
            System.Windows.Forms.DialogResult result = this.PreClosingConfirmation();
            if (result == DialogResult.Yes)
            {
                this.SaveSettings();
                this.Dispose(true);
                System.Windows.Forms.Application.Exit();
            }
            else if (result == DialogResult.No)
            {
                Size size = this.Size;
                // Each of the 10 steps removes a tenth of the starting size, with a 30 ms pause,
                // about 0.3 s in all. For example, a height of 650 drops by 65 per step.
                int hDelta = size.Height / 10;
                int wDelta = size.Width / 10;
                for(int n = 0; n < 10; n++)
                {
                    size.Height -= hDelta;
                    size.Width -= wDelta;
                    this.Size = new Size(size.Width, size.Height);
                    this.Invalidate();
                    System.Threading.Thread.Sleep(30);
                }
                this.Dispose(true);
                System.Windows.Forms.Application.Exit();
            }
            else //if(result == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        DialogResult PreClosingConfirmation()
        {
            // Closing this box with its close button returns Cancel, which keeps the form open.
            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(
                "Do you want to save your settings?",
                "Exit (optionally save Settings)",
                System.Windows.Forms.MessageBoxButtons.YesNoCancel);
            return result;
        }

        private void TrigTutorForm_Load(object sender, EventArgs e)
        {
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Only the selected function is reset; the other functions keep their values.
            int ndx = this.listBoxMathFunctions.SelectedIndex;
            if (ndx < 0) return;

            var function = this.mathFunctions[ndx];
            function.SetParamsFromInitValues();
            // Refills all four parameters' controls from the reset values.
            this.listBoxMathFunctions_SelectedIndexChanged(null, null);
            this.picCanvas.Invalidate();
        }

        private void WriteToTextBox(string msg)
        {
            // Appends the message and a new line, then moves the caret to the end and scrolls to
            // it so the newest line shows. Length - 1 is never negative here, because a new line
            // has just been added.
            this.tbStatus.Text = String.Format("{0}{1}{2}",
                this.tbStatus.Text, msg, System.Environment.NewLine);
            {
                this.tbStatus.Select(this.tbStatus.Text.Length - 1, 0);
                this.tbStatus.ScrollToCaret();
            }
        }
        #endregion Event-related Functions

        #region OverRidden
        /// <summary>
        /// Draws each entry with the function's light colour as the selection background instead of
        /// the system highlight. Entries for invisible functions are drawn in italics with " (not
        /// visible)" added. Indexes outside mathFunctions, such as -1 for an empty list, are
        /// skipped.
        /// </summary>
        private void listBoxMathFunctions_DrawItem(object sender, DrawItemEventArgs args)
        {
            if (args.Index < 0 || args.Index > this.mathFunctions.Count - 1) return;

            Color color = this.mathFunctions[args.Index].LightColor;
            if ((args.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                // Removing the Selected flag makes DrawBackground fill with the back colour given
                // here, the light colour, instead of the highlight colour.
                args = new DrawItemEventArgs(args.Graphics, args.Font, args.Bounds, args.Index,
                args.State ^ DrawItemState.Selected, args.ForeColor, color);
            }
            args.DrawBackground();
            if (mathFunctions[args.Index].Visible)
            {
                args.Graphics.DrawString(listBoxMathFunctions.Items[args.Index].ToString(), args.Font,
                System.Drawing.Brushes.Black, args.Bounds, StringFormat.GenericDefault);
            }
            else
            {
                // Created and disposed on each draw.
                System.Drawing.Font myFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
                string strMsg = listBoxMathFunctions.Items[args.Index].ToString() + " (not visible)";
                args.Graphics.DrawString(strMsg, myFont, System.Drawing.Brushes.Black, args.Bounds, StringFormat.GenericDefault);
                myFont.Dispose();
            }

            args.DrawFocusRectangle();
        }

        /// <summary>
        /// Colours the four parameter groups by AlternateColorScheme. 0 tints the inputs and leaves
        /// the group box plain; 1 tints only the group box; 2 tints both; 3 tints neither. Any
        /// other value leaves the current colours unchanged.
        /// </summary>
        private void SetColorOptions(int ndx)
        {
            if (this.options.AlternateColorScheme == 0)
            {
                this.textBoxAmplitude.BackColor = mathFunctions[ndx].LightColor;
                this.trackBarAmplitude.BackColor = mathFunctions[ndx].LightColor;
                this.numericUpDownAmplitude.BackColor = mathFunctions[ndx].LightColor;
                this.groupBoxAmplitude.BackColor = Color.FromKnownColor(KnownColor.Control);
            }
            else if (this.options.AlternateColorScheme == 1)
            {
                this.textBoxAmplitude.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.trackBarAmplitude.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.numericUpDownAmplitude.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.groupBoxAmplitude.BackColor = mathFunctions[ndx].LightColor;
            }
            else if (this.options.AlternateColorScheme == 2)
            {
                this.textBoxAmplitude.BackColor = mathFunctions[ndx].LightColor;
                this.trackBarAmplitude.BackColor = mathFunctions[ndx].LightColor;
                this.numericUpDownAmplitude.BackColor = mathFunctions[ndx].LightColor;
                this.groupBoxAmplitude.BackColor = mathFunctions[ndx].LightColor;
            }
            else if (this.options.AlternateColorScheme == 3)
            {
                this.textBoxAmplitude.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.trackBarAmplitude.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.numericUpDownAmplitude.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.groupBoxAmplitude.BackColor = Color.FromKnownColor(KnownColor.Control);
            }
            if (this.options.AlternateColorScheme == 0)
            {
                this.textBoxFrequency.BackColor = mathFunctions[ndx].LightColor;
                this.trackBarFrequency.BackColor = mathFunctions[ndx].LightColor;
                this.numericUpDownFrequency.BackColor = mathFunctions[ndx].LightColor;
                this.groupBoxFrequency.BackColor = Color.FromKnownColor(KnownColor.Control); 
            }
            else if (this.options.AlternateColorScheme == 1)
            {
                this.textBoxFrequency.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.trackBarFrequency.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.numericUpDownFrequency.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.groupBoxFrequency.BackColor = mathFunctions[ndx].LightColor;
            }
            else if (this.options.AlternateColorScheme == 2)
            {
                this.textBoxFrequency.BackColor = mathFunctions[ndx].LightColor;
                this.trackBarFrequency.BackColor = mathFunctions[ndx].LightColor;
                this.numericUpDownFrequency.BackColor = mathFunctions[ndx].LightColor;
                this.groupBoxFrequency.BackColor = mathFunctions[ndx].LightColor;
            }
            else if (this.options.AlternateColorScheme == 3)
            {
                this.textBoxFrequency.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.trackBarFrequency.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.numericUpDownFrequency.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.groupBoxFrequency.BackColor = Color.FromKnownColor(KnownColor.Control);
            }
            if (this.options.AlternateColorScheme == 0)
            {
                this.textBoxHorizontalShift.BackColor = mathFunctions[ndx].LightColor;
                this.trackBarHorizontalShift.BackColor = mathFunctions[ndx].LightColor;
                this.numericUpDownHorizontalShift.BackColor = mathFunctions[ndx].LightColor;
                this.groupBoxHorizontalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
            }
            else if (this.options.AlternateColorScheme == 1)
            {
                this.textBoxHorizontalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.trackBarHorizontalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.numericUpDownHorizontalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.groupBoxHorizontalShift.BackColor = mathFunctions[ndx].LightColor;
            }
            else if (this.options.AlternateColorScheme == 2)
            {
                this.textBoxHorizontalShift.BackColor = mathFunctions[ndx].LightColor;
                this.trackBarHorizontalShift.BackColor = mathFunctions[ndx].LightColor;
                this.numericUpDownHorizontalShift.BackColor = mathFunctions[ndx].LightColor;
                this.groupBoxHorizontalShift.BackColor = mathFunctions[ndx].LightColor;
            }
            else if (this.options.AlternateColorScheme == 3)
            {
                this.textBoxHorizontalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.trackBarHorizontalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.numericUpDownHorizontalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.groupBoxHorizontalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
            }
            if (this.options.AlternateColorScheme == 0)
            {
                this.textBoxVerticalShift.BackColor = mathFunctions[ndx].LightColor;
                this.trackBarVerticalShift.BackColor = mathFunctions[ndx].LightColor;
                this.numericUpDownVerticalShift.BackColor = mathFunctions[ndx].LightColor;
                this.groupBoxVerticalShift.BackColor = Color.FromKnownColor(KnownColor.Control); 
            }
            else if (this.options.AlternateColorScheme == 1)
            {
                this.textBoxVerticalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.trackBarVerticalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.numericUpDownVerticalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.groupBoxVerticalShift.BackColor = mathFunctions[ndx].LightColor;
            }
            else if (this.options.AlternateColorScheme == 2)
            {
                this.textBoxVerticalShift.BackColor = mathFunctions[ndx].LightColor;
                this.trackBarVerticalShift.BackColor = mathFunctions[ndx].LightColor;
                this.numericUpDownVerticalShift.BackColor = mathFunctions[ndx].LightColor;
                this.groupBoxVerticalShift.BackColor = mathFunctions[ndx].LightColor;
            }
            else if (this.options.AlternateColorScheme == 3)
            {
                this.textBoxVerticalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.trackBarVerticalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.numericUpDownVerticalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.groupBoxVerticalShift.BackColor = Color.FromKnownColor(KnownColor.Control);
            }
        }
        #endregion OVverRides
        #endregion Form Management

        #region Variables/Inits
        #region Private variables
        /// <summary>
        /// World-to-pixel matrix built by SetTransformationMatrix. Paint draws through it, and the
        /// mouse handlers use a cloned inverse, so it must be rebuilt after any change to the scale
        /// or the translations.
        /// </summary>
        private Matrix transformation;
        /// <summary>
        /// Pixels per world unit: scaleSave times the zoom factor.
        /// </summary>
        private float scale;
        /// <summary>
        /// Pixel position of the world origin. It starts at 250, the canvas centre, and changes
        /// with scrolling, dragging and Center.
        /// </summary>
        private float xTranslate;
        private float yTranslate;
        /// <summary>
        /// Pixel position of the last mouse press on the canvas.
        /// </summary>
        private PointF clickStart;
        /// <summary>
        /// f(xclick) for the selected function at the last accepted click.
        /// </summary>
        private float yClickValue;
        /// <summary>
        /// Scale at 100% zoom (500 / axis length), the base for every zoom level.
        /// </summary>
        private readonly float scaleSave;
        /// <summary>
        /// World units per scroll step, AxisLength / 100. Recomputed on each zoom.
        /// </summary>
        private float scrollAxisUnit;
        /// <summary>
        /// Pixels per scroll step, 500 / 100 = 5, the same at every zoom.
        /// </summary>
        private float scrollTranslateUnit;
        /// <summary>
        /// Highest reachable scroll value, 100.
        /// </summary>
        private readonly int scrollMax;
        /// <summary>
        /// Holds the visible bounds, label mode and drawing switches. Zoom, pan and Center keep its
        /// bounds matched to what the matrix shows.
        /// </summary>
        private Axes axes;
        /// <summary>
        /// World span across the canvas at 100% zoom. Zooming divides it by the zoom factor.
        /// </summary>
        private const float InitAxisLen = 20;
        #endregion Variables

        /// <summary>
        /// Display options, replaced as a whole by the Options dialog on OK. It is null only before
        /// the constructor sets it, which the selection handler checks.
        /// </summary>
        private MathUtilLib.Options options;

        /// <summary>
        /// The zoom combo's items, parsed once in the constructor.
        /// </summary>
        private System.Windows.Forms.ComboBox.ObjectCollection zoomCollection;
        /// <summary>
        /// Zoom percentages in combo order.
        /// </summary>
        private float[] zoomers;
        /// <summary>
        /// Zoom factor before the latest zoom change.
        /// </summary>
        private float zoomFactorSave;

        private MathUtilLib.Logger logger;
        /// <summary>
        /// Shared by all instances; it caps DrawCurve's logged errors at 10.
        /// </summary>
        private static int numErrors = 0;
        /// <summary>
        /// Number of zoom entries, 6 after the constructor.
        /// </summary>
        private int zoomCount = 0;
        /// <summary>
        /// Index of the current zoom entry. It starts at 2, which is 100%.
        /// </summary>
        private int zoomNdx = 0;
        /// <summary>
        /// Current zoom as a fraction, 1 at 100%. It also scales the click tolerance.
        /// </summary>
        private float zoomFactor = 1;
        #endregion Variable Declarations
    }
}
