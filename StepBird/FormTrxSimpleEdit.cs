/*
 * Edits one task record's title, comment, level and due date. Whether the date picker is enabled
 * doubles as the "has a due date" flag, and the button colour mirrors it: black when on, dark gray
 * when off. Submit rejects a blank title, writes the controls into the record, updates the
 * database through `dbMng`, then passes the record to `trxEditIf` and disposes. Cancel only
 * notifies `trxEditIf` and disposes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using StepBird.Properties;

namespace StepBird
{
    /// <summary>
    /// タスク簡易編集画面（プロモードでない時に付箋から開く）
    /// </summary>
    public partial class FormTrxSimpleEdit : Form
    {
        private DbMng dbMng;                    // DBへのアクセスクラス
        private HlcTrxVO hlcTrxVO;              // 編集するHLC_TRXレコード
        private TrxEditIf trxEditIf;            // 編集結果を返す先（付箋）

        // コンストラクタ
        public FormTrxSimpleEdit(TrxEditIf trxEditIf, DbMng dbMng, HlcTrxVO hlcTrxVO)
        {
            InitializeComponent();
            setNameToResouces();
            this.trxEditIf = trxEditIf;
            this.dbMng = dbMng;
            this.hlcTrxVO = hlcTrxVO;
            setHlcTrxVOToForm();
        }

        private void setNameToResouces()
        {
            this.Text = Resources.FORM_TRX_SIMPLE_EDIT;
            labelTitle.Text = Resources.TITLE;
            labelLvl.Text = Resources.LVL;
            buttonDoDate.Text = Resources.DATE_TO;
            buttonSubmit.Text = Resources.SUBMIT;
            buttonCancel.Text = Resources.CANCEL;
        }

        /// <summary>
        /// タスク情報の表示
        /// </summary>
        private void setHlcTrxVOToForm()
        {
            textBoxTitle.Text = hlcTrxVO.TITLE;
            textBoxComment.Text = hlcTrxVO.ACT_COMMENT;
            // The level is matched by its text against the combo's "1" to "5" items.
            comboBoxLvl.Text = hlcTrxVO.LVL.ToString();
            // 予定日が未設定の場合は今日を出して、入力欄は無効にしておく
            if (string.IsNullOrEmpty(hlcTrxVO.DO_DT))
            {
                // This only fills the disabled picker, so re-enabling it starts from today at
                // 00:00:00. The stored value stays empty unless the picker is enabled at submit.
                textBoxDoDate.Value = DateTime.Today;
                textBoxDoDate.Enabled = false;
                buttonDoDate.BackColor = Color.DarkGray;
            }
            else
            {
                HlcCommon.setDateTimePickerText(textBoxDoDate, hlcTrxVO.DO_DT);
                buttonDoDate.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// 予定日の有効/無効の切り替え
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonDoDate_Click(object sender, EventArgs e)
        {
            // Toggles both the picker and the button colour together, keeping them in step.
            if (textBoxDoDate.Enabled)
            {
                textBoxDoDate.Enabled = false;
                buttonDoDate.BackColor = Color.DarkGray;
            }
            else
            {
                textBoxDoDate.Enabled = true;
                buttonDoDate.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// 更新ボタン押下時の処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonSubmit_Click(object sender, EventArgs e)
        {
            // チェック
            if (string.IsNullOrWhiteSpace(textBoxTitle.Text))
            {
                MessageBox.Show("タイトルを入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxTitle.Focus();
                return;
            }
            hlcTrxVO.TITLE = textBoxTitle.Text;
            hlcTrxVO.ACT_COMMENT = textBoxComment.Text;
            // The level is saved from the combo's text.
            hlcTrxVO.LVL = int.Parse(comboBoxLvl.Text);
            // 予定日が無効の場合は空で保存する（付箋と同じ yyyy/MM/dd HH:mm:ss の表示文字列）
            if (textBoxDoDate.Enabled)
            {
                // Stores the picker's display text in its custom format, not a `DateTime`.
                hlcTrxVO.DO_DT = textBoxDoDate.Text;
            }
            else
            {
                hlcTrxVO.DO_DT = "";
            }
            // The database is updated before the callback, so the receiver gets a record that is
            // already stored.
            dbMng.updateHlcTrx(hlcTrxVO);
            this.trxEditIf.submit(hlcTrxVO);
            this.Dispose();
        }

        /// <summary>
        /// キャンセルボタン押下時の処理（編集内容は保存しない）
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.trxEditIf.cancel();
            this.Dispose();
        }
    }
}
