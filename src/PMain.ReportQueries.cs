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
        private void FillPrimaryData()
        {
            DBRes.AddParam(new SqlParameter("@AS_Date", SqlDbType.DateTime)).Value = startDateItem.EditValue;
            DBRes.AddParam(new SqlParameter("@AF_Date", SqlDbType.DateTime)).Value = endDateItem.EditValue;
            DBRes.AddParam(new SqlParameter("@With_Calc_Cost", SqlDbType.Bit)).Value = includeFlagCheck.Checked;
            DBRes.AddParam(new SqlParameter("@User_Cd", SqlDbType.Int)).Value = UserID;
            DBRes.Fill(dataSet, "Sto_Bakhsh_Belletra_Pu_Report", primaryProcedure, CommandType.StoredProcedure);
        }

        private void FillSecondaryData()
        {
            DBRes.AddParam(new SqlParameter("@AS_Date", SqlDbType.DateTime)).Value = fromDateEdit.EditValue;
            DBRes.AddParam(new SqlParameter("@AF_Date", SqlDbType.DateTime)).Value = reportEndItem.EditValue;
            DBRes.AddParam(new SqlParameter("@User_Cd", SqlDbType.Int)).Value = UserID;
            DBRes.Fill(dataSet, "Sto_Bakhsh_Belletra_VC_Report", secondaryProcedure, CommandType.StoredProcedure);
        }

        /// <summary>
        /// فروش
        /// </summary>
        private void FillDetailData()
        {
            DBRes.AddParam(new SqlParameter("@AS_Date", SqlDbType.DateTime)).Value = detailStartItem.EditValue;
            DBRes.AddParam(new SqlParameter("@AF_Date", SqlDbType.DateTime)).Value = detailEndItem.EditValue;
            if (!NULL.Contains(fromStoreItem.EditValue) && (Convert.ToInt32(fromStoreItem.EditValue) > -1))
            {
                DBRes.AddParam(new SqlParameter("@Customer_FCd", SqlDbType.Int)).Value = fromStoreItem.EditValue;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@Customer_FCd", SqlDbType.Int)).Value = DBNull.Value;
            }
            if (!NULL.Contains(toStoreItem.EditValue) && (Convert.ToInt32(toStoreItem.EditValue) > -1))
            {
                DBRes.AddParam(new SqlParameter("@Customer_TCd", SqlDbType.Int)).Value = toStoreItem.EditValue;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@Customer_TCd", SqlDbType.Int)).Value = DBNull.Value;
            }
            DBRes.AddParam(new SqlParameter("@User_Cd", SqlDbType.Int)).Value = UserID;
            DBRes.Fill(dataSet, "Sto_Bakhsh_Belletra_VP_Report", detailProcedure, CommandType.StoredProcedure);
        }

        /// <summary>
        /// خروجی به حسابدارى
        /// </summary>
        private void FillSummaryData()
        {
            DBRes.AddParam(new SqlParameter("@AS_Date", SqlDbType.DateTime)).Value = summaryStartItem.EditValue;
            DBRes.AddParam(new SqlParameter("@AF_Date", SqlDbType.DateTime)).Value = summaryEndItem.EditValue;
            DBRes.AddParam(new SqlParameter("@User_Cd", SqlDbType.Int)).Value = UserID;
            DBRes.Fill(dataSet, "Sto_Bakhsh_Doods_Report_Account", summaryProcedure, CommandType.StoredProcedure);
        }

        /// <summary>
        /// فروش با جزپيشخوان
        /// </summary>
        private void FillExtendedData()
        {
            DBRes.AddParam(new SqlParameter("@AS_Date", SqlDbType.DateTime)).Value = extendedStartItem.EditValue;
            DBRes.AddParam(new SqlParameter("@AF_Date", SqlDbType.DateTime)).Value = extendedEndItem.EditValue;
            if (!NULL.Contains(extendedFromStoreItem.EditValue) && (Convert.ToInt32(extendedFromStoreItem.EditValue) > -1))
            {
                DBRes.AddParam(new SqlParameter("@Customer_FCd", SqlDbType.Int)).Value = extendedFromStoreItem.EditValue;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@Customer_FCd", SqlDbType.Int)).Value = DBNull.Value;
            }
            if (!NULL.Contains(extendedToStoreItem.EditValue) && (Convert.ToInt32(extendedToStoreItem.EditValue) > -1))
            {
                DBRes.AddParam(new SqlParameter("@Customer_TCd", SqlDbType.Int)).Value = extendedToStoreItem.EditValue;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@Customer_TCd", SqlDbType.Int)).Value = DBNull.Value;
            }
            if (NULL.Contains(extendedStatusItem.EditValue) || (Convert.ToInt32(extendedStatusItem.EditValue) < 0))
            {
                DBRes.AddParam(new SqlParameter("@PreShop_Cd", SqlDbType.Int)).Value = DBNull.Value;
            }
            else
            {
                DBRes.AddParam(new SqlParameter("@PreShop_Cd", SqlDbType.Int)).Value = extendedStatusItem.EditValue;
            }
            DBRes.AddParam(new SqlParameter("@User_Cd", SqlDbType.Int)).Value = UserID;
            DBRes.Fill(dataSet, "Sto_Bakhsh_Belletra_VP_Report_PreShop", extendedProcedure, CommandType.StoredProcedure);
        }
    }
}
