/*
 * Checks that the cost-status button on the note list opens a chart holding 20 day buckets, where
 * a seeded task's level-5 cost lands in bucket 1 and is painted as level-5 bars. It then checks
 * that passing all-empty buckets to setChart leaves no level-5 pixels. lvl5Pixels runs the chart's
 * Paint handler onto an off-screen bitmap of the client size and counts the pixels whose colour
 * matches the level-5 colour.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using StepBird.AppCore;
using Xunit;

namespace StepBird.Tests
{
    public class FormChartTests : TestDb
    {
        /// <summary>Paint で描いた棒（凡例より下）のうち、レベル5の色の画素数</summary>
        private static int lvl5Pixels(FormChart chart)
        {
            using (Bitmap bitmap = new Bitmap(chart.ClientSize.Width, chart.ClientSize.Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    invoke(chart, "FormChart_Paint", chart, new PaintEventArgs(g, chart.ClientRectangle));
                }
                int count = 0;
                // Counting starts at row 40 so that, as the summary says, only the bars below the
                // legend are counted.
                for (int y = 40; y < bitmap.Height; y++)
                    for (int x = 0; x < bitmap.Width; x++)
                        if (bitmap.GetPixel(x, y).ToArgb() == HlcCommon.getLvlColor(5).ToArgb()) count++;
                return count;
            }
        }

        [Fact]
        public void CostButtonOpensTheChartWithTheDayBucketsDrawn()
        {
            dbMng.insertHlcTrx(new HlcTrxVO
            {
                HLC_TYPE_CODE = HlcConst.HLC_TYPE_CODE_TASK, PRG_STS_CODE = HlcConst.PRG_STS_CD_DO,
                ACT_TYPE_CODE = HlcConst.ACT_TYPE_CODE_TASK, ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK,
                LVL = 3, TITLE = "コスト", ACT_COMMENT = "E:sub\r\nL=5 C=4 T=" + DateTime.Today.AddDays(1).ToString("yyyy/MM/dd")
            });
            using (FormFusenList list = new FormFusenList())
            {
                invoke(list, "buttonCostStatus_Click", null, EventArgs.Empty);
                using (FormChart chart = list.formChart)
                {
                    List<DateCostVO> drawn = field<List<DateCostVO>>(chart, "dateCostList");
                    Assert.Equal(20, drawn.Count);
                    Assert.Equal(4, drawn[1].lvl5Cost);
                    Assert.True(lvl5Pixels(chart) > 0);

                    // Twenty empty buckets replace the drawn list, so no level-5 pixels may remain
                    // after the next paint.
                    chart.setChart(Enumerable.Range(0, 20).Select(i => new DateCostVO()).ToList());
                    Assert.Equal(0, lvl5Pixels(chart));
                }
            }
        }
    }
}
