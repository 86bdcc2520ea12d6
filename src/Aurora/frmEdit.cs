using System;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace Aurora
{
    public partial class frmEdit : Form
    {
        private void UpdateRange(double min, double max)
        {
            // Any exception here, even after a partial update, switches to the fixed 0–7000 scale.
            try
            {
                this.mtrPower.Range = new Range(min, max);
                // Zones split at 40% and 60% of the span; min 1000, max 6000 gives 3000 and 4000.
                double range1 = (max - min) * .4 + min;
                double range2 = (max - min) * .6 + min;
                this.mtrPower.RangeFills[0].Range = new Range(min, range1);
                this.mtrPower.RangeFills[1].Range = new Range(range1, range2);
                this.mtrPower.RangeFills[2].Range = new Range(range2, max);
            }
            catch
            {
                this.mtrPower.Range = new Range(0, 7000);
                // 2800 and 4200 are 40% and 60% of 7000, as in the main path.
                double range1 = 2800;
                double range2 = 4200;
                this.mtrPower.RangeFills[0].Range = new Range(0, range1);
                this.mtrPower.RangeFills[1].Range = new Range(range1, range2);
                this.mtrPower.RangeFills[2].Range = new Range(range2, 7000);
            }
        }

        private void cmdNewWin_Click(object sender, EventArgs e)
        {
            this.ReloadHistogram(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
