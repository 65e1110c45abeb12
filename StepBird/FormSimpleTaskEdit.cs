/*
 * Shows one simple task record in the dialog's controls and writes the edited values back into
 * that same object. The constructor sets captions from resources, keeps the callback and the
 * record, and then fills the controls. Submit rejects a blank title, copies the controls into the
 * record, passes it to `simpleEditIf.submit` and disposes the form. Cancel calls
 * `simpleEditIf.cancel` and disposes the form without touching the record. The kind combo and
 * `simpleTaskCodeList` share positions, so an index in one maps to the code at the same index in
 * the other, in both directions.
 */
using System;
using System.Windows.Forms;
using StepBird.AppCore;
using StepBird.Properties;

namespace StepBird
{
    public partial class FormSimpleTaskEdit : Form
    {
        /// <summary>
        /// Receives the edited record on submit, or the cancel notice.
        /// </summary>
        SimpleEditIf simpleEditIf;
        /// <summary>
        /// Caller's record, edited in place; the caller gets back this same instance.
        /// </summary>
        SimpleTaskVO simpleTaskVO;

        /// <summary>
        /// 種別コンボの並び順のシンプルタスクコード
        /// </summary>
        string[] simpleTaskCodeList = {
            HlcConst.SINPLE_TASK_CODE_EMERGENCY,
            HlcConst.SINPLE_TASK_CODE_TASK,
            HlcConst.SINPLE_TASK_CODE_CHECK,
            HlcConst.SINPLE_TASK_CODE_INFO,
            HlcConst.SINPLE_TASK_CODE_WAIT,
            HlcConst.SINPLE_TASK_CODE_PATH,
            HlcConst.SINPLE_TASK_CODE_DONE };

        public FormSimpleTaskEdit(SimpleEditIf simpleEditIf, SimpleTaskVO simpleTaskVO)
        {
            InitializeComponent();

            // Runs before the record is loaded because it only sets fixed captions.
            setNameToResouces();

            this.simpleEditIf = simpleEditIf;
            this.simpleTaskVO = simpleTaskVO;

            // Needs both fields above to be set first.
            setSimpleTaskVOToForm();
        }

