namespace TelmeNia
{
    // Report Delivery: the twin of Doctor Signature over the signed tests not yet delivered.
    public class frmPending : frmDoctorSignat
    {
        public frmPending()
        {
            listWhere = "bd_sign='Y' and bd_rpt_deliv='N'";
            doneField = "bd_rpt_deliv";
            this.Name = "frmPending";
            this.Text = "Report Delivery";
        }
    }
}
