/*
 * A report grid that holds its own default drawing settings and can remove itself from its parent
 * ReportPanel. The constructor takes the preview form, its ReportPreviewFunction and the main form
 * from the panel, then fills seven Hashtables with defaults. The Delete key and deleteGrid both
 * detach the grid from the panel's controls and grid list, and can also drop it from the undo-redo
 * grid list.
 */
using System.Windows.Forms;
using ChannelSub;
using System.Collections;

namespace MileRex.ReportView
{
    public class ReportDataGridView : DataGridView
    {
        public Label[] lbl
        {
            get { return _lbl; }
            set { _lbl = value; }
        }

        private ReportPanel reportPanel;
        public ReportPreviewFunction reportFunction;
        public FormReportPreview fReport;

        private Label[] _lbl = new Label[8];

        public FormMain fm;

        public Hashtable imageValue = new Hashtable();
        public Hashtable pointValue = new Hashtable();
        public Hashtable lineValue = new Hashtable();
        public Hashtable circleValue = new Hashtable();
        public Hashtable rectangleValue = new Hashtable();
        public Hashtable polygonValue = new Hashtable();
        public Hashtable curveValue = new Hashtable();

        public bool rowOpFlag = false;

        public bool redoUndoDeleteFlag = false;

        public ReportDataGridView(ReportPanel reportPanel)
        {
            this.reportPanel = reportPanel;
            fReport = reportPanel.fReport;
            reportFunction = fReport.reportFunction;
            fm = reportPanel.fm;

            // Circle, rectangle and polygon share the area defaults, and line and curve share the
            // line defaults.
            reportFunction.initImageDefaultData(imageValue);
            reportFunction.initPointDefaultData(pointValue);
            reportFunction.initLineDefaultData(lineValue);
            reportFunction.initAreaDefaultData(circleValue);
            reportFunction.initAreaDefaultData(rectangleValue);
            reportFunction.initAreaDefaultData(polygonValue);
            reportFunction.initLineDefaultData(curveValue);

            LostFocus += ReportDataGridView_LostFocus;
            Disposed += ReportDataGridView_Disposed;
        }

        public void initMenu()
        {
            // The strip is kept only in a local and is tied to this grid through _gridView before
            // initGridViewMenuStrip runs.
            MyContextMenuStrip cm = new MyContextMenuStrip();
            cm._gridView = this;
            cm.initGridViewMenuStrip();
        }

        private void ReportDataGridView_LostFocus(object sender, System.EventArgs e)
        {
            ClearSelection();
        }

        public override bool PreProcessMessage(ref Message msg)
        {
            // Masking with Keys.KeyCode keeps only the key-code bits, and 256 is the Windows
            // key-down message.
            Keys keyCode = (Keys)((int)msg.WParam & (int)Keys.KeyCode);

            if (msg.Msg == 256 && keyCode == Keys.Delete)
            {
                // The parent must be a ReportPanel, or the cast throws.
                ReportPanel rp = (ReportPanel)this.Parent;
                rp.Controls.Remove(this);
                rp.list_DataGridList.Remove(this);

                // Only the undo-redo removal runs inside the transaction, and the key still goes
                // on to base.PreProcessMessage.
                UndoRedoManager.Start("remove grid");
                fm.fReport.reportPanel.listUnDoReDo_Grids.Remove(this);
                UndoRedoManager.Commit();
            }

            return base.PreProcessMessage(ref msg);
        }

        public void deleteGrid(bool disposeUndoRedo)
        {
            ReportPanel rp = (ReportPanel)this.Parent;
            rp.Controls.Remove(this);
            rp.list_DataGridList.Remove(this);

            // Unlike the Delete key path, this removal has no UndoRedoManager transaction and is
            // skipped when the list is null.
            if (disposeUndoRedo)
            {
                if (fm.fReport.reportPanel.listUnDoReDo_Grids != null)
                {
                    fm.fReport.reportPanel.listUnDoReDo_Grids.Remove(this);
                }
            }

        }

        /// <summary>
        /// Attached in the constructor to this grid's own Disposed event.
        /// </summary>
        public void ReportDataGridView_Disposed(object sender, System.EventArgs e)
        {
            Dispose();
        }

    }

}
