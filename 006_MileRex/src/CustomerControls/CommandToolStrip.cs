/*
 * A toolbar user control whose four image-only buttons each send one command over the network
 * through LanlaBex.SendComCmdByNet_delay. The constructor keeps the analysis form and its fm form.
 * Each click reads the channel ID from fm.dcn, and the command key and receiver from the analysis
 * form's dctl, at click time rather than at construction.
 */
#region using

using MileRex.FrameWork;
using MileRex.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace MileRex.CustomerControls
{
    public class CommandToolStrip : UserControl
    {
        // Fields
        private IContainer components;
        public ToolStrip toolStrip_shortCut_net;
        public ToolStripButton tSBtn_shortCut_net_setAutoFocus;
        public ToolStripButton tSBtn_shortCut_net_setFocusNear;
        public ToolStripButton tSBtn_shortCut_net_setFocusFar;
        public ToolStripButton tSBtn_shortCut_net_setAuto;
        private FormAnalysis fAnalysis;
        private FormMain fm;

        // Methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MileRex.CustomerControls.CommandToolStrip));
            this.toolStrip_shortCut_net = new System.Windows.Forms.ToolStrip();
            this.tSBtn_shortCut_net_setAutoFocus = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_net_setFocusNear = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_net_setFocusFar = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_net_setAuto = new System.Windows.Forms.ToolStripButton();
            this.toolStrip_shortCut_net.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip_shortCut_net
            // 
            this.toolStrip_shortCut_net.CanOverflow = false;
            this.toolStrip_shortCut_net.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_shortCut_net.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_shortCut_net.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {            this.tSBtn_shortCut_net_setAutoFocus,            this.tSBtn_shortCut_net_setFocusNear,            this.tSBtn_shortCut_net_setFocusFar,            this.tSBtn_shortCut_net_setAuto});
            this.toolStrip_shortCut_net.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_shortCut_net.Name = "toolStrip_shortCut_net";
            this.toolStrip_shortCut_net.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip_shortCut_net.Size = new System.Drawing.Size(126, 25);
            this.toolStrip_shortCut_net.TabIndex = 8;
            this.toolStrip_shortCut_net.Text = "热像仪操作";
            // 
            // tSBtn_shortCut_net_setAutoFocus
            // 
            this.tSBtn_shortCut_net_setAutoFocus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_net_setAutoFocus.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_net_setAutoFocus.Image")));
            this.tSBtn_shortCut_net_setAutoFocus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_net_setAutoFocus.Name = "tSBtn_shortCut_net_setAutoFocus";
            this.tSBtn_shortCut_net_setAutoFocus.Size = new System.Drawing.Size(23, 22);
            this.tSBtn_shortCut_net_setAutoFocus.Text = "自动聚焦";
            this.tSBtn_shortCut_net_setAutoFocus.Click += new System.EventHandler(this.tSBtn_shortCut_net_setAutoFocus_Click);
            // 
            // tSBtn_shortCut_net_setFocusNear
            // 
            this.tSBtn_shortCut_net_setFocusNear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_net_setFocusNear.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_net_setFocusNear.Image")));
            this.tSBtn_shortCut_net_setFocusNear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_net_setFocusNear.Name = "tSBtn_shortCut_net_setFocusNear";
            this.tSBtn_shortCut_net_setFocusNear.Size = new System.Drawing.Size(23, 22);
            this.tSBtn_shortCut_net_setFocusNear.Text = "toolStripButton2";
            this.tSBtn_shortCut_net_setFocusNear.ToolTipText = "焦距调近";
            this.tSBtn_shortCut_net_setFocusNear.Click += new System.EventHandler(this.tSBtn_shortCut_net_setFocusNear_Click);
            // 
            // tSBtn_shortCut_net_setFocusFar
            // 
            this.tSBtn_shortCut_net_setFocusFar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_net_setFocusFar.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_net_setFocusFar.Image")));
            this.tSBtn_shortCut_net_setFocusFar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_net_setFocusFar.Name = "tSBtn_shortCut_net_setFocusFar";
            this.tSBtn_shortCut_net_setFocusFar.Size = new System.Drawing.Size(23, 22);
            this.tSBtn_shortCut_net_setFocusFar.Text = "焦距调远";
            this.tSBtn_shortCut_net_setFocusFar.Click += new System.EventHandler(this.tSBtn_shortCut_net_setFocusFar_Click);
            // 
            // tSBtn_shortCut_net_setAuto
            // 
            this.tSBtn_shortCut_net_setAuto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_net_setAuto.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_net_setAuto.Image")));
            this.tSBtn_shortCut_net_setAuto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_net_setAuto.Name = "tSBtn_shortCut_net_setAuto";
            this.tSBtn_shortCut_net_setAuto.Size = new System.Drawing.Size(23, 22);
            this.tSBtn_shortCut_net_setAuto.Text = "打档板";
            this.tSBtn_shortCut_net_setAuto.Click += new System.EventHandler(this.tSBtn_shortCut_net_setAuto_Click);
            // 
            // CommandToolStrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip_shortCut_net);
            this.Name = "CommandToolStrip";
            this.Size = new System.Drawing.Size(105, 34);
            this.toolStrip_shortCut_net.ResumeLayout(false);
            this.toolStrip_shortCut_net.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// fAnalysis must not be null, because its fm is read here.
        /// </summary>
        public CommandToolStrip(FormAnalysis fAnalysis)
        {
            InitializeComponent();
            // Setting the forms after InitializeComponent is safe, since the handlers wired there
            // run only on clicks after construction.
            this.fAnalysis = fAnalysis;
            this.fm = fAnalysis.fm;
        }


        private void tSBtn_shortCut_net_setAutoFocus_Click(object sender, EventArgs e)
        {
            // Both focus buttons pass 2 where the other two pass 3; only the setAuto button passes
            // 100 instead of 60.
            LanlaBex.SendComCmdByNet_delay(fm.dcn.netChannelID, fAnalysis.dctl.keyAutoFocus, 3, fAnalysis.dctl.receiver, 60);
        }

        private void tSBtn_shortCut_net_setFocusNear_Click(object sender, EventArgs e)
        {
            LanlaBex.SendComCmdByNet_delay(fm.dcn.netChannelID, fAnalysis.dctl.keyFocusNear, 2, fAnalysis.dctl.receiver, 60);
        }

        private void tSBtn_shortCut_net_setFocusFar_Click(object sender, EventArgs e)
        {
            LanlaBex.SendComCmdByNet_delay(fm.dcn.netChannelID, fAnalysis.dctl.keyFocusFar, 2, fAnalysis.dctl.receiver, 60);
        }

        private void tSBtn_shortCut_net_setAuto_Click(object sender, EventArgs e)
        {
            LanlaBex.SendComCmdByNet_delay(fm.dcn.netChannelID, fAnalysis.dctl.keyAuto, 3, fAnalysis.dctl.receiver, 100);
        }

    }

 
}
