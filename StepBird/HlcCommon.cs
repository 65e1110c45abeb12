/*
 * Shared static helpers for the application's forms. It opens history, master and file edit forms,
 * keeping one form per ID in static dictionaries. It also converts date and time strings and maps
 * levels and day counts to colors, parses key=value templates and a simple-task line syntax out of
 * comment text, renders comment text as a colored preview in a RichTextBox, and finds lines and
 * caret positions in text boxes. Simple tasks are read through setSimpleTaskOptionInfo, and
 * makeSimpleTaskStr writes the same option format back. Several Mono adjustments run only when the
 * platform is not Win32NT.
 */
using StepBird.AppCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace StepBird
{
    /// <summary>
    /// ヘルプ・ログ・コモン取扱共通
    /// </summary>
    public static class HlcCommon
    {
        // 設定
        public static ConfigVO configVO = new ConfigVO();

        // 開いているイベントフォームの辞書
        public static Dictionary<int, FormTrxEdit> formTrxEditDict = new Dictionary<int, FormTrxEdit>();
        /// <summary>
        /// Together with the history dictionary above, these keep at most one form per record ID,
        /// so a second open request reuses the live window. The open methods here never remove an
        /// entry. A closed form stays stored until the next open for that ID finds it disposed and
        /// replaces it.
        /// </summary>
        public static Dictionary<int, FormMasterEdit> formMstEditDict = new Dictionary<int, FormMasterEdit>();
        /// <summary>
        /// File forms are keyed by FileInfoVO.ID. openFileAddEdit stores each new form under the ID
        /// carried by that form's own fileInfoVO.
        /// </summary>
        public static Dictionary<int, FormFileEdit> formFileEditDict = new Dictionary<int, FormFileEdit>();

        /// <summary>
        /// 履歴編集フォームを開く
        /// </summary>
        /// <param name="trxEditIf">履歴編集IF</param>
        /// <param name="dbMng">DB管理</param>
        /// <param name="id">GUID</param>
        /// <returns>履歴編集フォーム</returns>
        public static FormTrxEdit openTrxEdit(TrxEditIf trxEditIf, DbMng dbMng, int id)
        {
            // Passing 0 keeps the loaded record's stored lineCount, because the four-argument
            // overload only overrides it when the count is above zero.
            return openTrxEdit(trxEditIf, dbMng, id, 0);
        }

        /// <summary>
        /// 履歴編集フォームを開く
        /// </summary>
        /// <param name="trxEditIf">履歴編集IF</param>
        /// <param name="dbMng">DB管理</param>
        /// <param name="id">GUID</param>
        /// <param name="lineCount">行数</param>
        /// <returns>履歴編集フォーム</returns>
        public static FormTrxEdit openTrxEdit(TrxEditIf trxEditIf, DbMng dbMng, int id, int lineCount)
        {
            // There are three outcomes for an ID: no entry yet, an entry whose form is null or
            // disposed, or a live form. The first two read the record through dbMng.getHlcTrx and
            // build a new form. A live form is only focused, so a lineCount passed while it is
            // open is not applied.
            FormTrxEdit formTrxEdit;
            if (formTrxEditDict.ContainsKey(id))
            {
                formTrxEdit = formTrxEditDict[id];
                if (formTrxEdit == null || formTrxEdit.IsDisposed)
                {
                    HlcTrxVO hlcTrxVO = dbMng.getHlcTrx(id);
                    if (lineCount > 0)
                    {
                        hlcTrxVO.lineCount = lineCount;
                    }
                    formTrxEdit = new FormTrxEdit(trxEditIf, dbMng, hlcTrxVO);
                    // The indexer replaces the dead entry; Add would throw here because the key
                    // already exists.
                    formTrxEditDict[id] = formTrxEdit;
                    formTrxEdit.Visible = true;
                }
                else
                {
                    // Focus does not change visibility, so unlike in openMasterEdit, a hidden live
                    // form stays hidden.
                    formTrxEdit.Focus();
                }
            }
            else
            {
                HlcTrxVO hlcTrxVO = dbMng.getHlcTrx(id);
                if (lineCount > 0)
                {
                    hlcTrxVO.lineCount = lineCount;
                }
                formTrxEdit = new FormTrxEdit(trxEditIf, dbMng, hlcTrxVO);
                // Add is used here because the ContainsKey check above showed the key is absent.
                formTrxEditDict.Add(id, formTrxEdit);
                formTrxEdit.Visible = true;
            }
            return formTrxEdit;
        }

        /// <summary>
        /// マスタ編集フォームを開く
        /// </summary>
        /// <param name="masterEditIf">マスタ編集IF</param>
        /// <param name="dbMng">DB管理</param>
        /// <param name="id">GUID</param>
        /// <returns>マスタ編集フォーム</returns>
        public static FormMasterEdit openMasterEdit(MasterEditIf masterEditIf, DbMng dbMng, int id)
        {
            FormMasterEdit formMasterEdit;
            // This uses the same per-ID caching as openTrxEdit, with the record read through
            // dbMng.getHlcMain and no line-count override.
            if (formMstEditDict.ContainsKey(id))
            {
                formMasterEdit = formMstEditDict[id];
                if (formMasterEdit == null || formMasterEdit.IsDisposed)
                {
                    formMasterEdit = new FormMasterEdit(masterEditIf, dbMng, dbMng.getHlcMain(id));
                    formMstEditDict[id] = formMasterEdit;
                    formMasterEdit.Visible = true;
                }
                else
                {
                    formMasterEdit.Focus();
                    // A live form is also made visible, so a form that was hidden rather than
                    // closed comes back on screen.
                    formMasterEdit.Visible = true;
                }
            }
            else
            {
                formMasterEdit = new FormMasterEdit(masterEditIf, dbMng, dbMng.getHlcMain(id));
                formMstEditDict.Add(id, formMasterEdit);
                formMasterEdit.Visible = true;
            }
            return formMasterEdit;
        }

        /// <summary>
        /// ファイル管理新規登録フォームを開く
        /// </summary>
        /// <param name="fileEditIf">ファイル編集IF</param>
        /// <param name="dbMng">DBMng</param>
        /// <param name="dirID">親フォルダID</param>
        /// <returns>ファイル管理編集フォーム</returns>
        public static FormFileEdit openFileAddEdit(FileEditIf fileEditIf, DbMng dbMng, int dirID)
        {
            // No lookup happens first. Every call builds a new form for parent folder dirID, and
            // the indexer overwrites any form already stored under the same fileInfoVO.ID instead
            // of throwing.
            FormFileEdit formFileEdit = new FormFileEdit(dirID, fileEditIf, dbMng);
            formFileEditDict[formFileEdit.fileInfoVO.ID] = formFileEdit;
            formFileEdit.Visible = true;
            return formFileEdit;
        }

        /// <summary>
        /// ファイル管理登録編集フォームを開く
        /// </summary>
        /// <param name="fileEditIf">ファイル編集IF</param>
        /// <param name="dbMng">DBMng</param>
        /// <param name="fileInfoVO">登録ファイル情報</param>
        /// <returns>ファイル管理編集フォーム</returns>
        public static FormFileEdit openFileEdit(FileEditIf fileEditIf, DbMng dbMng,FileInfoVO fileInfoVO)
        {
            FormFileEdit formFileEdit;
            // A live form for this ID is only focused; the fileInfoVO passed in is not applied to
            // it.
            if (formFileEditDict.ContainsKey(fileInfoVO.ID))
            {
                formFileEdit = formFileEditDict[fileInfoVO.ID];
                if (formFileEdit == null || formFileEdit.IsDisposed)
                {
                    formFileEdit = new FormFileEdit(fileEditIf, dbMng, fileInfoVO);
                    formFileEditDict[fileInfoVO.ID] = formFileEdit;
                    formFileEdit.Visible = true;
                }
                else
                {
                    formFileEdit.Focus();
                }
            }
            else
            {
                formFileEdit = new FormFileEdit(fileEditIf, dbMng, fileInfoVO);
                formFileEditDict.Add(fileInfoVO.ID, formFileEdit);
                formFileEdit.Visible = true;
            }
            
            return formFileEdit;
        }

        /// <summary>
        /// 指定した緊急度の色を取得する
        /// </summary>
        /// <param name="lvl">緊急度</param>
        /// <returns>色</returns>
        public static Color getLvlColor(int lvl)
        {
            // Levels 2 to 5 map to gray, light green, orange and orange-red. Any other value, such
            // as 0, 1 or 6, falls through to the gray default.
            Color color = Color.Gray;
            switch (lvl)
            {
                case 2:
                    color = Color.Gray;
                    break;
                case 3:
                    color = Color.LightGreen;
                    break;
                case 4:
                    color = Color.Orange;
                    break;
                case 5:
                    color = Color.OrangeRed;
                    break;
            }
            return color;
        }

        /// <summary>
        /// 日付文字列から日数を求める
        /// </summary>
        /// <param name="dateTimeStr">日付（yyyyMMdd) or 日時（yyyyMMddHHMMSS)</param>
        /// <returns>日数</returns>
        public static int getIngervalDate(string dateTimeStr)
        {
            // 9999 is returned when DateTime.TryParse cannot read the string, and getToDateColor
            // maps that value to gray.
            int count = 9999;
            DateTime dateTime = new DateTime();
            if (DateTime.TryParse(dateTimeStr, out dateTime))
            {
                DateTime convDate;
                DateTime today = DateTime.Now;
                today = today.ToLocalTime();
                convDate = today.Date;
                // The span is measured from midnight today, and Convert.ToInt32 rounds to nearest
                // with ties to even. Tomorrow at midnight gives 1, today at 18:00 gives 0.75 and
                // rounds to 1, today at 12:00 gives 0.5 and rounds to 0, and any time yesterday
                // gives a negative count.
                count = Convert.ToInt32((dateTime - convDate).TotalDays);
            }
            return count;
        }

        /// <summary>
        /// 指定期日までの日数から色を取得する
        /// </summary>
        /// <param name="dateInterval">日数</param>
        /// <returns>色</returns>
        public static Color getToDateColor(int dateInterval)
        {
            // Seven days or more, including the 9999 fallback, is gray. 2 to 6 is light green,
            // exactly 1 is orange, and 0 or below is orange-red.
            Color color = Color.Gray;
            if (dateInterval < 7 && dateInterval > 1)
            {
                color = Color.LightGreen;
            }
            else if (dateInterval == 1)
            {
                color = Color.Orange;
            }
            else if (dateInterval < 1)
            {
                color = Color.OrangeRed;
            }
            return color;
        }

        /// <summary>
        /// 日付文字列の「-」区切り化
        /// </summary>
        /// <param name="dateStr">日付文字列（8桁）</param>
        /// <returns>日付（yyyy-mm-dd)</returns>
        public static string convDateStr(string dateStr)
        {
            string result = "";
            if (!string.IsNullOrEmpty(dateStr))
            {
                // The string must have at least eight characters in yyyyMMdd order; anything after
                // the eighth, such as a time part, is dropped. "ABCDEFGH" becomes "ABCD-EF-GH".
                // Null or empty input gives an empty string.
                result = dateStr.Substring(0,4) + "-" + dateStr.Substring(4, 2) + "-" + dateStr.Substring(6, 2);
            }
            return result;
        }

        /// <summary>
        /// 当日の日付文字列を取得
        /// </summary>
        /// <returns>yyyy-MM-dd</returns>
        public static string getNowDateStr()
        {
            // DateTime.Today is already local midnight, so .Date leaves it unchanged. The format
            // gives a zero-padded year-month-day joined by hyphens.
            return DateTime.Today.Date.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 時刻文字列の「:」区切り化
        /// </summary>
        /// <param name="timeStr">時刻文字列(4桁）</param>
        /// <returns>時刻（HH:mm）</returns>
        public static string convTimeStr(string timeStr)
        {
            string result = "";
            if (!string.IsNullOrEmpty(timeStr))
            {
                // The string must have at least four characters in HHmm order; "0930" becomes
                // "09:30", and characters after the fourth are dropped. Null or empty input gives
                // an empty string.
                result = timeStr.Substring(0, 2) + ":" + timeStr.Substring(2, 2);
            }
            return result;
        }

        /// <summary>
        /// データテーブルをコンボボックスにセットする
        /// </summary>
        /// <param name="ds">データテーブル</param>
        /// <param name="comboBox">コンボボックス</param>
        /// <param name="itemCode">IDカラム名</param>
        /// <param name="itemName">表示名カラム名</param>
        /// <param name="selectValue">初期値</param>
        public static void setDsToListBox(DataTable ds,ComboBox comboBox,string itemCode,string itemName,string selectValue)
        {
            // Both member names are set before DataSource, so the table is bound with both columns
            // already known.
            comboBox.DisplayMember = itemName;
            comboBox.ValueMember = itemCode;
            comboBox.DataSource = ds;

            // An empty selectValue leaves whatever selection the binding made. A value that cannot
            // convert to the column type, such as "abc" for an Int32 column, makes ChangeType
            // throw.
            if (!string.IsNullOrEmpty(selectValue))
            {
                // SelectedValue is compared with the ValueMember column values, so selectValue
                // is converted to that column's type.
                comboBox.SelectedValue = Convert.ChangeType(selectValue, ds.Columns[itemCode].DataType);
            }
        }

        /// <summary>
        /// 一覧のセルのクリック・ダブルクリックを Mono でも .NET と同じに発生させる
        /// </summary>
        /// <param name="dataGridView">一覧</param>
        public static void setGridMouseEvent(DataGridView dataGridView)
        {
            // On Win32NT nothing is attached and the grid keeps its native behavior. Elsewhere,
            // each call adds the three handlers again, so calling twice for one grid attaches them
            // twice.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                // Mono は行を選択する前に CellClick を発生させるため、押したセルを先に選択する
                dataGridView.CellMouseDown += (sender, e) =>
                {
                    // Header cells report a row or column index of -1. They are skipped because
                    // the grid indexer needs a real cell.
                    if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    {
                        dataGridView.CurrentCell = dataGridView[e.ColumnIndex, e.RowIndex];
                    }
                };
                // Mono は文字セルの CellContentClick・CellContentDoubleClick を発生させないため、CellClick・CellDoubleClick から発生させる
                dataGridView.CellClick += (sender, e) => raiseTextCellContentEvent(dataGridView, "OnCellContentClick", e);
                dataGridView.CellDoubleClick += (sender, e) => raiseTextCellContentEvent(dataGridView, "OnCellContentDoubleClick", e);
            }
        }

        /// <summary>
        /// 付箋をコードで設定した幅・高さのままにする
        /// </summary>
        /// <param name="fusen">付箋</param>
        public static void setFusenFixedSize(UserControl fusen)
        {
            // Mono は AutoSize の付箋を四辺アンカーのコメント欄に合わせて広げ、設定した幅・高さを上書きするため、自動サイズを切る
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                // Only the AutoSize flag changes here. The width and height must already be set by
                // the caller, and on Windows AutoSize is left as it was.
                fusen.AutoSize = false;
            }
        }

        /// <summary>
        /// 分割パネルを横の一覧の左端・下端までに収める（Mono は入れ子の分割パネルをフォームの倍率で縮めないため）
        /// </summary>
        /// <param name="splitContainer">分割パネル</param>
        /// <param name="listBox">右横の一覧</param>
        public static void fitSplitContainer(SplitContainer splitContainer, ListBox listBox)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                // The width runs from the container's left edge to the list box's left edge, and
                // the height from the container's top to the list box's bottom, so both controls
                // need the same parent coordinates. A container at Left 10, Top 50 beside a list
                // box at Left 300, Bottom 400 becomes 290 by 350.
                splitContainer.Size = new Size(listBox.Left - splitContainer.Left, listBox.Bottom - splitContainer.Top);
            }
        }

        /// <summary>
        /// 数値欄に打った文字を .NET と同じく Value に反映させる
        /// </summary>
        /// <param name="numericUpDown">数値欄</param>
        public static void setNumericUpDownEdit(NumericUpDown numericUpDown)
        {
            // Mono は同じ文字を書き戻したあと次の入力を書き戻しと取り違え、打った 1 文字目を編集として扱わないため、値と違う文字を編集として印す
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                // UserEdit is a non-public instance property of UpDownBase. It is looked up once
                // here and reused by every TextChanged call.
                System.Reflection.PropertyInfo userEdit = typeof(UpDownBase).GetProperty("UserEdit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                numericUpDown.TextChanged += (sender, e) =>
                {
                    decimal typed;
                    // The flag is set only when it is still unset and the text is not a number
                    // equal to Value. With Value 5, the text "5" (a write-back) leaves it unset,
                    // while "57" or "abc" marks a user edit.
                    if (!(bool)userEdit.GetValue(numericUpDown) && !(decimal.TryParse(numericUpDown.Text, out typed) && typed == numericUpDown.Value))
                    {
                        userEdit.SetValue(numericUpDown, true);
                    }
                };
            }
        }

        /// <summary>
        /// 文字セルのセル内容イベントを発生させる
        /// </summary>
        /// <param name="dataGridView">一覧</param>
        /// <param name="onEventName">イベント発生メソッド名</param>
        /// <param name="e">セルイベント</param>
        private static void raiseTextCellContentEvent(DataGridView dataGridView, string onEventName, DataGridViewCellEventArgs e)
        {
            // The RowCount check covers a row index that no longer exists. Only
            // DataGridViewTextBoxCell cells are raised, which is the text-cell case the grid
            // handlers exist for.
            if (e.RowIndex >= 0 && e.RowIndex < dataGridView.RowCount && e.ColumnIndex >= 0 && dataGridView[e.ColumnIndex, e.RowIndex] is DataGridViewTextBoxCell)
            {
                // GetMethod with NonPublic and Instance finds the protected OnCellContentClick or
                // OnCellContentDoubleClick. Invoke runs it with the same
                // DataGridViewCellEventArgs, as if the grid had raised the event itself.
                typeof(DataGridView).GetMethod(onEventName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(dataGridView, new object[] { e });
            }
        }

        /// <summary>
        /// 日付文字列を日付入力欄に設定する
        /// </summary>
        /// <param name="dateTimePicker">日付入力欄</param>
        /// <param name="dateStr">日付文字列（空の場合は現在日時）</param>
        public static void setDateTimePickerText(DateTimePicker dateTimePicker, string dateStr)
        {
            // Mono の Text は表示書式の文字列しか読めないため、.NET と同じく日付として解釈して設定する
            if (string.IsNullOrEmpty(dateStr))
            {
                // Null or empty input is handed to Text unchanged.
                dateTimePicker.Text = dateStr;
            }
            else
            {
                // Any other string goes through DateTime.Parse with the current culture. An
                // unparseable string throws FormatException, which is not caught here.
                dateTimePicker.Value = DateTime.Parse(dateStr);
            }
        }

        /// <summary>
        /// データセットをリストに展開する
        /// </summary>
        /// <param name="ds">データセット</param>
        /// <param name="tableName">データテーブル名</param>
        /// <param name="cloumnName">カラム名</param>
        /// <returns>ID文字列リスト</returns>
        public static List<string> getDsToStrList(DataSet ds, string tableName , string cloumnName)
        {
            List<string> idList = new List<string>();
            // This gives one string per row of the named table, in row order. Duplicates are kept,
            // and a DBNull cell becomes an empty string through ToString.
            foreach (DataRow dataRow in ds.Tables[tableName].Rows)
            {
                idList.Add(dataRow[cloumnName].ToString());
            }
            return idList;
        }

        /// <summary>
        /// テンプレートを参照しMasterDirIDを取得
        /// </summary>
        /// <param name="hlcTrxVO">履歴情報</param>
        /// <returns>マスターディレクトリID</returns>
        public static int getMasterTrxDirID(HlcTrxVO hlcTrxVO)
        {
            // The result depends only on hlcTrxVO.ID, shifted by the HlcConst.DIR_ID_TRX_ADD
            // offset.
            return hlcTrxVO.ID + HlcConst.DIR_ID_TRX_ADD;
        }

        /// <summary>
        /// 文章構成テンプレート「=」区切りのパラメータを辞書に登録
        /// </summary>
        /// <param name="templateComment">文章構成テンプレート</param>
        /// <param name="isMultiRow">複数行取得するか</param>
        /// <param name="addPlaceFolderWord">[]付にするか</param>
        /// <returns>パラメータ辞書</returns>
        public static Dictionary<string, string> getTempDic(string templateComment,bool isMultiRow , bool addPlaceFolderWord)
        {
            // Lines of the form key=value become dictionary entries. With addPlaceFolderWord, keys
            // are wrapped in brackets, and today's year, month, day and weekday name are added
            // first. With isMultiRow, lines that are not key lines extend the latest key's value.
            Dictionary<string, string> templateDic = new Dictionary<string, string>();

            //固定値
            if (addPlaceFolderWord)
            {
                DateTime dateTime = DateTime.Now.ToLocalTime();

                templateDic.Add("[YYYY]", dateTime.Year.ToString());
                // Month and day are not zero-padded, so the third month gives "3", not "03".
                templateDic.Add("[MM]", dateTime.Month.ToString());
                templateDic.Add("[DD]", dateTime.Day.ToString());
                // DayOfWeek runs from 0 for Sunday to 6 for Saturday and indexes
                // HlcConst.dayOfWeekNameList.
                templateDic.Add("[DW]", HlcConst.dayOfWeekNameList[(int)dateTime.DayOfWeek]);
            }
            //入力値
            string[] rowWord = { "\r\n", "\n" };
            // The text is split on CRLF or a lone LF (Enter typed on Mono).
            List<string> enableRowList = templateComment.Split(rowWord, StringSplitOptions.None).ToList();
            // 最後の改行の後ろは行ではないため除く（複数行取得で最後の値に改行を付けない）
            if (enableRowList.Last().Length == 0)
            {
                // Split returns at least one element, so Last always has an item. Text that ends
                // in a line break leaves one empty trailing element, which is removed here; empty
                // input becomes an empty list.
                enableRowList.RemoveAt(enableRowList.Count - 1);
            }
            string regParam = "";
            foreach (string rtLine in enableRowList)
            {
                string[] sprits = rtLine.Split('=');
                // A key line must split into exactly two parts on '=' and have a non-empty value.
                // "a=b=c" and "key=" are not key lines, so in multi-row mode they are appended to
                // the previous key's value.
                if (sprits.Length == 2 && !string.IsNullOrEmpty(sprits[1]))
                {
                    string rtKey = sprits[0];
                    string rtVal = sprits[1];
                    if (addPlaceFolderWord)
                    {
                        rtKey = "[" + rtKey + "]";
                    }

                    if (!templateDic.ContainsKey(rtKey))
                    {
                        templateDic.Add(rtKey, rtVal);
                    }
                    else
                    {
                        // A repeated key overwrites the earlier value. With brackets on, a line
                        // such as YYYY=... overwrites the fixed value added above.
                        templateDic[rtKey] = rtVal;
                    }
                    if (isMultiRow)
                    {
                        // regParam remembers the latest key, so later non-key lines continue its
                        // value. Non-key lines that come before any key line are dropped.
                        regParam = rtKey;
                    }
                }
                else if(isMultiRow && !string.IsNullOrEmpty(regParam))
                {
                    // Continuation lines are always joined with CRLF, whatever break the input
                    // used. With brackets on, "contents=line1" followed by "line2" gives
                    // [contents] = "line1\r\nline2".
                    templateDic[regParam] = templateDic[regParam] + rowWord[0] + rtLine;
                }
            }
            return templateDic;
        }

        /// <summary>
        /// キーが存在したら値を返す（文字列指定）
        /// </summary>
        /// <param name="dict">辞書</param>
        /// <param name="key">キー</param>
        /// <returns>値</returns>
        public static string getKeyVal(Dictionary<string, string> dict, string key)
        {
            // A missing key yields an empty string instead of throwing, so sendMail can read
            // optional fields directly.
            string val = "";
            if (dict.ContainsKey(key))
            {
                val = dict[key];
            }
            return val;
        }

        /// <summary>
        /// メール送信データを元にメール送信処理を走らせる
        /// </summary>
        /// <param name="sendMailStr">メール送信データ</param>
        /// <returns>生成したファイルID</returns>
        public static string sendMail(string sendMailStr)
        {
            // The mail data is parsed in multi-row, bracketed mode, so a value such as the body
            // under contents= may span the lines that follow it. Any field that is absent reaches
            // MailMng.sendMail as an empty string.
            Dictionary<string, string> buf = HlcCommon.getTempDic(sendMailStr, true, true);
            string replyMailID = HlcCommon.getKeyVal(buf, "[replyMailID]");
            string title = HlcCommon.getKeyVal(buf, "[title]");
            string toAddressListStr = HlcCommon.getKeyVal(buf, "[toAddressListStr]");
            string ccAddressListStr = HlcCommon.getKeyVal(buf, "[ccAddressListStr]");
            string bccAddressListStr = HlcCommon.getKeyVal(buf, "[bccAddressListStr]");
            string attachmentFilePassListStr = HlcCommon.getKeyVal(buf, "[attachmentFilePassListStr]");
            string contents = HlcCommon.getKeyVal(buf, "[contents]");

            string generateMailID =  MailMng.sendMail(replyMailID, title, toAddressListStr, ccAddressListStr, bccAddressListStr, attachmentFilePassListStr, contents);
            // The result counts as a generated mail ID only when it contains HlcConst.MAIL_ID;
            // otherwise it is shown in a warning box. It is returned in both cases, so callers
            // also receive the error text.
            if (!generateMailID.Contains(HlcConst.MAIL_ID))
            {
                MessageBox.Show(generateMailID, "メール生成エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return generateMailID;
        }

        /// <summary>
        /// メール一覧の取得
        /// </summary>
        /// <returns>メール一覧</returns>
        public static Dictionary<string, Dictionary<string, string>> getMailInfoList()
        {
            // This passes straight through to MailMng.getMailList; the shape of the nested
            // dictionary comes from there.
            return MailMng.getMailList();
        }

        /// <summary>
        /// メールを開く
        /// </summary>
        /// <param name="mailID">指定メールID</param>
        /// <returns>処理結果</returns>
        public static string openMail(string mailID)
        {
            // This passes straight through to MailMng.openMail and returns its result text
            // unchanged.
            return MailMng.openMail(mailID);
        }

        /// <summary>
        /// ドラッグ開始時の効果を設定する
        /// </summary>
        /// <param name="e">ドラッグイベント</param>
        public static void dragEnter(DragEventArgs e)
        {
            // Only file-list drags get the Copy effect. Anything else gets None, so the DragDrop
            // event is not raised for it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// ドロップされたファイルパスのリストを取得する
        /// </summary>
        /// <param name="e">ドラッグイベント</param>
        /// <returns>ファイルパスリスト</returns>
        public static List<string> dragDrop(DragEventArgs e)
        {
            // FileDrop data is a string array of paths, copied into a list. Passing false for
            // autoConvert asks for the data in its stored format.
            string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            return fileNames.ToList();
        }

        /// <summary>
        /// アプリ側独自の分析を行う
        /// </summary>
        /// <param name="commentText">履歴コメント</param>
        /// <param name="searchCodeList">読み込むシンプルタスクコードのリスト</param>
        /// <param name="lvl">読み込むシンプルタスクのレベル</param>
        /// <returns>シンプルタスクリスト</returns>
        public static List<SimpleTaskVO> getSimpleTaskTitleList(string commentText, List<string> searchCodeList, int lvl)
        {
            // This scans for one-line task headers of the form CODE:title and reads options only
            // from the line right after each header. Lines of two characters or fewer are skipped.
            // lineCount is 1-based and advances on every line, skipped or not, so
            // SIMPLE_TASK_TARGET_LINE matches editor line numbers.
            List<SimpleTaskVO> simpleTaskList = new List<SimpleTaskVO>();
            string[] rowWord = { "\r\n", "\n" };
            List<string> rowList = commentText.Split(rowWord, StringSplitOptions.None).ToList();
            SimpleTaskVO simpleTaskVO = new SimpleTaskVO();
            int lineCount =  1;
            foreach (string rowStr in rowList)
            {
                //2文字以下はスルー
                if (rowStr.Length > 2)
                {
                    // A header needs at least one ':', a first part found in searchCodeList, and a
                    // non-empty second part that does not start with a backslash. Only the text
                    // between the first and second ':' becomes the title, so "T:fix a:b" gives the
                    // title "fix a".
                    List<string> titleParamList = rowStr.Split(':').ToList();

                    //パラメータが一つのみ/設定可能コードの場合動作
                    if (titleParamList.Count > 1 && searchCodeList.Contains(titleParamList[0]) && titleParamList[1].Length > 0 && !titleParamList[1].Substring(0,1).Equals("\\"))
                    {
                        //次の行とで該当していれば1行タスクとして扱う
                        simpleTaskVO = new SimpleTaskVO();
                        simpleTaskVO.SIMPLE_TASK_TYPE_CODE = titleParamList[0];
                        simpleTaskVO.SIMPLE_TASK_TITLE = titleParamList[1];
                        simpleTaskVO.SIMPLE_TASK_TARGET_LINE = lineCount;

                        //1行オプションを動作
                        if (rowList.Count > lineCount)
                        {
                            // Because lineCount is 1-based, rowList[lineCount] is the next line.
                            // The check skips it when the header is the last line, and that next
                            // line is read for options even if it is another header.
                            setSimpleTaskOptionInfo(ref simpleTaskVO, rowList[lineCount]);
                        }

                        // Tasks below lvl are dropped. If no L= option was found, SIMPLE_LVL keeps
                        // the value a new SimpleTaskVO starts with.
                        if (simpleTaskVO.SIMPLE_LVL >= lvl)
                        {
                            simpleTaskList.Add(simpleTaskVO);
                        }
                    }
                }
                lineCount++;
            }
            return simpleTaskList;
        }

        /// <summary>
        /// アプリ側独自の分析を行う
        /// </summary>
        /// <param name="commentText">履歴コメント</param>
        /// <param name="searchCodeList">読み込むシンプルタスクコードのリスト</param>
        /// <returns>行番号ごとのシンプルタスク</returns>
        public static Dictionary<int, SimpleTaskVO> getSimpleTaskList(string commentText, List<string> searchCodeList)
        {
            // Full tasks are built and keyed by header line number, tracked by a state counter.
            // taskFlg is 0 outside a task, 1 on the header, 2 on the next line (tried as options),
            // and 3 or more on later lines, which become text. An empty line or a new header ends
            // the current task.
            Dictionary<int, SimpleTaskVO> simpleTaskList = new Dictionary<int, SimpleTaskVO>();
            string[] rowWord = { "\r\n", "\n" };
            List<string> rowList = commentText.Split(rowWord, StringSplitOptions.None).ToList();
            SimpleTaskVO simpleTaskVO = new SimpleTaskVO();
            int taskFlg = 0;
            int lineCount = 1;
            foreach (string rowStr in rowList)
            {
                //2文字以下はスルー
                if (rowStr.Length > 2)
                {
                    // Unlike getSimpleTaskTitleList, a header here must contain exactly one ':',
                    // so "T:a:b" counts as ordinary text of the current task.
                    List<string> titleParamList = rowStr.Split(':').ToList();
                    //パラメータが一つのみ/設定可能コードの場合動作
                    if (titleParamList.Count == 2 && searchCodeList.Contains(titleParamList[0]) && !titleParamList[1].Substring(0, 1).Equals(@"\"))
                    {
                        //前のタスクが残っていれば登録する
                        if (taskFlg > 1)
                        {
                            // The previous task is registered only once its header line has passed
                            // (taskFlg > 1). Its key is its header line number, which differs for
                            // every task.
                            taskFlg = 0;
                            //前のタスクを登録
                            simpleTaskList.Add(simpleTaskVO.SIMPLE_TASK_TARGET_LINE, simpleTaskVO);
                        }
                        simpleTaskVO = new SimpleTaskVO();
                        simpleTaskVO.SIMPLE_TASK_TYPE_CODE = titleParamList[0];
                        simpleTaskVO.SIMPLE_TASK_TITLE = titleParamList[1];
                        simpleTaskVO.SIMPLE_TASK_TARGET_LINE = lineCount;
                        // The header line is not read as content: taskFlg is 1 at the check below,
                        // then becomes 2 at the end of this iteration.
                        taskFlg = 1;
                    }
                }
                //次行から取得
                if (taskFlg > 1)
                {
                    if (rowStr.Length > 0)
                    {
                        bool isSetOption = false;
                        //1行オプション
                        if (taskFlg == 2)
                        {
                            // Only the first line after the header is tried for options. If it has
                            // no recognized KEY=value token, it falls through and counts as text.
                            isSetOption = setSimpleTaskOptionInfo(ref simpleTaskVO, rowStr);
                        }
                        //2行目以降のテキストコメント
                        if (!isSetOption)
                        {
                            // For a "P" task, the first text line becomes the content path and
                            // later lines go to the comment. For other codes, every text line is
                            // appended with CRLF.
                            if ("P".Equals(simpleTaskVO.SIMPLE_TASK_TYPE_CODE) && string.IsNullOrEmpty(simpleTaskVO.SIMPLE_TASK_CONTENT_PATH))
                            {
                                simpleTaskVO.SIMPLE_TASK_CONTENT_PATH = rowStr;
                            }
                            else
                            {
                                simpleTaskVO.SIMPLE_TASK_COMMENT = simpleTaskVO.SIMPLE_TASK_COMMENT + rowStr + "\r\n";
                            }
                        }
                    }
                    else
                    {
                        // An empty line closes the task at once. With taskFlg back at 0, the
                        // counter stops advancing until the next header.
                        taskFlg = 0;
                        //前のタスクを登録
                        simpleTaskList.Add(simpleTaskVO.SIMPLE_TASK_TARGET_LINE, simpleTaskVO);
                    }
                }
                if (taskFlg > 0)
                {
                    // Incrementing at the end of each line moves the state from header (1) to
                    // option line (2) to text lines (3 and up).
                    taskFlg++;
                }
                lineCount++;
            }
            //データを最後まで読み込んで登録が残っていた場合は登録する
            if (taskFlg > 0)
            {
                //前のタスクを登録
                simpleTaskList.Add(simpleTaskVO.SIMPLE_TASK_TARGET_LINE, simpleTaskVO);
            }
            return simpleTaskList;
        }

        /// <summary>
        /// オプション行を登録する
        /// </summary>
        /// <param name="simpleTaskVO">編集シンプルタスク情報</param>
        /// <param name="optionLineStr">編集を行う文字列</param>
        /// <returns>編集要否</returns>
        private static bool setSimpleTaskOptionInfo(ref SimpleTaskVO simpleTaskVO, string optionLineStr)
        {
            // The line is split on single spaces, so doubled spaces produce empty tokens, which
            // split into one part and are ignored. Each token needs an '=', and anything after a
            // second '=' is dropped.
            bool isSetOption = false;
            List<string> optionParamList = optionLineStr.Split(' ').ToList();
            foreach (string optionParam in optionParamList)
            {
                List<string> paramKeyValueList = optionParam.Trim().Split('=').ToList();
                if (paramKeyValueList.Count >= 2)
                {
                    string paramKey = paramKeyValueList[0];
                    string paramValue = paramKeyValueList[1];
                    int convInt = 1;
                    // convInt starts at 1, but int.TryParse writes 0 on failure, so "L=x" sets
                    // level 0.
                    switch (paramKey)
                    {
                        case "O":
                            int.TryParse(paramValue, out convInt);
                            simpleTaskVO.SIMPLE_ORDER_NO = convInt;
                            isSetOption = true;
                            break;
                        case "L":
                            int.TryParse(paramValue, out convInt);
                            simpleTaskVO.SIMPLE_LVL = convInt;
                            isSetOption = true;
                            break;
                        case "S":
                            simpleTaskVO.SIMPLE_SUB_TASK = paramValue;
                            isSetOption = true;
                            break;
                        case "U":
                            simpleTaskVO.SIMPLE_UP_TICKET_DT = paramValue;
                            isSetOption = true;
                            break;
                        case "T":
                            simpleTaskVO.SIMPLE_TO_DT = paramValue;
                            isSetOption = true;
                            break;
                        case "C":
                            int.TryParse(paramValue, out convInt);
                            simpleTaskVO.COST = convInt;
                            isSetOption = true;
                            break;
                        case "M":
                            simpleTaskVO.MEMBER = paramValue;
                            isSetOption = true;
                            break;

                        default:
                            break;
                    }
                }
            }
            // The result is true if any token used a recognized key: O, L, S, U, T, C or M. "L=3
            // C=5" sets SIMPLE_LVL 3 and COST 5 and returns true. "see a=b" returns false, and
            // callers then treat the line as text.
            return isSetOption;
        }
        /// <summary>
        /// マークダウン文章化
        /// </summary>
        /// <param name="commentText">基データ</param>
        /// <param name="richTextBoxMarkDownComment">リッチテキストボックス</param>
        /// <param name="markDownList">項目リストボックス</param>
        /// <param name="searchWord">探索文字列</param>
        /// <param name="headlineDispLevel">項目リスト表示レベル</param>
        public static void setMarkDown(string commentText, ref RichTextBox richTextBoxMarkDownComment, ref ListBox markDownList, string searchWord, int headlineDispLevel)
        {
            // Each line is written at the caret through SelectedText after its color and font are
            // set, so every setting applies only to the text inserted after it.
            richTextBoxMarkDownComment.Clear();
            // Mono は選択後に Clear すると選択位置が残り SelectionFont が例外になるため、先頭に戻す
            richTextBoxMarkDownComment.Select(0, 0);
            markDownList.Items.Clear();
            // BeginUpdate pairs with EndUpdate at the end, so the list is not redrawn while
            // headlines are added.
            markDownList.BeginUpdate();

            string[] rowWord = { "\r\n", "\n" };

            List<string> rowList = commentText.Split(rowWord, StringSplitOptions.None).ToList();

            // Shift_JIS counts full-width characters as two bytes and ASCII as one, so the widths
            // below treat Japanese text as double width.
            Encoding enc = Encoding.GetEncoding("Shift_JIS");

            // max is the widest line of the whole text in Shift_JIS bytes and is used to pad memo
            // lines.
            int max = 0;
            foreach (string line in rowList)
            {
                int count = enc.GetByteCount(line);
                if (max < count)
                {
                    max = count;
                }
            }

            int lineNum = 0;
            int previewFontSize = 9;
            bool metaFlg = false;
            string bufStr = "";
            int strCount = 0;

            // oldFont is read after the clear and the move to position 0. Its family and style are
            // reused for every font size below.
            Font oldFont = richTextBoxMarkDownComment.SelectionFont;
            // 設定したフォントは破棄しない（Mono の RichTextBox は複製せずに参照し続ける）
            Font font = new Font(oldFont.FontFamily, previewFontSize, oldFont.Style | FontStyle.Regular);
            foreach (string rowStr in rowList)
            {
                lineNum++;
                // Each line starts at 9 point in white. SelectionLength 0 makes new text insert at
                // the caret rather than replace a selection.
                previewFontSize = 9;

                //見出し初期化
                richTextBoxMarkDownComment.SelectionLength = 0;
                richTextBoxMarkDownComment.SelectionColor = Color.White;

                bufStr = rowStr;

                //メタ情報確認
                int bufByteCount = enc.GetByteCount(rowStr);
                List<string> rowSpritList = rowStr.Split(' ').ToList();

                if (!metaFlg)
                {
                    // A memo block opens on a line whose first space-separated word has at least
                    // three characters and which contains "---". It is printed in bold
                    // green-yellow as "[MEMO] " plus the second word; the raw line is not shown.
                    if (rowSpritList.Count >= 1 && rowSpritList[0].Length >= 3 && rowStr.Contains("---"))
                    {
                        metaFlg = true;
                        richTextBoxMarkDownComment.SelectionColor = Color.GreenYellow;
                        Font fontBold = new Font(oldFont.FontFamily, previewFontSize, oldFont.Style | FontStyle.Bold);
                        richTextBoxMarkDownComment.SelectionFont = fontBold;
                        if (rowSpritList.Count > 1)
                        {
                            richTextBoxMarkDownComment.SelectedText = "[MEMO] " + rowSpritList[1] + "\r\n";
                        }
                        else
                        {
                            richTextBoxMarkDownComment.SelectedText = "[MEMO] " + "\r\n";
                        }
                        continue;
                    }
                }
                else
                {
                    // Inside a memo, any line of three or more characters containing "---" closes
                    // it. Every other line is drawn in white on black and skips the headline and
                    // task checks below.
                    if (rowStr.Length >= 3 && rowStr.Contains("---"))
                    {
                        metaFlg = false;
                        richTextBoxMarkDownComment.SelectionColor = Color.AliceBlue;
                        richTextBoxMarkDownComment.SelectionBackColor = Color.Black;
                        // The closing line becomes max × 10 spaces on black, a bar across the
                        // memo's width.
                        richTextBoxMarkDownComment.SelectedText = " ".PadRight(max * 10) + "\r\n";
                        continue;
                    }
                    else
                    {
                        richTextBoxMarkDownComment.SelectionColor = Color.AliceBlue;
                        richTextBoxMarkDownComment.SelectionBackColor = Color.Black;
                        // PadRight takes a total width, so the line grows to (max − its byte
                        // count) × 10 characters when that is longer. With max 20, "abc" (3 bytes)
                        // gets width 170, adding 167 spaces; the widest line gets no padding.
                        richTextBoxMarkDownComment.SelectedText = rowStr.PadRight((max - bufByteCount) * 10) + "\r\n";
                        continue;
                    }
                }

                //ヘッダタグの色付け
                if (rowSpritList.Count > 1 && rowSpritList[0].Length > 0)
                {
                    // Any line of two or more words with a non-empty first word takes this branch.
                    // Only a first word of "#" to "####" sets bold at 17, 15, 12 or 10 point. Any
                    // other first word keeps 9 point regular and headline level 99.
                    font = new Font(oldFont.FontFamily, previewFontSize, oldFont.Style | FontStyle.Regular);
                    string headlineAsteriskCount = rowSpritList[0];
                    int headlineLvl = 99;
                    if (@"#".Equals(headlineAsteriskCount))
                    {
                        previewFontSize = 17;
                        headlineLvl = 1;
                        richTextBoxMarkDownComment.SelectionColor = Color.Orange;
                        font = new Font(oldFont.FontFamily, previewFontSize, oldFont.Style | FontStyle.Bold);
                    }
                    else if (@"##".Equals(headlineAsteriskCount))
                    {
                        previewFontSize = 15;
                        headlineLvl = 2;
                        richTextBoxMarkDownComment.SelectionColor = Color.YellowGreen;
                        font = new Font(oldFont.FontFamily, previewFontSize, oldFont.Style | FontStyle.Bold);
                    }
                    else if (@"###".Equals(headlineAsteriskCount))
                    {
                        previewFontSize = 12;
                        headlineLvl = 3;
                        richTextBoxMarkDownComment.SelectionColor = Color.CadetBlue;
                        font = new Font(oldFont.FontFamily, previewFontSize, oldFont.Style | FontStyle.Bold);
                    }
                    else if (@"####".Equals(headlineAsteriskCount))
                    {
                        previewFontSize = 10;
                        headlineLvl = 4;
                        richTextBoxMarkDownComment.SelectionColor = Color.LightYellow;
                        font = new Font(oldFont.FontFamily, previewFontSize, oldFont.Style | FontStyle.Bold);
                    }
                    // A line joins the list as "lineNumber : text" when its level is at most
                    // headlineDispLevel. A level of 2 lists "#" and "##" lines; 99 or more also
                    // lists every other line with a space. lineNum is 1-based and counts memo
                    // lines too.
                    if (headlineLvl <= headlineDispLevel)
                    {
                        markDownList.Items.Add(lineNum.ToString() + " : " + bufStr);
                    }

                    richTextBoxMarkDownComment.SelectionFont = font;
                    richTextBoxMarkDownComment.SelectedText = bufStr + "\r\n";
                }
                else
                {
                    //シンプルタスク1行目用の表示色付け
                    List<string> titleParamList = rowStr.Split(':').ToList();
                    // A line without a space shows as a task when it has exactly one ':', a
                    // one-character code, and a title over one character not starting with a
                    // backslash. "T:fix" shows "[TASK] " on the code's color, then "fix" in white
                    // on black; unknown codes show "[] " on gray.
                    if (titleParamList.Count == 2 && titleParamList[0].Length == 1 && titleParamList[1].Length > 1 && !titleParamList[1].Substring(0, 1).Equals(@"\"))
                    {
                        font = new Font(oldFont.FontFamily, previewFontSize, oldFont.Style | FontStyle.Regular);
                        string typeCode = titleParamList[0];
                        string title = titleParamList[1];

                        previewFontSize = 10;
                        richTextBoxMarkDownComment.SelectionColor = Color.Black;
                        richTextBoxMarkDownComment.SelectionBackColor = HlcCommon.getSimpleTaskCodeColor(typeCode);
                        font = new Font(oldFont.FontFamily, previewFontSize, oldFont.Style | FontStyle.Regular);
                        richTextBoxMarkDownComment.SelectionFont = font;
                        richTextBoxMarkDownComment.SelectedText = "[" + HlcCommon.getSimpleTaskName(typeCode) + "] ";
                        richTextBoxMarkDownComment.SelectionColor = Color.White;
                        richTextBoxMarkDownComment.SelectionBackColor = Color.Black;
                        richTextBoxMarkDownComment.SelectedText = title + "\r\n";
                    }
                    else
                    {
                        font = new Font(oldFont.FontFamily, previewFontSize, oldFont.Style | FontStyle.Regular);
                        richTextBoxMarkDownComment.SelectionFont = font;
                        richTextBoxMarkDownComment.SelectionColor = Color.White;
                        richTextBoxMarkDownComment.SelectedText = bufStr + "\r\n";
                    }
                }
            }

            strCount = 0;
            // Once all text is written, every match of searchWord gets a dark-orange background.
            // This runs only when the word is non-empty and shorter than the box text.
            if (searchWord.Length > 0 && richTextBoxMarkDownComment.Text.Length > searchWord.Length)
            {
                //全探索モード
                do
                {
                    strCount = richTextBoxMarkDownComment.Text.IndexOf(searchWord, strCount);
                    if (strCount > -1)
                    {
                        richTextBoxMarkDownComment.Select(strCount, searchWord.Length);
                        richTextBoxMarkDownComment.SelectionBackColor = Color.DarkOrange;
                        strCount += searchWord.Length;
                        // The next search starts one character past the end of a match, so a match
                        // that begins right after it is skipped. Searching "ab" in "abab" finds 0,
                        // then searches from index 3 and stops.
                        strCount++; // 重複回避
                    }
                } while (strCount > -1);
            }
            markDownList.EndUpdate();
        }

        /// <summary>
        /// テキストボックスにおける指定行の選択
        /// </summary>
        /// <param name="commentTextBox">テキストボックス</param>
        /// <param name="lineCount">行数</param>
        /// <returns>設定判定</returns>
        public static bool getListRowSelect(TextBox commentTextBox, int lineCount)
        {
            // The line count is 1-based. Each line is counted as its length plus its line break
            // (CRLF 2, a lone LF 1), see getNextLineIndex.
            lineCount--;
            if (lineCount < commentTextBox.Lines.Length)
            {
                int nowCount = 0;
                for (int i = 0; i < lineCount; i++)
                {
                    nowCount = getNextLineIndex(commentTextBox, i, nowCount);
                }
                if (nowCount >= 0)
                {
                    commentTextBox.SelectionStart = nowCount;
                    // Two characters at the line start are selected; the RichTextBox overload
                    // selects one.
                    commentTextBox.SelectionLength = 2;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 次の行の先頭位置を取得する
        /// </summary>
        /// <param name="textBox">テキストボックス</param>
        /// <param name="lineIndex">行番号（0始まり）</param>
        /// <param name="lineStartIndex">行の先頭位置</param>
        /// <returns>次の行の先頭位置</returns>
        private static int getNextLineIndex(TextBoxBase textBox, int lineIndex, int lineStartIndex)
        {
            // 改行はCRLFが2文字、LFのみ（Mono で入力した改行）が1文字。最終行はCRLF扱い
            int lineEndIndex = lineStartIndex + textBox.Lines[lineIndex].Length;
            return lineEndIndex + (lineEndIndex < textBox.Text.Length && textBox.Text[lineEndIndex] == '\n' ? 1 : 2);
        }

        /// <summary>
        /// リッチテキストボックスにおける指定行の選択
        /// </summary>
        /// <param name="commentTextBox">リッチテキストボックス</param>
        /// <param name="lineCount">行数</param>
        /// <returns>設定判定</returns>
        public static bool getListRowSelect(RichTextBox commentTextBox, int lineCount)
        {
            // This walks line positions the same way as the TextBox overload, and also writes each
            // skipped line's length and text to the console.
            lineCount--;
            if (lineCount < commentTextBox.Lines.Length)
            {
                int nowCount = 0;
                for (int i = 0; i < lineCount; i++)
                {
                    nowCount = getNextLineIndex(commentTextBox, i, nowCount);
                    Console.WriteLine(commentTextBox.Lines[i].Length.ToString() + " : " + commentTextBox.Lines[i].ToString());
                }
                if (nowCount >= 0)
                {
                    commentTextBox.SelectionStart = nowCount;
                    // Only one character is selected here.
                    commentTextBox.SelectionLength = 1;
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// テキストボックスのカーソルが位置している行のパスを処理する
        /// </summary>
        /// <param name="commentTextBox">テキストボックス</param>
        public static bool openSelectLinePath(TextBox commentTextBox)
        {
            // The caret line is the first one whose next-line start lies beyond SelectionStart. A
            // caret placed right after a line's last character still belongs to that line.
            bool isOpenSuccess = false;
            string oepnPath = "";
            int selectIndex = commentTextBox.SelectionStart;
            if (commentTextBox.Lines.Length > 0)
            {
                int nowCount = 0;
                for (int i = 0; i < commentTextBox.Lines.Length; i++)
                {
                    nowCount = getNextLineIndex(commentTextBox, i, nowCount);
                    if (nowCount > selectIndex)
                    {
                        oepnPath = commentTextBox.Lines[i];
                        // A rooted path is opened when a file or folder exists there. Otherwise
                        // the line counts only as an absolute http or https URL, so a missing
                        // rooted path fails the URI test and nothing opens.
                        if (Path.IsPathRooted(oepnPath))
                        {
                            if (File.Exists(oepnPath) || Directory.Exists(oepnPath))
                            {
                                isOpenSuccess = true;
                                break;
                            }
                        }
                        Uri wellFormedUri;
                        isOpenSuccess = Uri.TryCreate(oepnPath, UriKind.Absolute, out wellFormedUri)
                                         && (wellFormedUri.Scheme == Uri.UriSchemeHttp || wellFormedUri.Scheme == Uri.UriSchemeHttps);
                        // Only the caret line is tested; the loop stops there whatever the
                        // outcome.
                        break;
                    }
                }
            }
            if (isOpenSuccess)
            {
                // DirMng.startProcess receives the line text unchanged, whether it is a path or a
                // URL.
                DirMng.startProcess(oepnPath);
            }
            return isOpenSuccess;
        }

        /// <summary>
        /// テキストボックスのカーソルが位置している行のパスを処理する
        /// </summary>
        /// <param name="commentTextBox">リッチテキストボックス</param>
        public static bool openSelectLinePath(RichTextBox commentTextBox)
        {
            // This finds the caret line the same way as the TextBox overload.
            bool isOpenSuccess = false;
            string oepnPath = "";
            int selectIndex = commentTextBox.SelectionStart;
            if (commentTextBox.Lines.Length > 0)
            {
                int nowCount = 0;
                for (int i = 0; i < commentTextBox.Lines.Length; i++)
                {
                    nowCount = getNextLineIndex(commentTextBox, i, nowCount);
                    if (nowCount > selectIndex)
                    {
                        oepnPath = commentTextBox.Lines[i];
                        // This RichTextBox version opens only an existing rooted file or folder.
                        // URLs are not accepted.
                        if (!Path.IsPathRooted(oepnPath))
                        {
                            break;
                        }
                        else
                        {
                            // Success here requires an existing file or folder at the rooted path.
                            isOpenSuccess = File.Exists(oepnPath) || Directory.Exists(oepnPath);
                        }
                        break;
                    }
                }
            }
            if (isOpenSuccess)
            {
                DirMng.startProcess(oepnPath);
            }
            return isOpenSuccess;

        }

        /// <summary>
        /// マスタ用コメントTRX用コメント出力
        /// </summary>
        /// <param name="masterCommentText">マスタコメント</param>
        /// <returns>Trx履歴用コメント</returns>
        public static string getMasterToTrxComment(string masterCommentText)
        {
            // Lines lying strictly between a line containing HlcConst.TRX_COPY_TAG_START and the
            // next line containing HlcConst.TRX_COPY_TAG_END are copied. The end check runs before
            // writing and the start check after, so neither tag line is copied. Several blocks are
            // joined; with no start tag, the result is empty.
            StringBuilder trxCopyComment = new StringBuilder();
            bool isWriteLog = false;
            string[] rowWord = { "\r\n", "\n" };
            foreach (string row in masterCommentText.Split(rowWord, StringSplitOptions.None).ToList())
            {
                if (row.Contains(HlcConst.TRX_COPY_TAG_END))
                {
                    isWriteLog = false;
                }
                if (isWriteLog)
                {
                    // AppendLine ends each copied line with Environment.NewLine, whatever break
                    // the master text used.
                    trxCopyComment.AppendLine(row);
                }
                if (row.Contains(HlcConst.TRX_COPY_TAG_START))
                {
                    isWriteLog = true;
                }
            }
            return trxCopyComment.ToString();
        }
        /// <summary>
        /// テキストボックスの指定行を取得する
        /// </summary>
        /// <param name="commentTextBox">テキストボックス</param>
        /// <returns>指定行</returns>
        public static int getTextBoxSelectLineCount(TextBox commentTextBox)
        {
            int selectIndex = commentTextBox.SelectionStart;
            if (commentTextBox.Lines.Length > 0)
            {
                int nowCount = 0;
                for (int i = 0; i < commentTextBox.Lines.Length; i++)
                {
                    nowCount = getNextLineIndex(commentTextBox, i, nowCount);
                    // This test equals nowCount > selectIndex, the same rule openSelectLinePath
                    // uses.
                    if (nowCount >= selectIndex + 1)
                    {
                        return i + 1;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// シンプルタスクコードから名前を取得
        /// </summary>
        /// <param name="simpleTaskCode">シンプルタスクコード</param>
        /// <returns>シンプルタスク名</returns>
        public static string getSimpleTaskName(string simpleTaskCode)
        {
            string name = "";
            // Codes E, T, C, I, W, P and D have names; any other code returns an empty string.
            switch (simpleTaskCode)
            {
                case "E":
                    name = "EMERGENCY";
                    break;
                case "T":
                    name = "TASK";
                    break;
                case "C":
                    name = "CHECK";
                    break;
                case "I":
                    name = "INFO";
                    break;
                case "W":
                    name = "WAIT";
                    break;
                case "P":
                    name = "PATH";
                    break;
                case "D":
                    name = "DONE";
                    break;
            }
            return name;
        }

        /// <summary>
        /// シンプルタスクコードから色を設定
        /// </summary>
        /// <param name="simpleTaskCode">シンプルタスクコード</param>
        /// <returns>指定色</returns>
        public static Color getSimpleTaskCodeColor(string simpleTaskCode)
        {
            // These are the same seven codes as getSimpleTaskName; W and unknown codes share the
            // gray default.
            Color color = Color.Gray;
            switch (simpleTaskCode)
            {
                case "E":
                    color = Color.OrangeRed;
                    break;
                case "T":
                    color = Color.GreenYellow;
                    break;
                case "C":
                    color = Color.DarkSeaGreen;
                    break;
                case "I":
                    color = Color.NavajoWhite;
                    break;
                case "W":
                    color = Color.Gray;
                    break;
                case "P":
                    color = Color.AntiqueWhite;
                    break;
                case "D":
                    color = Color.DarkBlue;
                    break;
            }
            return color;
        }

        /// <summary>
        /// シンプルタスク文字列を生成しテキストボックスに出力する
        /// </summary>
        /// <param name="simpleTaskVO">編集対象のシンプルタスク情報</param>
        /// <param name="textBox">出力対象のテキストボックス</param>
        public static void makeSimpleTaskStr(SimpleTaskVO simpleTaskVO, ref TextBox textBox)
        {
            // The option line always holds L= and then only the options that are set, each padded
            // with spaces; SIMPLE_ORDER_NO is not written. Level 3 with cost 2 gives " L=3  C=2 ".
            // setSimpleTaskOptionInfo reads it back because it ignores the empty tokens.
            string titleStr = simpleTaskVO.SIMPLE_TASK_TYPE_CODE + ":" + simpleTaskVO.SIMPLE_TASK_TITLE;
            StringBuilder optionStrBuf = new StringBuilder();
            optionStrBuf.Append(" L=" + simpleTaskVO.SIMPLE_LVL.ToString() + " ");
            if (!string.IsNullOrWhiteSpace(simpleTaskVO.SIMPLE_SUB_TASK))
            {
                optionStrBuf.Append(" S=" + simpleTaskVO.SIMPLE_SUB_TASK + " ");
            }
            // A COST of 0 or less is left out.
            if (simpleTaskVO.COST > 0)
            {
                optionStrBuf.Append(" C=" + simpleTaskVO.COST.ToString() + " ");
            }
            if (!string.IsNullOrWhiteSpace(simpleTaskVO.MEMBER))
            {
                optionStrBuf.Append(" M=" + simpleTaskVO.MEMBER + " ");
            }
            if (!string.IsNullOrWhiteSpace(simpleTaskVO.SIMPLE_TO_DT))
            {
                optionStrBuf.Append(" T=" + simpleTaskVO.SIMPLE_TO_DT);
            }
            if (!string.IsNullOrWhiteSpace(simpleTaskVO.SIMPLE_UP_TICKET_DT))
            {
                optionStrBuf.Append(" U=" + simpleTaskVO.SIMPLE_UP_TICKET_DT);
            }


            // An existing task needs its header line and a line after it. TARGET_LINE is 1-based,
            // so index TARGET_LINE - 1 is the header and TARGET_LINE is the following option line.
            // When that line is not an option line (comment or path text), the option line is
            // inserted before it. The comment is not rewritten.
            if (simpleTaskVO.SIMPLE_TASK_TARGET_LINE > 0 && simpleTaskVO.SIMPLE_TASK_TARGET_LINE < textBox.Lines.Length)
            {
                //行数から書き換え
                List<string> rt = textBox.Lines.ToList();
                // Setting Lines moves the caret, so its position is saved here and restored after
                // the rewrite.
                int selectIndex = textBox.SelectionStart;
                rt[simpleTaskVO.SIMPLE_TASK_TARGET_LINE - 1] = titleStr;
                SimpleTaskVO optionLineVO = new SimpleTaskVO();
                // A throwaway SimpleTaskVO only tests whether the following line already parses as
                // options. That decides whether the line is overwritten or a new line is inserted.
                if (!setSimpleTaskOptionInfo(ref optionLineVO, rt[simpleTaskVO.SIMPLE_TASK_TARGET_LINE]))
                {
                    rt.Insert(simpleTaskVO.SIMPLE_TASK_TARGET_LINE, "");
                }
                rt[simpleTaskVO.SIMPLE_TASK_TARGET_LINE] = optionStrBuf.ToString();
                textBox.Lines = rt.ToArray();
                textBox.SelectionStart = selectIndex;
            }
            else
            {
                //新規作成の場合
                StringBuilder appendString = new StringBuilder();
                appendString.AppendLine(titleStr);
                appendString.AppendLine(optionStrBuf.ToString());
                appendString.AppendLine(simpleTaskVO.SIMPLE_TASK_COMMENT);
                // A new task is written at the caret, replacing any selected text. It becomes
                // three lines: the title, the options and SIMPLE_TASK_COMMENT, each followed by a
                // line break.
                textBox.SelectedText = appendString.ToString();
            }
        }

        /// <summary>
        /// 設定ファイルからパラメータに設定する
        /// </summary>
        /// <param name="settingDic">設定値</param>
        /// <param name="key">キー</param>
        /// <param name="valInt">格納先変数</param>
        public static void setSettingValue(Dictionary<string, string> settingDic, string key, out int valInt)
        {
            // A missing key leaves readVal null, and a failed int.TryParse writes 0, so both give
            // 0. "15" gives 15 and "abc" gives 0.
            string readVal = "";
            int retInt = 0;
            settingDic.TryGetValue(key, out readVal);
            if (!string.IsNullOrEmpty(readVal))
            {
                int.TryParse(readVal, out retInt);
            }
            valInt = retInt;
        }

        /// <summary>
        /// 設定ファイルからパラメータに設定する
        /// </summary>
        /// <param name="settingDic">設定値</param>
        /// <param name="key">キー</param>
        /// <param name="valBool">格納先変数</param>
        public static void setSettingValue(Dictionary<string, string> settingDic, string key, out bool valBool)
        {
            // Missing or unparseable values give false. bool.TryParse accepts "true" or "false" in
            // any letter case.
            string readVal = "";
            bool retBool = false;
            settingDic.TryGetValue(key, out readVal);
            if (!string.IsNullOrEmpty(readVal))
            {
                bool.TryParse(readVal, out retBool);
            }
            valBool = retBool;
        }

        /// <summary>
        /// 該当文字列の出現数を取得
        /// </summary>
        /// <param name="target">対象文字列</param>
        /// <param name="strArray">該当文字列</param>
        /// <returns>出現数</returns>
        public static int countOf(string target, params string[] strArray)
        {
            // Non-overlapping matches of each string are counted in turn and added.
            // countOf("abab", "ab", "b") is 2 + 2 = 4, and "aaaa" holds "aa" twice, not three
            // times. With no strings, the result is 0.
            int cntStr = 0;
            if (strArray.Length > 0)
            {
                foreach (string value in strArray)
                {
                    int countFrom = target.IndexOf(value, 0);

                    while (countFrom != -1)
                    {
                        cntStr++;
                        // Resuming after the whole match keeps overlapping occurrences from being
                        // counted.
                        countFrom = target.IndexOf(value, countFrom + value.Length);
                    }
                }
            }
            return cntStr;
        }

        /// <summary>
        /// テキストボックス選択（カーソル移動修正用の）
        /// </summary>
        /// <param name="searchWord">探索文字列</param>
        /// <param name="nowSearchIndex">現在の探索位置</param>
        /// <param name="textBox">テキストボックス</param>
        public static void setCursolToTextBox(string searchWord, ref int nowSearchIndex, ref TextBox textBox)
        {
            // A negative nowSearchIndex means the search has ended, and nothing is done. The ref
            // index becomes the found position or -1.
            if (nowSearchIndex > -1)
            {
                // The search runs only while the text extends past nowSearchIndex plus the word
                // length. For the text "xab" from index 1, the word "ab" gives -1.
                if (textBox.Text.Length > nowSearchIndex + searchWord.Length)
                {
                    nowSearchIndex = textBox.Text.IndexOf(searchWord, nowSearchIndex);
                }
                else
                {
                    nowSearchIndex = -1;
                }

                if (nowSearchIndex > -1)
                {
                    // The index is not advanced, so calling again with it selects the same match;
                    // the caller must raise it to move on.
                    textBox.SelectionStart = nowSearchIndex;
                    textBox.SelectionLength = searchWord.Length;
                    textBox.Focus();
                    textBox.ScrollToCaret();
                }
            }
        }

        /// <summary>
        /// テキストボックス選択（カーソル移動修正用の）
        /// </summary>
        /// <param name="searchWord">探索文字列</param>
        /// <param name="nowSearchIndex">現在の探索位置</param>
        /// <param name="textBox">リッチテキストボックス</param>
        public static void setCursolToTextBox(string searchWord, ref int nowSearchIndex, ref RichTextBox textBox)
        {
            // This searches and selects the same way as the TextBox overload, on a RichTextBox.
            if (nowSearchIndex > -1)
            {
                if (textBox.Text.Length > nowSearchIndex + searchWord.Length)
                {
                    nowSearchIndex = textBox.Text.IndexOf(searchWord, nowSearchIndex);
                }
                else
                {
                    nowSearchIndex = -1;
                }

                if (nowSearchIndex > -1)
                {
                    textBox.SelectionStart = nowSearchIndex;
                    textBox.SelectionLength = searchWord.Length;
                    textBox.Focus();
                    textBox.ScrollToCaret();
                }
            }
        }

    }
}
