/*
 * Tests the gauge on frmDashboardView by drawing it to a bitmap and probing pixels at polar
 * positions. Each test changes a setting and asserts that a probe becomes lit or stays dark.
 */
using System;
using System.Drawing;
using System.Reflection;
using DashboardControl;
using Xunit;

namespace DashboardControls.Tests
{
    public class DashboardViewTests
    {
        /// <summary>
        /// Assumes a half-circle dial centred at (70.5, 70.5) that runs from 180 degrees at value 0
        /// to 360 degrees at value 10; the 0.5 lets the int cast round. For example, radius 15 at
        /// value -5 gives angle PI/2 and pixel (70, 85). intHalf widens the probe to a square of
        /// side 2 * intHalf + 1, and any non-black pixel in it counts as drawn.
        /// </summary>
        private static bool Lit(DashboardView objGauge, double dblRadius, double dblValue, int intHalf)
        {
            Bitmap objBitmap = new Bitmap(objGauge.Width, objGauge.Height);
            objGauge.DrawToBitmap(objBitmap, objGauge.ClientRectangle);
            double dblAngle = Math.PI * (1 + dblValue / 10);
            int intX = (int)(70.5 + dblRadius * Math.Cos(dblAngle));
            int intY = (int)(70.5 + dblRadius * Math.Sin(dblAngle));
            for (int x = intX - intHalf; x <= intX + intHalf; x++)
            {
                for (int y = intY - intHalf; y <= intY + intHalf; y++)
                {
                    if (objBitmap.GetPixel(x, y).ToArgb() != Color.Black.ToArgb())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        [Fact]
        public void FormGaugeDrawsNeedleWhereValuePutsIt()
        {
            DashboardView objGauge = (DashboardView)new frmDashboardView().Controls[0];
            Assert.True(Lit(objGauge, 40, 0, 0));
            objGauge.Value = 10;
            // Hiding the base arc leaves the needle as the only thing that can light radius 40.
            objGauge.BaseArcRadius = 0;
            Assert.True(Lit(objGauge, 40, 10, 0));
            Assert.False(Lit(objGauge, 40, 0, 0));
        }

        [Fact]
        public void TimerTickStepsValueUpToMaxThenBackToZero()
        {
            frmDashboardView objForm = new frmDashboardView();
            MethodInfo objTick = typeof(frmDashboardView).GetMethod("objTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int intTick = 1; intTick <= 12; intTick++)
            {
                // Calls the private tick handler through reflection with a null sender and null
                // event args. The expected values climb from 1 to 10, wrap to 0 on the eleventh
                // tick and reach 1 again on the twelfth.
                objTick.Invoke(objForm, new object[2]);
                Assert.Equal(intTick % 11, ((DashboardView)objForm.Controls[0]).Value);
            }
        }

        [Fact]
        public void ScaleLinesAndNumbersStopAtMax()
        {
            DashboardView objGauge = (DashboardView)new frmDashboardView().Controls[0];
            Assert.True(Lit(objGauge, 65, 10, 0));
            Assert.True(Lit(objGauge, 66, 9.2, 0));
            Assert.True(Lit(objGauge, 56, 9.5, 0));
            // Nothing may be drawn just past the maximum, and a label sits at 10 but not at 9.
            Assert.False(Lit(objGauge, 66, 10.2, 1));
            Assert.True(Lit(objGauge, 52, 10, 3));
            Assert.False(Lit(objGauge, 52, 9, 3));
            objGauge.ScaleNumbersStepScaleLines = 0;
            Assert.False(Lit(objGauge, 52, 10, 3));
            objGauge.ScaleLinesMajorStepValue = 0;
            Assert.False(Lit(objGauge, 65, 10, 0));
        }

        [Fact]
        public void OnlyEnabledRangeAndNonEmptyCapTextAreDrawn()
        {
            DashboardView objGauge = (DashboardView)new frmDashboardView().Controls[0];
            objGauge.Range_Idx = 2;
            objGauge.RangeEndValue = 5;
            objGauge.RangeEnabled = true;
            objGauge.CapColors[objGauge.Cap_Idx] = Color.Yellow;
            objGauge.CapPosition = new Point(60, 80);
            objGauge.CapText = "Cap";
            Assert.True(Lit(objGauge, 76, 2.5, 0));
            Assert.False(Lit(objGauge, 76, 7.5, 1));
            // Probes around pixel (70, 85), next to the caption placed at (60, 80).
            Assert.True(Lit(objGauge, 15, -5, 5));

            objGauge.RangeEnabled = false;
            objGauge.CapText = "";
            Assert.False(Lit(objGauge, 76, 2.5, 1));
            Assert.False(Lit(objGauge, 15, -5, 5));
        }
    }
}
