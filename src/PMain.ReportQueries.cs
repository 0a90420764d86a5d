/*
 * Loads the data behind several report tabs. Each Fill method reads a date range, and for
 * FillSalesReport and FillPreShopReport also optional store and status filters, from that tab's
 * editors. It queues these on DBRes with AddParam, together with UserID, and then calls DBRes.Fill
 * with dataSet, a report table name and a procedure name held in a field. Every method makes its
 * AddParam calls before its Fill call.
 */
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using Sto_Move_Belletra;
using Sto_Move_Belletra.Properties;

namespace Sto_Move_Belletra
{
    public partial class PMain : PluginInterface.FormPlugin
    {
        private void FillOrders()
        {
            DBRes.AddParam(new SqlParameter("@AS_Date", SqlDbType.DateTime)).Value = startDateItem.EditValue;
            DBRes.AddParam(new SqlParameter("@AF_Date", SqlDbType.DateTime)).Value = endDateItem.EditValue;
            // The checkbox state goes in as the bit @With_Calc_Cost, alongside the date range.
            DBRes.AddParam(new SqlParameter("@With_Calc_Cost", SqlDbType.Bit)).Value = withCostCheck.Checked;
            // UserID is the last parameter in every method here, added just before Fill.
            DBRes.AddParam(new SqlParameter("@User_Cd", SqlDbType.Int)).Value = UserID;
            DBRes.Fill(dataSet, "Sto_Bakhsh_Belletra_Pu_Report", ordersProcedure, CommandType.StoredProcedure);
        }

        /// <summary>
        /// Takes only the date range and UserID, with no cost flag.
        /// </summary>
        private void FillVcReport()
        {
            DBRes.AddParam(new SqlParameter("@AS_Date", SqlDbType.DateTime)).Value = vcStartItem.EditValue;
            DBRes.AddParam(new SqlParameter("@AF_Date", SqlDbType.DateTime)).Value = vcEndItem.EditValue;
            DBRes.AddParam(new SqlParameter("@User_Cd", SqlDbType.Int)).Value = UserID;
            DBRes.Fill(dataSet, "Sto_Bakhsh_Belletra_VC_Report", vcProcedure, CommandType.StoredProcedure);
        }

        /// <summary>
        /// فروش
        /// </summary>
        private void FillSalesReport()
        {
            DBRes.AddParam(new SqlParameter("@AS_Date", SqlDbType.DateTime)).Value = salesStartItem.EditValue;
            DBRes.AddParam(new SqlParameter("@AF_Date", SqlDbType.DateTime)).Value = salesEndItem.EditValue;
            // A store filter is sent only when its value is not in NULL and converts to 0 or more.
            // The && short-circuits, so Convert.ToInt32 never sees a value found in NULL. For
            // example, -1 sends DBNull and 12 sends 12. A value Convert.ToInt32 cannot convert
            // throws before Fill runs.
            if (!NULL.Contains(fromStoreItem.EditValue) && (Convert.ToInt32(fromStoreItem.EditValue) > -1))
            {
                DBRes.AddParam(new SqlParameter("@Customer_FCd", SqlDbType.Int)).Value = fromStoreItem.EditValue;
            }
            else
            {
                // DBNull keeps @Customer_FCd in the call with a null value rather than dropping
                // the parameter.
                DBRes.AddParam(new SqlParameter("@Customer_FCd", SqlDbType.Int)).Value = DBNull.Value;
            }
            // The same rule applies to the to-store editor, so each bound can be left open on its
            // own.
            if (!NULL.Contains(toStoreItem.EditValue) && (Convert.ToInt32(toStoreItem.EditValue) > -1))
            {
                DBRes.AddParam(new SqlParameter("@Customer_TCd", SqlDbType.Int)).Value = toStoreItem.EditValue;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@Customer_TCd", SqlDbType.Int)).Value = DBNull.Value;
            }
            DBRes.AddParam(new SqlParameter("@User_Cd", SqlDbType.Int)).Value = UserID;
            DBRes.Fill(dataSet, "Sto_Bakhsh_Belletra_VP_Report", salesProcedure, CommandType.StoredProcedure);
        }

        /// <summary>
        /// خروجی به حسابدارى
        /// </summary>
        private void FillAccountReport()
        {
            DBRes.AddParam(new SqlParameter("@AS_Date", SqlDbType.DateTime)).Value = accountStartItem.EditValue;
            DBRes.AddParam(new SqlParameter("@AF_Date", SqlDbType.DateTime)).Value = accountEndItem.EditValue;
            DBRes.AddParam(new SqlParameter("@User_Cd", SqlDbType.Int)).Value = UserID;
            DBRes.Fill(dataSet, "Sto_Bakhsh_Doods_Report_Account", accountProcedure, CommandType.StoredProcedure);
        }

        /// <summary>
        /// فروش با جزپيشخوان
        /// </summary>
        private void FillPreShopReport()
        {
            DBRes.AddParam(new SqlParameter("@AS_Date", SqlDbType.DateTime)).Value = preShopStartItem.EditValue;
            DBRes.AddParam(new SqlParameter("@AF_Date", SqlDbType.DateTime)).Value = preShopEndItem.EditValue;
            // Same filter rule as FillSalesReport, read from the preShop editors.
            if (!NULL.Contains(preShopFromStoreItem.EditValue) && (Convert.ToInt32(preShopFromStoreItem.EditValue) > -1))
            {
                DBRes.AddParam(new SqlParameter("@Customer_FCd", SqlDbType.Int)).Value = preShopFromStoreItem.EditValue;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@Customer_FCd", SqlDbType.Int)).Value = DBNull.Value;
            }
            if (!NULL.Contains(preShopToStoreItem.EditValue) && (Convert.ToInt32(preShopToStoreItem.EditValue) > -1))
            {
                DBRes.AddParam(new SqlParameter("@Customer_TCd", SqlDbType.Int)).Value = preShopToStoreItem.EditValue;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@Customer_TCd", SqlDbType.Int)).Value = DBNull.Value;
            }
            // This test is the store test turned around (in NULL or below 0 gives DBNull), so it
            // accepts the same values: 0 sends 0, while -1 sends DBNull.
            if (NULL.Contains(preShopStatusItem.EditValue) || (Convert.ToInt32(preShopStatusItem.EditValue) < 0))
            {
                DBRes.AddParam(new SqlParameter("@PreShop_Cd", SqlDbType.Int)).Value = DBNull.Value;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@PreShop_Cd", SqlDbType.Int)).Value = preShopStatusItem.EditValue;
            }
            DBRes.AddParam(new SqlParameter("@User_Cd", SqlDbType.Int)).Value = UserID;
            // Sends the same parameters as FillSalesReport plus @PreShop_Cd.
            DBRes.Fill(dataSet, "Sto_Bakhsh_Belletra_VP_Report_PreShop", preShopProcedure, CommandType.StoredProcedure);
        }
    }
}
