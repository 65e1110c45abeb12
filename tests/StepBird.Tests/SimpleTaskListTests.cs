/*
 * Clicking the add button must insert a task titled 新規タスク and open it in the form's editor. The
 * editor's ID must equal the newest HLC_TRX row.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace StepBird.Tests
{
    public class SimpleTaskListTests : TestDb
    {
        [Fact]
        public void AddButtonAddsATaskAndOpensIt()
        {
            using (FormSimpleTaskList form = new FormSimpleTaskList(dbMng))
            {
                invoke(field<Button>(form, "buttonAddTask"), "OnClick", EventArgs.Empty);
                FormTrxEdit editor = field<FormTrxEdit>(form, "formTrxEdit");
                Assert.Equal("新規タスク", editor.GetTrxInfo().TITLE);
                Assert.Equal(dbMng.getLatestTableTrx("HLC_TRX"), editor.GetTrxInfo().ID);
                // The editor is held in a field of the list form, so it is disposed here on its
                // own.
                editor.Dispose();
            }
        }
    }
}
