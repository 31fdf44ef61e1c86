/*
 * Shows a loaded terrain as a lit, rotatable 3D surface in an OpenGL view that fills the form. The
 * constructor builds the view and a 100 ms timer whose tick refreshes it, and the nested Painter
 * draws whatever terrain loadFile has placed in the static _terrain field. The rotation angles,
 * offsets, drag mode and one-time GL setup flag are static, so the form's handlers and the Painter
 * share them without holding a reference to each other, and every instance of the form shares them
 * too. Buttons and mouse drags change the angles in 10-degree steps, reset and double-click set
 * them back to zero, and closing the form deletes the loaded file.
 */
using System;
using System.Windows.Forms;
using CSOpenGL;
using System.IO;
using MileRex.Terrain;

namespace MileRex
{
    ///<summary>
    ///地形的3D顯示視窗
    ///</summary>
    public partial class FormTerrain : Form
    {
        public static GLView view;//OpenGL的視窗物件
        /// <summary>
        /// Static so that the static tick handler can stop and restart it; each new form replaces
        /// it.
        /// </summary>
        public static Timer timer = null;//OpenGL顯示的計時器
        
        /// <summary>
        /// Rotation in degrees about each axis; the step handlers wrap these at ±350, so stepping
        /// by 10 from a reset keeps them within -350..350.
        /// </summary>
        public static float angleX = 0;//X軸角度
        public static float angleY = 0;//Y軸角度
        public static float angleZ = 0;//Z軸角度
        /// <summary>
        /// Offsets worked into the centring translation in Paint; in this file they are only ever
        /// reset to zero.
        /// </summary>
        public static float oX = 0;//X軸移動距離
        public static float oY = 0;//Y軸移動距離
        public static float oZ = 0;//Z軸移動距離
        
        /// <summary>
        /// Mouse position at the last press or the last applied rotation step; drags are measured
        /// from here, so small movements add up until one axis leads by more than 10 pixels.
        /// </summary>
        private int lastX;
        private int lastY;
        /// <summary>
        /// Drag mode: 0 none, 1 left button (turns Z and X), 2 right button (turns Y).
        /// </summary>
        public static short mAction = 0;
        /// <summary>
        /// Cleared when a form creates its view, and set by Painter once the GL enables have run.
        /// </summary>
        public static bool done = false;
        public static DrawTerrain dt;//讀檔物件
        public static Terrain.Terrain _terrain;//地形結構
        public string fileName;

        /// <summary>
        /// Degrees added or removed by each button click or each accepted drag step.
        /// </summary>
        private float RO_ANGLE = 10;//OpenGL旋轉角度

        private FormMain fm;

