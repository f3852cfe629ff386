// Stand-in for FormGraphEx of the maker's ADLib library, which can't be had here.
// A window that plots, for each graph (channel), the points it is given as they arrive:
// series 0 (diff %) on the Y1 scale with its grid, series 1 (threshold) on the Y2 scale, in the given colours.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ADLib.DynamicGraphEx
{
    public class FormGraphEx : Form
    {
        private const int MAX_POINTS = 100;
        private const int GRAPH_COLS = 4;

        private int m_iGraphCnt;
        private int m_iFirstIdx;
        private int m_iLineWidth;
        private int m_iSeriesCnt;
        private string[][] m_sSeriesNames;
        private Color[][] m_seriesColors;
        private double[][] m_dViewY;
        private bool[] m_bTouched;
        private List<double>[][] m_points;

        /// <summary>
        /// 창이 열려 있는지 여부. 창을 닫으면 false.
        /// </summary>
        public bool DisplayOn { get; private set; }

        public FormGraphEx(int graphCnt, string title, int firstIdx, bool autoScale, bool showLegend,
                           int lineWidth, string settingsFile, bool saveSettings, int seriesCnt)
        {
            m_iGraphCnt = graphCnt;
            m_iFirstIdx = firstIdx;
            m_iLineWidth = lineWidth;
            m_iSeriesCnt = seriesCnt;
            m_sSeriesNames = new string[graphCnt][];
            m_seriesColors = new Color[graphCnt][];
            m_dViewY = new double[graphCnt * 2][];
            m_bTouched = new bool[graphCnt];
            m_points = new List<double>[graphCnt][];
            for (int i = 0; i < graphCnt; i++)
            {
                m_sSeriesNames[i] = new string[] { "", "", "" };
                m_seriesColors[i] = new Color[] { Color.Blue, Color.Red, Color.Green };
                m_dViewY[i * 2] = m_dViewY[i * 2 + 1] = new double[] { 0, 100, 10 };
                m_points[i] = new List<double>[] { new List<double>(), new List<double>() };
            }

            this.Text = title;
            this.ClientSize = new Size(900, 600);
            this.DoubleBuffered = true;
            this.BackColor = Color.White;
            this.DisplayOn = true;
        }

        public void SetSeriesNames(int idx, params string[] names)
        {
            m_sSeriesNames[idx] = names;
        }

        public void SetViewOptionY1(int idx, double min, double max, double step)
        {
            m_dViewY[idx * 2] = new double[] { min, max, step };
        }

        public void SetViewOptionY2(int idx, double min, double max, double step)
        {
            m_dViewY[idx * 2 + 1] = new double[] { min, max, step };
        }

        public void SetSeriesColors(int idx, params Color[] colors)
        {
            m_seriesColors[idx] = colors;
        }

        public void UpdateGraph(int idx, bool touched, double value, double value2)
        {
            m_bTouched[idx] = touched;
            AddPoint(m_points[idx][0], value);
            AddPoint(m_points[idx][1], value2);
            Invalidate();
        }

        private void AddPoint(List<double> points, double value)
        {
            points.Add(value);
            if (points.Count > MAX_POINTS)
            {
                points.RemoveAt(0);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DisplayOn = false;
            base.OnFormClosed(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int rows = (m_iGraphCnt + GRAPH_COLS - 1) / GRAPH_COLS;
            int w = ClientSize.Width / GRAPH_COLS;
            int h = ClientSize.Height / rows;

            for (int i = 0; i < m_iGraphCnt; i++)
            {
                Rectangle rc = new Rectangle((i % GRAPH_COLS) * w + 4, (i / GRAPH_COLS) * h + 4, w - 8, h - 8);
                e.Graphics.FillRectangle(m_bTouched[i] ? Brushes.LightSteelBlue : Brushes.WhiteSmoke, rc);
                e.Graphics.DrawRectangle(Pens.Gray, rc);

                double[] viewY1 = m_dViewY[i * 2];
                for (double y = viewY1[0]; y <= viewY1[1]; y += viewY1[2])
                {
                    float py = (float)(rc.Bottom - (y - viewY1[0]) / (viewY1[1] - viewY1[0]) * rc.Height);
                    e.Graphics.DrawLine(Pens.Gainsboro, rc.X, py, rc.Right, py);
                }

                string label = (i + m_iFirstIdx).ToString();
                for (int s = 0; s < m_iSeriesCnt; s++)
                {
                    label += "  " + m_sSeriesNames[i][s];
                    DrawSeries(e.Graphics, rc, m_points[i][s], m_dViewY[i * 2 + Math.Min(s, 1)], m_seriesColors[i][s]);
                }
                e.Graphics.DrawString(label, Font, Brushes.Black, rc.X + 2, rc.Y + 2);
            }
        }

        private void DrawSeries(Graphics g, Rectangle rc, List<double> points, double[] viewY, Color color)
        {
            if (points.Count < 2)
            {
                return;
            }

            PointF[] line = new PointF[points.Count];
            for (int p = 0; p < points.Count; p++)
            {
                double y = Math.Max(viewY[0], Math.Min(viewY[1], points[p]));
                line[p] = new PointF(rc.X + rc.Width * p / (float)(MAX_POINTS - 1),
                                     (float)(rc.Bottom - (y - viewY[0]) / (viewY[1] - viewY[0]) * rc.Height));
            }
            using (Pen pen = new Pen(color, m_iLineWidth))
            {
                g.DrawLines(pen, line);
            }
        }
    }
}
