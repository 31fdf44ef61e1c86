namespace MileRex.UserControls.InternalUse
{
    partial class UserC_DatabinMode
    {
        private System.ComponentModel.IContainer components = null;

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
            this.button_KeyA = new System.Windows.Forms.Button();
            this.button_Esc = new System.Windows.Forms.Button();
            this.button_Up = new System.Windows.Forms.Button();
            this.button_Left = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Right = new System.Windows.Forms.Button();
            this.button_AC = new System.Windows.Forms.Button();
            this.button_Down = new System.Windows.Forms.Button();
            this.button_KeyS = new System.Windows.Forms.Button();
            this.button_CS = new System.Windows.Forms.Button();
            this.button_Test = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_KeyA
            // 
            this.button_KeyA.Location = new System.Drawing.Point(21, 15);
            this.button_KeyA.Name = "button_KeyA";
            this.button_KeyA.Size = new System.Drawing.Size(50, 30);
            this.button_KeyA.TabIndex = 0;
            this.button_KeyA.Tag = "28";
            this.button_KeyA.Text = "A 键";
            this.button_KeyA.UseCompatibleTextRendering = true;
            this.button_KeyA.UseVisualStyleBackColor = true;
            this.button_KeyA.Click += new System.EventHandler(this.button_Event_Click);
            // 
            // button_Esc
            // 
            this.button_Esc.Location = new System.Drawing.Point(133, 15);
            this.button_Esc.Name = "button_Esc";
            this.button_Esc.Size = new System.Drawing.Size(50, 30);
            this.button_Esc.TabIndex = 1;
            this.button_Esc.Tag = "26";
            this.button_Esc.Text = "ESC";
            this.button_Esc.UseCompatibleTextRendering = true;
            this.button_Esc.UseVisualStyleBackColor = true;
            this.button_Esc.Click += new System.EventHandler(this.button_Event_Click);
            // 
            // button_Up
            // 
            this.button_Up.Location = new System.Drawing.Point(77, 15);
            this.button_Up.Name = "button_Up";
            this.button_Up.Size = new System.Drawing.Size(50, 30);
            this.button_Up.TabIndex = 2;
            this.button_Up.Tag = "21";
            this.button_Up.Text = "上";
            this.button_Up.UseCompatibleTextRendering = true;
            this.button_Up.UseVisualStyleBackColor = true;
            this.button_Up.Click += new System.EventHandler(this.button_Event_Click);
            // 
            // button_Left
            // 
            this.button_Left.Location = new System.Drawing.Point(21, 51);
            this.button_Left.Name = "button_Left";
            this.button_Left.Size = new System.Drawing.Size(50, 30);
            this.button_Left.TabIndex = 3;
            this.button_Left.Tag = "23";
            this.button_Left.Text = "左";
            this.button_Left.UseCompatibleTextRendering = true;
            this.button_Left.UseVisualStyleBackColor = true;
            this.button_Left.Click += new System.EventHandler(this.button_Event_Click);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(77, 51);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(50, 30);
            this.button_OK.TabIndex = 4;
            this.button_OK.Tag = "25";
            this.button_OK.Text = "确定";
            this.button_OK.UseCompatibleTextRendering = true;
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_Event_Click);
            // 
            // button_Right
            // 
            this.button_Right.Location = new System.Drawing.Point(133, 51);
            this.button_Right.Name = "button_Right";
            this.button_Right.Size = new System.Drawing.Size(50, 30);
            this.button_Right.TabIndex = 5;
            this.button_Right.Tag = "24";
            this.button_Right.Text = "右";
            this.button_Right.UseCompatibleTextRendering = true;
            this.button_Right.UseVisualStyleBackColor = true;
            this.button_Right.Click += new System.EventHandler(this.button_Event_Click);
            // 
            // button_AC
            // 
            this.button_AC.Location = new System.Drawing.Point(21, 87);
            this.button_AC.Name = "button_AC";
            this.button_AC.Size = new System.Drawing.Size(50, 30);
            this.button_AC.TabIndex = 6;
            this.button_AC.Tag = "27";
            this.button_AC.Text = "A+C";
            this.button_AC.UseCompatibleTextRendering = true;
            this.button_AC.UseVisualStyleBackColor = true;
            this.button_AC.Click += new System.EventHandler(this.button_Event_Click);
            // 
            // button_Down
            // 
            this.button_Down.Location = new System.Drawing.Point(77, 87);
            this.button_Down.Name = "button_Down";
            this.button_Down.Size = new System.Drawing.Size(50, 30);
            this.button_Down.TabIndex = 7;
            this.button_Down.Tag = "22";
            this.button_Down.Text = "下移";
            this.button_Down.UseCompatibleTextRendering = true;
            this.button_Down.UseVisualStyleBackColor = true;
            this.button_Down.Click += new System.EventHandler(this.button_Event_Click);
            // 
            // button_KeyS
            // 
            this.button_KeyS.Location = new System.Drawing.Point(133, 87);
            this.button_KeyS.Name = "button_KeyS";
            this.button_KeyS.Size = new System.Drawing.Size(50, 30);
            this.button_KeyS.TabIndex = 8;
            this.button_KeyS.Tag = "29";
            this.button_KeyS.Text = "S 键";
            this.button_KeyS.UseCompatibleTextRendering = true;
            this.button_KeyS.UseVisualStyleBackColor = true;
            this.button_KeyS.Click += new System.EventHandler(this.button_Event_Click);
            // 
            // button_CS
            // 
            this.button_CS.Location = new System.Drawing.Point(133, 123);
            this.button_CS.Name = "button_CS";
            this.button_CS.Size = new System.Drawing.Size(50, 30);
            this.button_CS.TabIndex = 10;
            this.button_CS.Tag = "30";
            this.button_CS.Text = "C+S";
            this.button_CS.UseCompatibleTextRendering = true;
            this.button_CS.UseVisualStyleBackColor = true;
            this.button_CS.Click += new System.EventHandler(this.button_Event_Click);
            // 
            // button_Test
            // 
            this.button_Test.Location = new System.Drawing.Point(21, 123);
            this.button_Test.Name = "button_Test";
            this.button_Test.Size = new System.Drawing.Size(106, 30);
            this.button_Test.TabIndex = 9;
            this.button_Test.Tag = "31";
            this.button_Test.Text = "进入标定模式";
            this.button_Test.UseCompatibleTextRendering = true;
            this.button_Test.UseVisualStyleBackColor = true;
            this.button_Test.Click += new System.EventHandler(this.button_Event_Click);
            // 
            // UserC_DatabinMode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.button_CS);
            this.Controls.Add(this.button_Test);
            this.Controls.Add(this.button_KeyS);
            this.Controls.Add(this.button_Down);
            this.Controls.Add(this.button_AC);
            this.Controls.Add(this.button_Right);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Left);
            this.Controls.Add(this.button_Up);
            this.Controls.Add(this.button_Esc);
            this.Controls.Add(this.button_KeyA);
            this.Name = "UserC_DatabinMode";
            this.Size = new System.Drawing.Size(199, 167);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button_KeyA;
        private System.Windows.Forms.Button button_Esc;
        private System.Windows.Forms.Button button_Up;
        private System.Windows.Forms.Button button_Left;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Right;
        private System.Windows.Forms.Button button_AC;
        private System.Windows.Forms.Button button_Down;
        private System.Windows.Forms.Button button_KeyS;
        private System.Windows.Forms.Button button_CS;
        private System.Windows.Forms.Button button_Test;
    }
}