        public FormTerrain(FormMain fm, string fileName)
        {
            InitializeComponent();
            this.fm = fm;
            view = new GLView();
            done = false;
            view.Parent = this;
            view.MouseDown += new MouseEventHandler(this.view_MouseDown);
            view.MouseMove += new MouseEventHandler(this.view_MouseMove);
            view.MouseUp += new MouseEventHandler(this.view_MouseUp);
            view.MouseDoubleClick += new MouseEventHandler(this.view_MouseDoubleClick);
            view.CreateControl();
            view.Dock = DockStyle.Fill;
            // Painting goes to the nested Painter, which reads only static state and the view
            // passed to it.
            view._OnPaint = new Painter();
            //以計時器更新OpenGL
            timer = new Timer();
            // The timer only repaints; until loadFile sets a terrain, Paint draws nothing.
            timer.Interval = 100;
            timer.Tick += new EventHandler(TimerEventProcessor);
            timer.Start();
            
            fm.aFunction.setSystemICON(this);
            label1.Text = fm.languageFun.GetCodeText("M089");
        }
        /// <summary>
        /// Any exception from normal handle creation is swallowed; if no handle exists afterwards,
        /// a second attempt is made through RecreateHandle, whose exceptions are not caught here.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!this.IsHandleCreated)
            {
                try
                {
                    base.CreateHandle();
                }
                catch { }
                finally
                {
                    if (!this.IsHandleCreated)
                    {
                        base.RecreateHandle();
                    }
                }
            }
        }
        /// <summary>
        /// 讀檔更新
        /// </summary>
        /// <param name="fileName">檔名</param>
        public void loadFile(string fileName,string IRName)
        {
            // A missing file closes the form instead of loading, so callers see the window close
            // rather than an error.
            if (System.IO.File.Exists(fileName))
            {
                this.fileName=fileName;
                Text = "3D_show - " + IRName;
                dt = new DrawTerrain();
                // The previous terrain is disposed and the field nulled before the replacement is
                // built, so if loading throws, Paint and the mouse handlers see no terrain rather
                // than a disposed one.
                if (_terrain != null){
                    _terrain.Dispose();
                    _terrain = null;
                }
                _terrain= dt.loadTerrain(fileName,30);
                // The terrain is made: the "generating" text no longer applies.
                label1.Visible = false;
                // A newly loaded terrain always starts from the default angles and offsets.
                resetValue();
            }
            else
            {
                this.Close();
            }
        }
        /// <summary>
        /// 初始化OpenGL的參數
        /// </summary>
        private void resetValue()
        {
            angleX = 0.0f;
            angleY = 0.0f;
            angleZ = 0.0f;
            oX = 0.0f;
            oY = 0.0f;
            oZ = 0.0f;
        }
        /// <summary>
        /// X軸正向旋轉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void angleX_Plus_Click(object sender, EventArgs e)
        {
            // Wraps at the top: 340 becomes 350 and stays, while 350 becomes 360 and is pulled
            // back to 0.
            angleX += RO_ANGLE;
            if (angleX > 350)
            {
                angleX -= 360;
            }
        }
        /// <summary>
        /// X軸逆向旋轉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void angleX_Minus_Click(object sender, EventArgs e)
        {
            // Mirror of the plus case: -350 minus 10 gives -360, which wraps to 0.
            angleX -= RO_ANGLE;
            if (angleX < -350)
            {
                angleX += 360;
            }
        }
        /// <summary>
        /// Y軸逆向旋轉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void angleY_Minus_Click(object sender, EventArgs e)
        {
            angleY -= RO_ANGLE;
            if (angleY < -350)
            {
                angleY += 360;
            }
        }
        /// <summary>
        /// Y軸正向旋轉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void angleY_Plus_Click(object sender, EventArgs e)
        {
            angleY += RO_ANGLE;
            if (angleY > 350)
            {
                angleY -= 360;
            }
        }
        /// <summary>
        /// Z軸逆向旋轉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void angleZ_Minus_Click(object sender, EventArgs e)
        {
            // Same wrapping as the X handlers; angleZ is the first rotation applied to the
            // vertices, about the axis that the row index j runs along.
            angleZ -= RO_ANGLE;
            if (angleZ < -350)
            {
                angleZ += 360;
            }
        }
        /// <summary>
        /// Z軸正旋轉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void angleZ_Plus_Click(object sender, EventArgs e)
        {
            angleZ += RO_ANGLE;
            if (angleZ > 350)
            {
                angleZ -= 360;
            }
        }
        /// <summary>
        /// 回復OpenGL的初始角度和位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_reset_Click(object sender, EventArgs e)
        {
            resetValue();
        }

