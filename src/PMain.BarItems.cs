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
            ReloadMainData();
            UpdateButtonStates();
        }

        private void ExportOverviewToExcel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel("รายการนับสินค้าคงเหลือ", overviewGrid);
        }

        private void ExportStockToExcel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel("รายการนับสินค้าคงเหลือ", stockGrid);
        }


        private void ExportDetailToExcel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel("รายการนับสินค้าคงเหลือ", detailGrid);
        }

        private void ExportTransferToExcel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel("รายการเอกสารขอย้าย", transferGrid);
        }

        private void ExportIssueToExcel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ToExcel(StringLookup.bu(1194142019), issueGrid);
        }

        private void PrintTotalsReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dataSet.Tables.IndexOf(secondaryProcedure) < 0)
            {
                SetOrShowErrMsg("ไม่มีข้อมูล!");
                return;
            }
            repTotal report = new repTotal();
            report.lbDate.Text = string.Format("วันที่ {0:dd/MM/yyyy} ถึง {1:dd/MM/yyyy}", fromDateEdit.EditValue, reportEndItem.EditValue);
            report.dt = dataSet.Tables[secondaryProcedure].Copy();
            ShowPrint(report);
        }

        private void PrintTransferReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dataSet.Tables.IndexOf(detailProcedure) < 0)
            {
                SetOrShowErrMsg("ไม่มีข้อมูล!");
                return;
            }
            repTotal1 report = new repTotal1();
            report.lbDate.Text = string.Format("วันที่ {0:dd/MM/yyyy} ถึง {1:dd/MM/yyyy}", detailStartItem.EditValue, detailEndItem.EditValue);
            report.lbFromWarehouse.Text = fromStoreItem.Edit.GetDisplayText(fromStoreItem.EditValue);
            report.lbToWarehouse.Text = toStoreItem.Edit.GetDisplayText(toStoreItem.EditValue);
            report.dt = dataSet.Tables[detailProcedure].Copy();
            ShowPrint(report);
        }
        private void PrintTransferSummary(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dataSet.Tables.IndexOf(detailProcedure) < 0)
            {
                SetOrShowErrMsg("ไม่มีข้อมูล!");
                return;
            }
            repTotal11 report = new repTotal11();
            report.lbDate.Text = string.Format("วันที่ {0:dd/MM/yyyy} ถึง {1:dd/MM/yyyy}", detailStartItem.EditValue, detailEndItem.EditValue);
            report.lbFromWarehouse.Text = fromStoreItem.Edit.GetDisplayText(fromStoreItem.EditValue);
            report.lbToWarehouse.Text = toStoreItem.Edit.GetDisplayText(toStoreItem.EditValue);
            report.dt = dataSet.Tables[detailProcedure].Copy();
            ShowPrint(report);
        }
        private void PrintIssueReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dataSet.Tables.IndexOf(extendedProcedure) < 0)
            {
                SetOrShowErrMsg("ไม่มีข้อมูล!");
                return;
            }
            repTotal2 report = new repTotal2();

            report.lbDate.Text = string.Format("วันที่ {0:dd/MM/yyyy} ถึง {1:dd/MM/yyyy}", extendedStartItem.EditValue, extendedEndItem.EditValue);
            report.lbFromWarehouse.Text = extendedFromStoreItem.Edit.GetDisplayText(extendedFromStoreItem.EditValue);
            report.lbToWarehouse.Text = extendedToStoreItem.Edit.GetDisplayText(extendedToStoreItem.EditValue);

            report.dt = dataSet.Tables[extendedProcedure].Copy();
            ShowPrint(report);
        }

        #region LayoutSave

        private void SaveLayouts(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                summaryGridView.SaveLayoutToXml(Application.StartupPath + StringLookup.bu(1194135776));
                overviewGridView.SaveLayoutToXml(Application.StartupPath + StringLookup.bu(1194136512));
            }
            catch (IOException ex)
            {
                SetOrShowErrMsg(ex.Message);
                return;
            }
            SetOrShowErrMsg("บันทึกสำเร็จ");
        }

        private void ResetLayouts(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show(@"คุณต้องการบันทึก Layout นี้ให้เป็นค่าเริ่มต้น หรือไม่", @"บันทึกค่าเริ่มต้น", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            if (File.Exists(Application.StartupPath + StringLookup.bu(1194135776)))
            {
                try
                {
                    File.Delete(Application.StartupPath + StringLookup.bu(1194135776));
                }
                catch (IOException ex)
                {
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
            SetOrShowErrMsg("บันทึก Layout เป็นค่าเริ่มต้นสำเร็จ");
        }

        private void SaveStockLayout(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                stockGridView.SaveLayoutToXml(Application.StartupPath + StringLookup.bu(1194136553));
            }
            catch (IOException ex)
            {
                SetOrShowErrMsg(ex.Message);
                return;
            }
            SetOrShowErrMsg("บันทึกสำเร็จ");
        }

        private void ResetStockLayout(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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

        private void SaveDetailLayout(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                detailGridView.SaveLayoutToXml(Application.StartupPath + StringLookup.bu(1194136502));
            }
            catch (IOException ex)
            {
                SetOrShowErrMsg(ex.Message);
                return;
            }
            SetOrShowErrMsg("บันทึกสำเร็จ");
        }

        private void ResetDetailLayout(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
