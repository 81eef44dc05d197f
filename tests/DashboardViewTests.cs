using System;
using System.Drawing;
using System.Reflection;
using DashboardControl;
using Xunit;

namespace DashboardControls.Tests
{
    public class DashboardViewTests
    {
        // Is a pixel near this radius and value not black? The form's gauge: centre 70, 70; 0 to 10 over the upper half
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
            Assert.True(Lit(objGauge, 40, 10, 0));
            Assert.False(Lit(objGauge, 40, 0, 0));
        }

        [Fact]
        public void TimerTickStepsValueUpToMaxThenBackToZero()
        {
            frmDashboardView objForm = new frmDashboardView();
            MethodInfo objTick = typeof(frmDashboardView).GetMethod("objTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (float fltValue in new float[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 0, 1 })
            {
                objTick.Invoke(objForm, new object[] { null, EventArgs.Empty });
                Assert.Equal(fltValue, ((DashboardView)objForm.Controls[0]).Value);
            }
        }

        [Fact]
        public void ScaleLinesAndNumbersStopAtMax()
        {
            DashboardView objGauge = (DashboardView)new frmDashboardView().Controls[0];
            Assert.True(Lit(objGauge, 65, 10, 0));
            Assert.True(Lit(objGauge, 66, 9.2, 0));
            Assert.True(Lit(objGauge, 56, 9.5, 0));
            Assert.False(Lit(objGauge, 66, 10.2, 1));
            Assert.True(Lit(objGauge, 52, 10, 3));
            Assert.False(Lit(objGauge, 52, 9, 3));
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
            Assert.True(Lit(objGauge, 15, -5, 5));

            objGauge.RangeEnabled = false;
            objGauge.CapText = "";
            Assert.False(Lit(objGauge, 76, 2.5, 1));
            Assert.False(Lit(objGauge, 15, -5, 5));
        }
    }
}
