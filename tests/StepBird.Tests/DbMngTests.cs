/*
 * Runs xUnit tests against `dbMng` and the `insertMaster` and `insertTask` helpers inherited from
 * `TestDb`. They check link storage, trx unlink row counts, that reads still work after the act
 * type lists, maximum ids, and separate insert and update times.
 */
using System.Threading;
using Xunit;

namespace StepBird.Tests
{
    public class DbMngTests : TestDb
    {
        [Fact]
        public void MasterLinkIsStoredAndRead()
        {
            int linkId = insertMaster(HlcConst.HLC_TYPE_CODE_LINK, "group");
            int masterId = insertMaster(HlcConst.HLC_TYPE_CODE_TASK, "master");
            // FormMasterEdit のリンクボタンと同じ順
            dbMng.deleteLink(masterId.ToString(), linkId.ToString());
            Assert.Equal(1, dbMng.insertLink(masterId.ToString(), linkId.ToString()));
            // `Assert.Single` requires exactly one linked parent, the "group" entry.
            HlcMainVO parent = Assert.Single(dbMng.getLinkHlcMainVOList(masterId));
            Assert.Equal("group", parent.TITLE);
        }

        [Fact]
        public void TrxUnlinkDeletesTheLink()
        {
            dbMng.insertTrxLink("5", "1");
            dbMng.insertTrxLink("6", "1");
            Assert.Equal(1, dbMng.deleteTrxLink("5", "1"));
            // The same pair is already gone, so 0 rows are affected. The "6" link stays and is
            // removed by the next call.
            Assert.Equal(0, dbMng.deleteTrxLink("5", "1"));
            Assert.Equal(1, dbMng.deleteTrxLink("6", "1"));
        }

        [Fact]
        public void ActTypeListsLeaveTheConnectionOpen()
        {
            dbMng.getActType(false);
            dbMng.getActSubType(HlcConst.ACT_TYPE_CODE_TASK, false);
            // Checks that record 1 can still be read after the two list queries.
            Assert.Equal("ALL", dbMng.getHlcTrx(1).TITLE);
        }

        [Fact]
        public void MaxIdOfEmptyTableIsZero()
        {
            Assert.Equal(0, dbMng.getFileInfoIdMax());
            // The main table's maximum is expected to be 1, unlike the file-info table's 0.
            Assert.Equal(1, dbMng.getHlcMainIdMax());
        }

        [Fact]
        public void EachWriteStoresItsOwnTime()
        {
            int id = insertTask(HlcConst.HLC_TYPE_CODE_TASK, "t", "", "");
            // Waits just over one second so the update time cannot fall in the same second as the
            // insert time.
            Thread.Sleep(1100);
            dbMng.updateHlcTrx(dbMng.getHlcTrx(id));
            HlcTrxVO vo = dbMng.getHlcTrx(id);
            Assert.NotEqual(vo.INSERT_DATE, vo.UPDATE_DATE);
        }
    }
}
