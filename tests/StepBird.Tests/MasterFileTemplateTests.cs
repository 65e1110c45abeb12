using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace StepBird.Tests
{
    public class MasterFileTemplateTests : TestDb
    {
        private void insertFile(int dirId, string name, int dirType, int fileType)
        {
            dbMng.insertFileInfo(new FileInfoVO(dirId, name, 3, dirType, fileType, "/tmp/" + name, ""));
        }

        [Fact]
        public void FileListFiltersAtOnce()
        {
            insertFile(0, "a.txt", 4, 3);
            insertFile(5, "b.url", 2, 6);
            using (FormFileInfoList form = new FormFileInfoList(dbMng))
            {
                DataGridView grid = field<DataGridView>(form, "dataGridViewMap");
                Assert.Equal(1, grid.Rows.Count);
                field<CheckBox>(form, "checkBoxContainTaskRelation").Checked = true;
                Assert.Equal(1, grid.Rows.Count);
                field<CheckBox>(form, "checkBoxContainDir").Checked = true;
                Assert.Equal(2, grid.Rows.Count);
                field<ComboBox>(form, "comboBoxType").SelectedValue = 6L;
                Assert.Equal("b.url", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["TITLE"].Value);
            }
        }
    }
}