        /// <summary>
        /// 更新ボタン
        /// </summary>
        private void buttonSubmit_Click(object sender, EventArgs e)
        {
            // チェック
            if (string.IsNullOrWhiteSpace(textBoxTitle.Text))
            {
                MessageBox.Show("タイトルを入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxTitle.Focus();
                return;
            }
            // Copies the controls only after the title check, so a rejected submit leaves the
            // record unchanged.
            setFormToSimpleTaskVO();
            simpleEditIf.submit(simpleTaskVO);

            // The callback runs before disposal, while the controls still hold their values.
            this.Dispose();
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The record is not written, so the caller keeps the values it passed in.
            simpleEditIf.cancel();

            this.Dispose();
        }

        private void setNameToResouces()
        {
            this.labelType.Text = Resources.SIMPLE_TASK_TYPE_NM;
            this.labelTitle.Text = Resources.SIMPLE_TASK_TITLE;
            this.labelLvl.Text = Resources.LVL;
            this.labelSubTask.Text = Resources.SIMPLE_SUB_TASK;
            this.labelMember.Text = Resources.MEMBER;
            this.labelCost.Text = Resources.COST;
            this.labelDateTo.Text = Resources.DATE_TO;
            this.labelUpTicketDate.Text = Resources.SIMPLE_UP_TICKET_DT;
            this.labelComment.Text = Resources.SIMPLE_TASK_COMMENT;
            this.buttonSubmit.Text = Resources.SUBMIT;
            this.buttonCancel.Text = Resources.CANCEL;
        }

        private void setSimpleTaskVOToForm()
        {
            foreach (string simpleTaskCode in simpleTaskCodeList)
            {
                // Items are added in list order, which keeps combo index i matched to
                // `simpleTaskCodeList[i]`.
                comboBoxType.Items.Add(HlcCommon.getSimpleTaskName(simpleTaskCode));
            }
            // A code that is not in the list gives -1, which leaves the combo with nothing
            // selected.
            comboBoxType.SelectedIndex = Array.IndexOf(simpleTaskCodeList, simpleTaskVO.SIMPLE_TASK_TYPE_CODE);
            textBoxTitle.Text = simpleTaskVO.SIMPLE_TASK_TITLE;
            // 1～5以外のレベルは未選択で表示する
            comboBoxLvl.SelectedItem = simpleTaskVO.SIMPLE_LVL.ToString();
            textBoxSubTask.Text = simpleTaskVO.SIMPLE_SUB_TASK;
            // 担当者リストは「ASSIGN_MEMBER_LIST=担当A,担当B」のカンマ区切り
            if (!string.IsNullOrEmpty(simpleTaskVO.ASSIGN_MEMBER_LIST))
            {
                // For "A,B" this adds "A" and "B"; spaces are kept, so "A, B" adds " B".
                comboBoxMember.Items.AddRange(simpleTaskVO.ASSIGN_MEMBER_LIST.Split(','));
            }
            comboBoxMember.Text = simpleTaskVO.MEMBER;
            textBoxCost.Text = simpleTaskVO.COST.ToString();
            setDateToPicker(simpleTaskVO.SIMPLE_TO_DT, dateTimePickerDateTo);
            setDateToPicker(simpleTaskVO.SIMPLE_UP_TICKET_DT, dateTimePickerUpTicketDate);
            textBoxComment.Text = simpleTaskVO.SIMPLE_TASK_COMMENT;
            // 既存のシンプルタスクはコメントを書き換えない（makeSimpleTaskStr）ため、読み取り専用で表示する
            textBoxComment.ReadOnly = simpleTaskVO.SIMPLE_TASK_TARGET_LINE > 0;
        }

        /// <summary>
        /// Reverses `setSimpleTaskVOToForm`, reading the controls back field by field.
        /// </summary>
        private void setFormToSimpleTaskVO()
        {
            // Uses the same list that filled the combo, so position i gives back the code shown at
            // i.
            simpleTaskVO.SIMPLE_TASK_TYPE_CODE = simpleTaskCodeList[comboBoxType.SelectedIndex];
            simpleTaskVO.SIMPLE_TASK_TITLE = textBoxTitle.Text;
            // 読込側（オプション行）と同じく数値にならなければ0
            int.TryParse(comboBoxLvl.Text, out simpleTaskVO.SIMPLE_LVL);
            simpleTaskVO.SIMPLE_SUB_TASK = textBoxSubTask.Text;
            simpleTaskVO.MEMBER = comboBoxMember.Text;
            // For example, "12" stores 12, while "" or "abc" stores 0.
            int.TryParse(textBoxCost.Text, out simpleTaskVO.COST);
            simpleTaskVO.SIMPLE_TO_DT = getDateFromPicker(dateTimePickerDateTo);
            simpleTaskVO.SIMPLE_UP_TICKET_DT = getDateFromPicker(dateTimePickerUpTicketDate);
            simpleTaskVO.SIMPLE_TASK_COMMENT = textBoxComment.Text;
        }

        /// <summary>
        /// 日付文字列を日付選択に設定する（日付でなければチェックなし）
        /// </summary>
        private void setDateToPicker(string dateStr, DateTimePicker dateTimePicker)
        {
            // An unparsable string, including an empty one, leaves the picker unchecked instead of
            // showing a date.
            DateTime dateTime;
            if (DateTime.TryParse(dateStr, out dateTime))
            {
                dateTimePicker.Value = dateTime;
                dateTimePicker.Checked = true;
            }
            else
            {
                dateTimePicker.Checked = false;
            }
        }

        /// <summary>
        /// 日付選択から日付文字列を取得する（チェックなしは空）
        /// </summary>
        private string getDateFromPicker(DateTimePicker dateTimePicker)
        {
            if (dateTimePicker.Checked)
            {
                // Uses the same text form that `setDateToPicker` parses, so an unedited date
                // survives a load and save unchanged.
                return dateTimePicker.Value.ToString("yyyy/MM/dd");
            }
            return "";
        }
    }
}
