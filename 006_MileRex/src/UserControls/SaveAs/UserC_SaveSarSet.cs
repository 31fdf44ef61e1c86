/*
 * Lets the user pick a frame range when saving a file. Assigning formSaveAs copies the main form
 * and the DataSaveAs object from it, then reads the frame count of the file behind the current
 * analysis window. That count sets the read-only total, the upper limits of the two spinners, and
 * the initial range 1 to count. Later spinner changes are written straight into
 * temp_SaveAs.index_start and index_end.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.UserControls.SaveAs
{
	/// <summary>
	/// Summary description for UserC_SaveSarSet.
	/// </summary>
	public class UserC_SaveSarSet : System.Windows.Forms.UserControl
	{
		private DataSaveAs _temp_SaveAs;
		public DataSaveAs temp_SaveAs{
			get{
				return _temp_SaveAs;
			}set{
				_temp_SaveAs = value;
			}
		}
		private FormMain _fm;
		public FormMain fm{
			get{
				return _fm;
			}set{
				_fm = value;
			}
		}
		private FormSaveAs _formSaveAs;
		public FormSaveAs formSaveAs{
			get{
				return _formSaveAs;
			}set{
				_formSaveAs = value;
				// Only a non-null assignment triggers loading.
				if(value != null){
					initFormState();
				}
			}
		}
		
		
		public UserC_SaveSarSet()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		
		#region Method
		
		public void initFormState(){
			fm = formSaveAs.fm;
			temp_SaveAs = formSaveAs.temp_SaveAs;
			// With no current analysis, the spinners keep their designer defaults and temp_SaveAs
			// is not touched.
			if(fm.dfm.curObject.fAnalysis == null){
				return;
			}
			UC_IR_subwin = fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin;
			int fileFrameCount = FrameWork.FrameWork.GetFileFrameCount(UC_IR_subwin.dcl.fileFullName);			
			textBox_totalFrame.Text = fileFrameCount.ToString();
			// Maximum is raised before Value because NumericUpDown rejects a Value above Maximum.
			numUD_op_fileCut_indexEnd.Maximum = fileFrameCount;
			numUD_op_fileCut_indexEnd.Value = fileFrameCount;
			// The start spinner stops one frame below the total, so at least two frames remain;
			// with 100 frames, start ranges 1 to 99 and end defaults to 100.
			numUD_op_fileCut_indexStart.Maximum = fileFrameCount-1;
			
			// Set explicitly because the start spinner already shows 1, so no ValueChanged event
			// writes it.
			temp_SaveAs.index_start = 1;
			temp_SaveAs.index_end = fileFrameCount;
		}
		#endregion
		#region Event
		
		private void numUD_op_fileCut_indexStart_ValueChanged(object sender, System.EventArgs e)
		{
			// Events raised before temp_SaveAs is assigned are ignored.
			if(temp_SaveAs != null){
				// The spinner has no decimal places set, so the value converts to a whole frame
				// number.
				temp_SaveAs.index_start = Convert.ToInt32(this.numUD_op_fileCut_indexStart.Value);
			}
		}
		
		private void numUD_op_fileCut_indexEnd_ValueChanged(object sender, System.EventArgs e)
		{
			if(temp_SaveAs != null){
				temp_SaveAs.index_end = Convert.ToInt32(this.numUD_op_fileCut_indexEnd.Value);
			}
		}
		#endregion	
		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1_L1065 = new System.Windows.Forms.Label();
			this.textBox_totalFrame = new System.Windows.Forms.TextBox();
			this.label_To = new System.Windows.Forms.Label();
			this.label_frameFilter_L0673 = new System.Windows.Forms.Label();
			this.numUD_op_fileCut_indexStart = new System.Windows.Forms.NumericUpDown();
			this.numUD_op_fileCut_indexEnd = new System.Windows.Forms.NumericUpDown();
			this.com_LabelWithDivider_frameFilter = new MileRex.Component.Com_LabelWithDivider();
			((System.ComponentModel.ISupportInitialize)(this.numUD_op_fileCut_indexStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUD_op_fileCut_indexEnd)).BeginInit();
			this.SuspendLayout();
			// 
			// label1_L1065
			// 
			this.label1_L1065.AutoSize = true;
			this.label1_L1065.Location = new System.Drawing.Point(7, 8);
			this.label1_L1065.Name = "label1_L1065";
			this.label1_L1065.Size = new System.Drawing.Size(41, 12);
			this.label1_L1065.TabIndex = 47;
			this.label1_L1065.Text = "总帧数";
			// 
			// textBox_totalFrame
			// 
			this.textBox_totalFrame.Location = new System.Drawing.Point(9, 27);
			this.textBox_totalFrame.Name = "textBox_totalFrame";
			this.textBox_totalFrame.ReadOnly = true;
			this.textBox_totalFrame.Size = new System.Drawing.Size(86, 21);
			this.textBox_totalFrame.TabIndex = 46;
			// 
			// label_To
			// 
			this.label_To.AutoSize = true;
			this.label_To.Location = new System.Drawing.Point(210, 32);
			this.label_To.Name = "label_To";
			this.label_To.Size = new System.Drawing.Size(17, 12);
			this.label_To.TabIndex = 43;
			this.label_To.Text = "--";
			// 
			// label_frameFilter_L0673
			// 
			this.label_frameFilter_L0673.AutoSize = true;
			this.label_frameFilter_L0673.Location = new System.Drawing.Point(135, 9);
			this.label_frameFilter_L0673.Name = "label_frameFilter_L0673";
			this.label_frameFilter_L0673.Size = new System.Drawing.Size(41, 12);
			this.label_frameFilter_L0673.TabIndex = 49;
			this.label_frameFilter_L0673.Text = "帧筛选";
			// 
			// numUD_op_fileCut_indexStart
			// 
			this.numUD_op_fileCut_indexStart.Location = new System.Drawing.Point(137, 28);
			this.numUD_op_fileCut_indexStart.Minimum = new decimal(new int[] {
																				 1,
																				 0,
																				 0,
																				 0});
			this.numUD_op_fileCut_indexStart.Name = "numUD_op_fileCut_indexStart";
			this.numUD_op_fileCut_indexStart.Size = new System.Drawing.Size(65, 21);
			this.numUD_op_fileCut_indexStart.TabIndex = 50;
			this.numUD_op_fileCut_indexStart.Value = new decimal(new int[] {
																			   1,
																			   0,
																			   0,
																			   0});
			this.numUD_op_fileCut_indexStart.ValueChanged += new System.EventHandler(this.numUD_op_fileCut_indexStart_ValueChanged);
			// 
			// numUD_op_fileCut_indexEnd
			// 
			this.numUD_op_fileCut_indexEnd.Location = new System.Drawing.Point(237, 28);
			this.numUD_op_fileCut_indexEnd.Name = "numUD_op_fileCut_indexEnd";
			this.numUD_op_fileCut_indexEnd.Size = new System.Drawing.Size(65, 21);
			this.numUD_op_fileCut_indexEnd.TabIndex = 51;
			this.numUD_op_fileCut_indexEnd.ValueChanged += new System.EventHandler(this.numUD_op_fileCut_indexEnd_ValueChanged);
			// 
			// com_LabelWithDivider_frameFilter
			// 
			this.com_LabelWithDivider_frameFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.com_LabelWithDivider_frameFilter.Location = new System.Drawing.Point(0, 0);
			this.com_LabelWithDivider_frameFilter.Name = "com_LabelWithDivider_frameFilter";
			this.com_LabelWithDivider_frameFilter.Size = new System.Drawing.Size(320, 10);
			this.com_LabelWithDivider_frameFilter.TabIndex = 48;
			// 
			// UserC_SaveSarSet
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.numUD_op_fileCut_indexEnd);
			this.Controls.Add(this.numUD_op_fileCut_indexStart);
			this.Controls.Add(this.label_frameFilter_L0673);
			this.Controls.Add(this.label1_L1065);
			this.Controls.Add(this.textBox_totalFrame);
			this.Controls.Add(this.label_To);
			this.Controls.Add(this.com_LabelWithDivider_frameFilter);
			this.Name = "UserC_SaveSarSet";
			this.Size = new System.Drawing.Size(320, 55);
			((System.ComponentModel.ISupportInitialize)(this.numUD_op_fileCut_indexStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUD_op_fileCut_indexEnd)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		/// <summary>
		/// Analysis sub-window whose file supplies the frame count; set in initFormState.
		/// </summary>
		private UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin;
		private System.Windows.Forms.Label label1_L1065;
		public System.Windows.Forms.TextBox textBox_totalFrame;
		public System.Windows.Forms.Label label_To;
		private MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_frameFilter;
		private System.Windows.Forms.Label label_frameFilter_L0673;
		private System.Windows.Forms.NumericUpDown numUD_op_fileCut_indexStart;
		private System.Windows.Forms.NumericUpDown numUD_op_fileCut_indexEnd;
	}
}