        #region mouse command
        /// <summary>
        /// 滑鼠壓下按鈕時取得滑鼠的座標
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void view_MouseDown(object sender, MouseEventArgs e)
        {
            // A drag starts only once a terrain exists; any other button leaves the current mode
            // unchanged.
            if (e.Button == MouseButtons.Left && _terrain!=null)
            {
                mAction = 1; // spin
                lastX = e.X;
                lastY = e.Y;
            }
            else if (e.Button == MouseButtons.Right && _terrain != null)
            {
                mAction = 2; // spin
                lastX = e.X;
                lastY = e.Y;
            }
        }
        /// <summary>
        /// 滑鼠滑動時計算旋轉的角度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void view_MouseMove(object sender, MouseEventArgs e)
        {
            int wx = this.Width / 2;        //視窗中心座標
            int wy = this.Height / 2;       //視窗中心座標

            // Positive differences mean the cursor has moved left or up since lastX/lastY.
            int difx = lastX - e.X;
            int dify = lastY - e.Y;
            int dabsx = Math.Abs(difx);
            int dabsy = Math.Abs(dify);
            if (mAction == 1) // is Left 
            {
                // Horizontal movement must exceed vertical by more than 10 pixels: from (100,100)
                // to (115,103) gives 15 - 3 = 12, so one step is taken; from (100,100) to
                // (108,100) gives 8 and nothing happens yet.
                if (dabsx - dabsy > 10)
                {             //處理滑鼠的左右移動
                    // Moving right (difx < 0) raises angleZ, and moving left lowers it.
                    if (difx < 0)
                    {        //區分為往左或右移動
                        angleZ += RO_ANGLE;
                        if (angleZ > 350)
                        {
                            angleZ -= 360;
                        }
                    }
                    else
                    {
                        angleZ -= RO_ANGLE;
                        if (angleZ < -350)
                        {
                            angleZ += 360;
                        }
                    }
                    // The reference moves only after a step, so each step needs a fresh lead of
                    // over 10 pixels, which comes to about 10 degrees per 11 pixels of steady
                    // drag.
                    lastX = e.X;
                    lastY = e.Y;
                }
                else if (dabsy - dabsx > 10)
                {        //處理滑鼠的上下移動
                    // Moving down (dify < 0) raises angleX.
                    if (dify < 0)
                    {        //區分為往上或下移動
                        angleX += RO_ANGLE;
                        if (angleX > 350)
                        {
                            angleX -= 360;
                        }
                    }
                    else
                    {
                        angleX -= RO_ANGLE;
                        if (angleX < -350)
                        {
                            angleX += 360;
                        }
                    }
                    lastX = e.X;
                    lastY = e.Y;
                }
            }
            else if (mAction == 2) // is Right
            {
                // The right button reacts only to horizontal movement; vertical drags are ignored
                // in this mode.
                if (dabsx - dabsy > 10)
                {             //處理滑鼠的左右移動
                    if (difx < 0)
                    {        //區分為往左或右移動
                        angleY += RO_ANGLE;
                        if (angleY > 350)
                        {
                            angleY -= 360;
                        }
                    }
                    else
                    {
                        angleY -= RO_ANGLE;
                        if (angleY < -350)
                        {
                            angleY += 360;
                        }
                    }
                    lastX = e.X;
                    lastY = e.Y;
                }
            }
        }
        /// <summary>
        /// 將滑鼠按鈕放開的清空按鈕存取的變數
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void view_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing any button ends the drag, so later moves made without a press do nothing.
            if (mAction != 0)
            {
                mAction = 0;
            }
        }
        /// <summary>
        /// 滑鼠雙點滑鼠時回復OpenGL的初始角度和位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void view_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            resetValue();
        }
        #endregion

        /// <summary>
        /// 計時器觸發時重繪OpenGL視窗
        /// </summary>
        /// <param name="myObject"></param>
        /// <param name="myEventArgs"></param>
        private static void TimerEventProcessor(object myObject, EventArgs myEventArgs)
        {
            // Stopping during the refresh and restarting afterwards measures the 100 ms from the
            // end of each paint, so slow paints stretch the gap between frames.
            timer.Stop();
            view.Refresh();
            timer.Start();
        }

        public class Painter : GLViewPainter
        {
            public Painter()
            {

            }
            /// <summary>
            /// 繪製OpenGL的物件
            /// </summary>
            /// <param name="view"></param>
            public override void Paint(GLView view)
            {
                // Local copy used for the drawing calls; the null checks below test the static
                // field itself.
                Terrain.Terrain t = _terrain;

                //產生正射影像
                if (view.bNeedsResizing)
                {
                    // Width is an int but Height + 0.1 is a double, so this is a real division
                    // that avoids dividing by zero on a collapsed view; 600 by 400 gives about
                    // 1.4996.
                    double aspectratio = view.Width / (view.Height + 0.1);
                    // This orthographic projection stays in effect only while no terrain is
                    // loaded; otherwise the projection is reloaded with a perspective further down
                    // in the same call.
                    CSOpenGL.OGL.glMatrixMode(CSOpenGL.OGL.GL_PROJECTION);
                    CSOpenGL.OGL.glLoadIdentity();
                    CSOpenGL.GLU.gluOrtho2D(0.0, 500.0 * aspectratio, 0.0, 500.0);
                }

                //載入OpenGL的設定
                if (!done && _terrain != null)
                {
                    //here we'll do other ogl initializations
                    OGL.glEnable(OGL.GL_DEPTH_TEST);							// Enables Depth Testing
                    OGL.glEnable(OGL.GL_COLOR_MATERIAL);						// Enables Color Material
                    // With lighting on, GL_COLOR_MATERIAL makes the per-vertex glColor3f values
                    // act as the material colour lit by LIGHT0.
                    OGL.glEnable(OGL.GL_LIGHTING);
                    OGL.glEnable(OGL.GL_LIGHT0);
                    OGL.glEnable(OGL.GL_RESCALE_NORMAL);
                    OGL.glShadeModel(OGL.GL_SMOOTH);

                    // done is static and reset when a form creates its GL view, so these enables run
                    // once per view, on the first paint that has a terrain.
                    done = true;
                }

                //產生OpenGL的圖形
                if (_terrain != null)
                {
                    OGL.glClear(OGL.GL_COLOR_BUFFER_BIT | OGL.GL_DEPTH_BUFFER_BIT);

                    // position and rotate the terrain.
                    OGL.glMatrixMode(OGL.GL_MODELVIEW);
                    OGL.glLoadIdentity();
                    // Places the terrain 10 units in front of the camera; with the 45-degree field
                    // set below, about 2 × 10 × tan(22.5°) ≈ 8.3 units fit vertically, enough for
                    // the 5-unit extent the scale step gives.
                    OGL.glTranslatef(0.0f, 0.0f, -10.0f);
                    // This fixed -90 degree turn about X puts the grid's height axis along the
                    // viewing axis before the user's rotations are added.
                    OGL.glRotatef(-90, 1.0f, 0.0f, 0.0f);
                    // The vertices receive these rotations in the reverse order of the calls: Z
                    // first, then Y, then X.
                    OGL.glRotatef(angleX, 1.0f, 0.0f, 0.0f);
                    OGL.glRotatef(angleY, 0.0f, 1.0f, 0.0f);
                    OGL.glRotatef(angleZ, 0.0f, 0.0f, 1.0f);

                    float[] d = { 0.4f, 0.4f, 0.4f, 1f };
                    OGL.glLightModelfv(OGL.GL_LIGHT_MODEL_AMBIENT, d);
                    float[] l_Diffuse = { 0.6f, 0.6f, 0.6f, 1.0f }; 
                    // A w of 0 makes LIGHT0 directional, and because it is set after the
                    // rotations, the light turns with the terrain.
                    float[] l_Position = { -0.5f, 0.8f, 0.1f, 0.0f };

                    OGL.glLightfv(OGL.GL_LIGHT0, OGL.GL_DIFFUSE, l_Diffuse);
                    OGL.glLightfv(OGL.GL_LIGHT0, OGL.GL_POSITION, l_Position);

                    const float scale = 5f;

                    // Fits the longer side to 5 units: a width of 101 and a length of 51 give 5 /
                    // max(100, 50) = 0.05.
                    float real_scale_factor = scale / (t.width() - 1 > t.length() - 1 ? t.width() - 1 : t.length() - 1);
                    OGL.glScalef(real_scale_factor, real_scale_factor, real_scale_factor);
                    // Centres the grid on the origin so rotations pivot on its middle: with width
                    // 101 and length 51, x shifts by -(50 - oX) and z by -(25 + oZ), with the
                    // halves taken by integer division.
                    OGL.glTranslatef(-(float)((int)(t.width() - 1) / 2 - oX), 0.0f - oY, -(float)((int)(t.length() - 1) / 2 + oZ));

                    OGL.glViewport(0, 0, view.Width, view.Height);
                    OGL.glMatrixMode(OGL.GL_PROJECTION);
                    OGL.glLoadIdentity();
                    GLU.gluPerspective(45.0f, 1.0f, 0.1f, 100.0f);
                    OGL.glShadeModel(OGL.GL_SMOOTH);								// Enable Smooth Shading
                    OGL.glClearColor(0.0f, 0.0f, 0.0f, 0.0f);
                    OGL.glClearDepth(1.0f);
                    OGL.glEnable(OGL.GL_DEPTH_TEST);
                    OGL.glDepthFunc(OGL.GL_LEQUAL);
                    OGL.glHint(OGL.GL_PERSPECTIVE_CORRECTION_HINT, OGL.GL_NICEST);			// Really Nice Perspective Calculations

                    OGL.glClear(OGL.GL_COLOR_BUFFER_BIT | OGL.GL_DEPTH_BUFFER_BIT);
                    // Returns to the model-view matrix built above, which the vertices below are
                    // drawn with.
                    OGL.glMatrixMode(OGL.GL_MODELVIEW);

                    // We can now proceed to drawing some triangles.
                    for (int j = 0; j < t.length() - 1; j++)
                    {
                        // One strip for each pair of adjacent rows j and j+1; a length of 1 or
                        // less draws nothing.
                        OGL.glBegin(OGL.GL_TRIANGLE_STRIP);
                        // Each column adds the vertex on row j and then the one on row j+1, so a
                        // width of 3 gives 6 vertices and 4 triangles.
                        for (int i = 0; i < t.width(); i++)
                        {

                            float prevR = t.getR(i, j);
                            float prevG = t.getG(i, j);
                            float prevB = t.getB(i, j);

                            // Only the row-j sample sets the colour; the row j+1 vertex reuses it,
                            // so each strip is tinted by row j.
                            OGL.glColor3f(prevR, prevG, prevB);

                            Terrain.Vec3f norm = t.getNormal(i, j);

                            OGL.glNormal3f(norm.v[0], norm.v[1], norm.v[2]);
                            // Grid indices become x and z directly and the height becomes y, which
                            // the scale and translation above fit into view.
                            OGL.glVertex3f((float)i, t.getHeight(i, j), (float)j);

                            norm = t.getNormal(i, (j + 1));
                            OGL.glNormal3f(norm.v[0], norm.v[1], norm.v[2]);
                            OGL.glVertex3f((float)i, t.getHeight(i, (j + 1)), (float)(j + 1));

                        }
                        OGL.glEnd();
                    }

                }
                OGL.glFlush();
            }
        }
        /// <summary>
        /// 刪除OpenGL的暫存檔
        /// </summary>
        private void FormTerrain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The loaded file is deleted on close, so the same path can't be reloaded afterwards;
            // if nothing was loaded, fileName is null and File.Exists returns false.
            if(File.Exists(fileName))
            {
                FileInfo fi=new FileInfo(fileName);
                fi.Delete();
            }
        }

        
    }

}
