/*
 * Animates the form's single gauge: every 300 ms the tick handler writes a counter into its Value,
 * giving 1 through 10, then 0, 1 again with MaxValue 10.
 */
using System;
using System.Windows.Forms;

namespace DashboardControls
{
    public partial class frmDashboardView : Form
    {
        private int intValue = 1;

        public frmDashboardView()
        {
            InitializeComponent();

            // Steps the gauge value up repeatedly, wrapping back to zero at the maximum
            Timer objTimer = new Timer();
            objTimer.Interval = 300;
            objTimer.Tick += new EventHandler(objTimer_Tick);
            objTimer.Enabled = true;
            objTimer.Start();
        }

        void objTimer_Tick(object sender, EventArgs e)
        {
            // MaxValue itself is still shown before the counter resets to zero.
            if (gaugeOuter.MaxValue == intValue)
            {
                gaugeOuter.Value = intValue;
                intValue = 0;
            }
            else
            {
                gaugeOuter.Value = intValue;
                intValue++;
            }
        }
    }
}
