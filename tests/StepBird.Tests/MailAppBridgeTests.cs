/*
 * Reads a Gmail Atom inbox feed stored in gmailList.xml. HlcCommon.getMailInfoList turns each
 * entry into a dictionary keyed by its message ID. The mail list, opened from the template screen,
 * filters rows by the search text and hands the clicked row's mail to FormAddTrxList. writeFeed
 * builds one three-entry feed that both tests read.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StepBird.Tests
{
    public class MailAppBridgeTests : TestDb
    {
        /// <summary>Gmail 受信箱の Atom フィード（3通）を作業フォルダに書く</summary>
        private void writeFeed()
        {
            string entries = "";
            // For each n, the message_id in the link, the subject, body, dates, sender and <id>
            // are all built by appending n; every entry also gets the same two contributors.
            foreach (string n in new[] { "1", "2", "3" })
            {
                entries += "<entry><title>件名" + n + "</title><summary>本文" + n + "</summary>"
                    + "<link rel=\"alternate\" href=\"https://mail.google.com/mail?account_id=me@example.com&amp;message_id=18f0a" + n + "&amp;view=conv&amp;extsrc=atom\" type=\"text/html\" />"
                    + "<modified>2024-05-0" + n + "T01:02:03Z</modified><issued>2024-05-0" + n + "T01:02:03Z</issued>"
                    + "<id>tag:gmail.google.com,2004:17970" + n + "</id><author><name>送信者" + n + "</name><email>s" + n + "@example.com</email></author>"
                    + "<contributor><name>A</name><email>a@example.com</email></contributor><contributor><name>B</name><email>b@example.com</email></contributor></entry>";
            }
            File.WriteAllText("gmailList.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><feed version=\"0.3\" xmlns=\"http://purl.org/atom/ns#\">"
                + "<title>Gmail - Inbox for me@example.com</title><fullcount>3</fullcount>" + entries + "</feed>");
        }

        [Fact]
        public void MailListReadsEveryEntryOfTheFeed()
        {
            writeFeed();
            Dictionary<string, Dictionary<string, string>> list = HlcCommon.getMailInfoList();

            // Keys come from message_id in the link query, in feed order, not from the <id>
            // element.
            Assert.Equal(new[] { "18f0a1", "18f0a2", "18f0a3" }, list.Keys);
            Dictionary<string, string> mail = list["18f0a2"];
            Assert.Equal("18f0a2", mail["EntryID"]);
            Assert.Equal("件名2", mail["Subject"]);
            Assert.Equal("本文2", mail["Body"]);
            // The issued time is UTC and is shown in local time using default ToString, so the
            // expected value is computed the same way and the test passes in any time zone.
            Assert.Equal(new System.DateTime(2024, 5, 2, 1, 2, 3, System.DateTimeKind.Utc).ToLocalTime().ToString(), mail["ReceivedTime"]);
            Assert.Equal("送信者2", mail["SenderName"]);
            Assert.Equal("s2@example.com", mail["SenderEmailAddress"]);
            // Contributor addresses are joined with "; " into To; the feed has no CC data, so CC
            // is empty.
            Assert.Equal("a@example.com; b@example.com", mail["To"]);
            Assert.Equal("", mail["CC"]);
        }

        [Fact]
        public void MailListFiltersAndHandsTheMailToTheTemplateScreen()
        {
            writeFeed();
            using (FormAddTrxList formAdd = new FormAddTrxList(null, dbMng))
            {
                // テンプレート画面のメールボタンから一覧を開く
                invoke(field<Button>(formAdd, "buttonSetMail"), "OnClick", System.EventArgs.Empty);
                FormImportMailList formMail = field<FormImportMailList>(formAdd, "formImportMailList");
                DataGridView grid = field<DataGridView>(formMail, "dataGridViewMap");
                // All three entries appear before any filter is applied.
                Assert.Equal(3, grid.Rows.Count);

                // Setting the search text filters at once; only the row for 件名3 remains, and its
                // Send column holds that sender's address.
                field<TextBox>(formMail, "textBoxSeatchStr").Text = "件名3";
                DataGridViewRow row = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                Assert.Equal("s3@example.com", row.Cells["Send"].Value);

                // 列見出しのクリックではメールを渡さない
                field<TextBox>(formMail, "textBoxSeatchStr").Text = "";
                grid.Rows[0].Selected = true;
                // Row index -1 is a click on the column header, so no mail may be handed over.
                invoke(formMail, "dataGridViewMap_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["TITLE"].Index, -1));
                Assert.Null(field<MailInfoVO>(formAdd, "mailInfoVO"));

                // マウスで押した行のメールを渡す（Mono は行を選択する前に CellClick を発生させる）
                string mailId = grid.Rows[1].Cells["MailID"].Value.ToString();
                Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["TITLE"].Index, 1, false);
                invoke(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
                MailInfoVO mail = field<MailInfoVO>(formAdd, "mailInfoVO");
                Assert.Equal(mailId, mail.ID);
                // Each entry's subject was built from the same n as its message ID, so swapping
                // the ID prefix for 件名 gives the expected title.
                Assert.Equal(mailId.Replace("18f0a", "件名"), mail.Title);
            }
        }
    }
}
