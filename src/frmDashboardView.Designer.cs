namespace DashboardControls
{
    partial class frmDashboardView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gaugeOuter = new DashboardControl.DashboardView();
            this.SuspendLayout();
            this.gaugeOuter.BackColor = System.Drawing.Color.Black;
            this.gaugeOuter.BaseArcColor = System.Drawing.Color.Gray;
            this.gaugeOuter.BaseArcRadius = 70;
            this.gaugeOuter.BaseArcStart = 180;
            this.gaugeOuter.BaseArcSweep = 180;
            this.gaugeOuter.BaseArcWidth = 2;
            this.gaugeOuter.Cap_Idx = 1;
            this.gaugeOuter.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.gaugeOuter.CapPosition = new System.Drawing.Point(10, 10);
            this.gaugeOuter.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.gaugeOuter.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.gaugeOuter.CapText = "";
            this.gaugeOuter.Center = new System.Drawing.Point(70, 70);
            this.gaugeOuter.Location = new System.Drawing.Point(92, 12);
            this.gaugeOuter.MaxValue = 10F;
            this.gaugeOuter.MinValue = 0F;
            this.gaugeOuter.Name = "gaugeOuter";
            this.gaugeOuter.NeedleColor1 = DashboardControl.DashboardView.NeedleColorEnum.Green;
            this.gaugeOuter.NeedleColor2 = System.Drawing.Color.White;
            this.gaugeOuter.NeedleRadius = 65;
            this.gaugeOuter.NeedleType = 0;
            this.gaugeOuter.NeedleWidth = 3;
            this.gaugeOuter.Range_Idx = 1;
            this.gaugeOuter.RangeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.gaugeOuter.RangeEnabled = false;
            this.gaugeOuter.RangeEndValue = 1000F;
            this.gaugeOuter.RangeInnerRadius = 10;
            this.gaugeOuter.RangeOuterRadius = 40;
            this.gaugeOuter.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.FromArgb(255, 128, 128),
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.gaugeOuter.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.gaugeOuter.RangesEndValue = new float[] {
        300F,
        1000F,
        0F,
        0F,
        0F};
            this.gaugeOuter.RangesInnerRadius = new int[] {
        70,
        10,
        70,
        70,
        70};
            this.gaugeOuter.RangesOuterRadius = new int[] {
        80,
        40,
        80,
        80,
        80};
            this.gaugeOuter.RangesStartValue = new float[] {
        -100F,
        100F,
        0F,
        0F,
        0F};
            this.gaugeOuter.RangeStartValue = 100F;
            this.gaugeOuter.ScaleLinesInterColor = System.Drawing.Color.White;
            this.gaugeOuter.ScaleLinesInterInnerRadius = 52;
            this.gaugeOuter.ScaleLinesInterOuterRadius = 70;
            this.gaugeOuter.ScaleLinesInterWidth = 1;
            this.gaugeOuter.ScaleLinesMajorColor = System.Drawing.Color.White;
            this.gaugeOuter.ScaleLinesMajorInnerRadius = 60;
            this.gaugeOuter.ScaleLinesMajorOuterRadius = 70;
            this.gaugeOuter.ScaleLinesMajorStepValue = 1F;
            this.gaugeOuter.ScaleLinesMajorWidth = 2;
            this.gaugeOuter.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.gaugeOuter.ScaleLinesMinorInnerRadius = 63;
            this.gaugeOuter.ScaleLinesMinorNumOf = 4;
            this.gaugeOuter.ScaleLinesMinorOuterRadius = 70;
            this.gaugeOuter.ScaleLinesMinorWidth = 1;
            this.gaugeOuter.ScaleNumbersColor = System.Drawing.Color.White;
            this.gaugeOuter.ScaleNumbersFormat = null;
            this.gaugeOuter.ScaleNumbersRadius = 52;
            this.gaugeOuter.ScaleNumbersRotation = 90;
            this.gaugeOuter.ScaleNumbersStartScaleLine = 1;
            this.gaugeOuter.ScaleNumbersStepScaleLines = 2;
            this.gaugeOuter.Size = new System.Drawing.Size(143, 99);
            this.gaugeOuter.TabIndex = 2;
            this.gaugeOuter.Text = "aGauge3";
            this.gaugeOuter.Value = 0F;
            // 
            // frmDashboardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 140);
            this.Controls.Add(this.gaugeOuter);
            this.Name = "frmDashboardView";
            this.Text = "Dashboard View";
            this.ResumeLayout(false);
        }

        private DashboardControl.DashboardView gaugeOuter;

        #endregion
    }
}
