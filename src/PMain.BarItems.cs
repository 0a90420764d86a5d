/*
 * Handles the toolbar clicks of the five tabs wired in PMain.Designer.cs. It covers Excel export
 * of the orders grid and the four report grids, and printing of the VC, sales and pre-shop reports
 * from tables already loaded into dataSet. It also saves or deletes the XML layout files of the
 * grid views, and disposes the form's components. Each print handler reads the table named by its
 * tab's procedure field, so the matching load must have run first. Each layout Save is paired with
 * a Reset that uses the same looked-up file name under Application.StartupPath.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using PluginInterface;
using System.IO;
using DevExpress.Data;

namespace Sto_Move_Belletra
{
    public partial class PMain : FormPlugin
    {
        #region Events
        private void RefreshAll(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Button states are recomputed only after ReloadOrders returns, so they are taken from
            // the reloaded orders rather than the previous ones.
            ReloadOrders();
            UpdateButtonStates();
        }

        private void ExportOrdersToExcel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ToExcel gets a title and the grid control; the orders, account and VC exports pass
            // the same title literal, while sales and pre-shop pass their own.
            ToExcel("รายการนับสินค้าคงเหลือ", ordersGrid);
        }

        private void ExportAccountToExcel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel("รายการนับสินค้าคงเหลือ", accountGrid);
        }


        private void ExportVcToExcel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel("รายการนับสินค้าคงเหลือ", vcGrid);
        }

        private void ExportSalesToExcel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel("รายการเอกสารขอย้าย", salesGrid);
        }

        private void ExportPreShopToExcel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel(StringLookup.bu(1194142019), preShopGrid);
        }

        private void PrintTotalsReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // IndexOf returns -1 when dataSet holds no table of that name, meaning the VC load has
            // not created it yet; a table that exists with no rows passes this check and is still
            // handed to the report.
            if (dataSet.Tables.IndexOf(vcProcedure) < 0)
            {
                SetOrShowErrMsg("ไม่มีข้อมูล!");
                return;
            }
            repTotal report = new repTotal();
            // Both EditValues are formatted as dd/MM/yyyy; string.Format renders a null argument
            // as an empty string, so an unset date leaves its side of the range blank.
            report.lbDate.Text = string.Format("วันที่ {0:dd/MM/yyyy} ถึง {1:dd/MM/yyyy}", vcStartItem.EditValue, vcEndItem.EditValue);
            // DataTable.Copy clones structure and rows, so a later reload that changes the dataSet
            // table does not alter the data this report holds.
            report.dt = dataSet.Tables[vcProcedure].Copy();
            ShowPrint(report);
        }

        private void PrintSalesReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The sales report and the sales summary share this table, so one sales load serves
            // both prints.
            if (dataSet.Tables.IndexOf(salesProcedure) < 0)
            {
                SetOrShowErrMsg("ไม่มีข้อมูล!");
                return;
            }
            repTotal1 report = new repTotal1();
            report.lbDate.Text = string.Format("วันที่ {0:dd/MM/yyyy} ถึง {1:dd/MM/yyyy}", salesStartItem.EditValue, salesEndItem.EditValue);
            // GetDisplayText turns the selected i_ID into the c_Name shown by storeRepository, so
            // the report shows warehouse names rather than ids.
            report.lbFromWarehouse.Text = fromStoreItem.Edit.GetDisplayText(fromStoreItem.EditValue);
            report.lbToWarehouse.Text = toStoreItem.Edit.GetDisplayText(toStoreItem.EditValue);
            report.dt = dataSet.Tables[salesProcedure].Copy();
            ShowPrint(report);
        }
        private void PrintSalesSummary(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dataSet.Tables.IndexOf(salesProcedure) < 0)
            {
                SetOrShowErrMsg("ไม่มีข้อมูล!");
                return;
            }
            // Differs from PrintSalesReport only in the report class; labels and data are filled
            // the same way.
            repTotal11 report = new repTotal11();
            report.lbDate.Text = string.Format("วันที่ {0:dd/MM/yyyy} ถึง {1:dd/MM/yyyy}", salesStartItem.EditValue, salesEndItem.EditValue);
            report.lbFromWarehouse.Text = fromStoreItem.Edit.GetDisplayText(fromStoreItem.EditValue);
            report.lbToWarehouse.Text = toStoreItem.Edit.GetDisplayText(toStoreItem.EditValue);
            report.dt = dataSet.Tables[salesProcedure].Copy();
            ShowPrint(report);
        }
        private void PrintPreShopReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dataSet.Tables.IndexOf(preShopProcedure) < 0)
            {
                SetOrShowErrMsg("ไม่มีข้อมูล!");
                return;
            }
            repTotal2 report = new repTotal2();

            report.lbDate.Text = string.Format("วันที่ {0:dd/MM/yyyy} ถึง {1:dd/MM/yyyy}", preShopStartItem.EditValue, preShopEndItem.EditValue);
            // The pre-shop tab uses its own warehouse editors, and the preShopStatusItem choice is
            // not written to the report.
            report.lbFromWarehouse.Text = preShopFromStoreItem.Edit.GetDisplayText(preShopFromStoreItem.EditValue);
            report.lbToWarehouse.Text = preShopToStoreItem.Edit.GetDisplayText(preShopToStoreItem.EditValue);

            report.dt = dataSet.Tables[preShopProcedure].Copy();
            ShowPrint(report);
        }

        #region LayoutSave

        private void SaveLayouts(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Each view is written to its own looked-up file name, which ResetLayouts deletes;
                // if the first write throws, the second view is not saved.
                ordersGridView.SaveLayoutToXml(Application.StartupPath + StringLookup.bu(1194135776));
                lineGridView.SaveLayoutToXml(Application.StartupPath + StringLookup.bu(1194136512));
            }
            catch (IOException ex)
            {
                // Only IOException is caught here; returning early skips the success message.
                SetOrShowErrMsg(ex.Message);
                return;
            }
            // SetOrShowErrMsg carries the success text as well as errors.
            SetOrShowErrMsg("บันทึกสำเร็จ");
        }

        private void ResetLayouts(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any answer but Yes leaves both files untouched.
            if (MessageBox.Show(@"คุณต้องการบันทึก Layout นี้ให้เป็นค่าเริ่มต้น หรือไม่", @"บันทึกค่าเริ่มต้น", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The File.Exists check makes a missing file a no-op, so a reset succeeds even when no
            // layout was ever saved.
            if (File.Exists(Application.StartupPath + StringLookup.bu(1194135776)))
            {
                try
                {
                    File.Delete(Application.StartupPath + StringLookup.bu(1194135776));
                }
                catch (IOException ex)
                {
                    // Returning here leaves the line-view file in place when the orders-view file
                    // could not be deleted.
                    SetOrShowErrMsg(ex.Message);
                    return;
                }
            }
            if (File.Exists(Application.StartupPath + StringLookup.bu(1194136512)))
            {
                try
                {
                    File.Delete(Application.StartupPath + StringLookup.bu(1194136512));
                }
                catch (IOException ex)
                {
                    SetOrShowErrMsg(ex.Message);
                    return;
                }
            }
            // Only the files are removed; the views on screen keep their current layout.
            SetOrShowErrMsg("บันทึก Layout เป็นค่าเริ่มต้นสำเร็จ");
        }

        private void SaveAccountLayout(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Uses the same looked-up file name that ResetAccountLayout deletes.
                accountGridView.SaveLayoutToXml(Application.StartupPath + StringLookup.bu(1194136553));
            }
            catch (IOException ex)
            {
                SetOrShowErrMsg(ex.Message);
                return;
            }
            SetOrShowErrMsg("บันทึกสำเร็จ");
        }

        private void ResetAccountLayout(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show(@"คุณต้องการบันทึก Layout นี้ให้เป็นค่าเริ่มต้น หรือไม่", @"บันทึกค่าเริ่มต้น", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (File.Exists(Application.StartupPath + StringLookup.bu(1194136553)))
            {
                try
                {
                    File.Delete(Application.StartupPath + StringLookup.bu(1194136553));
                }
                catch (IOException ex)
                {
                    SetOrShowErrMsg(ex.Message);
                    return;
                }
            }
            SetOrShowErrMsg("บันทึก Layout เป็นค่าเริ่มต้นสำเร็จ");
        }

        private void SaveVcLayout(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Uses the same looked-up file name that ResetVcLayout deletes.
                vcGridView.SaveLayoutToXml(Application.StartupPath + StringLookup.bu(1194136502));
            }
            catch (IOException ex)
            {
                SetOrShowErrMsg(ex.Message);
                return;
            }
            SetOrShowErrMsg("บันทึกสำเร็จ");
        }

        private void ResetVcLayout(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show(@"คุณต้องการบันทึก Layout นี้ให้เป็นค่าเริ่มต้น หรือไม่", @"บันทึกค่าเริ่มต้น", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (File.Exists(Application.StartupPath + StringLookup.bu(1194136502)))
            {
                try
                {
                    File.Delete(Application.StartupPath + StringLookup.bu(1194136502));
                }
                catch (IOException ex)
                {
                    SetOrShowErrMsg(ex.Message);
                    return;
                }
            }
            SetOrShowErrMsg("บันทึก Layout เป็นค่าเริ่มต้นสำเร็จ");
        }

        #endregion
        #endregion

        #region Functions
        protected override void Dispose(bool disposing)
        {
            // The bar managers and the order context menu are created with this.components, so
            // disposing it releases them too; the null check covers a form whose
            // InitializeComponent never ran.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class is disposed in both paths, including when disposing is false.
            base.Dispose(disposing);
        }
        #endregion
    }
}
