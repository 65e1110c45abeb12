/*
 * Dialog that creates or edits one file record held in fileInfoVO. The new-record constructor
 * builds an empty record for a directory and chains to the edit constructor, which fills the
 * controls from the record. Submit checks the name, copies the controls back into the same object,
 * inserts it when ID is 0 or updates it otherwise, then reports to fileEditIf. Delete sets LVL to
 * 0 and updates; Cancel only reports. Each button path disposes the form afterwards.
 */
using System;
using System.Windows.Forms;

namespace StepBird {
    public partial class FormFileEdit : Form {

        //参照渡し用オブジェクト
        private DbMng dbMng;

        /// <summary>
        /// 編集中のファイル情報(新規登録時はIDが0)
        /// </summary>        
        public FileInfoVO fileInfoVO;

        /// <summary>
        /// 呼び出し元インターフェイス
        /// </summary>        
        private FileEditIf fileEditIf;

        /// <summary>
        /// コンストラクタ(新規登録時)
        /// DIR_TYPE_CODE 4 で登録し、一覧とツリーのファイル欄に表示する
        /// </summary>        
        public FormFileEdit(int dirID, FileEditIf fileEditIf, DbMng dbMng)
            : this(fileEditIf, dbMng, DirMng.createFileInfoVO(dirID, "", false, false)) {
        }

        /// <summary>
        /// コンストラクタ(編集時)
        /// </summary>        
        public FormFileEdit(FileEditIf fileEditIf, DbMng dbMng, FileInfoVO fileInfoVO) {
            // Controls must exist before the label and value setters below touch them.
            InitializeComponent();

            //リソースから名前を設定
            setNameToResouces();

            //参照渡し用オブジェクトのセット処理
            this.fileEditIf = fileEditIf;
            // dbMng must be set before setFileInfoVOToForm, which reads the file types through it.
            this.dbMng = dbMng;
            this.fileInfoVO = fileInfoVO;

            //画面に表示
            setFileInfoVOToForm();
        }

        /// <summary>
        /// リソースから名前を設定
        /// </summary>        
        private void setNameToResouces() {
            this.Text = Properties.Resources.FORM_TITLE_FILE_EDIT;
            labelFileName.Text = Properties.Resources.TITLE;
            labelType.Text = Properties.Resources.TYPE;
            labelFilePath.Text = Properties.Resources.FILE_PATH;
            labelLvl.Text = Properties.Resources.LVL;
            labelComment.Text = Properties.Resources.COMMENT;
            buttonSubmit.Text = Properties.Resources.SUBMIT;
            buttonDelete.Text = Properties.Resources.DELETE;
            buttonCancel.Text = Properties.Resources.CANCEL;
        }

        /// <summary>
        /// ファイル情報を画面に表示
        /// </summary>        
        private void setFileInfoVOToForm() {
            //ファイル種別(未設定の0は一覧の先頭を選択)
            HlcCommon.setDsToListBox(dbMng.getFileType(true), comboBoxType, "FILE_TYPE_CODE", "FILE_TYPE_NM"
                , HlcConst.FILE_TYPE_CODE_ALL.Equals(fileInfoVO.FILE_TYPE_CODE) ? "" : fileInfoVO.FILE_TYPE_CODE.ToString());
            textBoxFileName.Text = fileInfoVO.FILE_NAME;            //ファイル名
            textBoxFilePath.Text = fileInfoVO.FILE_FULL_PATH;       //フルパス
            // The level list is a drop-down of 1 to 5, so only those values match an item.
            comboBoxLvl.Text = fileInfoVO.LVL.ToString();           //レベル
            textBoxComment.Text = fileInfoVO.CMT;                   //コメント
        }

        /// <summary>
        /// ボタン押下：Submitイベント。
        /// 新規登録または更新して呼び出し元に報告
        /// </summary>        
        private void buttonSubmit_Click(object sender, EventArgs e) {
            //ファイル名：未入力チェック
            if (String.IsNullOrWhiteSpace(textBoxFileName.Text)) {
                // A blank or whitespace-only name keeps the dialog open and saves nothing.
                MessageBox.Show("ファイル名を入力してください。"
                    , "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                textBoxFileName.Focus();
                return;
            }

            //フォームの情報をオブジェクトに格納
            fileInfoVO.FILE_TYPE_CODE = int.Parse(comboBoxType.SelectedValue.ToString());   //ファイル種別
            // The record is changed in place, so the caller's object sees these values too.
            fileInfoVO.FILE_NAME = textBoxFileName.Text;                                    //ファイル名
            fileInfoVO.FILE_FULL_PATH = textBoxFilePath.Text;                               //フルパス
            fileInfoVO.LVL = int.Parse(comboBoxLvl.Text);                                   //レベル
            fileInfoVO.CMT = textBoxComment.Text;                                           //コメント

            //レコードが未作成の場合には新規登録をし、レコード作成済みの場合には更新処理を行う
            if (fileInfoVO.ID == 0) {
                dbMng.insertFileInfo(fileInfoVO);
                // The new key is read back right after insert so the caller receives the saved ID
                // and a later Submit on this object updates instead of inserting again.
                fileInfoVO.ID = dbMng.getLatestTableTrx("DIR_FILE_INFO");
            } else {
                dbMng.updateFileInfo(fileInfoVO);
            }

            //呼び出し元に報告
            fileEditIf.submit(fileInfoVO);

            //ボタンで終了
            this.Dispose();
        }

        /// <summary>
        /// ボタン押下：削除(LVL 0)
        /// </summary>        
        private void buttonDelete_Click(object sender, EventArgs e) {
            // Only OK proceeds; Cancel leaves the dialog open with nothing changed.
            if (MessageBox.Show("ファイルを削除しますか", "ファイル削除確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK) {
                //対象の実態は削除しないで検索対象から削除
                fileInfoVO.LVL = 0;
                // Only LVL is changed before the update; edits typed into the controls are not
                // copied into the record on this path.
                dbMng.updateFileInfo(fileInfoVO);
                //呼び出し元に報告
                fileEditIf.submit(fileInfoVO);
                //ボタンで終了
                this.Dispose();
            }
        }

        /// <summary>
        /// ボタン押下：呼び出し元に制御を戻します
        /// </summary>        
        private void buttonCancel_Click(object sender, EventArgs e) {
            //呼び出し元に報告
            fileEditIf.cancel();

            //ボタンで終了
            this.Dispose();
        }
    }
}
