/*
 * Loads a task record (hlcTrxVO) and its master record (hlcMainVO) into the edit form, copies the
 * form back into them and saves through dbMng. It also builds the directory tree, the template
 * dictionary and the simple-task grid from the task, its linked tasks and its masters.
 * setHlcTrxVOToForm runs first and sets hlcMainVO, which getTempDict, searchDir and doSubmit then
 * read. doSubmit validates the input, calls setFormToHlcTrxVO, inserts or updates, and then
 * rebuilds the simple-task list and the tree. The fields replaceTempDict, simpleTaskVODict,
 * isSearching and isNowUpdateInfo are shared across these handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using StepBird.AppCore;

namespace StepBird {
    public partial class FormTrxEdit : Form, TrxEditIf, FileEditIf, MasterEditIf, SimpleEditIf {

        /// <summary>
        /// Fills every control from hlcTrxVO, looks up the master, then builds the dependent views
        /// (markdown, directory tree, templates, simple tasks). The order matters: the comment text
        /// boxes are filled before the simple-task list and markdown views parse them, and
        /// hlcMainVO is set before searchDir and updateTemplateList use it.
        /// </summary>
        private void setHlcTrxVOToForm() {
            // Both pickers first get today's date as a default. The nine-hour offset does not
            // show, because only "yyyy-MM-dd" is written. Stored PLAN_DT and DO_DT values replace
            // it further down.
            DateTime baseDateTime = DateTime.Today.Date;
            baseDateTime = baseDateTime.AddHours(9);
            HlcCommon.setDateTimePickerText(textBoxPlanDate, baseDateTime.ToString("yyyy-MM-dd"));
            HlcCommon.setDateTimePickerText(textBoxDoDate, baseDateTime.ToString("yyyy-MM-dd"));
            LabelId.Text = hlcTrxVO.ID.ToString();
            // These selections must exist before the setMarkDown calls below, which parse
            // SelectedItem as the heading depth. With no selection, SelectedItem would be null.
            comboBoxHeadlineDispLevel.SelectedIndex = 1; // デフォルトは2を選択
            comboBoxHeadlineMasterDispLevel.SelectedIndex = 1; // デフォルトは2を選択
            numericUpDownParentId.Value = hlcTrxVO.PARENT_ID;
            HlcCommon.setDsToListBox(dbMng.getHlcType(true), comboBoxType, "HLC_TYPE_CODE", "HLC_TYPE_NM", hlcTrxVO.HLC_TYPE_CODE.ToString());
            HlcCommon.setDsToListBox(dbMng.getPrgSts(true), comboBoxPrgSts, "PRG_STS_CODE", "PRG_STS_NM", hlcTrxVO.PRG_STS_CODE.ToString());

            // Each row of the link candidates carries an IS_SELECT column. isSetLinkInfo becomes
            // true if any row holds "1", and it later locks the type combo for records that are
            // not of the LINK type.
            DataTable trxLinkTable = dbMng.getHlcTrxLinkEdit(hlcTrxVO.ID);
            HlcCommon.setDsToListBox(trxLinkTable, comboBoxTrxLink, "ID", "TITLE", "");
            bool isSetLinkInfo = false;
            foreach (DataRow dRow in trxLinkTable.Rows) {
                if (dRow["IS_SELECT"].ToString().Equals("1")) {
                    isSetLinkInfo = true;
                }
            }
            // The link and unlink buttons read comboBoxTrxLink.SelectedValue, so all three
            // controls are enabled only when the combo has at least one entry.
            if (comboBoxTrxLink.Items.Count > 0) {
                comboBoxTrxLink.Enabled = true;
                buttonLink.Enabled = true;
                buttonUnLink.Enabled = true;
            } else {
                comboBoxTrxLink.Enabled = false;
                buttonLink.Enabled = false;
                buttonUnLink.Enabled = false;
            }
            comboBoxLvl.Text = hlcTrxVO.LVL.ToString();
            textBoxTitle.Text = hlcTrxVO.TITLE;
            labelBigTitle.Text = hlcTrxVO.TITLE;
            this.Text = StepBird.Properties.Resources.FORM_TITLE_TRX_EDIT + " : " + hlcTrxVO.TITLE;
            labelInsertDateVal.Text = hlcTrxVO.INSERT_DATE;
            labelUpdateDateVal.Text = hlcTrxVO.UPDATE_DATE;
            textBoxComment.Text = hlcTrxVO.ACT_COMMENT;
            textBoxCommentLog.Text = hlcTrxVO.COUNTER_PLAN;

            if (!string.IsNullOrEmpty(hlcTrxVO.PLAN_DT)) {
                HlcCommon.setDateTimePickerText(textBoxPlanDate, hlcTrxVO.PLAN_DT);
            }
            if (!string.IsNullOrEmpty(hlcTrxVO.DO_DT)) {
                HlcCommon.setDateTimePickerText(textBoxDoDate, hlcTrxVO.DO_DT);
            }
            // setDateEnableMode reads the record's dates, not the pickers. An empty PLAN_DT
            // therefore leaves the picker disabled but still showing today's default text.
            setDateEnableMode();
            // A master ID with no row is held as an empty master (ID 0).
            hlcMainVO = dbMng.getHlcMain(hlcTrxVO.PARENT_ID) ?? new HlcMainVO();
            // The master comment panel and its search and heading controls are shown only for a
            // real master (ID not zero). Otherwise they are blanked and hidden.
            if (hlcMainVO != null && !hlcMainVO.ID.Equals(0)) {
                labelMasterTitle.Text = hlcMainVO.TITLE;
                textBoxMasterComment.Text = hlcMainVO.COMMENT;
                richTextBoxMarkDownMasterComment.Visible = true;
                textBoxMasterComment.Visible = true;
                checkBoxMarkDownMaster.Visible = true;
                checkBoxEditerMaster.Visible = true;
                textBoxCommentMstSearch.Visible = true;
                buttonTextBoxCommentMstSearchNext.Visible = true;
                listBoxMarkDownMasterTitle.Visible = true;
                labelHeadlineMasterDispLevel.Visible = true;
                comboBoxHeadlineMasterDispLevel.Visible = true;
            } else {
                labelMasterTitle.Text = "";
                textBoxMasterComment.Text = "";
                richTextBoxMarkDownMasterComment.Visible = false;
                textBoxMasterComment.Visible = false;
                checkBoxMarkDownMaster.Visible = false;
                checkBoxEditerMaster.Visible = false;
                textBoxCommentMstSearch.Visible = false;
                buttonTextBoxCommentMstSearchNext.Visible = false;
                listBoxMarkDownMasterTitle.Visible = false;
                labelHeadlineMasterDispLevel.Visible = false;
                comboBoxHeadlineMasterDispLevel.Visible = false;
            }
            List<HlcTrxVO> linkTaskList = dbMng.getLinkHlcTrxVOList(hlcTrxVO.ID, true);
            StringBuilder linkSb = new StringBuilder();
            // Builds one markdown document from the linked tasks' comments. Each linked task with
            // a non-empty ACT_COMMENT adds a "# TITLE" heading, its comment between dashed rules,
            // and a blank line. Linked tasks with empty comments add nothing.
            foreach (HlcTrxVO linkHlcTrxVO in linkTaskList) {
                
                if (!string.IsNullOrEmpty(linkHlcTrxVO.ACT_COMMENT)) {
                    linkSb.AppendLine("# " + linkHlcTrxVO.TITLE);
                    linkSb.AppendLine("----------------------------");
                    linkSb.AppendLine(linkHlcTrxVO.ACT_COMMENT);
                    linkSb.AppendLine("----------------------------");
                    linkSb.AppendLine("");
                }
            }
            HlcCommon.setMarkDown(linkSb.ToString(), ref richTextBoxLinkcomment, ref listBoxMarkDownTitleLink, textBoxCommentSearch.Text, int.Parse(comboBoxHeadlineDispLevel.SelectedItem.ToString()));

            // ディレクトリ
            searchDir(hlcTrxVO, hlcMainVO, textBoxTgtDirSeach.Text, false, checkBoxContainLink.Checked, checkBoxContainLinkTask.Checked, checkBoxContainMaster.Checked);

            // The pin button colour mirrors ACT_SUB_TYPE_CODE: maroon when pinned, dark gray
            // otherwise. buttonPinSet_Click keeps the same mapping.
            if (hlcTrxVO.ACT_SUB_TYPE_CODE.Equals(HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN)) {
                buttonPinSet.BackColor = Color.Maroon;
            } else {
                buttonPinSet.BackColor = Color.DarkGray;
            }
            // HLC_ID_NOT_LINK_ONLY is compared with the string form of PARENT_ID. A match disables
            // editing of the master.
            if (HlcConst.HLC_ID_NOT_LINK_ONLY.Equals(hlcTrxVO.PARENT_ID.ToString())) {
                buttonMasterEdit.Enabled = false;
            }
            updateTemplateList();

            // A LINK record lists its targets in dataGridViewMap and cannot be linked through the
            // combo itself. Once it has targets, its type and status are locked. Other records get
            // the map and its search controls disabled.
            if (HlcConst.HLC_TYPE_CODE_LINK.Equals(hlcTrxVO.HLC_TYPE_CODE)) {
                doSearchLinkList();
                comboBoxTrxLink.Enabled = false;
                buttonLink.Enabled = false;
                buttonUnLink.Enabled = false;
                if (dataGridViewMap.Rows.Count > 0) {
                    comboBoxType.Enabled = false;
                    comboBoxPrgSts.Enabled = false;
                }
                textBoxSeatchStr.Enabled = true;
                checkBoxContainDone.Enabled = true;
                dataGridViewMap.Enabled = true;
            } else {
                if (isSetLinkInfo) {
                    comboBoxType.Enabled = false;
                }
                textBoxSeatchStr.Enabled = false;
                checkBoxContainDone.Enabled = false;
                dataGridViewMap.Enabled = false;
            }
            // The record with ID 1 keeps its type, level, status and title read-only. Its comments
            // stay editable.
            if (1.Equals(hlcTrxVO.ID)) {
                comboBoxType.Enabled = false;
                comboBoxLvl.Enabled = false;
                comboBoxPrgSts.Enabled = false;
                textBoxTitle.Enabled = false;
            }
            // The simple-task list and the comment markdown both parse textBoxComment, which
            // already holds ACT_COMMENT at this point.
            doSearchSimpleTaskList();
            setCommentEdit();
            HlcCommon.setMarkDown(textBoxComment.Text, ref richTextBoxMarkDownComment, ref listBoxMarkDownTitle, textBoxCommentSearch.Text, int.Parse(comboBoxHeadlineDispLevel.SelectedItem.ToString()));
            setMasterCommentEdit();
            HlcCommon.setMarkDown(textBoxMasterComment.Text, ref richTextBoxMarkDownMasterComment, ref listBoxMarkDownMasterTitle, textBoxCommentMstSearch.Text, int.Parse(comboBoxHeadlineMasterDispLevel.SelectedItem.ToString()));

            dispMessage("");
        }

        /// <summary>
        /// Rebuilds replaceTempDict from the current comments and refills the template grid. An
        /// empty filter shows every entry. Otherwise an entry is shown when its key or its value
        /// contains the filter text (string.Contains, case-sensitive).
        /// </summary>
        private void updateTemplateList() {
            replaceTempDict = getTempDict();
            string searchStr = textBoxTemplateListUpdate.Text;
            dataGridViewTemp.Rows.Clear();
            foreach (string tempKey in replaceTempDict.Keys) {
                string tempValue = replaceTempDict[tempKey];
                if (string.IsNullOrEmpty(searchStr) || tempKey.Contains(searchStr) || tempValue.Contains(searchStr)) {
                    dataGridViewTemp.Rows.Add();
                    int rowIdx = dataGridViewTemp.RowCount - 1;
                    dataGridViewTemp.Rows[rowIdx].Cells["TEMP_TITLE"].Value = tempKey;
                    dataGridViewTemp.Rows[rowIdx].Cells["TEMP_COMMENT"].Value = tempValue;
                }
            }
        }

        /// <summary>
        /// Copies the controls into hlcTrxVO and hlcMainVO without saving. For LINK records the
        /// type code is not overwritten. A disabled date picker stores an empty string, so turning
        /// a date button off clears that date on the next save. comboBoxLvl.Text must parse as an
        /// int.
        /// </summary>
        private void setFormToHlcTrxVO() {
            hlcTrxVO.PARENT_ID = decimal.ToInt32(numericUpDownParentId.Value);
            if (!HlcConst.HLC_TYPE_CODE_LINK.Equals(hlcTrxVO.HLC_TYPE_CODE)) {
                hlcTrxVO.HLC_TYPE_CODE = int.Parse(comboBoxType.SelectedValue.ToString());
            }
            hlcTrxVO.PRG_STS_CODE = int.Parse(comboBoxPrgSts.SelectedValue.ToString());
            hlcTrxVO.LVL = int.Parse(comboBoxLvl.Text);
            hlcTrxVO.TITLE = textBoxTitle.Text;
            hlcTrxVO.ACT_COMMENT = textBoxComment.Text;
            hlcTrxVO.COUNTER_PLAN = textBoxCommentLog.Text;
            if (textBoxPlanDate.Enabled) { 
                hlcTrxVO.PLAN_DT = textBoxPlanDate.Text;
            } else {
                hlcTrxVO.PLAN_DT = "";
            }
            if (textBoxDoDate.Enabled) {
                hlcTrxVO.DO_DT = textBoxDoDate.Text;
            } else {
                hlcTrxVO.DO_DT = "";
            }
            // The master comment is copied even for an empty master. doSubmit writes the master
            // only when its ID is not zero.
            hlcMainVO.COMMENT = textBoxMasterComment.Text;
        }

        // false:入力エラーで保存していない
        private bool doSubmit() {
            // チェック
            if (string.IsNullOrWhiteSpace(textBoxTitle.Text)) {
                // Returns false with focus on the offending control, so the caller can keep the
                // form open.
                MessageBox.Show("タイトルを入力してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBoxTitle.Focus();
                return false;
            }
            // 存在しないマスターIDが登録された場合にエラーにする
            if (dbMng.getHlcMain(int.Parse(numericUpDownParentId.Text)) == null) {
                // Here a null from getHlcMain is the error signal. The load path instead replaces
                // a null master with an empty HlcMainVO, so this check and that path treat a
                // missing master differently on purpose of their own code.
                MessageBox.Show("存在しないマスターIDが設定されています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                numericUpDownParentId.Focus();
                return false;
            }
            // A level of "0" is raised to "1" when the map has rows. For example, a LINK record
            // with two targets and level 0 is saved with level 1.
            if (dataGridViewMap.Rows.Count > 0 && comboBoxLvl.Text.Equals("0")) {
                comboBoxLvl.Text = "1";
            }
        
            // 登録/更新
            if (LabelId.Text == "-") {
                // A LabelId of "-" marks a new record (clearFormEdit sets it). A fresh HlcTrxVO is
                // filled from the form and inserted. On this path the master row is not written.
                hlcTrxVO = new HlcTrxVO();
                setFormToHlcTrxVO();
                dbMng.insertHlcTrx(hlcTrxVO);
                dispMessage("登録を実行しました");
            } else {
                // On update, the task is always written, and the master only when it is a real
                // master (ID not zero).
                setFormToHlcTrxVO();
                dbMng.updateHlcTrx(hlcTrxVO);
                if (hlcMainVO != null && !hlcMainVO.ID.Equals(0)) {
                    dbMng.updateHlcMain(hlcMainVO);
                }
                dispMessage("更新を実行しました");
            }
            // After a save, the simple-task list and directory tree are rebuilt from the saved
            // values.
            doSearchSimpleTaskList();

            // ディレクトリ
            searchDir(hlcTrxVO, hlcMainVO, textBoxTgtDirSeach.Text, false, checkBoxContainLink.Checked, checkBoxContainLinkTask.Checked, checkBoxContainMaster.Checked);
            return true;
        }

        /// <summary>
        /// Resets the form to new-record defaults: LabelId "-", parent 0, the TASK type, the DO
        /// status and the fourth level entry. setDateEnableMode still reads the current hlcTrxVO,
        /// which is not cleared, so the pickers' enabled state follows that record's dates.
        /// </summary>
        private void clearFormEdit() {
            LabelId.Text = "-";
            numericUpDownParentId.Value = decimal.Zero;
            HlcCommon.setDsToListBox(dbMng.getHlcType(true), comboBoxType, "HLC_TYPE_CODE", "HLC_TYPE_NM", HlcConst.HLC_TYPE_CODE_TASK.ToString());
            HlcCommon.setDsToListBox(dbMng.getPrgSts(true), comboBoxPrgSts, "PRG_STS_CODE", "PRG_STS_NM", HlcConst.PRG_STS_CD_DO.ToString());
            HlcCommon.setDsToListBox(dbMng.getHlcTrxLinkEdit(hlcTrxVO.ID), comboBoxTrxLink, "ID", "TITLE", "");
            comboBoxLvl.SelectedIndex = 3;
            textBoxPlanDate.Text = "";
            textBoxDoDate.Text = "";
            textBoxTitle.Text = "";
            textBoxComment.Text = "";
            setDateEnableMode();
        }

        /// <summary>
        /// The picker's Enabled flag is the only "has a plan date" marker. setFormToHlcTrxVO saves
        /// the text when it is enabled and an empty string when it is not. The button colour
        /// mirrors the state: black for on, dark gray for off.
        /// </summary>
        private void ButtonPlanDate_Click(object sender, EventArgs e) {
            if (textBoxPlanDate.Enabled) {
                textBoxPlanDate.Enabled = false;
                buttonPlanDate.BackColor = Color.DarkGray;
            } else {
                textBoxPlanDate.Enabled = true;
                buttonPlanDate.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// Same toggle as the plan date, applied to the done date.
        /// </summary>
        private void ButtonDoDate_Click(object sender, EventArgs e) {
            if (textBoxDoDate.Enabled) {
                textBoxDoDate.Enabled = false;
                buttonDoDate.BackColor = Color.DarkGray;
            } else {
                textBoxDoDate.Enabled = true;
                buttonDoDate.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// Derives each picker's on/off state from whether the record's date string is null or
        /// empty, using the same colours as the toggle buttons.
        /// </summary>
        private void setDateEnableMode() {
            if (string.IsNullOrEmpty(hlcTrxVO.PLAN_DT)) {
                textBoxPlanDate.Enabled = false;
                buttonPlanDate.BackColor = Color.DarkGray;
            } else {
                textBoxPlanDate.Enabled = true;
                buttonPlanDate.BackColor = Color.Black;
            }
            if (string.IsNullOrEmpty(hlcTrxVO.DO_DT)) {
                textBoxDoDate.Enabled = false;
                buttonDoDate.BackColor = Color.DarkGray;
            } else {
                textBoxDoDate.Enabled = true;
                buttonDoDate.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// Deleting the pair before inserting it means a repeated Link click leaves a single link
        /// row. The combo is then reloaded so its entries reflect the change.
        /// </summary>
        private void ButtonLink_Click(object sender, EventArgs e) {
            dbMng.deleteTrxLink(hlcTrxVO.ID.ToString(), comboBoxTrxLink.SelectedValue.ToString());
            dbMng.insertTrxLink(hlcTrxVO.ID.ToString(), comboBoxTrxLink.SelectedValue.ToString());
            HlcCommon.setDsToListBox(dbMng.getHlcTrxLinkEdit(hlcTrxVO.ID), comboBoxTrxLink, "ID", "TITLE", "");
        }

        /// <summary>
        /// Removes the link between this record and the selected candidate, then reloads the
        /// candidate list.
        /// </summary>
        private void ButtonUnLink_Click(object sender, EventArgs e) {
            dbMng.deleteTrxLink(hlcTrxVO.ID.ToString(), comboBoxTrxLink.SelectedValue.ToString());
            HlcCommon.setDsToListBox(dbMng.getHlcTrxLinkEdit(hlcTrxVO.ID), comboBoxTrxLink, "ID", "TITLE", "");
        }

        /// <summary>
        /// Toggles between the pinned and plain sub-type on the in-memory record only. Nothing is
        /// written to dbMng here.
        /// </summary>
        private void buttonPinSet_Click(object sender, EventArgs e) {
            if (hlcTrxVO.ACT_SUB_TYPE_CODE.Equals(HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN)) {
                hlcTrxVO.ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK;
            } else {
                hlcTrxVO.ACT_SUB_TYPE_CODE = HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN;
            }

            if (hlcTrxVO.ACT_SUB_TYPE_CODE.Equals(HlcConst.ACT_SUB_TYPE_CODE_TASK_PIN)) {
                buttonPinSet.BackColor = Color.Maroon;
            } else {
                buttonPinSet.BackColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// Clears the tree and adds top-level nodes in a fixed order: task files, the task, then
        /// linked-task and linked-master nodes chosen by the contain flags, then the task's own
        /// master. With isFileInfoUpdate set, searchTitleDir is used without the search string.
        /// Otherwise searchDbTitleDir filters by searchStr.
        /// </summary>
        public void searchDir(HlcTrxVO hlcTrxVO, HlcMainVO hlcMainVO, string searchStr, bool isFileInfoUpdate, bool containLink, bool containLinkTask, bool containMaster) {

            treeViewTgtDir.Nodes.Clear();
            int taskId = hlcTrxVO.ID;
            // Task directories are keyed by the record ID plus DIR_ID_TRX_ADD. Master directories
            // below use the master ID unchanged.
            int objId = hlcTrxVO.ID + HlcConst.DIR_ID_TRX_ADD;
            string objTitle = hlcTrxVO.TITLE;
            TreeNode treeNode;

            // Task File
            treeNode = dirTreeMng.searchDbTitleDir("TaskFile", objId, objTitle, searchStr, false);
            treeViewTgtDir.Nodes.Add(treeNode);

            // Task
            if (isFileInfoUpdate) {
                treeNode = dirTreeMng.searchTitleDir("Task", objId, objTitle);
            } else {
                treeNode = dirTreeMng.searchDbTitleDir("Task", objId, objTitle, searchStr, true);
            }
            treeViewTgtDir.Nodes.Add(treeNode);

            // Records with an ID of zero or below get no linked-task or linked-master nodes.
            if (taskId > 0) {
                // For a LINK record, the nodes come from the tasks it links to, looked up with the
                // false flag. The record itself is skipped if it appears in that list.
                if (HlcConst.HLC_TYPE_CODE_LINK.Equals(hlcTrxVO.HLC_TYPE_CODE)) {
                    if (containLinkTask) {
                        // この見出しが LINK の場合、LINK対象の作業一覧を対象にする
                        List<HlcTrxVO> linkHlcTrxVOList = dbMng.getLinkHlcTrxVOList(taskId, false);
                        if (linkHlcTrxVOList.Count > 0) {
                            foreach (HlcTrxVO linkHlcTrxVO in linkHlcTrxVOList) {
                                if (linkHlcTrxVO.ID.Equals(hlcTrxVO.ID)) { continue; }
                                objId = linkHlcTrxVO.ID + HlcConst.DIR_ID_TRX_ADD;
                                // An entry whose shifted ID equals HLC_ID_NOT_LINK_ONLY adds no
                                // nodes.
                                if (HlcConst.HLC_ID_NOT_LINK_ONLY.Equals(objId)) {
                                    // No Tasks は Ignore
                                } else {
                                    // LINK_TASK・LINK_TASK_FILE
                                    treeNode = dirTreeMng.searchDbTitleDir("LinkTaskChildFile", objId, linkHlcTrxVO.TITLE, searchStr, false);
                                    treeViewTgtDir.Nodes.Add(treeNode);
                                    if (isFileInfoUpdate) {
                                        treeNode = dirTreeMng.searchTitleDir("LinkTaskChild", objId, linkHlcTrxVO.TITLE);
                                    } else {
                                        treeNode = dirTreeMng.searchDbTitleDir("LinkTaskChild", objId, linkHlcTrxVO.TITLE, searchStr, true);
                                    }
                                    treeViewTgtDir.Nodes.Add(treeNode);
                                }
                            }
                        }
                    }
                } else {
                    // For any other type, each task found with the true flag adds file and task
                    // nodes. Depending on the flags, it can also add its master's nodes and the
                    // tasks it links to in turn.
                    if (containLink) {
                        // この見出しが 見出しまたは、予定 の場合、LINKTASK が存在すれば対象にする
                        List<HlcTrxVO> linkHlcTrxVOList = dbMng.getLinkHlcTrxVOList(taskId, true);
                        if (linkHlcTrxVOList.Count > 0) {
                            foreach (HlcTrxVO linkHlcTrxVO in linkHlcTrxVOList) {
                                objId = linkHlcTrxVO.ID + HlcConst.DIR_ID_TRX_ADD;
                                if (HlcConst.HLC_ID_NOT_LINK_ONLY.Equals(objId)) {
                                    // No Tasks は Ignore
                                } else {
                                    // LINK_TASK・LINK_TASK_FILE
                                    treeNode = dirTreeMng.searchDbTitleDir("LinkTaskFile", objId, linkHlcTrxVO.TITLE, searchStr, false);
                                    treeViewTgtDir.Nodes.Add(treeNode);
                                    if (isFileInfoUpdate) {
                                        treeNode = dirTreeMng.searchTitleDir("LinkTask", objId, linkHlcTrxVO.TITLE);
                                    } else {
                                        treeNode = dirTreeMng.searchDbTitleDir("LinkTask", objId, linkHlcTrxVO.TITLE, searchStr, true);
                                    }
                                    treeViewTgtDir.Nodes.Add(treeNode);
                                }

                                if (containMaster) {
                                    // Linked-master nodes are keyed by the linked task's PARENT_ID
                                    // but titled with the linked task's TITLE. A PARENT_ID of 0
                                    // adds none.
                                    objId = linkHlcTrxVO.PARENT_ID;
                                    if (0.Equals(objId)) {
                                        // NotingMaster INIT Dat NO Lookup
                                    } else {
                                        // LINK_MASTER・LINK_MASTER_FILE
                                        treeNode = dirTreeMng.searchDbTitleDir("LinkMasterFile", objId, linkHlcTrxVO.TITLE, searchStr, false);
                                        treeViewTgtDir.Nodes.Add(treeNode);
                                        if (isFileInfoUpdate) {
                                            treeNode = dirTreeMng.searchTitleDir("LinkMaster", objId, linkHlcTrxVO.TITLE);
                                        } else {
                                            treeNode = dirTreeMng.searchDbTitleDir("LinkMaster", objId, linkHlcTrxVO.TITLE, searchStr, true);
                                        }
                                        treeViewTgtDir.Nodes.Add(treeNode);
                                    }
                                }

                                if (containLinkTask) {
                                    // この見出しの子が LINK の場合、LINK対象の作業一覧を対象にする
                                    List<HlcTrxVO> linkTaskHlcTrxVOList = dbMng.getLinkHlcTrxVOList(linkHlcTrxVO.ID, false);
                                    if (linkTaskHlcTrxVOList.Count > 0) {
                                        foreach (HlcTrxVO linkTaskHlcTrxVO in linkTaskHlcTrxVOList) {
                                            // Skips the record being edited, so it does not show
                                            // up again as a child of its own linked task.
                                            if (linkTaskHlcTrxVO.ID.Equals(hlcTrxVO.ID)) { continue; }
                                            objId = linkTaskHlcTrxVO.ID + HlcConst.DIR_ID_TRX_ADD;
                                            if (HlcConst.HLC_ID_NOT_LINK_ONLY.Equals(objId)) {
                                                // No Tasks は Ignore
                                            } else {
                                                // LINK_TASK・LINK_TASK_FILE
                                                treeNode = dirTreeMng.searchDbTitleDir("LinkTaskChildFile", objId, linkTaskHlcTrxVO.TITLE, searchStr, false);
                                                treeViewTgtDir.Nodes.Add(treeNode);
                                                if (isFileInfoUpdate) {
                                                    treeNode = dirTreeMng.searchTitleDir("LinkTaskChild", objId, linkTaskHlcTrxVO.TITLE);
                                                } else {
                                                    treeNode = dirTreeMng.searchDbTitleDir("LinkTaskChild", objId, linkTaskHlcTrxVO.TITLE, searchStr, true);
                                                }
                                                treeViewTgtDir.Nodes.Add(treeNode);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Master
            if (containMaster) {
                // The task's own master adds nodes only when it is a real master (ID not zero).
                if (hlcMainVO != null && !hlcMainVO.ID.Equals(0)) {
                    objId = hlcMainVO.ID;
                    objTitle = hlcMainVO.TITLE;

                    // Master File
                    treeNode = dirTreeMng.searchDbTitleDir("MasterFile", objId, objTitle, searchStr, false);
                    treeViewTgtDir.Nodes.Add(treeNode);
                    // Master
                    if (isFileInfoUpdate) {
                        treeNode = dirTreeMng.searchTitleDir("Master", objId, objTitle);
                    } else {
                        treeNode = dirTreeMng.searchDbTitleDir("Master", objId, objTitle, searchStr, true);
                    }
                    treeViewTgtDir.Nodes.Add(treeNode);
                }
            }


            // Only the search-driven tree is fully expanded, and isTreeExpand records which state
            // the tree was left in.
            if (!isFileInfoUpdate) {
                treeViewTgtDir.ExpandAll();
                isTreeExpand = true;
            } else {
                isTreeExpand = false;
            }
            treeViewTgtDir.Refresh();
        }
        /// <summary>
        /// Applies each template entry as a plain text replacement to the title and comment, in
        /// dictionary order. Every occurrence of a key becomes its value. Because the replacements
        /// run in sequence, a later entry can rewrite text that an earlier one produced.
        /// </summary>
        private void buttonSetTemplate_Click(object sender, EventArgs e) {
            string titleTxt = textBoxTitle.Text;
            string commentTxt = textBoxComment.Text;
            // The dictionary is rebuilt from the current comments before the loop uses it.
            replaceTempDict = getTempDict();
            foreach (KeyValuePair<string, string> kvp in replaceTempDict) {
                titleTxt = titleTxt.Replace(kvp.Key, kvp.Value);
                commentTxt = commentTxt.Replace(kvp.Key, kvp.Value);
            }
            textBoxTitle.Text = titleTxt;
            textBoxComment.Text = commentTxt;
        }

        /// <summary>
        /// Joins comments into one text, one per line, in this order: the LINK_ALL master, masters
        /// linked to this master, this master, the LINK_ALL task, tasks linked to this one, and
        /// this task. HlcCommon.getTempDic then parses that text into key/value templates.
        /// </summary>
        private Dictionary<string, string> getTempDict() {
            StringBuilder defTempTxt = new StringBuilder();

            // Templeteをこの順番で置きかえないと【LINK_ALL】展開時に TASK が
            // 展開されてしまう。
            HlcMainVO linkAllMstVO = dbMng.getHlcMain(HlcConst.HLC_ID_LINK_ALL);
            // This assumes the LINK_ALL master and task rows exist. hlcMainVO is never null here:
            // the load holds a missing master as an empty one.
            defTempTxt.AppendLine(linkAllMstVO.COMMENT);

            List<HlcMainVO> linkMstVOList = dbMng.getLinkHlcMainVOList(hlcMainVO.ID);
            foreach (HlcMainVO linkHlcMainVO in linkMstVOList) {
                defTempTxt.AppendLine(linkHlcMainVO.COMMENT);
            }

            defTempTxt.AppendLine(hlcMainVO.COMMENT);

            HlcTrxVO linkAllTskVO = dbMng.getHlcTrx(HlcConst.HLC_ID_LINK_ALL);
            defTempTxt.AppendLine(linkAllTskVO.ACT_COMMENT);

            List<HlcTrxVO> linkHlcTrxVOList = dbMng.getLinkHlcTrxVOList(hlcTrxVO.ID, true);
            foreach (HlcTrxVO linkHlcTrxVO in linkHlcTrxVOList) {
                defTempTxt.AppendLine(linkHlcTrxVO.ACT_COMMENT);
            }

            defTempTxt.AppendLine(hlcTrxVO.ACT_COMMENT);

            return HlcCommon.getTempDic(defTempTxt.ToString(), false, true);
        }
        /// <summary>
        /// A timestamp is always appended, so an empty message shows as " : " followed by the time.
        /// </summary>
        public void dispMessage(string message) {
            toolStripStatusLabel.Text = message + " : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// When isNowUpdateInfo is set, this tick only clears the flag, and doApplyUpdate runs on
        /// the following tick at the earliest.
        /// </summary>
        private void TimerUpdate_Tick(object sender, EventArgs e) {
            if (isNowUpdateInfo) {
                isNowUpdateInfo = false;
                return;
            }
            doApplyUpdate();
        }

        private void changedSimpleTaskListSearchConditions(object sender, EventArgs e) {
            doSearchSimpleTaskList();
        }
        private void buttonSimpleTaskUpdate_Click(object sender, EventArgs e) {
            doSearchSimpleTaskList();
        }
        /// <summary>
        /// Acts on the selected row of dataGridViewSimpleTask2, not on the clicked cell's
        /// coordinates.
        /// </summary>
        private void dataGridViewSimpleTask_CellClick(object sender, DataGridViewCellMouseEventArgs e) {
            getListRowFileOpen();
        }

        /// <summary>
        /// Mirrors the selected row's comment into the detail box. A null comment cell clears the
        /// box.
        /// </summary>
        private void dataGridViewSimpleTask2_SelectionChanged(object sender, EventArgs e) {
            if (dataGridViewSimpleTask2.SelectedRows.Count > 0) {
                int rowIdx = dataGridViewSimpleTask2.SelectedRows[0].Index;
                if (rowIdx >= 0 && dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TASK_COMMENT"].Value != null) {
                    textBoxSimpleTaskComment.Text = dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TASK_COMMENT"].Value.ToString();
                } else {
                    textBoxSimpleTaskComment.Text = "";
                }
            }
        }

        /// <summary>
        /// KeyData must match exactly, so Return and Space fire only with no modifier held. Return
        /// jumps to the row's line in the comment, Space opens a PATH row, and both are ignored
        /// while isSearching. Escape calls trxEditIf.cancel before disposing the form.
        /// </summary>
        private void dataGridViewSimpleTask_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Return) {
                if (!isSearching) {
                    getListRowSelectSimpleTextRow();
                }
            } else if (e.KeyData == Keys.Space) {
                if (!isSearching) {
                    getListRowFileOpen();
                }
            } else if (e.KeyData == Keys.Escape) {
                trxEditIf.cancel();
                this.Dispose();
                return;
            } else if (e.Control && e.KeyCode == Keys.D) {
                checkBoxCloseDulbleClick.Checked = false;
            } else if (e.Control && e.KeyCode == Keys.M) {
                buttonMakeMail_Click(null, null);
            }
        }

        private void dataGridViewSimpleTask2_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            getListRowFileOpen();
        }

        /// <summary>
        /// Type "E" is always included, and each checked box adds its letter. The grid is cleared
        /// once, then filled from this record's unsaved comment text, so edits show before saving.
        /// The map's linked tasks are appended when checkBoxSimpleTaskLink is checked.
        /// </summary>
        private void doSearchSimpleTaskList() {
            string srcWord = textBoxSearchSingleText.Text;
            string comment = textBoxComment.Text;
            List<string> targetTypeList = new List<string>();
            targetTypeList.Add("E");
            if (checkBoxTask.Checked) {
                targetTypeList.Add("T");
            }
            if (checkBoxCheck.Checked) {
                targetTypeList.Add("C");
            }
            if (checkBoxInfo.Checked) {
                targetTypeList.Add("I");
            }
            if (checkBoxWait.Checked) {
                targetTypeList.Add("W");
            }
            if (checkBoxPath.Checked) {
                targetTypeList.Add("P");
            }
            if (checkBoxDone.Checked) {
                targetTypeList.Add("D");
            }
            dataGridViewSimpleTask2.Rows.Clear();
            addSimpleTaskList(hlcTrxVO.ID, hlcTrxVO.TITLE, srcWord, comment, targetTypeList);

            if (checkBoxSimpleTaskLink.Checked) {
                foreach (DataGridViewRow dataRow in dataGridViewMap.Rows) {
                    // Every map row needs non-null ID, TITLE and COMMENT cells, and the ID cell
                    // must parse as an int.
                    addSimpleTaskList(int.Parse(dataRow.Cells["ID"].Value.ToString()), dataRow.Cells["TITLE"].Value.ToString(), srcWord, dataRow.Cells["COMMENT"].Value.ToString(), targetTypeList);
                }
            }
        }
        /// <summary>
        /// simpleTaskVODict is replaced on each call. After a full search it therefore holds only
        /// the entries of the last comment parsed. Rows are added when the word is empty or appears
        /// in the entry's title or comment.
        /// </summary>
        private void addSimpleTaskList(int id, string title, string word, string comment, List<string> targetTypeList) {
            simpleTaskVODict = HlcCommon.getSimpleTaskList(comment, targetTypeList);
            foreach (SimpleTaskVO simpleTaskVO in simpleTaskVODict.Values) {
                if (string.IsNullOrEmpty(word) || simpleTaskVO.SIMPLE_TASK_TITLE.Contains(word) || simpleTaskVO.SIMPLE_TASK_COMMENT.Contains(word)) {
                    dataGridViewSimpleTask2.Rows.Add();
                    int rowIdx = dataGridViewSimpleTask2.RowCount - 1;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_ID"].Value = id;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TITLE"].Value = title;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TASK_TYPE_NM"].Value = HlcCommon.getSimpleTaskName(simpleTaskVO.SIMPLE_TASK_TYPE_CODE);
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TASK_TITLE"].Value = simpleTaskVO.SIMPLE_TASK_TITLE;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TASK_COMMENT"].Value = simpleTaskVO.SIMPLE_TASK_COMMENT;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TASK_CONTENT_PATH"].Value = simpleTaskVO.SIMPLE_TASK_CONTENT_PATH;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TASK_TARGET_LINE"].Value = simpleTaskVO.SIMPLE_TASK_TARGET_LINE;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["COST"].Value = simpleTaskVO.COST;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["MEMBER"].Value = simpleTaskVO.MEMBER;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_ORDER_NO"].Value = simpleTaskVO.SIMPLE_ORDER_NO;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_LVL"].Value = simpleTaskVO.SIMPLE_LVL;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_SUB_TASK"].Value = simpleTaskVO.SIMPLE_SUB_TASK;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_UP_TICKET_DT"].Value = simpleTaskVO.SIMPLE_UP_TICKET_DT;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TO_DT"].Value = simpleTaskVO.SIMPLE_TO_DT;
                    // Simpleタスク（種類）の背景色を変更
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TASK_TYPE_NM"].Style.ForeColor = Color.Black;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TASK_TYPE_NM"].Style.BackColor = HlcCommon.getSimpleTaskCodeColor(simpleTaskVO.SIMPLE_TASK_TYPE_CODE);
                    // Simpleタスク（優先度）の背景色を変更
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_LVL"].Style.ForeColor = Color.Black;
                    dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_LVL"].Style.BackColor = HlcCommon.getLvlColor(simpleTaskVO.SIMPLE_LVL);
                }
            }
        }
        /// <summary>
        /// Only rows whose type name is "PATH" are opened. Any exception from DirMng.startProcess
        /// is swallowed, so a bad path leaves the form as it is.
        /// </summary>
        private void getListRowFileOpen() {
            if(dataGridViewSimpleTask2.SelectedRows.Count > 0) {
                int rowIdx = dataGridViewSimpleTask2.SelectedRows[0].Index;
                if (rowIdx >= 0) {
                    string taskType = dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TASK_TYPE_NM"].Value.ToString();
                    if ("PATH".Equals(taskType)) {
                        string contentPath = dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TASK_CONTENT_PATH"].Value.ToString();
                        try {
                            DirMng.startProcess(contentPath);
                        }catch(Exception) { }
                    }
                }
            }
        }

        /// <summary>
        /// Only rows that come from this record (SIMPLE_ID equal to hlcTrxVO.ID) jump anywhere.
        /// SIMPLE_TASK_TARGET_LINE is passed to getListRowSelect, and on success the first tab is
        /// shown and the caret is scrolled into view.
        /// </summary>
        private void getListRowSelectSimpleTextRow() {
            if (dataGridViewSimpleTask2.SelectedRows.Count > 0) {
                int rowIdx = dataGridViewSimpleTask2.SelectedRows[0].Index;
                if (rowIdx >= 0) {
                    int simpleId = int.Parse(dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_ID"].Value.ToString());
                    int targetId = int.Parse(dataGridViewSimpleTask2.Rows[rowIdx].Cells["SIMPLE_TASK_TARGET_LINE"].Value.ToString());
                    if (simpleId.Equals(hlcTrxVO.ID)) {
                        if (HlcCommon.getListRowSelect(textBoxComment, targetId)) {
                            tabControl1.SelectedIndex = 0;
                            textBoxComment.Focus();
                            textBoxComment.ScrollToCaret();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Return opens the selected map row through getListRow unless a search is running. Escape
        /// cancels through trxEditIf and disposes the form.
        /// </summary>
        private void dataGridViewMap_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Return) {
                if (!isSearching) {
                    getListRow();
                }
            } else if (e.KeyData == Keys.Escape) {
                trxEditIf.cancel();
                this.Dispose();
                return;
            }
        }
        /// <summary>
        /// While isSearching is set, text changes do not start another link search.
        /// </summary>
        private void textBoxSeatchStr_TextChanged(object sender, EventArgs e) {
            if (!isSearching) {
                doSearchLinkList();
            }
        }
    }
}
