namespace Sto_Move_Belletra
{
    // The lines of the orders of a period between two warehouses, with pre-shop (the pre-shop tab's
    // table, the same columns as repTotal1's): repTotal1's layout under its own title.
    public class repTotal2 : repTotal1
    {
        public repTotal2()
        {
            titleLabel.Text = "Transfer lines with pre-shop";
        }
    }
}
