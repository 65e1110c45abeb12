/*
 * Shows one HLC_TRX record as a sticky note: its title, comment, plan-date countdown, pin state,
 * level colour and the title of its first linked record. The constructor either inserts a new task
 * record (trxID 0) or loads an existing one, and then setDispInfo copies the record into the
 * controls. Edits to the title, comment or date arm timerUpdate. TimerUpdate_Tick writes the title
 * and comment back through updateFusenInfo once a tick passes with no new edit. The buttons,
 * double-clicks and Ctrl+E all act on the same hlcTrxVO instance, which submit replaces when the
 * edit window returns a result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace StepBird
{
    /// <summary>
    /// ファイル付き付箋
    /// </summary>
    public partial class FusenControlFusen : UserControl, TrxEditIf
    {
        // inner constants.
        private static int CLOSE_COMMENT_H = 25;        // コメントが閉じている時の高さ
        /// <summary>
        /// Subtracted from the control width to size the title box; setDispInfo shows the numbers.
        /// </summary>
        private static int TITLE_W_LEFT_MARJIN = 110;   // タイトルの幅から距離制限ボタンと、関連ラベルを差し引いた幅

        // inner members.
        private int OPEN_COMMENT_H = 250;               // コメントが開いている時の高さ
        /// <summary>
        /// Captured once when the control is created. setPlanDateEndDist measures the remaining
        /// days from this moment, not from the current time, so the count does not advance while
        /// the note stays open.
        /// </summary>
        private DateTime dt = DateTime.Now.ToLocalTime();   // 端数切り捨て等なし
        /// <summary>
        /// Set by each edit handler and cleared by the next timer tick. While it is true a tick
        /// skips the save, so saving waits until typing pauses.
        /// </summary>
        private bool isNowUpdateInfo;                   // 今編集中かどうか
        private bool isCommentVisible;                  // コメント欄が開いているかどうか
        private DbMng dbMng;                    // 付箋リッチ側DBへのアクセスクラス
        private HlcTrxVO hlcTrxVO;              // 付箋に対して表示するHLC_TRXレコード
        private FormFusenList formFusenList;    // 表示場所となる付箋リスト画面
        private Form formTrxEdit;               // HLC_TRX編集画面クラス
        private bool isProMode;                 // プロモードかどうか

        // コンストラクタ
        public FusenControlFusen(FormFusenList formFusenList, DbMng dbMng, int trxID, bool isExpand)
        {
            InitializeComponent();
            HlcCommon.setFusenFixedSize(this);
            this.dbMng = dbMng;
            this.formFusenList = formFusenList;
            // The open height and the width come from the config after InitializeComponent and
            // setFusenFixedSize have run, so the config width is the one in effect.
            OPEN_COMMENT_H = HlcCommon.configVO.fusenHeight;
            this.Width = HlcCommon.configVO.fusenWidth;
            isProMode = HlcCommon.configVO.isProMode;

            // An ID of 0 means a new record. It is inserted first, and its generated ID is then
            // read back as the latest HLC_TRX row, so later updates address that row.
            if (trxID == 0)
            {   // 新規付箋作成の場合
                // まず DB に登録し
                this.hlcTrxVO = new HlcTrxVO();
                hlcTrxVO.HLC_TYPE_CODE = HlcConst.HLC_TYPE_CODE_TASK;       // タスク
                hlcTrxVO.PRG_STS_CODE = HlcConst.PRG_STS_CD_DO;             // 処理中
                hlcTrxVO.ACT_TYPE_CODE = HlcConst.ACT_TYPE_CODE_TASK;       // タスク
                hlcTrxVO.ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN;    // ピン止め
                hlcTrxVO.LVL = 3;                                           // ファイル付箋はlvl 3 設定
                hlcTrxVO.TITLE = "新規タスク";                               // 初期タイトル
                // Clipboard.GetText returns an empty string when the clipboard holds no text, so
                // the comment then starts empty.
                string clipBoardString = Clipboard.GetText();               // クリップボードデータの取得
                hlcTrxVO.ACT_COMMENT = clipBoardString;                     // ファイル付箋初期のタスク内容にクリップボードコピー
                dbMng.insertHlcTrx(hlcTrxVO);                               // これを追加する
                trxID = dbMng.getLatestTableTrx("HLC_TRX");                 // 最新付箋を拾ってくる
                hlcTrxVO.ID = trxID;                                        // 採番されたIDを設定
                // In pro mode the fields are shown before the edit window opens; setDispInfo runs
                // again below in either mode.
                if (isProMode)
                {
                    setDispInfo();          // 保存前に画面へ反映する
                    dispEditWindow();       // 付箋の編集画面も開く
                }
            }
            else
            {   // 既存のHLCの取得
                this.hlcTrxVO = dbMng.getHlcTrx(trxID);
            }
            // 情報表示の更新
            setDispInfo();
            // isExpand only sets the starting height. The field is kept so that the open/close
            // button can toggle from it and setDispInfo can reapply it.
            if (isExpand == false)
            {
                isCommentVisible = false;
            }
            else
            {
                isCommentVisible = true;
            }
            visibleComment(isCommentVisible);
            // 予定日入力欄は非表示にする
            this.textBoxPlanDate.Visible = false;
        }

        // タスク情報の表示
        private void setDispInfo()
        {
            // Assigning Text fires the TextChanged handlers when the value differs, which arms the
            // save timer even though the text came from the record.
            textBoxTitle.Text = hlcTrxVO.TITLE;
            textBoxComment.Text = hlcTrxVO.ACT_COMMENT;
            HlcCommon.setDateTimePickerText(textBoxPlanDate, hlcTrxVO.DO_DT);

            // 予定日までの残り時間の表示
            setPlanDateEndDist();
            // ピン止めで表示を変える
            if (hlcTrxVO.ACT_SUB_TYPE_CODE.Equals(HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN))
            {
                buttonPinSet.BackColor = Color.Maroon;
            }
            else
            {
                buttonPinSet.BackColor = Color.DarkGray;
            }

            // Reapplies the current open or closed height, because setDispInfo also runs after the
            // edit window submits.
            visibleComment(isCommentVisible);
            // 色を変える
            panelLvlColor.BackColor = HlcCommon.getLvlColor(hlcTrxVO.LVL);

            // リンク表示
            List<HlcTrxVO> list = dbMng.getLinkHlcTrxVOList(hlcTrxVO.ID, true);
            // Only the first linked record's title is shown, and the title box moves to the right
            // of the link box and shrinks by the link box's width. With a 400-pixel control and
            // the 116-pixel link box, the title width is 400 - 110 - 116 = 174. With no link, the
            // title starts at the link box's left edge and is 290 wide.
            if (list.Count > 0)
            {
                this.textBoxLinkTitle.Visible = true;
                this.textBoxTitle.Left = this.textBoxLinkTitle.Left + this.textBoxLinkTitle.Width;
                this.textBoxTitle.Width = this.Width - TITLE_W_LEFT_MARJIN - this.textBoxLinkTitle.Width;
                foreach (HlcTrxVO hlctrxonlyone in list)
                {
                    this.textBoxLinkTitle.Text = hlctrxonlyone.TITLE;
                    break;
                }
            }
            else
            {
                this.textBoxLinkTitle.Visible = false;
                this.textBoxTitle.Left = this.textBoxLinkTitle.Left;
                this.textBoxTitle.Width = this.Width - TITLE_W_LEFT_MARJIN;
            }

        }
        // 予定日までの残り時間を掲示する設定
        private void setPlanDateEndDist()
        {
            // 予定日が設定されている場合は残り日数を表示する
            if (string.IsNullOrEmpty(hlcTrxVO.DO_DT) == false)
            {
                // Uses the picker value rather than parsing DO_DT, so the picker must already hold
                // the date. The (int) cast truncates toward zero: 2.9 days shows 2, 0.5 days
                // overdue shows 0, and 1.5 days overdue shows -1.
                DateTime tgtDate = textBoxPlanDate.Value;
                TimeSpan dist = tgtDate - this.dt;
                int iDist = (int)dist.TotalDays;
                this.buttonPlanDate.Text = iDist.ToString();
                // 残り日数で文字色を変える
                if (iDist > 15)
                {
                    // The text is white for more than 10 remaining days and yellow for 10 or
                    // fewer, overdue dates included; for example, 12 shows white and 3 shows
                    // yellow.
                    this.buttonPlanDate.ForeColor = Color.White;
                    return;
                }
                if (iDist > 10)
                {
                    this.buttonPlanDate.ForeColor = Color.White;
                    return;
                }
                if (iDist > 2)
                {
                    this.buttonPlanDate.ForeColor = Color.Yellow;
                    return;
                }
                this.buttonPlanDate.ForeColor = Color.Yellow;
            }
        }

        /// <summary>
        /// 開いたコメントの高さを変える
        /// </summary>
        /// <param name="isOpen">開く/開かない の指定。false ... 閉じる</param>
        public void visibleComment(Boolean isOpen)
        {
            // Only the control height changes. The comment box is anchored on all four sides, so
            // it grows and shrinks with the control.
            if (isOpen)
            {
                this.Height = OPEN_COMMENT_H;
            }
            else
            {
                this.Height = CLOSE_COMMENT_H;
            }
        }

        /// <summary>
        /// 開く/閉じる ボタンの押下時処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonOpenComment_Click(object sender, EventArgs e)
        {
            // トグル動作
            if (isCommentVisible)
            {
                this.isCommentVisible = false;
                this.visibleComment(false);
            }
            else
            {
                this.isCommentVisible = true;
                this.visibleComment(true);
            }

        }
        /// <summary>
        /// 完了/削除 ボタンの押下時処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonComp_Click(object sender, EventArgs e)
        {
            // On OK the record is saved with the completed status instead of being deleted from
            // the database, and the list form then removes the control from its display.
            if (MessageBox.Show("タスクを削除しますか", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
            {
                this.hlcTrxVO.PRG_STS_CODE = HlcConst.PRG_STS_CD_COMPLETE;    // 完了
                this.dbMng.updateHlcTrx(this.hlcTrxVO);
                this.formFusenList.removeFusen(this);
            }

        }

        /// <summary>
        /// テキスト付箋の内容が変更された時の処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void TextBoxTitle_TextChanged(object sender, EventArgs e)
        {
            // All three edit handlers do the same thing. Enabling a timer that is already running
            // does not restart its 5000 ms interval. The first tick after the last edit clears the
            // flag and the next tick saves, so a save lands 5 to 10 seconds after typing stops.
            this.isNowUpdateInfo = true;     // 今いじっているので、この時は保存をしない
            this.timerUpdate.Enabled = true; // timer は user が使っていない時に動き出す
        }
        /// <summary>
        /// テキスト付箋の内容が変更された時の処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void TextBoxComment_TextChanged(object sender, EventArgs e)
        {
            this.isNowUpdateInfo = true;     // 今いじっているので、この時は保存をしない
            this.timerUpdate.Enabled = true; // timer は user が使っていない時に動き出す

        }
        /// <summary>
        /// 予定日コンポーネント変更時の処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void TextBoxPlanDate_ValueChanged(object sender, EventArgs e)
        {
            this.isNowUpdateInfo = true;     // 今いじっているので、この時は保存をしない
            this.timerUpdate.Enabled = true; // timer は user が使っていない時に動き出す
        }
        /// <summary>
        /// タイマーによる編集内容の保存
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void TimerUpdate_Tick(object sender, EventArgs e)
        {
            // 編集中の場合は見送って、次のTickで処理させる。
            if (this.isNowUpdateInfo)
            {
                // Clearing the flag here means the next tick saves unless another edit arrives in
                // between.
                this.isNowUpdateInfo = false;
                return;
            }
            updateFusenInfo();
        }
        /// <summary>
        /// 付箋の内容の保存処理
        /// </summary>
        private void updateFusenInfo()
        {
            // Only the title and comment are copied into the record; the plan date is written by
            // ButtonPlanDate_Click. Disabling the timer ends the cycle until the next edit arms it
            // again.
            this.formFusenList.dispMessage("更新テキスト保存");
            hlcTrxVO.TITLE = this.textBoxTitle.Text;
            hlcTrxVO.ACT_COMMENT = this.textBoxComment.Text;
            dbMng.updateHlcTrx(hlcTrxVO);
            timerUpdate.Enabled = false;
        }
        /// <summary>
        /// ディレクトリを開く処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonDir_Click(object sender, EventArgs e)
        {
            // The directory is chosen from the record through getMasterTrxDirID together with the
            // current title.
            DirMng.openDir(HlcCommon.getMasterTrxDirID(this.hlcTrxVO), hlcTrxVO.TITLE, true, false);
        }
        /// <summary>
        /// ピン止めボタン押下時の処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonPinSet_Click(object sender, EventArgs e)
        {
            // Toggles between the plain-task and pinned sub-types, and any other sub-type becomes
            // pinned. The change is saved at once rather than through the timer, and maroon marks
            // a pinned note.
            if (hlcTrxVO.ACT_SUB_TYPE_CODE.Equals(HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN))
            {
                hlcTrxVO.ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK;
            }
            else
            {
                hlcTrxVO.ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN;
            }
            dbMng.updateHlcTrx(hlcTrxVO);
            // ピン止めで表示を変える
            if (hlcTrxVO.ACT_SUB_TYPE_CODE.Equals(HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN))
            {
                buttonPinSet.BackColor = Color.Maroon;
            }
            else
            {
                buttonPinSet.BackColor = Color.DarkGray;
            }
        }
        /// <summary>
        /// 予定日を変更する処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ButtonPlanDate_Click(object sender, EventArgs e)
        {
            // The first click shows the picker. The second click hides it, stores its text in the
            // yyyy/MM/dd HH:mm:ss custom format as DO_DT, saves, and refreshes the day count.
            if (textBoxPlanDate.Visible)
            {
                textBoxPlanDate.Visible = false;
                hlcTrxVO.DO_DT = textBoxPlanDate.Text;
                dbMng.updateHlcTrx(hlcTrxVO);
                setPlanDateEndDist();
            }
            else
            {
                textBoxPlanDate.Visible = true;
            }
        }

        /// <summary>
        /// Comment 部がダブルクリックされた時の処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void TextBoxComment_DoubleClick(object sender, EventArgs e)
        {
            dispEditWindow();
        }
        /// <summary>
        /// タイトル部がダブルクリックされた時の処理
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void TextBoxTitle_DoubleClick(object sender, EventArgs e)
        {
            dispEditWindow();
        }
        /// <summary>
        /// タスクを記入するタスク編集画面を開く処理
        /// </summary>
        private void dispEditWindow()
        {
            // 未保存の編集がある時（保存タイマー動作中）だけ編集内容を保存する
            if (this.timerUpdate.Enabled)
            {
                // Pending edits are flushed first so the edit window sees the latest title and
                // comment; in pro mode it receives only the ID.
                updateFusenInfo();
            }
            // 保存終わったら、詳細入力画面を出す。
            if (this.formTrxEdit == null || this.formTrxEdit.IsDisposed)
            {   // フォームが閉じていたら開ける
                // Each note keeps a single edit window. A new one is made only when none exists or
                // the last one was closed and disposed; otherwise the open one gets focus. Pro
                // mode opens the full editor, and any other mode opens the simple one.
                if (isProMode)
                {
                    this.formTrxEdit = HlcCommon.openTrxEdit(this, dbMng, hlcTrxVO.ID);
                }
                else
                {
                    this.formTrxEdit = new FormTrxSimpleEdit(this, dbMng, hlcTrxVO);
                }
                this.formTrxEdit.Visible = true;
            }
            else
            {   // 閉じてなかったらフォーカスを持っていく
                this.formTrxEdit.Focus();
            }
        }

        // インターフェースメソッド
        /// <summary>
        /// タスク編集画面からの結果を反映させる。
        /// </summary>
        /// <param name="hlcTrxVO">今サブミットされた結果。コレに書きかえます。</param>
        public void submit(HlcTrxVO hlcTrxVO)
        {
            // The submitted object replaces the held record, so later timer saves and button
            // actions write the edited values.
            this.hlcTrxVO = hlcTrxVO;
            setDispInfo();
        }
        /// <summary>
        /// タスク編集画面でキャンセルされた時の処理（何もしない）
        /// </summary>
        public void cancel()
        {
        }

        // タスク付箋としてHLC_TRXの情報を渡す
        public HlcTrxVO GetTrxInfo()
        {
            return this.hlcTrxVO;
        }

        // プロモードの場合のみ、ファイルのドロップを受け付ける。
        private void TreeViewTgtDir_DragEnter(object sender, DragEventArgs e)
        {
            // Files are accepted only in pro mode; in any other mode the handler does nothing.
            if (isProMode)
            {
                HlcCommon.dragEnter(e);
            }
        }

        /// <summary>
        /// Shared by the title and comment boxes. Dropped files are moved into the same directory
        /// that ButtonDir_Click opens.
        /// </summary>
        private void TreeViewTgtDir_DragDrop(object sender, DragEventArgs e)
        {
            if (isProMode)
            {
                List<string> fileNameList = HlcCommon.dragDrop(e);
                DirMng.moveFile(HlcCommon.getMasterTrxDirID(this.hlcTrxVO), hlcTrxVO.TITLE, true, false, fileNameList);
            }
        }

        /// <summary>
        /// Textbox内でのコントロールキー操作を検知
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント</param>
        private void textBoxComment_KeyDown(object sender, KeyEventArgs e)
        {
            // ctrl + e で編集画面を開く
            if (e.Control)
            {
                // Ctrl+E opens the edit window, the same as double-clicking the title or the
                // comment.
                if (e.KeyCode == Keys.E)
                {
                    dispEditWindow();
                }
            }
        }

    }
}
