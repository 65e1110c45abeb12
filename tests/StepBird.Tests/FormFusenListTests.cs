using System.Windows.Forms;
using Xunit;

namespace StepBird.Tests
{
    public class FormFusenListTests : TestDb
    {
        [Fact]
        public void StartReadsSettingsAndMainMemo()
        {
            HlcMainVO setting = dbMng.getHlcMain(0);
            setting.COMMENT = setting.COMMENT.Replace("fusenWidth=300", "fusenWidth=280");
            dbMng.updateHlcMain(setting);
            HlcTrxVO memo = dbMng.getHlcTrx(1);
            memo.ACT_COMMENT = "メインメモ";
            dbMng.updateHlcTrx(memo);

            using (FormFusenList form = new FormFusenList())
            {
                Assert.Equal(280, HlcCommon.configVO.fusenWidth);
                Assert.Equal(300, HlcCommon.configVO.fusenHeight);
                Assert.False(HlcCommon.configVO.isProMode);
                Assert.Equal("メインメモ", field<TextBox>(form, "textBoxMainMemo").Text);
            }
        }
    }
}
