/*
 * Runs a full-screen touch-screen test whose outcome is logged and returned as the process exit
 * code. Either constructor gathers color, language and timeout settings, from config.ini or from
 * command-line arguments, and wires two touch handlers. MainForm_Load then lays out the screen,
 * loads captions, starts the timeout timer and sets stage 2. Touches on label_Paint build Stroke
 * objects in _activeStrokes that move to _finishedStrokes on release, and each release checks grid
 * coverage (stage 2 to 3) or the multi-contact condition (stage 3 to 4), with stage 4 logging a
 * pass. The Fail and Cancel buttons and the timer end the test with their own codes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Windows7.Multitouch;
using Windows7.Multitouch.WinForms;

namespace TPTest
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Receives touches over label_Paint, which Load stretches over the whole form, for drawing
        /// strokes.
        /// </summary>
        readonly TouchHandler _touchHandler;
        /// <summary>
        /// Receives touches on the arrow picture for the drag stage.
        /// </summary>
        readonly TouchHandler _touchHandler_Arrow;
        /// <summary>
        /// Test stage: 0 waits for the arrow to be grabbed, 1 while it is dragged, 2 is grid
        /// tracing, 3 the multi-contact check and 4 the pass; the stroke handlers ignore stages 0
        /// and 1.
        /// </summary>
        private int m_iStage;

        private CLanguage lan = null;
        private string m_sAttrColor = null;
        private string m_sAttrLanguage = null;
        private string m_sAttrTimeout = null;
        private string m_sConfigFile;
        private string m_sSection;
        private string m_sLogFile;

        /// <summary>
        /// Grid cell size in pixels; Load replaces these defaults with one eleventh of the form's
        /// width and height.
        /// </summary>
        private float RECT_SIZE_WIDTH = 120.0f; 
        private float RECT_SIZE_HEIGHT = 120.5f;
        private int SCREEN_WIDTH = 1024;
        private int SCREEN_HEIGHT = 768;

        /// <summary>
        /// Process exit codes passed to Environment.Exit for pass, fail (also used on timeout) and
        /// cancel.
        /// </summary>
        private const int RET_PASS = 1;
        private const int RET_FAIL = 0;
        private const int RET_CANCEL = -1;
        public const int HWND_NOTOPMOST = -2;//其它窗口均在该窗口之上
        public const int SWP_SHOWWINDOW = 0x0040;//显示本窗体
        [DllImport("user32.dll")]//获得任务栏窗口句柄
        extern static IntPtr FindWindowEx(int hwndParent, int hwndChildAfter, string lpszClass, string lpszWindow);
        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hwnd, int nIndex);
        [DllImport("user32.dll")]
        private static extern int SetWindowPos(IntPtr hwnd, int hWndInsertAfter,
        int x, int y, int cx, int cy, int wFlags);//设置窗体的显示位置

        readonly TouchColor _touchColor = new TouchColor();
        /// <summary>
        /// Strokes still in contact, keyed by touch contact Id; a contact's stroke moves to
        /// _finishedStrokes when lifted.
        /// </summary>
        readonly Dictionary<int, Stroke> _activeStrokes = new System.Collections.Generic.Dictionary<int, Stroke>();
        readonly List<Stroke> _finishedStrokes = new System.Collections.Generic.List<Stroke>();


        public MainForm()
        {
            InitializeComponent();

            // Settings come from config.ini beside the executable, and the log goes to log.txt in
            // the same folder.
            m_sConfigFile = Application.StartupPath + "\\config.ini";
            m_sSection    = "TP";
            m_sLogFile    = System.IO.Path.Combine(Application.StartupPath, "log.txt");

            // Slots 0, 1 and 2 of the config hold color, language and timeout; any may be null or
            // empty, and Load supplies defaults for language and timeout.
            CAttribution attribution = new CAttribution(m_sConfigFile);
            m_sAttrColor    = attribution.GetColor();
            m_sAttrLanguage = attribution.GetLanguage();
            m_sAttrTimeout  = attribution.GetTimeout();

            _touchHandler = Factory.CreateHandler<TouchHandler>(label_Paint);
            _touchHandler.TouchDown += OnTouchDownHandler;
            _touchHandler.TouchMove += OnTouchMoveHandler;
            _touchHandler.TouchUp += OnTouchUpHandler;

            _touchHandler_Arrow = Factory.CreateHandler<TouchHandler>(pictureBox_Arrow);
            _touchHandler_Arrow.TouchDown += OnTouchDownHandler_Arrow;
            _touchHandler_Arrow.TouchMove += OnTouchMoveHandler_Arrow;
            _touchHandler_Arrow.TouchUp += OnTouchUpHandler_Arrow;

            Paint += OnPaintHandler;
        }

        /// <summary>
        /// Strips double quotes and square brackets from an argument, so ["English"] becomes
        /// English.
        /// </summary>
        private string ChangeArgs(string str)
        {
            return str.Replace("\"", "").Replace("[", "").Replace("]", "");
        }

        /// <summary>
        /// Expects at least five arguments in the order color, language, timeout, section, log
        /// file; fewer raise IndexOutOfRangeException. m_sConfigFile is not set on this path.
        /// </summary>
        public MainForm(string[] args)
        {
            InitializeComponent();

            m_sAttrColor = ChangeArgs(args[0]);
            m_sAttrLanguage = ChangeArgs(args[1]);
            m_sAttrTimeout = ChangeArgs(args[2]);
            m_sSection = ChangeArgs(args[3]);
            m_sLogFile = ChangeArgs(args[4]);

            _touchHandler = Factory.CreateHandler<TouchHandler>(label_Paint);
            _touchHandler.TouchDown += OnTouchDownHandler;
            _touchHandler.TouchMove += OnTouchMoveHandler;
            _touchHandler.TouchUp += OnTouchUpHandler;

            _touchHandler_Arrow = Factory.CreateHandler<TouchHandler>(pictureBox_Arrow);
            _touchHandler_Arrow.TouchDown += OnTouchDownHandler_Arrow;
            _touchHandler_Arrow.TouchMove += OnTouchMoveHandler_Arrow;
            _touchHandler_Arrow.TouchUp += OnTouchUpHandler_Arrow;

            Paint += OnPaintHandler;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // With a zero parent, FindWindowEx searches top-level windows for the taskbar window
            // class; SetWindowPos with HWND_NOTOPMOST then takes that window out of the topmost
            // band.
            IntPtr ptrTaskbarWindow = FindWindowEx(0, 0, "Shell_TrayWnd", "");//获取任务栏句柄
            //以下是隐藏任务栏
            System.Console.WriteLine(ptrTaskbarWindow.ToString());
            this.WindowState = FormWindowState.Normal;
            SetWindowPos(ptrTaskbarWindow, HWND_NOTOPMOST, 0, 0, 0, 0, SWP_SHOWWINDOW);
            //以下是隐藏标题栏
            FormBorderStyle = FormBorderStyle.None;//设置窗体为无边框样式
            WindowState = FormWindowState.Maximized;//最大化窗体
            TopMost = true;//设置为活动窗体
            this.Width = Screen.PrimaryScreen.Bounds.Width;//宽度
            this.Height = Screen.PrimaryScreen.Bounds.Height;//高度
            this.Top = 0;//离窗口顶部距离
            this.Left = 0;//离窗口左边距离
            this.TopMost = true;//设置活动窗口

            // label_Paint covers the whole form so its touch handler sees touches anywhere; its
            // transparent back color keeps what the form paints behind it visible.
            label_Paint.Width = this.Width;
            label_Paint.Height = this.Height;
            label_Paint.Top = 0; //离窗口顶部距离
            label_Paint.Left = 0;//离窗口左边距离
            label_Paint.BackColor = Color.Transparent;

            label_Notice2.Parent = label_Paint;
            label_Notice2.BackColor = Color.Transparent;
            label_Notice2.SendToBack();

            label_Notice3.Parent = label_Paint;
            label_Notice3.BackColor = Color.Transparent;
            label_Notice3.SendToBack();


            this.button_Pass.BringToFront();
            this.button_Fail.BringToFront();
            this.button_Cancel.BringToFront();

            string strLanguage = m_sAttrLanguage;
            if (string.IsNullOrEmpty(strLanguage))
            {
                strLanguage = "English";
            }
            lan = new CLanguage();
            lan.InitLanguage(Application.StartupPath + "\\Language.xml", strLanguage);

            // Timeout is in seconds and defaults to 60; the timer interval is in milliseconds, so
            // 60 gives 60000. Non-numeric text makes Convert.ToInt32 throw here.
            string strTimeout = m_sAttrTimeout;
            if (string.IsNullOrEmpty(strTimeout))
            {
                strTimeout = "60";
            }
            Int32 iTimeout = Convert.ToInt32(strTimeout);

            timer_Timeout.Interval = iTimeout * 1000;
            timer_Timeout.Start();

            // Both branches give a cell one eleventh of each form dimension, which makes the grid
            // 11 by 11 when the form matches the primary screen; a 1920x1080 form gives cells of
            // about 174.5 by 98.2.
            SCREEN_WIDTH  = this.Width;
            SCREEN_HEIGHT = this.Height;
            if (SCREEN_WIDTH > SCREEN_HEIGHT)
            {
                RECT_SIZE_WIDTH = this.Width / 11f;
                RECT_SIZE_HEIGHT = this.Height / 11f;
            }
            else
            {
                RECT_SIZE_WIDTH = this.Width / 11f;
                RECT_SIZE_HEIGHT = this.Height / 11f;
            }

            button_Pass.Text              = lan.GetResultPass();
            button_Fail.Text              = lan.GetResultFail();
            button_Cancel.Text            = lan.GetResultCancel();
            label_Notice1.Text            = lan.GetNotice1();
            label_Notice2.Text            = lan.GetNotice2();
            label_Notice3.Text            = lan.GetNotice3();

            // Fail and Cancel sit 10 px inside grid cells (3,8) and (6,8); at width 1920 their
            // Left values are 534 and 1057.
            this.button_Fail.Left   = Convert.ToInt32(RECT_SIZE_WIDTH * 3 + 10);
            this.button_Fail.Top    = Convert.ToInt32(RECT_SIZE_HEIGHT * 8 + 10);

            this.button_Cancel.Left = Convert.ToInt32(RECT_SIZE_WIDTH * 6 + 10);
            this.button_Cancel.Top  = Convert.ToInt32(RECT_SIZE_HEIGHT * 8 + 10);

            // Starting at stage 2 skips the arrow stage: the arrow and its notice stay hidden and
            // grid tracing begins at once.
            m_iStage = 2;
            button_Pass.Visible   = false;
            button_Fail.Visible   = true;
            button_Cancel.Visible = true;
            label_Notice1.Visible = false;

            label_Notice2.Left    = Convert.ToInt32(RECT_SIZE_WIDTH + 10);
            label_Notice2.Top     = Convert.ToInt32(RECT_SIZE_HEIGHT * 4 + 10);
            label_Notice2.Visible = true;
        
            label_Notice2.Font    = new Font("SimHei", 28f);

            label_Notice3.Left    = Convert.ToInt16(RECT_SIZE_WIDTH + 10);
            label_Notice3.Top     = Convert.ToInt16(RECT_SIZE_HEIGHT + 10);
            label_Notice3.Visible = false;
            label_Notice3.Font    = new Font("SimHei", 28f);

            pictureBox_Arrow.Visible = false;
        }

        /// <summary>
        /// Starts a stroke for a new contact Id, stamped with the current time and given a color
        /// from _touchColor chosen by whether this is the primary contact.
        /// </summary>
        private void OnTouchDownHandler(object sender, TouchEventArgs e)
        {
            if (m_iStage <= 1)
            {//第一个界面不检测触控事件
                return;
            }
            if (e.Location.X < 0 && e.Location.X > this.Width)
            {
                return;
            }
            if (e.Location.Y < 0 && e.Location.Y > this.Height)
            {
                return;
            }

            Stroke stroke;
            // A down event for an Id that still has an active stroke finishes that stroke instead
            // and starts no new one; the next down for that Id begins fresh.
            if (_activeStrokes.TryGetValue(e.Id, out stroke))
            {
                FinishStroke(stroke);
                Invalidate();
                return;
            }
            var newStroke = new Stroke();
            newStroke.m_dt = System.DateTime.Now;
            newStroke.m_cColor = _touchColor.GetColor(e.IsPrimaryContact);
            newStroke.m_iId    = e.Id;
            _activeStrokes[newStroke.m_iId] = newStroke;
        }

        /// <summary>
        /// Seals the stroke, then moves it from the active map to the finished list, which is what
        /// CheckRect and CheckTouchTogether inspect.
        /// </summary>
        private void FinishStroke(Stroke stroke)
        {
            stroke.Seal();
            _finishedStrokes.Add(stroke);
            _activeStrokes.Remove(stroke.m_iId);
        }

        private void OnTouchUpHandler(object sender, TouchEventArgs e)
        {
            if (m_iStage <= 1)
            {//第一个界面不检测触控事件
                return;
            }

            Stroke stroke;
            // The stroke is finished first so the checks below see it among _finishedStrokes.
            if (_activeStrokes.TryGetValue(e.Id, out stroke))
            {
                FinishStroke(stroke);
                if (m_iStage == 2)
                {
                    // CheckRect may set stage 3 and clear the finished strokes, which the stage-3
                    // block below reacts to in this same call.
                    CheckRect(_finishedStrokes);
                }
                if (m_iStage == 3)
                {
                    // A successful check sets stage 4, so the pass block below runs within this
                    // same release.
                    CheckTouchTogether(_finishedStrokes, 2);
                }
                Invalidate();
            }
            // Runs on every release in stage 3, swapping the tracing notice for the multi-finger
            // one.
            if (m_iStage == 3)
            {
                m_iStage = 3;
                label_Notice2.Visible = false;
                label_Notice3.Visible = true;
                label_Notice3.SendToBack();
            }
            // Logs a pass under the Result key of the configured section and exits the process
            // with code 1.
            if(m_iStage == 4)
            {
                string strKey   = "Result";
                string strValue = "Test pass.";
                CommonAPI.Common.WriteLogFile(m_sLogFile, m_sSection, strKey, strValue);
                timer_Timeout.Stop();
                Environment.Exit(RET_PASS);
                Close();
            }
        }

        private void OnTouchMoveHandler(object sender, TouchEventArgs e)
        {
            if (m_iStage <= 1)
            {//第一个界面不检测触控事件
                return;
            }
            if (e.Location.X < 0 && e.Location.X > this.Width)
            {
                return;
            }
            if (e.Location.Y < 0 && e.Location.Y > this.Height)
            {
                return;
            }

            Stroke stroke;
            // Only contacts with an active stroke draw; moves for an unknown Id do nothing apart
            // from the repaint.
            if (_activeStrokes.TryGetValue(e.Id, out stroke))
            {
                using (var graphics = CreateGraphics())
                {
                    // Touch coordinates are scaled by the display DPI over 96; at 144 DPI, X = 100
                    // becomes 150.
                    stroke.Add(new Point((int)(graphics.DpiX / 96 * e.Location.X), (int)(graphics.DpiY / 96 * e.Location.Y)));
                    stroke.DrawLast(graphics);
                }
            }
            Invalidate();
        }

        private void OnTouchDownHandler_Arrow(object sender, TouchEventArgs e)
        {
            Invalidate();
            // Grabbing needs a touch strictly inside the picture box, and it sets stage 1, which
            // enables dragging.
            if (e.Location.X > 0 && e.Location.X < pictureBox_Arrow.Width)
            {
                if (e.Location.Y > 0 && e.Location.Y < pictureBox_Arrow.Height)
                {
                    m_iStage = 1;
                }
            }
        }

        private void OnTouchUpHandler_Arrow(object sender, TouchEventArgs e)
        {
            if (m_iStage == 0)
            {//就拖拽箭头界面检测
                return;
            }

            // The drag succeeds only when the arrow's right edge sits exactly on the notice's
            // right edge, which the clamp in the move handler produces once the arrow is pushed to
            // the end; otherwise the arrow snaps back and the stage returns to 0.
            if (pictureBox_Arrow.Left + pictureBox_Arrow.Width == label_Notice1.Left + label_Notice1.Width)
            {
                m_iStage = 2;
                pictureBox_Arrow.Visible = false;
                label_Notice1.Visible    = false;
                label_Notice2.Visible    = true;

                button_Pass.Visible      = false;
                button_Fail.Visible      = true;
                button_Cancel.Visible    = true;
            }
            else
            {
                m_iStage = 0;
                pictureBox_Arrow.Left = label_Notice1.Left;
            }
            Invalidate();
        }

        private void OnTouchMoveHandler_Arrow(object sender, TouchEventArgs e)
        {
            if (m_iStage == 0)
            {//就拖拽箭头界面检测
                return;
            }

            // Offsetting by half the arrow width centres it under the finger: with width 100, a
            // touch at X 80 moves it right by 30. The result is clamped to the span of
            // label_Notice1.
            int distance = e.Location.X - pictureBox_Arrow.Width / 2;
            if(pictureBox_Arrow.Left + distance< label_Notice1.Left)
            {
                pictureBox_Arrow.Left = label_Notice1.Left;
            }
            else if(pictureBox_Arrow.Left + distance + pictureBox_Arrow.Width > label_Notice1.Left + label_Notice1.Width)
            {
                pictureBox_Arrow.Left = label_Notice1.Left + label_Notice1.Width - pictureBox_Arrow.Width;
            }
            else
            {
                pictureBox_Arrow.Left += distance;
            }

            label_Notice1.Refresh();
            Invalidate();
        }

        private void OnPaintHandler(object sender, PaintEventArgs e)
        {
            // Clears to the window color on every paint; stages 0 and 1 show nothing else.
            Brush backgroundColor = new System.Drawing.SolidBrush(SystemColors.Window);
            // Fill the form drawing surface with the background color.
            e.Graphics.FillRectangle(backgroundColor, this.ClientRectangle);

            if (m_iStage <= 1)
            {//第一个界面不绘制斜线
                return;
            }

            if (m_iStage <= 2)
            {
                // With cells at one eleventh of the form size and a form the size of the screen,
                // this rounds to 11 columns and 11 rows.
                int iCol = Convert.ToInt16(Screen.PrimaryScreen.Bounds.Width / RECT_SIZE_WIDTH);
                int iRow = Convert.ToInt16(Screen.PrimaryScreen.Bounds.Height / RECT_SIZE_HEIGHT);
                Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 3);

                for (int i = 0; i < iCol; i++)
                {
                    for (int j = 0; j < iRow; j++)
                    {
                        // Outlines the border cells, both diagonals, the middle column and the
                        // middle row; CheckRect tests this same set of cells.
                        if (i == 0 || i == iCol - 1 || j == 0 || j == iRow - 1 || i == j || i == iRow - j - 1
                            || i == iCol / 2|| j == iRow / 2 )
                        {
                            e.Graphics.DrawRectangle(pen, i * RECT_SIZE_WIDTH, j * RECT_SIZE_HEIGHT, RECT_SIZE_WIDTH, RECT_SIZE_HEIGHT);
                        }
                    }
                }
            }
            // Active strokes are drawn from a snapshot list of the dictionary's values, then
            // finished strokes after them.
            DrawStrokes(e.Graphics, _activeStrokes.Values.ToList());
            DrawStrokes(e.Graphics, _finishedStrokes);
        }

        private void DrawStrokes(Graphics graphics, IEnumerable<Stroke> strokes)
        {
            int iCol = Convert.ToInt16(Screen.PrimaryScreen.Bounds.Width / RECT_SIZE_WIDTH);
            int iRow = Convert.ToInt16(Screen.PrimaryScreen.Bounds.Height / RECT_SIZE_HEIGHT);

            // In stage 2 each stroke first gets DrawRect with the grid size, then every stroke
            // draws its own line.
            if (m_iStage <= 2)
            {
                foreach (var stroke in strokes)
                {
                    stroke.DrawRect(graphics, iCol, iRow, RECT_SIZE_WIDTH, RECT_SIZE_HEIGHT);
                }
            }

            foreach (var stroke in strokes)
            {
                stroke.Draw(graphics);
            }
        }

        /// <summary>
        /// Counts highlighted cells caught by at least one stroke; a non-zero CatchRect result
        /// counts the cell once, and the break skips the remaining strokes.
        /// </summary>
        private void CheckRect(IEnumerable<Stroke> strokes)
        {
            int iCol     = Convert.ToInt16(Screen.PrimaryScreen.Bounds.Width / RECT_SIZE_WIDTH);
            int iRow     = Convert.ToInt16(Screen.PrimaryScreen.Bounds.Height / RECT_SIZE_HEIGHT);
            int iCount   = 0;

            for (int i = 0; i < iCol; i++)
            {
                for (int j = 0; j < iRow; j++)
                {
                    if (i == 0 || i == iCol - 1 || j == 0 || j == iRow - 1 || i == j || i == iRow - j - 1
                        || i == iCol / 2 || j == iRow / 2)
                    {
                        foreach (var stroke in strokes)
                        {
                            int iCaught = stroke.CatchRect(i, j, RECT_SIZE_WIDTH, RECT_SIZE_HEIGHT);
                            if (iCaught != 0)
                            {
                                iCount++;
                                break;
                            }

                        }
                    }
                }
            }
            {
                // The border gives (n+n-2)*2 cells, and four interior lines of n-2 cells sharing
                // the centre give 4(n-3)+1. For 11 by 11 that is 40 + 33 = 73, every highlighted
                // cell, and reaching it clears the strokes and sets stage 3.
                int iTotal = (iCol + iRow - 2) * 2 + (iCol - 3) * 4 + 1;
                if (iCount >= iTotal)
                {
                    m_iStage = 3;
                    _finishedStrokes.Clear();
                }
            }
        }

        /// <summary>
        /// Sets stage 4 when any stroke's color index from TouchColor.GetColorIndex, plus one,
        /// reaches iTogether; with iTogether 2 that needs an index of 1 or more.
        /// </summary>
        private void CheckTouchTogether(IEnumerable<Stroke> strokes, int iTogether)
        {
            foreach (var stroke in strokes)
            {
                if(TouchColor.GetColorIndex(stroke.m_cColor) + 1 >= iTogether)
                {
                    m_iStage = 4;
                }
            }
        }

        /// <summary>
        /// True only when both times share year, month, date, hour and minute and their millisecond
        /// components differ by at most 500; 100 and 550 pass, but 100 and 700 do not.
        /// </summary>
        private bool CheckStrokeTime(System.DateTime dt1, System.DateTime dt2)
        {
            if(dt1.Year != dt2.Year)
            {
                return false;
            }
            if (dt1.Month != dt2.Month)
            {
                return false;
            }
            if (dt1.Date != dt2.Date)
            {
                return false;
            }

            if (dt1.Hour != dt2.Hour)
            {
                return false;
            }
            if(dt1.Minute != dt2.Minute)
            {
                return false;
            }

            if(Math.Abs(dt1.Millisecond - dt2.Millisecond) > 500)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each result path logs a Result value under the section, stops the timer and ends the
        /// process with its exit code.
        /// </summary>
        private void button_Pass_Click(object sender, EventArgs e)
        {
            string strKey   = "Result";
            string strValue = "Test pass.";
            CommonAPI.Common.WriteLogFile(m_sLogFile, m_sSection, strKey, strValue);
            timer_Timeout.Stop();
            Environment.Exit(RET_PASS);
            Close();
        }

        private void button_Fail_Click(object sender, EventArgs e)
        {
            string strKey = "Result";
            string strValue = "Test fail.";
            CommonAPI.Common.WriteLogFile(m_sLogFile, m_sSection, strKey, strValue);
            timer_Timeout.Stop();
            Environment.Exit(RET_FAIL);
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            string strKey   = "Result";
            string strValue = "Test cancel.";
            CommonAPI.Common.WriteLogFile(m_sLogFile, m_sSection, strKey, strValue);
            timer_Timeout.Stop();
            Environment.Exit(RET_CANCEL);
            Close();
        }

        /// <summary>
        /// A timeout is logged as its own result but exits with the fail code 0.
        /// </summary>
        private void timer_Timeout_Tick(object sender, EventArgs e)
        {
            string strKey = "Result";
            string strValue = "Test time out.";
            CommonAPI.Common.WriteLogFile(m_sLogFile, m_sSection, strKey, strValue);
            timer_Timeout.Stop();
            Environment.Exit(RET_FAIL);
            Close();
        }

    }
}
