/*
 * Draws a dial gauge as a WinForms control: AngleOf maps a value in MinValue..MaxValue to a degree
 * angle along the base arc, and PointAt turns a radius and that angle into a point around Center.
 * OnPaint draws in layers: first the base arc, then the enabled range bands, then the major, minor
 * and intermediate ticks with optional rotated numbers, then the captions, and last the needle and
 * its hub, so later layers cover earlier ones. Ranges and captions are stored in parallel arrays
 * of five slots. They can be edited directly or one slot at a time through Range_Idx and Cap_Idx.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DashboardControl
{
    public class DashboardView : Control
    {
        public enum NeedleColorEnum
        {
            Green
        }

        private float fltValue;

        /// <summary>
        /// Gives every caption and range array five slots. OnPaint loops over RangesEnabled.Length
        /// and CapsText.Length and indexes the sibling arrays with the same i, so an array replaced
        /// through its setter must keep the same length as its siblings.
        /// </summary>
        public DashboardView()
        {
            CapColors = new Color[5];
            CapsPosition = new Point[5];
            CapsText = new string[5];
            RangesColor = new Color[5];
            RangesEnabled = new bool[5];
            RangesStartValue = new float[5];
            RangesEndValue = new float[5];
            RangesInnerRadius = new int[5];
            RangesOuterRadius = new int[5];
        }

        public Color BaseArcColor { get; set; }
        public int BaseArcRadius { get; set; }
        public int BaseArcStart { get; set; }
        public int BaseArcSweep { get; set; }
        public int BaseArcWidth { get; set; }
        public Point Center { get; set; }
        public float MinValue { get; set; }
        public float MaxValue { get; set; }

        public float Value
        {
            get { return fltValue; }
            set
            {
                fltValue = value;
                // Only Value requests a repaint; changes to any other property show at the next
                // paint that has another cause.
                Invalidate();
            }
        }

        public NeedleColorEnum NeedleColor1 { get; set; }
        public Color NeedleColor2 { get; set; }
        public int NeedleRadius { get; set; }
        public int NeedleType { get; set; }
        public int NeedleWidth { get; set; }

        public Color ScaleLinesInterColor { get; set; }
        public int ScaleLinesInterInnerRadius { get; set; }
        public int ScaleLinesInterOuterRadius { get; set; }
        public int ScaleLinesInterWidth { get; set; }
        public Color ScaleLinesMajorColor { get; set; }
        public int ScaleLinesMajorInnerRadius { get; set; }
        public int ScaleLinesMajorOuterRadius { get; set; }
        public float ScaleLinesMajorStepValue { get; set; }
        public int ScaleLinesMajorWidth { get; set; }
        public Color ScaleLinesMinorColor { get; set; }
        public int ScaleLinesMinorInnerRadius { get; set; }
        public int ScaleLinesMinorNumOf { get; set; }
        public int ScaleLinesMinorOuterRadius { get; set; }
        public int ScaleLinesMinorWidth { get; set; }
        public Color ScaleNumbersColor { get; set; }
        public string ScaleNumbersFormat { get; set; }
        public int ScaleNumbersRadius { get; set; }
        public int ScaleNumbersRotation { get; set; }
        public int ScaleNumbersStartScaleLine { get; set; }
        public int ScaleNumbersStepScaleLines { get; set; }

        /// <summary>
        /// Chooses the caption slot that CapPosition and CapText read and write. With the default
        /// arrays it must stay within 0..4, or those accessors throw IndexOutOfRangeException.
        /// CapColors has no single-slot accessor and is indexed directly.
        /// </summary>
        public int Cap_Idx { get; set; }
        public Color[] CapColors { get; set; }
        public Point[] CapsPosition { get; set; }
        public string[] CapsText { get; set; }

        public Point CapPosition
        {
            get { return CapsPosition[Cap_Idx]; }
            set { CapsPosition[Cap_Idx] = value; }
        }

        public string CapText
        {
            get { return CapsText[Cap_Idx]; }
            set { CapsText[Cap_Idx] = value; }
        }

        /// <summary>
        /// Chooses the slot used by RangeColor, RangeEnabled and the other single-range accessors
        /// below, with the same 0..4 bound as Cap_Idx.
        /// </summary>
        public int Range_Idx { get; set; }
        public Color[] RangesColor { get; set; }
        public bool[] RangesEnabled { get; set; }
        public float[] RangesStartValue { get; set; }
        public float[] RangesEndValue { get; set; }
        public int[] RangesInnerRadius { get; set; }
        public int[] RangesOuterRadius { get; set; }

        public Color RangeColor
        {
            get { return RangesColor[Range_Idx]; }
            set { RangesColor[Range_Idx] = value; }
        }

        public bool RangeEnabled
        {
            get { return RangesEnabled[Range_Idx]; }
            set { RangesEnabled[Range_Idx] = value; }
        }

        public float RangeStartValue
        {
            get { return RangesStartValue[Range_Idx]; }
            set { RangesStartValue[Range_Idx] = value; }
        }

        public float RangeEndValue
        {
            get { return RangesEndValue[Range_Idx]; }
            set { RangesEndValue[Range_Idx] = value; }
        }

        public int RangeInnerRadius
        {
            get { return RangesInnerRadius[Range_Idx]; }
            set { RangesInnerRadius[Range_Idx] = value; }
        }

        public int RangeOuterRadius
        {
            get { return RangesOuterRadius[Range_Idx]; }
            set { RangesOuterRadius[Range_Idx] = value; }
        }

        /// <summary>
        /// A linear map from value to degrees. With BaseArcStart 180, BaseArcSweep 180, MinValue 0
        /// and MaxValue 10, a value of 5 gives 180 + 0.5 * 180 = 270. Values outside the range are
        /// not clamped.
        /// </summary>
        private float AngleOf(float fltAt)
        {
            return BaseArcStart + (fltAt - MinValue) / (MaxValue - MinValue) * BaseArcSweep;
        }

        /// <summary>
        /// Converts degrees to radians and offsets from Center. Because the screen Y axis points
        /// down, angles grow clockwise, which matches how Graphics.DrawArc measures angles.
        /// </summary>
        private PointF PointAt(float fltRadius, float fltAngle)
        {
            double dblAngle = fltAngle * Math.PI / 180;
            return new PointF(Center.X + fltRadius * (float)Math.Cos(dblAngle), Center.Y + fltRadius * (float)Math.Sin(dblAngle));
        }

        private void DrawArc(Graphics g, Color objColor, float fltWidth, float fltRadius, float fltStart, float fltSweep)
        {
            // A zero or negative radius draws nothing, so setting a radius to 0 hides that arc.
            if (fltRadius <= 0)
            {
                return;
            }
            using (Pen objPen = new Pen(objColor, fltWidth))
            {
                g.DrawArc(objPen, Center.X - fltRadius, Center.Y - fltRadius, 2 * fltRadius, 2 * fltRadius, fltStart, fltSweep);
            }
        }

        private void DrawScaleLine(Graphics g, float fltAt, Color objColor, int intWidth, int intInner, int intOuter)
        {
            float fltAngle = AngleOf(fltAt);
            using (Pen objPen = new Pen(objColor, intWidth))
            {
                g.DrawLine(objPen, PointAt(intInner, fltAngle), PointAt(intOuter, fltAngle));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            DrawArc(g, BaseArcColor, BaseArcWidth, BaseArcRadius, BaseArcStart, BaseArcSweep);

            // Each enabled range is drawn as one thick arc. The pen width is the band thickness
            // and the path runs at the middle radius, so the stroke fills the band from inner to
            // outer; for example, inner 70 and outer 80 give a pen 10 wide on radius 75.
            for (int i = 0; i < RangesEnabled.Length; i++)
            {
                if (RangesEnabled[i])
                {
                    float fltStart = AngleOf(RangesStartValue[i]);
                    DrawArc(g, RangesColor[i], RangesOuterRadius[i] - RangesInnerRadius[i], (RangesInnerRadius[i] + RangesOuterRadius[i]) / 2f, fltStart, AngleOf(RangesEndValue[i]) - fltStart);
                }
            }

            float fltStep = ScaleLinesMajorStepValue;
            // Major lines sit at MinValue + (n - 1) * step and stop once they would pass MaxValue.
            // A step of zero or less draws no scale and keeps the loop from running forever. With
            // 0..10 and step 1 this gives eleven lines, from n = 1 at 0 to n = 11 at 10.
            for (int intLine = 1; fltStep > 0 && MinValue + (intLine - 1) * fltStep <= MaxValue; intLine++)
            {
                float fltMajor = MinValue + (intLine - 1) * fltStep;
                DrawScaleLine(g, fltMajor, ScaleLinesMajorColor, ScaleLinesMajorWidth, ScaleLinesMajorInnerRadius, ScaleLinesMajorOuterRadius);

                // Minor and intermediate ticks are added only when a next major line exists, so
                // none appear past the last one. With step 1 and four minor lines, the minors fall
                // at +0.2, +0.4, +0.6 and +0.8, and the intermediate tick falls at +0.5.
                if (fltMajor + fltStep <= MaxValue)
                {
                    for (int j = 1; j <= ScaleLinesMinorNumOf; j++)
                    {
                        DrawScaleLine(g, fltMajor + fltStep * j / (ScaleLinesMinorNumOf + 1), ScaleLinesMinorColor, ScaleLinesMinorWidth, ScaleLinesMinorInnerRadius, ScaleLinesMinorOuterRadius);
                    }
                    DrawScaleLine(g, fltMajor + fltStep / 2, ScaleLinesInterColor, ScaleLinesInterWidth, ScaleLinesInterInnerRadius, ScaleLinesInterOuterRadius);
                }

                if (intLine >= ScaleNumbersStartScaleLine && ScaleNumbersStepScaleLines != 0 && (intLine - ScaleNumbersStartScaleLine) % ScaleNumbersStepScaleLines == 0)
                {
                    string strNumber = fltMajor.ToString(ScaleNumbersFormat);
                    float fltAngle = AngleOf(fltMajor);
                    PointF objAt = PointAt(ScaleNumbersRadius, fltAngle);
                    SizeF objSize = g.MeasureString(strNumber, Font);
                    // Moves the origin to the label point and turns it by the tick angle plus the
                    // extra rotation, so text centred on the new origin follows the dial.
                    // ResetTransform afterwards keeps later drawing in untransformed coordinates.
                    g.TranslateTransform(objAt.X, objAt.Y);
                    g.RotateTransform(fltAngle + ScaleNumbersRotation);
                    using (Brush objBrush = new SolidBrush(ScaleNumbersColor))
                    {
                        g.DrawString(strNumber, Font, objBrush, -objSize.Width / 2, -objSize.Height / 2);
                    }
                    g.ResetTransform();
                }
            }

            for (int i = 0; i < CapsText.Length; i++)
            {
                // A null or empty text leaves a caption slot unused.
                if (!String.IsNullOrEmpty(CapsText[i]))
                {
                    using (Brush objBrush = new SolidBrush(CapColors[i]))
                    {
                        g.DrawString(CapsText[i], Font, objBrush, CapsPosition[i]);
                    }
                }
            }

            // The pen colour is found by passing the enum member's name to Color.FromName, so each
            // member must name a known colour (Green gives Color.Green). The needle runs from
            // Center out to NeedleRadius at the value's angle.
            using (Pen objPen = new Pen(Color.FromName(NeedleColor1.ToString()), NeedleWidth))
            {
                g.DrawLine(objPen, Center, PointAt(NeedleRadius, AngleOf(Value)));
            }
            using (Brush objBrush = new SolidBrush(NeedleColor2))
            {
                // A hub disc of radius NeedleWidth that covers the needle's inner end.
                g.FillEllipse(objBrush, Center.X - NeedleWidth, Center.Y - NeedleWidth, 2 * NeedleWidth, 2 * NeedleWidth);
            }
        }
    }
}
