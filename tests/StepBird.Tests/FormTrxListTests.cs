/*
 * Verifies the trx-log CSV export. A task whose title contains double quotes is linked into a
 * group and given one log row. After export, the title must appear as a quoted field with each
 * quote doubled, read back from the Shift_JIS file.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace StepBird.Tests
{
    public class FormTrxListTests : TestDb
    {
        [Fact]
        public void LogExportDoublesTheQuoteInATitle()
        {
            int group = insertTask(HlcConst.HLC_TYPE_CODE_LINK, "group", "", "");
            int child = insertTask(HlcConst.HLC_TYPE_CODE_TASK, "say \"hi\"", "", "");
            dbMng.insertTrxLink(child.ToString(), group.ToString());
            dbMng.insertHlcTrxLog(new HlcTrxLogVO { TYPE_CODE = HlcConst.HLC_TRX_LOG_TYPE_CODE_TRX, ID = child, UPDATE_DATE = DateTime.Now.ToString("yyyyMMdd"), ACT_COMMENT = "memo", DO_SUM_TIME = 5 });
            using (FormTrxList form = new FormTrxList(dbMng))
            using (answer(DialogResult.OK))
            {
                invoke(form, "buttonOutputLogList_Click", null, EventArgs.Empty);
            }
            // Exactly one file matching the export pattern must exist in the working folder;
            // lines[1] is its second line.
            string[] lines = File.ReadAllLines(Directory.GetFiles(".", "StepBirdTrxLogList_*.csv").Single(), Encoding.GetEncoding("Shift_JIS"));
            Assert.Contains(",\"say \"\"hi\"\"\",", lines[1]);
        }
    }
}
