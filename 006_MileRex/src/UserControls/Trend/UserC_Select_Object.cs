/*
 * Panel holding a single-column result list inside a group box. Its public dictionaries and
 * selection fields are not assigned here. The constructor attaches the panel to the given
 * UserC_Container_Connect and gives it a fresh DataFormTrend.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MileRex.Data;
namespace MileRex.UserControls.Trend {
    public partial class UserC_Select_Object : UserControl {

        public Dictionary<Graphic, Component.TriStateTreeNode> dic_nodefolder;
        public Dictionary<string, FormAnalysis> dicfAnalysis;
        public Component.TriStateTreeNode selectTreeNode;
        public Graphic curGraphic;
        public DataFormTrend temp_datafTrend;
        public ListViewItem selectListViewItem;
        /// <summary>
        /// The owner is used only as this panel's Parent.
        /// </summary>
        private UserC_Container_Connect UC_C_connect;


        public UserC_Select_Object(UserC_Container_Connect UC_C_connect) {
            InitializeComponent();
            this.UC_C_connect = UC_C_connect;
            this.initDataObject();
            this.initFunctionObject();
             
        }


        public void initDataObject() {
            // Each construction starts from a new, empty DataFormTrend.
            this.temp_datafTrend = new DataFormTrend();
            this.dataAssign();
        }
        public void dataAssign() {
            this.Parent = this.UC_C_connect;
        }
        public void initFunctionObject() {
            this.initEvent();
        }
        public void initEvent() {
        }
    }
}
