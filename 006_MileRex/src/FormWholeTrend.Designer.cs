using System;
using System.Collections.Generic;

namespace MileRex
{
    public partial class FormWholeTrend
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWholeTrend));
            this.panel_FormTrend = new System.Windows.Forms.Panel();
            this.panel_partFrameInfo = new System.Windows.Forms.Panel();
            this.label_recordTimeString = new System.Windows.Forms.Label();
            this.label_interverCount = new System.Windows.Forms.Label();
            this.label_recordTime = new System.Windows.Forms.Label();
            this.label_startFrameNo = new System.Windows.Forms.Label();
            this.label_interver = new System.Windows.Forms.Label();
            this.label_FrameNoCount = new System.Windows.Forms.Label();
            this.label_maxTemp = new System.Windows.Forms.Label();
            this.label_minTemp = new System.Windows.Forms.Label();
            this.label_min = new System.Windows.Forms.Label();
            this.label_max = new System.Windows.Forms.Label();
            this.panel_wholeFrameTrend = new MileRex.BackGroundPanelTrend();
            this.panel_wholeFramInfo = new System.Windows.Forms.Panel();
            this.label_pRecordTimeString = new System.Windows.Forms.Label();
            this.label_pRecordTime = new System.Windows.Forms.Label();
            this.label_pInterverCount = new System.Windows.Forms.Label();
            this.label_pInterver = new System.Windows.Forms.Label();
            this.label_p_maxTemp = new System.Windows.Forms.Label();
            this.label_p_minTemp = new System.Windows.Forms.Label();
            this.label_p_min = new System.Windows.Forms.Label();
            this.label_p_max = new System.Windows.Forms.Label();
            this.label_Nop = new System.Windows.Forms.Label();
            this.label_frameNop = new System.Windows.Forms.Label();
            this.panel_partFrameTrend = new MileRex.BackGroundPanelPTrend();
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.menuItem_exportData = new System.Windows.Forms.MenuItem();
            this.menuItem_delete = new System.Windows.Forms.MenuItem();
            this.panel_FormTrend.SuspendLayout();
            this.panel_partFrameInfo.SuspendLayout();
            this.panel_wholeFramInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_FormTrend
            // 
            this.panel_FormTrend.BackColor = System.Drawing.Color.White;
            this.panel_FormTrend.Controls.Add(this.panel_partFrameInfo);
            this.panel_FormTrend.Controls.Add(this.panel_wholeFrameTrend);
            this.panel_FormTrend.Controls.Add(this.panel_wholeFramInfo);
            this.panel_FormTrend.Controls.Add(this.panel_partFrameTrend);
            this.panel_FormTrend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_FormTrend.Location = new System.Drawing.Point(0, 0);
            this.panel_FormTrend.Name = "panel_FormTrend";
            this.panel_FormTrend.Size = new System.Drawing.Size(783, 299);
            this.panel_FormTrend.TabIndex = 1;
            // 
            // panel_partFrameInfo
            // 
            this.panel_partFrameInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_partFrameInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_partFrameInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_partFrameInfo.Controls.Add(this.label_recordTimeString);
            this.panel_partFrameInfo.Controls.Add(this.label_interverCount);
            this.panel_partFrameInfo.Controls.Add(this.label_recordTime);
            this.panel_partFrameInfo.Controls.Add(this.label_startFrameNo);
            this.panel_partFrameInfo.Controls.Add(this.label_interver);
            this.panel_partFrameInfo.Controls.Add(this.label_FrameNoCount);
            this.panel_partFrameInfo.Controls.Add(this.label_maxTemp);
            this.panel_partFrameInfo.Controls.Add(this.label_minTemp);
            this.panel_partFrameInfo.Controls.Add(this.label_min);
            this.panel_partFrameInfo.Controls.Add(this.label_max);
            this.panel_partFrameInfo.Location = new System.Drawing.Point(1, 247);
            this.panel_partFrameInfo.Name = "panel_partFrameInfo";
            this.panel_partFrameInfo.Size = new System.Drawing.Size(366, 52);
            this.panel_partFrameInfo.TabIndex = 0;
            // 
            // label_recordTimeString
            // 
            this.label_recordTimeString.AutoSize = true;
            this.label_recordTimeString.Location = new System.Drawing.Point(226, 4);
            this.label_recordTimeString.Name = "label_recordTimeString";
            this.label_recordTimeString.Size = new System.Drawing.Size(23, 12);
            this.label_recordTimeString.TabIndex = 14;
            this.label_recordTimeString.Text = "   ";
            // 
            // label_interverCount
            // 
            this.label_interverCount.AutoSize = true;
            this.label_interverCount.Location = new System.Drawing.Point(329, 30);
            this.label_interverCount.Name = "label_interverCount";
            this.label_interverCount.Size = new System.Drawing.Size(23, 12);
            this.label_interverCount.TabIndex = 12;
            this.label_interverCount.Text = "   ";
            this.label_interverCount.Visible = false;
            // 
            // label_recordTime
            // 
            this.label_recordTime.AutoSize = true;
            this.label_recordTime.Location = new System.Drawing.Point(117, 4);
            this.label_recordTime.Name = "label_recordTime";
            this.label_recordTime.Size = new System.Drawing.Size(65, 12);
            this.label_recordTime.TabIndex = 13;
            this.label_recordTime.Text = "录制时间：";
            // 
            // label_startFrameNo
            // 
            this.label_startFrameNo.AutoSize = true;
            this.label_startFrameNo.Location = new System.Drawing.Point(4, 4);
            this.label_startFrameNo.Name = "label_startFrameNo";
            this.label_startFrameNo.Size = new System.Drawing.Size(41, 12);
            this.label_startFrameNo.TabIndex = 7;
            this.label_startFrameNo.Text = "帧号：";
            // 
            // label_interver
            // 
            this.label_interver.AutoSize = true;
            this.label_interver.Location = new System.Drawing.Point(267, 30);
            this.label_interver.Name = "label_interver";
            this.label_interver.Size = new System.Drawing.Size(65, 12);
            this.label_interver.TabIndex = 11;
            this.label_interver.Text = "采样频率：";
            this.label_interver.Visible = false;
            // 
            // label_FrameNoCount
            // 
            this.label_FrameNoCount.AutoSize = true;
            this.label_FrameNoCount.Location = new System.Drawing.Point(83, 5);
            this.label_FrameNoCount.Name = "label_FrameNoCount";
            this.label_FrameNoCount.Size = new System.Drawing.Size(23, 12);
            this.label_FrameNoCount.TabIndex = 8;
            this.label_FrameNoCount.Text = "   ";
            // 
            // label_maxTemp
            // 
            this.label_maxTemp.AutoSize = true;
            this.label_maxTemp.Location = new System.Drawing.Point(83, 30);
            this.label_maxTemp.Name = "label_maxTemp";
            this.label_maxTemp.Size = new System.Drawing.Size(23, 12);
            this.label_maxTemp.TabIndex = 6;
            this.label_maxTemp.Text = "   ";
            // 
            // label_minTemp
            // 
            this.label_minTemp.AutoSize = true;
            this.label_minTemp.Location = new System.Drawing.Point(226, 30);
            this.label_minTemp.Name = "label_minTemp";
            this.label_minTemp.Size = new System.Drawing.Size(35, 12);
            this.label_minTemp.TabIndex = 5;
            this.label_minTemp.Text = "     ";
            // 
            // label_min
            // 
            this.label_min.AutoSize = true;
            this.label_min.Location = new System.Drawing.Point(117, 30);
            this.label_min.Name = "label_min";
            this.label_min.Size = new System.Drawing.Size(53, 12);
            this.label_min.TabIndex = 4;
            this.label_min.Text = "低温值：";
            // 
            // label_max
            // 
            this.label_max.AutoSize = true;
            this.label_max.Location = new System.Drawing.Point(4, 30);
            this.label_max.Name = "label_max";
            this.label_max.Size = new System.Drawing.Size(53, 12);
            this.label_max.TabIndex = 3;
            this.label_max.Text = "高温值：";
            // 
            // panel_wholeFrameTrend
            // 
            this.panel_wholeFrameTrend._fTrend = null;
            this.panel_wholeFrameTrend.BackColor = System.Drawing.Color.White;
            this.panel_wholeFrameTrend.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_wholeFrameTrend.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel_wholeFrameTrend.Location = new System.Drawing.Point(0, 0);
            this.panel_wholeFrameTrend.Name = "panel_wholeFrameTrend";
            this.panel_wholeFrameTrend.Size = new System.Drawing.Size(367, 248);
            this.panel_wholeFrameTrend.TabIndex = 1;
            this.panel_wholeFrameTrend.MouseLeave += new System.EventHandler(this.panel_wholeFrameTrend_MouseLeave);
            this.panel_wholeFrameTrend.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_wholeFrameTrend_MouseMove);
            this.panel_wholeFrameTrend.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_wholeFrameTrend_MouseDown);
            this.panel_wholeFrameTrend.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_wholeFrameTrend_MouseUp);
            // 
            // panel_wholeFramInfo
            // 
            this.panel_wholeFramInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_wholeFramInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_wholeFramInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_wholeFramInfo.Controls.Add(this.label_pRecordTimeString);
            this.panel_wholeFramInfo.Controls.Add(this.label_pRecordTime);
            this.panel_wholeFramInfo.Controls.Add(this.label_pInterverCount);
            this.panel_wholeFramInfo.Controls.Add(this.label_pInterver);
            this.panel_wholeFramInfo.Controls.Add(this.label_p_maxTemp);
            this.panel_wholeFramInfo.Controls.Add(this.label_p_minTemp);
            this.panel_wholeFramInfo.Controls.Add(this.label_p_min);
            this.panel_wholeFramInfo.Controls.Add(this.label_p_max);
            this.panel_wholeFramInfo.Controls.Add(this.label_Nop);
            this.panel_wholeFramInfo.Controls.Add(this.label_frameNop);
            this.panel_wholeFramInfo.Location = new System.Drawing.Point(366, 247);
            this.panel_wholeFramInfo.Name = "panel_wholeFramInfo";
            this.panel_wholeFramInfo.Size = new System.Drawing.Size(417, 52);
            this.panel_wholeFramInfo.TabIndex = 1;
            // 
            // label_pRecordTimeString
            // 
            this.label_pRecordTimeString.AutoSize = true;
            this.label_pRecordTimeString.Location = new System.Drawing.Point(244, 4);
            this.label_pRecordTimeString.Name = "label_pRecordTimeString";
            this.label_pRecordTimeString.Size = new System.Drawing.Size(23, 12);
            this.label_pRecordTimeString.TabIndex = 16;
            this.label_pRecordTimeString.Text = "   ";
            // 
            // label_pRecordTime
            // 
            this.label_pRecordTime.AutoSize = true;
            this.label_pRecordTime.Location = new System.Drawing.Point(126, 5);
            this.label_pRecordTime.Name = "label_pRecordTime";
            this.label_pRecordTime.Size = new System.Drawing.Size(65, 12);
            this.label_pRecordTime.TabIndex = 15;
            this.label_pRecordTime.Text = "录制时间：";
            // 
            // label_pInterverCount
            // 
            this.label_pInterverCount.AutoSize = true;
            this.label_pInterverCount.Location = new System.Drawing.Point(371, 30);
            this.label_pInterverCount.Name = "label_pInterverCount";
            this.label_pInterverCount.Size = new System.Drawing.Size(23, 12);
            this.label_pInterverCount.TabIndex = 14;
            this.label_pInterverCount.Text = "   ";
            this.label_pInterverCount.Visible = false;
            // 
            // label_pInterver
            // 
            this.label_pInterver.AutoSize = true;
            this.label_pInterver.Location = new System.Drawing.Point(300, 30);
            this.label_pInterver.Name = "label_pInterver";
            this.label_pInterver.Size = new System.Drawing.Size(65, 12);
            this.label_pInterver.TabIndex = 13;
            this.label_pInterver.Text = "采样频率：";
            this.label_pInterver.Visible = false;
            // 
            // label_p_maxTemp
            // 
            this.label_p_maxTemp.AutoSize = true;
            this.label_p_maxTemp.Location = new System.Drawing.Point(89, 30);
            this.label_p_maxTemp.Name = "label_p_maxTemp";
            this.label_p_maxTemp.Size = new System.Drawing.Size(23, 12);
            this.label_p_maxTemp.TabIndex = 12;
            this.label_p_maxTemp.Text = "   ";
            // 
            // label_p_minTemp
            // 
            this.label_p_minTemp.AutoSize = true;
            this.label_p_minTemp.Location = new System.Drawing.Point(244, 30);
            this.label_p_minTemp.Name = "label_p_minTemp";
            this.label_p_minTemp.Size = new System.Drawing.Size(35, 12);
            this.label_p_minTemp.TabIndex = 11;
            this.label_p_minTemp.Text = "     ";
            // 
            // label_p_min
            // 
            this.label_p_min.AutoSize = true;
            this.label_p_min.Location = new System.Drawing.Point(126, 30);
            this.label_p_min.Name = "label_p_min";
            this.label_p_min.Size = new System.Drawing.Size(53, 12);
            this.label_p_min.TabIndex = 10;
            this.label_p_min.Text = "低温值：";
            // 
            // label_p_max
            // 
            this.label_p_max.AutoSize = true;
            this.label_p_max.Location = new System.Drawing.Point(4, 30);
            this.label_p_max.Name = "label_p_max";
            this.label_p_max.Size = new System.Drawing.Size(53, 12);
            this.label_p_max.TabIndex = 9;
            this.label_p_max.Text = "高温值：";
            // 
            // label_Nop
            // 
            this.label_Nop.AutoSize = true;
            this.label_Nop.Location = new System.Drawing.Point(89, 5);
            this.label_Nop.Name = "label_Nop";
            this.label_Nop.Size = new System.Drawing.Size(23, 12);
            this.label_Nop.TabIndex = 8;
            this.label_Nop.Text = "   ";
            // 
            // label_frameNop
            // 
            this.label_frameNop.AutoSize = true;
            this.label_frameNop.Location = new System.Drawing.Point(4, 4);
            this.label_frameNop.Name = "label_frameNop";
            this.label_frameNop.Size = new System.Drawing.Size(41, 12);
            this.label_frameNop.TabIndex = 7;
            this.label_frameNop.Text = "帧号：";
            // 
            // panel_partFrameTrend
            // 
            this.panel_partFrameTrend._fTrend = null;
            this.panel_partFrameTrend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_partFrameTrend.BackColor = System.Drawing.Color.White;
            this.panel_partFrameTrend.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_partFrameTrend.Location = new System.Drawing.Point(366, 0);
            this.panel_partFrameTrend.Name = "panel_partFrameTrend";
            this.panel_partFrameTrend.Size = new System.Drawing.Size(416, 248);
            this.panel_partFrameTrend.TabIndex = 2;
            this.panel_partFrameTrend.Tag = "1";
            this.panel_partFrameTrend.MouseLeave += new System.EventHandler(this.panel_partFrameTrend_MouseLeave);
            this.panel_partFrameTrend.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_partFrameTrend_MouseMove);
            this.panel_partFrameTrend.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_partFrameTrend_MouseClick);
            this.panel_partFrameTrend.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_partFrameTrend_MouseDown);
            this.panel_partFrameTrend.Resize += new System.EventHandler(this.panel_partFrameTrend_Resize);
            this.panel_partFrameTrend.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_partFrameTrend_MouseUp);
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_exportData,
            this.menuItem_delete});
            this.contextMenu.Popup += new System.EventHandler(this.contextMenu_Popup);
            // 
            // menuItem_exportData
            // 
            this.menuItem_exportData.Index = 0;
            this.menuItem_exportData.Text = "导出数据";
            this.menuItem_exportData.Click += new System.EventHandler(this.menuItem_exportData_Click);
            // 
            // menuItem_delete
            // 
            this.menuItem_delete.Index = 1;
            this.menuItem_delete.Text = "删除";
            this.menuItem_delete.Click += new System.EventHandler(this.menuItem_delete_Click);
            // 
            // FormWholeTrend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(783, 299);
            this.Controls.Add(this.panel_FormTrend);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(350, 326);
            this.Name = "FormWholeTrend";
            this.Text = "FormWholeTrend";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormWholeTrend_FormClosed);
            this.panel_FormTrend.ResumeLayout(false);
            this.panel_partFrameInfo.ResumeLayout(false);
            this.panel_partFrameInfo.PerformLayout();
            this.panel_wholeFramInfo.ResumeLayout(false);
            this.panel_wholeFramInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
