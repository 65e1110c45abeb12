/*
 * Exercises FormTrxEdit on tasks made by openTrxEdit. The tests cover the mail buttons, pane
 * layout, master headline level, master comment reload on activation, active-time logging, a
 * dangling master ID, empty-title checks, opening preview paths and resetting the master search
 * counter. Private handlers are called directly with invoke. TestDb's logging opener and answer
 * timer capture what the form opens or asks.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace StepBird.Tests
{
    public class TrxEditTests : TestDb
    {
        [Fact]
        public void MailButtonsOpenTheMailAndComposeOne()
        {
            recordOpener();
            using (FormTrxEdit form = openTrxEdit("Report Q3", "MAIL_ID=m1"))
            {
                invoke(field<Button>(form, "buttonOpenMail"), "OnClick", EventArgs.Empty);
                invoke(field<Button>(form, "buttonMakeMail"), "OnClick", EventArgs.Empty);
                // Making a mail puts a MAIL_TITLE line, holding the title and a yyyy-MM-dd
                // HH:mm:ss timestamp, ahead of the existing MAIL_ID line. Either line ending is
                // accepted.
                Assert.Matches(@"^MAIL_TITLE=Report Q3 \d{4}-\d\d-\d\d \d\d:\d\d:\d\d\r?\nMAIL_ID=", field<TextBox>(form, "textBoxComment").Text);
            }
            string[] targets = opened(2);
            Assert.Contains("https://mail.google.com/mail/u/0/#inbox/m1", targets);
            // The compose link carries only the title as its subject, with the space encoded as
            // %20, and an empty body.
            Assert.Contains(targets, url => url.EndsWith("&su=Report%20Q3&body="));
        }

        [Fact]
        public void CommentSplitPanesEndWhereTheHeadlineListsBegin()
        {
            using (FormTrxEdit form = openTrxEdit("t", ""))
            {
                // Each split pane's right edge must not pass the left edge of its headline list.
                Assert.InRange(field<SplitContainer>(form, "splitContainer3").Right, 0, field<ListBox>(form, "listBoxMarkDownTitle").Left);
                Assert.InRange(field<SplitContainer>(form, "splitContainer4").Right, 0, field<ListBox>(form, "listBoxMarkDownMasterTitle").Left);
            }
        }

        [Fact]
        public void MasterHeadlinesFollowTheMasterLevelAfterAMasterSearch()
        {
            using (FormTrxEdit form = openTrxEdit("t", ""))
            {
                field<TextBox>(form, "textBoxMasterComment").Text = "# a\r\n## b\r\n### c";
                field<ComboBox>(form, "comboBoxHeadlineMasterDispLevel").SelectedIndex = 0;
                // The comment has three headings of different depth, yet the relist after Return
                // in the master search must hold only one, so it follows the chosen level.
                invoke(form, "textBoxCommentMstSearch_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Single(field<ListBox>(form, "listBoxMarkDownMasterTitle").Items);
            }
        }

        [Fact]
        public void ActivationReReadsTheMasterCommentOnlyOfATaskWithAMaster()
        {
            using (FormTrxEdit form = openTrxEdit("t", ""))
            {
                TextBox masterComment = field<TextBox>(form, "textBoxMasterComment");
                // Activating twice with no master must leave the master comment empty. After
                // submit links a master, a comment changed in the database must appear on the next
                // activation.
                invoke(form, "FormTrxEdit_Activated", form, EventArgs.Empty);
                invoke(form, "FormTrxEdit_Activated", form, EventArgs.Empty);
                Assert.Equal("", masterComment.Text);

                HlcMainVO master = dbMng.getHlcMain(insertMaster(HlcConst.HLC_TYPE_CODE_TASK, "m"));
                form.submit(master);
                master.COMMENT = "changed";
                dbMng.updateHlcMain(master);
                invoke(form, "FormTrxEdit_Activated", form, EventArgs.Empty);
                Assert.Equal("changed", masterComment.Text);
            }
        }

        [Fact]
        public void ActiveOverAnHourLogsTheWholeSpan()
        {
            using (FormTrxEdit form = openTrxEdit("t", ""))
            {
                invoke(form, "FormTrxEdit_Activated", form, EventArgs.Empty);
                // Moves the start back 90 minutes after Activated has set it. Today's log, keyed
                // yyyyMMdd, must then hold 91, so a span past an hour is counted whole.
                setField(form, "formActiveStartTime", DateTime.Now.AddMinutes(-90));
                invoke(form, "FormTrxEdit_Deactivate", form, EventArgs.Empty);
                HlcTrxLogVO log = dbMng.getHlcTrxLog(HlcConst.HLC_TRX_LOG_TYPE_CODE_TRX, form.GetTrxInfo().ID, DateTime.Now.ToString("yyyyMMdd"));
                Assert.Equal(91, log.DO_SUM_TIME);
            }
        }

        [Fact]
        public void TaskWhoseMasterIsMissingOpensAsATaskWithoutAMaster()
        {
            HlcTrxVO task = dbMng.getHlcTrx(insertTask(HlcConst.HLC_TYPE_CODE_TASK, "t", "", ""));
            // No master row with ID 99 is inserted, so activation must cope with the missing
            // master and leave its comment empty.
            task.PARENT_ID = 99;
            dbMng.updateHlcTrx(task);
            using (FormTrxEdit form = new FormTrxEdit(null, dbMng, dbMng.getHlcTrx(task.ID)))
            {
                invoke(form, "FormTrxEdit_Activated", form, EventArgs.Empty);
                invoke(form, "FormTrxEdit_Activated", form, EventArgs.Empty);
                Assert.Equal("", field<TextBox>(form, "textBoxMasterComment").Text);
            }
        }

        [Fact]
        public void EmptyTitleKeepsTheTaskAndMasterEditorsOpen()
        {
            using (FormTrxEdit form = openTrxEdit("t", ""))
            using (FormMasterEdit master = new FormMasterEdit(null, dbMng, dbMng.getHlcMain(insertMaster(HlcConst.HLC_TYPE_CODE_TASK, "m"))))
            {
                // Both titles are emptied so that each submit fails its title check and keeps its
                // form open.
                field<TextBox>(form, "textBoxTitle").Text = "";
                field<TextBox>(master, "textBoxTitle").Text = "";
                // エラーメッセージを閉じる
                using (answer(DialogResult.OK))
                {
                    invoke(form, "ButtonSubmit_Click", null, EventArgs.Empty);
                    invoke(master, "ButtonSubmit_Click", null, EventArgs.Empty);
                }
                Assert.False(form.IsDisposed);
                Assert.False(master.IsDisposed);
            }
        }

        [Fact]
        public void PreviewLineOpensOnlyAPathThatExists()
        {
            recordOpener();
            using (RichTextBox preview = new RichTextBox { Text = Path.Combine(workDir, "missing.txt") })
            {
                // With no selection set, the caret is at 0, so the checked line is the whole text.
                // A missing file yields false and an existing folder yields true.
                Assert.False(HlcCommon.openSelectLinePath(preview));
                preview.Text = workDir;
                Assert.True(HlcCommon.openSelectLinePath(preview));
            }
        }

        [Fact]
        public void NewMasterSearchWordStartsFromTheTop()
        {
            using (FormTrxEdit form = openTrxEdit("t", ""))
            {
                field<TextBox>(form, "textBoxMasterComment").Text = "ab ab ab ab";
                TextBox search = field<TextBox>(form, "textBoxCommentMstSearch");
                search.Text = "ab";
                invoke(form, "buttonTextBoxCommentMstSearchNext_Click", null, EventArgs.Empty);
                invoke(form, "buttonTextBoxCommentMstSearchNext_Click", null, EventArgs.Empty);
                // After typing ab and clicking Next twice over four matches, the counter reads 3.
                // Changing the word, even back to ab, must reset it to 0.
                Assert.Equal(3, field<int>(form, "textBoxCommentMstNowSearchWordCount"));
                search.Text = "a";
                search.Text = "ab";
                Assert.Equal(0, field<int>(form, "textBoxCommentMstNowSearchWordCount"));
            }
        }
    }
}
