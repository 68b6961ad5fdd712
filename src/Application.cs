/*
 * Supports a touch-drawing form: it picks stroke colors, starts the form with a hook that loads
 * referenced assemblies from a shared folder, and keeps strokes as point lists that can be drawn
 * and tested against a grid of cells. Main registers the assembly resolver before any form is
 * built. A stroke takes points through Add until Seal fixes them. Drawing and the cell tests then
 * read the fixed point array.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;

using System.Xml.Linq;

using System.Reflection;
using System.IO.Pipes;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;


namespace TPTest
{
    public class TouchColor
    {
        /// <summary>
        /// There are nine colors. GetColor hands them out in order and starts again at Red after
        /// Magenta.
        /// </summary>
        private static Color[] _secondaryColors =
        {
            Color.Red,
            Color.Green,
            Color.Blue,
            Color.Yellow,
            Color.HotPink,
            Color.GreenYellow,
            Color.Cyan,
            Color.LawnGreen,
            Color.Magenta,
        };

        private int _count = 0;

        /// <summary>
        /// A primary request returns DarkRed and resets the cycle. For example, the calls
        /// secondary, secondary, primary, secondary give Red, Green, DarkRed, Red.
        /// </summary>
        public Color GetColor(bool primary)
        {
            if (primary)
            {
                _count = 0;
                return Color.DarkRed;
            }
            else
            {
                Color color = _secondaryColors[_count];
                _count = (_count + 1) % _secondaryColors.Length;
                return color;
            }
        }

        /// <summary>
        /// The index is found by matching the color with ==. A color that is not in the table,
        /// DarkRed included, gives 0, which is also Red's index.
        /// </summary>
        public static int GetColorIndex(Color c)
        {
            for (int i = 0; i < _secondaryColors.Length; ++i)
            {
                if (_secondaryColors[i] == c)
                    return i;
            }
            return 0;
        }
    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            AppDomain currentDomain = AppDomain.CurrentDomain;
            // The handler must be attached before RunMainForm is called, so that it is already in
            // place when the form's dependent assemblies are requested.
            currentDomain.AssemblyResolve += new ResolveEventHandler(MyResolveEventHandler);

            RunMainForm(args);
        }

        // MainForm is created in a method of its own: Mono loads the types of its fields (Windows7.Multitouch)
        // when it compiles the method that creates it, and they may be found only through MyResolveEventHandler
        private static void RunMainForm(string[] args)
        {
            try
            {
                if (args.Length > 0)
                    Application.Run(new MainForm(args));
                else
                    Application.Run(new MainForm());
            }
            catch (Exception)
            {
                // Any exception that escapes the message loop ends the process with exit code 0.
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Only assemblies that this assembly references are resolved, and names are matched on the
        /// simple name before the first comma. The file is looked for in a "Common" folder beside
        /// the startup folder. For example, a startup path of C:\app\bin and a request for "Foo,
        /// Version=..." give C:\app\Common\Foo.dll. An unreferenced name returns null, so
        /// resolution fails as usual.
        /// </summary>
        private static Assembly MyResolveEventHandler(object sender, ResolveEventArgs args)
        {
            Assembly MyAssembly = null;
            string strAssemblyFile = "";
            
            Assembly currentAssembly = Assembly.GetExecutingAssembly();
            AssemblyName[] referencedAssemblyNames = currentAssembly.GetReferencedAssemblies();
            string strAssemblyPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.StartupPath), "Common") + System.IO.Path.DirectorySeparatorChar;
            foreach (AssemblyName name in referencedAssemblyNames)
            {
                if (name.FullName.Substring(0, name.FullName.IndexOf(",")) == args.Name.Substring(0, args.Name.IndexOf(",")))
                {
                    strAssemblyFile = strAssemblyPath + args.Name.Substring(0, args.Name.IndexOf(",")) + ".dll";
                    break;
                }
            }
            if (!string.IsNullOrWhiteSpace(strAssemblyFile))
            {
                MyAssembly = Assembly.LoadFrom(strAssemblyFile);
            }
            return MyAssembly;
        }
    }

    public class Stroke
    {
        private const float m_fPenWidth = 3;

        /// <summary>
        /// m_pointsについて
        /// ストロークを画面描画中の間は、m_points配列を使います
        /// しかし、各ストロークのm_points配列は、描画ルーチンから更新させたくありないので
        /// ストローク完了時にSeal()メソッドを呼び、m_points配列からm_sealedPointsArrayへ配列に送り
        /// 以後、m_pointsは使いません。
        /// </summary>
        private List<Point> m_points = new List<Point>();
        private Point[] m_sealedPointsArray = null;

        public void Seal()
        {
            // After sealing, Add ignores new points and PointArray returns this same array.
            m_sealedPointsArray = m_points.ToArray();
            m_points = null;
        }

        public bool IsSealed()
        {
            return m_sealedPointsArray != null;
        }

        Point[] PointArray
        {
            get
            {
                if (IsSealed())
                {
                    return m_sealedPointsArray;
                }

                // While the stroke is open, each read returns a fresh copy of the list.
                return m_points.ToArray();
            }
        }

        public Color m_cColor;
        public int m_iId;

        public DateTime m_dt;

        public void Draw(Graphics graphics)
        {
            Point[] arr = PointArray;
            if (arr.Length < 2)
                return;

            var pen = new Pen(m_cColor, m_fPenWidth);
            graphics.DrawLines(pen, arr);
        }


        /// <summary>
        /// Only the newest segment is drawn, so an open stroke can be painted one step at a time.
        /// </summary>
        public void DrawLast(Graphics graphics)
        {
            Point[] arr = PointArray;
            if (arr.Length < 2)
                return;

            var pen = new Pen(m_cColor, m_fPenWidth);
            graphics.DrawLine(pen, arr[arr.Length - 2], arr[arr.Length - 1]);
        }

        public void Add(Point pt)
        {
            if (IsSealed())
                return;

            m_points.Add(pt);

            // The timestamp records when the last point was added.
            m_dt = DateTime.Now;
        }

        public void DrawRect(Graphics graphics, int iCol, int iRow, float fWidth, float fHeight)
        {
            Point[] arr = PointArray;

            Brush aBrush = new SolidBrush(Color.DarkGray);
            foreach (Point pt in arr)
            {
                // A point qualifies if it lies in the first or last column or row, in the middle
                // column or row (found by integer halving), or on either diagonal. With 50-pixel
                // cells and iCol = iRow = 10, the point (120,130) is in column 2 and row 2, so it
                // lies on the main diagonal. The bounds are strict, so points on cell edges do not
                // match these bands.
                if((pt.X > 0 && pt.X < fWidth) || 
                    (pt.X > iCol * fWidth - fWidth && pt.X < iCol * fWidth) || 
                    (pt.Y > 0 && pt.Y < fHeight) || 
                    (pt.Y > iRow * fHeight - fHeight && pt.Y < iRow * fHeight) || 
                    (pt.X > iCol / 2 * fWidth && pt.X < iCol / 2 * fWidth + fWidth) ||
                    (pt.Y > iRow / 2 * fHeight && pt.Y < iRow / 2 * fHeight + fHeight) ||
                    (Math.Floor(pt.X / fWidth) - Math.Floor(pt.Y / fHeight) == 0) ||
                    ((Math.Floor(pt.X / fWidth) - Math.Floor((iRow * fHeight - pt.Y) / fHeight) == 0)))
                {
                    // The matched cell is filled 1 pixel inside its edges. In the example above,
                    // the fill is at (101,101) with a size of 48x48.
                    graphics.FillRectangle(aBrush, (float)(Math.Floor(pt.X / fWidth) * fWidth + 1), (float)(Math.Floor(pt.Y / fHeight) * fHeight + 1), fWidth - 2 , fHeight - 2 );
                }
            }
        }

        public int CatchRect(int i, int j, float fWidth, float fHeight)
        {
            Point[] arr = PointArray;

            foreach (Point pt in arr)
            {
                // This returns 1 when any point lies strictly inside cell (i, j) and 0 otherwise.
                // With 50-pixel cells, i=2 and j=3, the point must have x in (100,150) and y in
                // (150,200).
                if ((pt.X > i * fWidth && pt.X < i * fWidth + fWidth) && (pt.Y > j * fHeight && pt.Y < j * fHeight + fHeight) )
                {
                    return 1;
                }
            }

            return 0;
        }


    }
}
