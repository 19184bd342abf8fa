using System.Drawing;

namespace MathTutor
{
    /// <summary>
    /// What the canvas draws and its visible range, in world units. The range starts centred on
    /// the origin, AxisLength wide and high.
    /// </summary>
    public class Axes
    {
        public enum AxesLabel
        {
            Number,
            Pi
        }

        public Axes(Color color, Font axisLabelFont, Brush ticBrush, float axisLength, AxesLabel labelType)
        {
            Color = color;
            AxisLabelFont = axisLabelFont;
            TicBrush = ticBrush;
            AxisLength = axisLength;
            LabelType = labelType;
            XAxisMin = YAxisMin = -axisLength / 2;
            XAxisMax = YAxisMax = axisLength / 2;
        }

        public Color Color { get; private set; }
        public Font AxisLabelFont { get; private set; }
        public Brush TicBrush { get; private set; }
        public bool DrawAxes { get; private set; } = true;
        public bool DrawCurve { get; private set; } = true;

        /// <summary>
        /// Half the length of a tic mark, in world units.
        /// </summary>
        public float TicSize { get; private set; } = 0.2F;

        public float AxisLength { get; set; }
        public AxesLabel LabelType { get; set; }
        public float XAxisMin { get; set; }
        public float XAxisMax { get; set; }
        public float YAxisMin { get; set; }
        public float YAxisMax { get; set; }
    }
}
