/*
 * Draws a bar chart of per-day costs held in dateCostList. setChart swaps in a new list and
 * invalidates the form, which raises FormChart_Paint; resizing also repaints because the layout is
 * computed from ClientSize on every paint. Each day gets a slot holding a bar stacked from level
 * 5, 4, 3 and the rest, plus a point on a cyan count line. Bars and the line share one vertical
 * scale.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using StepBird.AppCore;
using StepBird.Properties;

namespace StepBird
{
    /// <summary>
    /// 日程別コストのグラフ画面
    /// </summary>
    public partial class FormChart : Form
    {
        private List<DateCostVO> dateCostList = new List<DateCostVO>();    // 日程別コスト（0番目は今日と期限切れ、以降は何日後）

        // コンストラクタ
        public FormChart()
        {
            InitializeComponent();
            // Every size in the paint handler is derived from ClientSize, so the whole area must
            // be redrawn on resize, not only the newly exposed strip.
            this.ResizeRedraw = true;
        }

        /// <summary>
        /// 日程別コストを差し替えて描き直す
        /// </summary>
        /// <param name="dateCostList">日程別コスト</param>
        public void setChart(List<DateCostVO> dateCostList)
        {
            // The list reference is stored as given, not copied.
            this.dateCostList = dateCostList;
            this.Invalidate();
        }

        /// <summary>
        /// 棒グラフの描画（日毎にレベル5,4,3,その他のコストを積み上げ、件数x10は折れ線）
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void FormChart_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = new Rectangle(40, 40, this.ClientSize.Width - 60, this.ClientSize.Height - 80);
            // Starting at 1 keeps unit finite when the list is empty or every total is zero.
            int max = 1;
            foreach (DateCostVO dateCostVO in dateCostList)
            {
                // Taking the larger of cost and count puts both series on the same pixel scale.
                max = Math.Max(max, Math.Max(dateCostVO.totalCost, dateCostVO.totalCnt));
            }
            // Example: the default 1000x400 client gives an area 320 high; with max 160, unit is 2
            // pixels per cost point.
            float unit = (float)area.Height / max;
            // Example: area width 940 with 10 days gives slots of 94 pixels; Math.Max avoids
            // dividing by zero on an empty list.
            float slot = (float)area.Width / Math.Max(1, dateCostList.Count);
            // The order matches the costs array below; the fourth entry, 2, colours the remainder
            // segment, and the legend loop stops before it.
            int[] lvls = { 5, 4, 3, 2 };
            // 凡例
            for (int i = 0; i < lvls.Length - 1; i++)
            {
                using (Brush brush = new SolidBrush(HlcCommon.getLvlColor(lvls[i])))
                {
                    g.FillRectangle(brush, area.Left + i * 90, 10, 12, 12);
                }
                g.DrawString(Resources.LVL + " " + lvls[i], this.Font, Brushes.White, area.Left + i * 90 + 14, 8);
            }
            g.DrawLine(Pens.Cyan, area.Left + 270, 16, area.Left + 284, 16);
            g.DrawString("件数x10", this.Font, Brushes.White, area.Left + 288, 8);
            g.DrawString(max.ToString(), this.Font, Brushes.White, 2, area.Top);
            g.DrawLine(Pens.White, area.Left, area.Bottom, area.Right, area.Bottom);

            PointF[] cntPoints = new PointF[dateCostList.Count];
            using (StringFormat center = new StringFormat())
            {
                center.Alignment = StringAlignment.Center;
                for (int i = 0; i < dateCostList.Count; i++)
                {
                    DateCostVO dateCostVO = dateCostList[i];
                    // Each bar starts 20% into its slot and is 60% wide, so x + 0.3 slot is its
                    // centre, used for labels and count points.
                    float x = area.Left + i * slot + slot * 0.2F;
                    float y = area.Bottom;
                    // レベル5,4,3 と、それ以外（合計の残り）を下から積む
                    int[] costs = { dateCostVO.lvl5Cost, dateCostVO.lvl4Cost, dateCostVO.lvl3Cost,
                                    dateCostVO.totalCost - dateCostVO.lvl5Cost - dateCostVO.lvl4Cost - dateCostVO.lvl3Cost };
                    for (int j = 0; j < costs.Length; j++)
                    {
                        using (Brush brush = new SolidBrush(HlcCommon.getLvlColor(lvls[j])))
                        {
                            g.FillRectangle(brush, x, y - costs[j] * unit, slot * 0.6F, costs[j] * unit);
                        }
                        // y climbs by each segment so the next one is drawn on top; after the loop
                        // it marks the top of the stack.
                        y -= costs[j] * unit;
                    }
                    g.DrawString(dateCostVO.totalCost.ToString(), this.Font, Brushes.White, x + slot * 0.3F, y - 15, center);
                    // 0番目は今日までの期限切れを含む
                    string dayLabel = DateTime.Today.AddDays(i).ToString("M/d");
                    g.DrawString(i == 0 ? "~" + dayLabel : dayLabel, this.Font, Brushes.White, x + slot * 0.3F, area.Bottom + 4, center);
                    cntPoints[i] = new PointF(x + slot * 0.3F, area.Bottom - dateCostVO.totalCnt * unit);
                }
            }
            // DrawLines needs at least two points, so a single day draws no count line.
            if (cntPoints.Length > 1)
            {
                g.DrawLines(Pens.Cyan, cntPoints);
            }
        }
    }
}
