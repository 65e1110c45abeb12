/*
 * Checks that the template edit grid writes the edited values back into the caller's dictionary on
 * submit and leaves them alone on cancel. The dictionary is passed by ref, and the submit test
 * also checks that the caller still holds the same instance afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace StepBird.Tests
{
    public class FormTempEditListTests : TestDb
    {
        [Fact]
        public void SubmitWritesTheEditsIntoTheSameDictionary()
        {
            // FormAddTrxList と同じく「キー=値」行から辞書を作って渡す
            Dictionary<string, string> tmpDic = HlcCommon.getTempDic("NAME=old\r\nPLACE=here", false, false);
            // The original reference is kept so the test can prove the form filled the same
            // dictionary instead of assigning a new one through ref.
            Dictionary<string, string> given = tmpDic;
            using (FormTempEditList form = new FormTempEditList(ref tmpDic))
            {
                DataGridView grid = field<DataGridView>(form, "dataGridViewTemp");
                Assert.Equal("NAME", grid.Rows[0].Cells["TEMP_TITLE"].Value);
                // Keys are shown in the TEMP_TITLE column and values in TEMP_COMMENT; only the
                // value of NAME is changed.
                grid.Rows[0].Cells["TEMP_COMMENT"].Value = "new";
                invoke(form, "buttonSubmit_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Same(given, tmpDic);
            Assert.Equal(new Dictionary<string, string> { { "NAME", "new" }, { "PLACE", "here" } }, tmpDic);
        }

        [Fact]
        public void CancelLeavesTheDictionary()
        {
            Dictionary<string, string> tmpDic = new Dictionary<string, string> { { "NAME", "old" } };
            using (FormTempEditList form = new FormTempEditList(ref tmpDic))
            {
                field<DataGridView>(form, "dataGridViewTemp").Rows[0].Cells["TEMP_COMMENT"].Value = "new";
                invoke(form, "buttonCancel_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
            }
            // The value was edited in the grid, but after cancel the dictionary must still hold
            // "old".
            Assert.Equal("old", tmpDic["NAME"]);
        }
    }
}
