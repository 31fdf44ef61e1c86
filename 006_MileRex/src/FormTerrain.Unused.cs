/*
 * Shows a loaded terrain as a lit, coloured 3D surface in an OpenGL view, and lets the user turn
 * it with buttons or mouse drags. The angles, offsets, terrain, view and redraw timer are static
 * fields. The nested Painter reads them directly, and each new form replaces the shared view and
 * timer. The constructor builds the view and starts a timer that repaints it. loadFile must be
 * called after the window exists; it loads the file and resets the angles. When the form closes,
 * the loaded file is deleted from disk.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.IO;
using CSOpenGL;
using MileRex.Terrain;

namespace MileRex
{
	public class FormTerrain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static so that the static TimerEventProcessor can reach it.
		/// </summary>
		public static System.Windows.Forms.Timer timer = null;

		/// <summary>
		/// Mouse position where the last rotation step fired; drag distances are measured from
		/// here.
		/// </summary>
		private int lastX;
		private int lastY;
		/// <summary>
		/// Degrees that Paint applies about X, Y and Z. The wrap in every step keeps each value
		/// between -350 and 350.
		/// </summary>
		public static float angleX = 0;
		public static float angleY = 0;
		public static float angleZ = 0;
		/// <summary>
		/// Offsets used in Paint's centring translation; in this code they are only ever set to
		/// zero.
		/// </summary>
		public static float oX = 0;
		public static float oY = 0;
		public static float oZ = 0;
		/// <summary>
		/// 0 means no drag, 1 a left-button drag and 2 a right-button drag.
		/// </summary>
		public static short mAction = 0;
		public static GLView view;
        public string fileName;

		public static DrawTerrain dt;
		public static Terrain.Terrain _terrain = null;
		/// <summary>
		/// Degrees added or removed by one button press or one drag step.
		/// </summary>
		private float RO_ANGLE = 10.0f;
		private FormMain fm;

		/// <summary>
		/// Static and reset whenever a new view is created, so the depth, lighting and material
		/// enables run once per view, on the first frame that has a terrain.
		/// </summary>
		public static bool done = false;
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Button angleZ_Minus;
		private System.Windows.Forms.Button angleZ_Plus;
		private System.Windows.Forms.Button angleX_Minus;
		private System.Windows.Forms.Button angleX_Plus;
		private System.Windows.Forms.Button angleY_Minus;
		private System.Windows.Forms.Button angleY_Plus;
		private System.Windows.Forms.Button button_reset;
        private System.Windows.Forms.Label label1;

        
		public FormTerrain(FormMain fm, string fileName)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            this.fm = fm;
			// A fresh view clears done, so Paint runs the one-time GL enables again for this view.
			view = new GLView();
			done = false;
			view.Parent = this;

			view.MouseDown += new MouseEventHandler(view_MouseDown);
			view.MouseMove +=new MouseEventHandler(view_MouseMove);
			view.MouseUp +=new MouseEventHandler(view_MouseUp);
			view.MouseDoubleClick +=new MouseEventHandler(view_MouseDoubleClick);

			view.CreateControl();


			view.Dock = DockStyle.Fill;
			view._OnPaint = new Painter();

			// Ticks every 100 ms and refreshes the view, giving about ten repaints a second.
			timer = new System.Windows.Forms.Timer();

			timer.Interval = 100;


			timer.Tick +=new EventHandler(TimerEventProcessor);
			timer.Start();

            //加载图标
            fm.aFunction.setSystemICON(this);

 
		}





        /// <summary>
        /// 读入文件所有数据,需在窗口创建后调用
        /// </summary>
        /// <param name="fileName"></param>
        public void loadFile(string fileName,string IRName)
        {
            // When the file is missing the form closes instead of loading.
            if (File.Exists(fileName))
            {
                this.fileName = fileName;
                
                this.Text = "3D_show - " + IRName;
                dt = new DrawTerrain();
                // Any earlier terrain is disposed before it is replaced, so reloading frees the
                // previous one.
                if (_terrain != null)
                {
                    _terrain.Dispose();
                    _terrain = null;
                }
                _terrain = dt.loadTerrain(fileName, 30.0f);

                // A new file always starts from the unrotated, unshifted pose.
                resetValue();
            }
            else
                this.Close();
            
        }

        private void resetValue()
        {
            angleX = angleY = angleZ = 0;
            oX = oY = oZ = 0;
        }


		private void angleX_Plus_Click(object sender, System.EventArgs e)
		{
			// Wraps just above 350: 350 + 10 = 360 becomes 0, while 340 + 10 = 350 stays.
			angleX += RO_ANGLE;
			if ( angleX > 350.0f )
				angleX -= 360.0f;
		}

		private void angleX_Minus_Click(object sender, System.EventArgs e)
		{
			angleX -= RO_ANGLE;

			if ( angleX < -350.0f )
				angleX += 360.0f;
		}

		private void angleY_Minus_Click(object sender, System.EventArgs e)
		{
			angleY -= RO_ANGLE;

			if ( angleY < -350.0f )
				angleY += 360.0f;
		}

		private void angleY_Plus_Click(object sender, System.EventArgs e)
		{
			angleY += RO_ANGLE;
			if ( angleY > 350.0f )
				angleY -= 360.0f;
		}


		private void angleZ_Minus_Click(object sender, System.EventArgs e)
		{
			angleZ -= RO_ANGLE;

			if ( angleZ < -350.0f )
				angleZ += 360.0f;
		}

		private void angleZ_Plus_Click(object sender, System.EventArgs e)
		{
			angleZ += RO_ANGLE;

			if ( angleZ > 350.0f )
				angleZ -= 360;
		}

		private void button_reset_Click(object sender, System.EventArgs e)
		{
			resetValue();
		}

		private void view_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			// A drag starts only once a terrain is loaded; otherwise mAction stays 0 and mouse
			// moves change nothing.
			if ( e.Button == System.Windows.Forms.MouseButtons.Left && _terrain != null)
			{
				mAction = 1;
				lastX = e.X;
				lastY = e.Y;
			}

			if ( e.Button == System.Windows.Forms.MouseButtons.Right && _terrain != null)
			{
				mAction = 2;
				lastX = e.X;
				lastY = e.Y;
			}
		}

		private void view_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Positive xDis means the pointer moved left of the last step point; positive yDis
			// means it moved up.
			int xDis = lastX - e.X;

			int yDis = lastY - e.Y;

			int xDis1 = Math.Abs(xDis);

			int yDis1 = Math.Abs(yDis);


			if (mAction == 1)
			{
				// One axis must lead the other by more than 10 px. For example, moving from
				// (100,100) to (115,102) gives xDis -15 and yDis -2; 15 - 2 = 13 > 10, and xDis <
				// 0, so angleZ gains 10.
				if ( xDis1 - yDis1 > 10 )
				{
					if ( xDis < 0 )
					{
						angleZ += RO_ANGLE;
				
						if ( angleZ > 350.0f )
							angleZ -= 360.0f;
					}
					else
					{
						angleZ -= RO_ANGLE;

						if ( angleZ < -350.0f )
							angleZ += 360.0f;	
					}
					// The reference point moves only after a step fires, so small moves add up
					// until a lead of more than 10 px is reached.
					lastX = e.X;
					lastY = e.Y;
				}
				else if ( yDis1 - xDis1 > 10 )
				{
					if ( yDis < 0 )
					{
						angleX += RO_ANGLE;
				
						if ( angleX > 350.0f )
							angleX -= 360.0f;
					}
					else
					{
						angleX -= RO_ANGLE;

						if ( angleX < -350.0f )
							angleX += 360.0f;	
					}
					lastX = e.X;
					lastY = e.Y;
				}
			}
			else if (mAction == 2)
			{
				// A right-button drag uses only horizontal motion and turns about Y; vertical
				// motion is ignored.
				if ( xDis1 - yDis1 > 10 )
				{
					if ( xDis < 0 )
					{
						angleY += RO_ANGLE;
				
						if ( angleY > 350.0f )
							angleY -= 360.0f;
					}
					else
					{
						angleY -= RO_ANGLE;

						if ( angleY < -350.0f )
							angleY += 360.0f;	
					}

					lastX = e.X;
					lastY = e.Y;
				}
			}	
		}

		private void view_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// mouse up
			if ( mAction != 0 )
				mAction = 0;
		}

		private void view_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			resetValue();
		}
	


		public class Painter : GLViewPainter
		{
			
			public Painter()
			{
			}


			public override void Paint(GLView view) 
			{
				// paint something in the view

				Terrain.Terrain terrain = _terrain;	


				if (view.bNeedsResizing)
				{
					// The added 0.1 keeps the divisor non-zero when the view height is 0.
					double ratio = view.Width / (view.Height + 0.1);

					OGL.glMatrixMode( OGL.GL_PROJECTION);
					OGL.glLoadIdentity();
					// When a terrain is loaded, this projection is replaced later in the same call
					// by the perspective projection.
					GLU.gluOrtho2D(0, 500.0 * ratio, 0, 500.0);
				}


				if ( done == false && _terrain != null )
				{

					OGL.glEnable( OGL.GL_DEPTH_TEST );
					OGL.glEnable( OGL.GL_COLOR_MATERIAL );
					OGL.glEnable( OGL.GL_LIGHTING );
					OGL.glEnable( OGL.GL_LIGHT0 );
					OGL.glEnable( OGL.GL_NORMALIZE );
					OGL.glShadeModel( OGL.GL_SMOOTH );

					done = true;
				}

				if ( _terrain != null )
				{
				
					OGL.glClear( OGL.GL_COLOR_BUFFER_BIT | OGL.GL_DEPTH_BUFFER_BIT );
					OGL.glMatrixMode( OGL.GL_MODELVIEW );
					OGL.glLoadIdentity();

					// The scene is pushed 10 units back and tipped -90° about X before the user's
					// X, Y and Z turns.
					OGL.glTranslatef( 0.0f, 0.0f, -10.0f );

					OGL.glRotatef( -90.0f, 1.0f, 0.0f, 0.0f );
					OGL.glRotatef(angleX, 1.0f, 0.0f, 0.0f);
					OGL.glRotatef(angleY, 0.0f, 1.0f, 0.0f);
					OGL.glRotatef(angleZ, 0.0f, 0.0f, 1.0f);


					float[] lightModelAmbient = {0.4f, 0.4f, 0.4f, 1.0f};

					OGL.glLightModelfv(OGL.GL_LIGHT_MODEL_AMBIENT, lightModelAmbient);
			
					float[] light0Diffuse = {0.6f, 0.6f, 0.6f, 1.0f};

					float[] light0Dir = {-0.5f, 0.8f, 0.1f, 0.0f};

					OGL.glLightfv(OGL.GL_LIGHT0, OGL.GL_DIFFUSE, light0Diffuse);
					OGL.glLightfv(OGL.GL_LIGHT0, OGL.GL_POSITION, light0Dir);
					

					// Scales the longer grid side to 5 units: width 101 and length 51 give 5 / 100
					// = 0.05.
					float scale = 5.0f / ((terrain.width() - 1 > terrain.length() - 1) ? terrain.width() - 1: terrain.length() - 1);	


					OGL.glScalef( scale, scale, scale );

					// Shifts by half the grid extent so the centre of the grid sits at the
					// rotation origin.
					OGL.glTranslatef( -(float)((terrain.width() -1)/2 - oX), 0.0f - oY, -(float)((terrain.length() -1)/2 + oZ) );

					OGL.glViewport(0, 0, view.Width, view.Height);

					// The projection is rebuilt every frame with a fixed aspect of 1 and a 0.1 to
					// 100 depth range.
					OGL.glMatrixMode( OGL.GL_PROJECTION ); // Select The Projection Matrix
					OGL.glLoadIdentity();
					GLU.gluPerspective( 45.0f, 1/1.0f, 0.1f, 100.0f );

					OGL.glShadeModel( OGL.GL_SMOOTH );
					OGL.glClearColor( 0.0f, 0.0f, 0.0f, 0.0f );
					OGL.glClearDepth( 1.0f );
					OGL.glEnable( OGL.GL_DEPTH_TEST);
					OGL.glDepthFunc( OGL.GL_LEQUAL );

					OGL.glHint( OGL.GL_PERSPECTIVE_CORRECTION_HINT, OGL.GL_NICEST );

					OGL.glClear( OGL.GL_COLOR_BUFFER_BIT | OGL.GL_DEPTH_BUFFER_BIT );
					OGL.glMatrixMode( OGL.GL_MODELVIEW);

					// Each strip joins row and row + 1, giving 2 × width vertices per strip and
					// length - 1 strips in all; each vertex takes its colour from (col, row).
					for( int row = 0; row < terrain.length() - 1; row ++ )
					{
						OGL.glBegin( OGL.GL_TRIANGLE_STRIP );

						for( int col = 0; col < terrain.width(); col ++ )
						{
							// Draw the row (col, row)
							
							float r = terrain.getR(col, row), g = terrain.getG(col, row), b = terrain.getB(col, row);

							OGL.glColor3f(r, g, b);

							Vec3f normal;

							normal = terrain.getNormal( col, row );
							OGL.glNormal3f( normal.v[0] , normal.v[1] , normal.v[2] );
							OGL.glVertex3f( col, terrain.getHeight(col, row), row );

							normal = terrain.getNormal( col, row + 1 );
							OGL.glNormal3f( normal.v[0] , normal.v[1] , normal.v[2] );
							OGL.glVertex3f( col, terrain.getHeight(col, row + 1), row + 1 );
						}

						OGL.glEnd();
					}	
				}
				OGL.glFlush();
			}
		}


		/// <summary>
		/// Stopping and restarting the timer makes the 100 ms interval start again after each
		/// repaint.
		/// </summary>
		private static void TimerEventProcessor(Object myObject, EventArgs myEventArgs)
		{
			timer.Stop();

			view.Refresh();

			timer.Start();
		}

        /// <summary>
        /// Deletes the loaded file from disk when the window closes.
        /// </summary>
        private void FormTerrain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (File.Exists(fileName))
            {                
                FileInfo fi = new FileInfo(fileName);
                fi.Delete();
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	
	

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTerrain));
            this.angleZ_Minus = new System.Windows.Forms.Button();
            this.angleZ_Plus = new System.Windows.Forms.Button();
            this.angleX_Minus = new System.Windows.Forms.Button();
            this.angleX_Plus = new System.Windows.Forms.Button();
            this.angleY_Minus = new System.Windows.Forms.Button();
            this.angleY_Plus = new System.Windows.Forms.Button();
            this.button_reset = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // angleZ_Minus
            // 
            this.angleZ_Minus.Location = new System.Drawing.Point(533, 28);
            this.angleZ_Minus.Name = "angleZ_Minus";
            this.angleZ_Minus.Size = new System.Drawing.Size(30, 25);
            this.angleZ_Minus.TabIndex = 29;
            this.angleZ_Minus.TabStop = false;
            this.angleZ_Minus.Text = "Z-";
            this.angleZ_Minus.UseVisualStyleBackColor = true;
            this.angleZ_Minus.Click += new System.EventHandler(this.angleZ_Minus_Click);
            // 
            // angleZ_Plus
            // 
            this.angleZ_Plus.Location = new System.Drawing.Point(564, 28);
            this.angleZ_Plus.Name = "angleZ_Plus";
            this.angleZ_Plus.Size = new System.Drawing.Size(30, 25);
            this.angleZ_Plus.TabIndex = 30;
            this.angleZ_Plus.TabStop = false;
            this.angleZ_Plus.Text = "Z+";
            this.angleZ_Plus.UseVisualStyleBackColor = true;
            this.angleZ_Plus.Click += new System.EventHandler(this.angleZ_Plus_Click);
            // 
            // angleX_Minus
            // 
            this.angleX_Minus.Location = new System.Drawing.Point(502, 28);
            this.angleX_Minus.Name = "angleX_Minus";
            this.angleX_Minus.Size = new System.Drawing.Size(30, 25);
            this.angleX_Minus.TabIndex = 25;
            this.angleX_Minus.TabStop = false;
            this.angleX_Minus.Text = "X-";
            this.angleX_Minus.UseVisualStyleBackColor = true;
            this.angleX_Minus.Click += new System.EventHandler(this.angleX_Minus_Click);
            // 
            // angleX_Plus
            // 
            this.angleX_Plus.Location = new System.Drawing.Point(595, 28);
            this.angleX_Plus.Name = "angleX_Plus";
            this.angleX_Plus.Size = new System.Drawing.Size(30, 25);
            this.angleX_Plus.TabIndex = 26;
            this.angleX_Plus.TabStop = false;
            this.angleX_Plus.Text = "X+";
            this.angleX_Plus.UseVisualStyleBackColor = true;
            this.angleX_Plus.Click += new System.EventHandler(this.angleX_Plus_Click);
            // 
            // angleY_Minus
            // 
            this.angleY_Minus.Location = new System.Drawing.Point(550, 53);
            this.angleY_Minus.Name = "angleY_Minus";
            this.angleY_Minus.Size = new System.Drawing.Size(30, 25);
            this.angleY_Minus.TabIndex = 27;
            this.angleY_Minus.TabStop = false;
            this.angleY_Minus.Text = "Y-";
            this.angleY_Minus.UseVisualStyleBackColor = true;
            this.angleY_Minus.Click += new System.EventHandler(this.angleY_Minus_Click);
            // 
            // angleY_Plus
            // 
            this.angleY_Plus.Location = new System.Drawing.Point(550, 2);
            this.angleY_Plus.Name = "angleY_Plus";
            this.angleY_Plus.Size = new System.Drawing.Size(30, 25);
            this.angleY_Plus.TabIndex = 28;
            this.angleY_Plus.TabStop = false;
            this.angleY_Plus.Text = "Y+";
            this.angleY_Plus.UseVisualStyleBackColor = true;
            this.angleY_Plus.Click += new System.EventHandler(this.angleY_Plus_Click);
            // 
            // button_reset
            // 
            this.button_reset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_reset.Location = new System.Drawing.Point(553, 557);
            this.button_reset.Name = "button_reset";
            this.button_reset.Size = new System.Drawing.Size(72, 23);
            this.button_reset.TabIndex = 24;
            this.button_reset.TabStop = false;
            this.button_reset.Text = "reset";
            this.button_reset.UseVisualStyleBackColor = true;
            this.button_reset.Click += new System.EventHandler(this.button_reset_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(0, 583);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(632, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "Move the mouse to rotate the image and double click to reset the image";
            // 
            // FormTerrain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 595);
            this.Controls.Add(this.angleZ_Minus);
            this.Controls.Add(this.angleZ_Plus);
            this.Controls.Add(this.angleX_Minus);
            this.Controls.Add(this.angleX_Plus);
            this.Controls.Add(this.angleY_Minus);
            this.Controls.Add(this.angleY_Plus);
            this.Controls.Add(this.button_reset);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormTerrain";
            this.Text = "FormTerrain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTerrain_FormClosed);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
