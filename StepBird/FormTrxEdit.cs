/*
 * Edits one transaction item in a form that pairs plain comment editors and Markdown viewers with
 * a file tree tied to that item. The constructor stores the owner callback, database manager and
 * item, builds a DirTreeMng over the tree view and loads the item into the controls; on Load the
 * comment box can jump to a requested line. Submit, Cancel and Escape each end by calling either
 * submit or cancel on the owner and then disposing the form, while Apply writes values back and
 * re-renders the visible Markdown views without closing. Tree clicks, keys and drops go through
 * DirTreeMng, DirMng and HlcCommon to open, copy, move or edit files, and the tree refreshes here
 * all go through searchDir with the current inclusion checkboxes. Child editor windows are kept in
 * fields and reused until disposed, so only one of each is open at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using StepBird.AppExpand;
using StepBird.AppCore;
using System.IO;
using System.Threading;

namespace StepBird
{
    public partial class FormTrxEdit : Form ,  TrxEditIf, FileEditIf, MasterEditIf, SimpleEditIf
    {
        /// <summary>
        /// Database manager from the owner; it is also handed to DirTreeMng and to the file editor
        /// windows opened from the tree.
        /// </summary>
        private DbMng dbMng = null;
        /// <summary>
        /// Item being edited. Its lineCount is read on Load and cleared once the caret has jumped,
        /// and this same object is passed back to the owner on submit.
        /// </summary>
        private HlcTrxVO hlcTrxVO = null;
        /// <summary>
        /// Read by doApplyUpdate when the master Markdown view is visible, and passed to every
        /// searchDir call in this file.
        /// </summary>
        private HlcMainVO hlcMainVO = null;
        /// <summary>
        /// Created in the constructor over treeViewTgtDir; it resolves file paths, opens files and
        /// supplies the default directory ID for dropped files.
        /// </summary>
        private DirTreeMng dirTreeMng = null;
        /// <summary>
        /// Owner callback; every path that closes the window here calls exactly one of its submit
        /// or cancel before Dispose.
        /// </summary>
        private TrxEditIf trxEditIf = null;
        private FormTrxEdit formTrxEditLink = null;
        /// <summary>
        /// The single file editor window. A new one is opened only when this is null or disposed;
        /// otherwise the open one is focused and an error message is shown.
        /// </summary>
        private FormFileEdit formFileEdit = null;
        private FormMasterEdit formMasterEdit = null;
        private FormSimpleTaskEdit formSimpleTaskEdit = null;
        private Dictionary<int, SimpleTaskVO> simpleTaskVODict = null;
        /// <summary>
        /// Memo window for the tree comment; a new one is created only when this is null or
        /// disposed, otherwise its text is replaced.
        /// </summary>
        private FormMemo formMemo = null;
        private Boolean isSearching = false;
        private Boolean isNowUpdateInfo = false;
        /// <summary>
        /// Mirrors whether the tree is expanded. It starts true, is set by the open and close
        /// buttons, and is read by the Ctrl+O toggle to pick the direction.
        /// </summary>
        private Boolean isTreeExpand = true;
        private Boolean isFirstDisplayed = false;
        private Dictionary<string, string> replaceTempDict;
        private Keys keysRef;
        private String textBoxCommentSearchRef = "";
        private int textBoxCommentNowSearchWordCount = 0;
        private int textBoxCommentNowSearchCount = 0;
        private int textBoxCommentSearchCount = 0;
        private String textBoxMstCommentSearchRef = "";
        private int textBoxCommentMstNowSearchWordCount = 0;
        private int textBoxCommentMstNowSearchCount = 0;
        private int textBoxCommentMstSearchCount = 0;
        private DateTime formActiveStartTime;

        private IContainer components;
        private Button buttonUpdate;
        private TextBox textBoxTgtDirSeach;
        private TreeView treeViewTgtDir;
        private Button buttonDoDate;
        private Button buttonPlanDate;
        private Button buttonCancel;
        private Button buttonSubmit;
        private NumericUpDown numericUpDownParentId;
        private ComboBox comboBoxType;
        private Label LabelId;
        private DateTimePicker textBoxDoDate;
        private DateTimePicker textBoxPlanDate;
        private ComboBox comboBoxPrgSts;
        private TextBox textBoxTitle;
        private ComboBox comboBoxLvl;
        private ComboBox comboBoxTrxLink;
        private Button buttonLink;
        private Button buttonUnLink;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox textBoxCommentLog;
        private Label labelMasterTitle;
        private TabPage tabPage3;
        private Button buttonApply;
        private Button buttonPinSet;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private DataGridView dataGridViewMap;
        private TextBox textBoxSeatchStr;
        private CheckBox checkBoxContainDone;
        private Button buttonSetTemplate;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.Timer timerUpdate;
        private Button buttonAdd;
        private Button buttonOpen;
        private Button buttonClose;
        private TextBox textBoxComment;
        private ImageList imageListTreeView;
        private CheckBox checkBoxCloseDulbleClick;
        private Button buttonMasterEdit;
        private Label labelDateFrom;
        private Label labelDateTo;
        private Button buttonCopyToMaster;
        private Button buttonOpenMail;
        private Button buttonMakeMail;
        private TabPage SimpleTaskListTab;
        private CheckBox checkBoxTask;
        private CheckBox checkBoxCheck;
        private CheckBox checkBoxPath;
        private CheckBox checkBoxInfo;
        private CheckBox checkBoxWait;
        private TextBox textBoxSearchSingleText;
        private DataGridView dataGridViewSimpleTask2;
        private Button buttonSimpleTaskUpdate;
        private TextBox textBoxSimpleTaskComment;
        private SplitContainer splitContainer1;
        private TextBox textBoxDirTreeComment;
        private SplitContainer splitContainer2;
        private Label labelLvl;
        private Label labelMasterID;
        private Label labelTitle;
        private Label labelLink;
        private Label labelType;
        private Label labelStatus;
        private Label labelIDtitle;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn STATUS;
        private DataGridViewTextBoxColumn PLAN_DATE;
        private DataGridViewTextBoxColumn DO_DATE;
        private DataGridViewTextBoxColumn TYPE;
        private DataGridViewTextBoxColumn ACT_SUB_TYPE_NM;
        private DataGridViewTextBoxColumn LVL;
        private DataGridViewTextBoxColumn MASTER_TITLE;
        private DataGridViewTextBoxColumn TITLE;
        private DataGridViewTextBoxColumn COMMENT;
        private DataGridViewTextBoxColumn UPDATE_DATE;
        private CheckBox checkBoxContainMaster;
        private CheckBox checkBoxContainLink;
        private Button buttonDelete;
        private CheckBox checkBoxContainLinkTask;
        private CheckBox checkBoxSimpleTaskLink;
        private TabPage tabPage6;
        private Button buttonTemplateListUpdate;
        private TextBox textBoxTemplateListUpdate;
        private DataGridView dataGridViewTemp;
        private DataGridViewTextBoxColumn TEMP_TITLE;
        private DataGridViewTextBoxColumn TEMP_COMMENT;
        private RichTextBox richTextBoxMarkDownComment;
        private ListBox listBoxMarkDownTitle;
        private SplitContainer splitContainer3;
        private CheckBox checkBoxEditer;
        private CheckBox checkBoxMarkDown;
        private RichTextBox richTextBoxLinkcomment;
        private ContextMenuStrip contextMenuStrip1;
        private ListBox listBoxMarkDownTitleLink;
        private SplitContainer splitContainer4;
        private RichTextBox richTextBoxMarkDownMasterComment;
        private TextBox textBoxMasterComment;
        private CheckBox checkBoxEditerMaster;
        private ListBox listBoxMarkDownMasterTitle;
        private CheckBox checkBoxMarkDownMaster;
        private Label labelBigTitle;
        private Label labelUpdateDateVal;
        private Label labelInsertDateVal;
        private Label labelUpdateDate;
        private Label labelInsertDate;
        private TextBox textBoxCommentSearch;
        private Button buttonTextBoxCommentSearchNext;
        private Button buttonTextBoxCommentMstSearchNext;
        private TextBox textBoxCommentMstSearch;
        private Label labelSearchCount;
        private Label labelMstSearchCount;
        private Label labelHeadlineDispLevel;
        private CheckBox checkBoxDone;
        private ComboBox comboBoxHeadlineDispLevel;
        private DataGridViewTextBoxColumn SIMPLE_ID;
        private DataGridViewTextBoxColumn SIMPLE_TASK_TYPE_NM;
        private DataGridViewTextBoxColumn SIMPLE_TITLE;
        private DataGridViewTextBoxColumn SIMPLE_TASK_TARGET_LINE;
        private DataGridViewTextBoxColumn SIMPLE_ORDER_NO;
        private DataGridViewTextBoxColumn SIMPLE_LVL;
        private DataGridViewTextBoxColumn COST;
        private DataGridViewTextBoxColumn MEMBER;
        private DataGridViewTextBoxColumn SIMPLE_SUB_TASK;
        private DataGridViewTextBoxColumn SIMPLE_TO_DT;
        private DataGridViewTextBoxColumn SIMPLE_TASK_TITLE;
        private DataGridViewTextBoxColumn SIMPLE_TASK_COMMENT;
        private DataGridViewTextBoxColumn SIMPLE_TASK_CONTENT_PATH;
        private DataGridViewTextBoxColumn SIMPLE_UP_TICKET_DT;
        private ComboBox comboBoxHeadlineMasterDispLevel;
        private Label labelHeadlineMasterDispLevel;
        private Button buttonTextBoxCommentLogSearchNext;
        private TextBox textBoxCommentLogSearch;


        public FormTrxEdit(TrxEditIf trxEditIf, DbMng dbMng, HlcTrxVO hlcTrxVO)
        {
            // Every later step touches designer controls, so this call must run first.
            InitializeComponent();
            setNameToResouces();
            HlcCommon.setGridMouseEvent(dataGridViewMap);
            HlcCommon.setGridMouseEvent(dataGridViewTemp);
            HlcCommon.fitSplitContainer(splitContainer3, listBoxMarkDownTitle);
            HlcCommon.fitSplitContainer(splitContainer4, listBoxMarkDownMasterTitle);
            HlcCommon.setNumericUpDownEdit(numericUpDownParentId);
            this.trxEditIf = trxEditIf;
            this.dbMng = dbMng;
            this.hlcTrxVO = hlcTrxVO;
            // Assigned before setHlcTrxVOToForm runs, so the tree manager is already in place
            // while the item is loaded into the controls.
            dirTreeMng = new DirTreeMng(treeViewTgtDir, dbMng);
            setHlcTrxVOToForm();
        }

        /// <summary>
        /// Replaces designer captions with resource strings. Tab pages and grid columns are looked
        /// up by their Name, so a key here that no longer matches a designer name makes the lookup
        /// return null and the assignment throw.
        /// </summary>
        private void setNameToResouces()
        {
            this.Text = Properties.Resources.FORM_TITLE_TRX_EDIT;
            labelTitle.Text = Properties.Resources.TITLE;
            labelType.Text = Properties.Resources.TYPE;
            labelStatus.Text = Properties.Resources.STATUS;
            labelLvl.Text = Properties.Resources.LVL;
            labelLink.Text = Properties.Resources.LINK;
            labelHeadlineDispLevel.Text = Properties.Resources.HEADLINE_DISPLAY_LEVEL;
            buttonSubmit.Text = Properties.Resources.UPDATE;
            buttonApply.Text = Properties.Resources.APPLY;
            buttonCancel.Text = Properties.Resources.CANCEL;
            buttonDelete.Text = Properties.Resources.DELETE;
            buttonOpen.Text = Properties.Resources.TREE_OPEN;
            buttonClose.Text = Properties.Resources.TREE_CLOSE;
            checkBoxContainLink.Text = Properties.Resources.LINK;
            checkBoxContainMaster.Text = Properties.Resources.MASTER;
            checkBoxContainLinkTask.Text = Properties.Resources.LINK_CHILD;
            buttonMasterEdit.Text = Properties.Resources.MASTER_EDIT;
            buttonCopyToMaster.Text = Properties.Resources.COPY_TO_MASTER;
            buttonOpenMail.Text = Properties.Resources.MAIL_OPEN;
            buttonMakeMail.Text = Properties.Resources.MAIL_MAKE;
            checkBoxCloseDulbleClick.Text = Properties.Resources.WINDOW_CLOSE_DOUBLE_CLICK;
            buttonLink.Text = Properties.Resources.LINK_SET;
            buttonUnLink.Text = Properties.Resources.LINK_UNSET;
            buttonSetTemplate.Text = Properties.Resources.TEMPLATE_SET;
            tabControl1.TabPages["tabPage1"].Text = Properties.Resources.COMMENT;
            tabControl1.TabPages["tabPage2"].Text = Properties.Resources.LOG_COMMENT;
            tabControl1.TabPages["tabPage3"].Text = Properties.Resources.MASTER_COMMENT;
            tabControl1.TabPages["tabPage4"].Text = Properties.Resources.LINK_COMMENT;
            tabControl1.TabPages["tabPage5"].Text = Properties.Resources.LINK_LIST;
            tabControl1.TabPages["SimpleTaskListTab"].Text = Properties.Resources.SIMPLE_TASK_LIST;
            tabControl1.TabPages["tabPage6"].Text = Properties.Resources.TEMPLATE_LIST;
            labelDateFrom.Text = Properties.Resources.DATE_FROM;
            labelDateTo.Text = Properties.Resources.DATE_TO;
            checkBoxContainDone.Text = Properties.Resources.CONTAIN_COMPLETE;
            checkBoxTask.Text = Properties.Resources.CONTAIN_TASK;
            checkBoxInfo.Text = Properties.Resources.CONTAIN_INFO;
            checkBoxPath.Text = Properties.Resources.CONTAIN_PATH;
            checkBoxWait.Text = Properties.Resources.CONTAIN_WAIT;
            checkBoxDone.Text = Properties.Resources.CONTAIN_DONE;
            checkBoxCheck.Text = Properties.Resources.CONTAIN_CHECK;
            checkBoxSimpleTaskLink.Text = Properties.Resources.LINK;
            dataGridViewMap.Columns["ID"].HeaderText = Properties.Resources.ID;
            dataGridViewMap.Columns["STATUS"].HeaderText = Properties.Resources.STATUS;
            // The plan and do date columns reuse the from/to captions, matching labelDateFrom and
            // labelDateTo on the form.
            dataGridViewMap.Columns["PLAN_DATE"].HeaderText = Properties.Resources.DATE_FROM;
            dataGridViewMap.Columns["DO_DATE"].HeaderText = Properties.Resources.DATE_TO;
            dataGridViewMap.Columns["TYPE"].HeaderText = Properties.Resources.TYPE;
            dataGridViewMap.Columns["ACT_SUB_TYPE_NM"].HeaderText = Properties.Resources.SUB_TYPE;
            dataGridViewMap.Columns["LVL"].HeaderText = Properties.Resources.LVL;
            dataGridViewMap.Columns["MASTER_TITLE"].HeaderText = Properties.Resources.MASTER_TITLE;
            dataGridViewMap.Columns["TITLE"].HeaderText = Properties.Resources.TITLE;
            dataGridViewMap.Columns["COMMENT"].HeaderText = Properties.Resources.COMMENT;
            dataGridViewMap.Columns["UPDATE_DATE"].HeaderText = Properties.Resources.UPDATE_DATE;
            dataGridViewSimpleTask2.Columns["SIMPLE_TITLE"].HeaderText = Properties.Resources.TITLE;
            dataGridViewSimpleTask2.Columns["SIMPLE_TASK_TYPE_NM"].HeaderText = Properties.Resources.SIMPLE_TASK_TYPE_NM;
            dataGridViewSimpleTask2.Columns["SIMPLE_TASK_TITLE"].HeaderText = Properties.Resources.SIMPLE_TASK_TITLE;
            dataGridViewSimpleTask2.Columns["SIMPLE_TASK_COMMENT"].HeaderText = Properties.Resources.SIMPLE_TASK_COMMENT;
            dataGridViewSimpleTask2.Columns["SIMPLE_TASK_CONTENT_PATH"].HeaderText = Properties.Resources.SIMPLE_TASK_CONTENT_PATH;
            dataGridViewSimpleTask2.Columns["MEMBER"].HeaderText = Properties.Resources.MEMBER;
            dataGridViewSimpleTask2.Columns["COST"].HeaderText = Properties.Resources.COST;
            dataGridViewSimpleTask2.Columns["SIMPLE_ORDER_NO"].HeaderText = Properties.Resources.ORDER_NO;
            dataGridViewSimpleTask2.Columns["SIMPLE_LVL"].HeaderText = Properties.Resources.LVL;
            // The SIMPLE_SUB_TASK column is captioned with the status text.
            dataGridViewSimpleTask2.Columns["SIMPLE_SUB_TASK"].HeaderText = Properties.Resources.STATUS;
            dataGridViewSimpleTask2.Columns["SIMPLE_UP_TICKET_DT"].HeaderText = Properties.Resources.SIMPLE_UP_TICKET_DT;
            dataGridViewSimpleTask2.Columns["SIMPLE_TO_DT"].HeaderText = Properties.Resources.DATE_TO;
            dataGridViewTemp.Columns["TEMP_TITLE"].HeaderText = Properties.Resources.TITLE;
            dataGridViewTemp.Columns["TEMP_COMMENT"].HeaderText = Properties.Resources.COMMENT;
        }

        private void FormTrxEdit_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor has filled the controls, so the requested line
            // exists in the comment box before it is selected.
            selectTargetLine(hlcTrxVO.lineCount);
        }

        /// <summary>
        /// Moves the comment box to a line. A count of zero or less does nothing. Only when
        /// HlcCommon.getListRowSelect reports success does it switch to the first tab, focus,
        /// scroll and reset hlcTrxVO.lineCount to 0, so calling it again with the stored count is a
        /// no-op; on failure the count is kept.
        /// </summary>
        public void selectTargetLine(int lineCount)
        {
            if (lineCount > 0)
            {
                if (HlcCommon.getListRowSelect(textBoxComment, lineCount))
                {
                    // Selecting the first tab first makes the comment box visible so it can take
                    // focus and scroll to the caret.
                    tabControl1.SelectedIndex = 0;
                    textBoxComment.Focus();
                    textBoxComment.ScrollToCaret();
                    hlcTrxVO.lineCount = 0;
                }
            }
        }

        private void ButtonSubmit_Click(object sender, EventArgs e)
        {
            // Values are written back to the item before the owner is notified, and the form is
            // disposed last, so the owner receives the edited object. An input error keeps it open.
            if (!doSubmit()) return;
            this.trxEditIf.submit(hlcTrxVO);
            this.Dispose();
        }

        private void ButtonApply_Click(object sender, EventArgs e)
        {
            doApplyUpdate();
        }

        /// <summary>
        /// Writes the controls back through doSubmit and carries on whatever it returns, so the
        /// window stays open either way, then stops timerUpdate. Each Markdown viewer that is
        /// visible is rebuilt from its plain text box, with the current search text and the heading
        /// depth from its own combo box.
        /// </summary>
        private void doApplyUpdate()
        {
            doSubmit();
            // timerUpdate is turned off after an explicit apply and is not turned back on in this
            // method.
            timerUpdate.Enabled = false;
            if(richTextBoxMarkDownComment.Visible)
            {
                if(!textBoxComment.Equals(hlcTrxVO.ACT_COMMENT))
                {
                    // The viewer and headline list go by ref so setMarkDown fills both.
                    // comboBoxHeadlineDispLevel must have a selected item whose text parses as an
                    // integer, or Int32.Parse throws; with "2" selected, 2 is passed.
                    HlcCommon.setMarkDown(textBoxComment.Text, ref richTextBoxMarkDownComment, ref listBoxMarkDownTitle, textBoxCommentSearch.Text, Int32.Parse(comboBoxHeadlineDispLevel.SelectedItem.ToString()));
                }
            }
            if (richTextBoxMarkDownMasterComment.Visible)
            {
                // hlcMainVO is dereferenced here, so it must be non-null whenever the master
                // Markdown view is visible.
                if (!textBoxMasterComment.Equals(hlcMainVO.COMMENT))
                {
                    // Same rendering as the item comment, but from the master text box, master
                    // search box and master heading-depth combo, which must also hold an integer
                    // selection.
                    HlcCommon.setMarkDown(textBoxMasterComment.Text, ref richTextBoxMarkDownMasterComment, ref listBoxMarkDownMasterTitle, textBoxCommentMstSearch.Text, Int32.Parse(comboBoxHeadlineMasterDispLevel.SelectedItem.ToString()));
                }
            }
        }
        private void TextBoxComment_DoubleClick(object sender, EventArgs e)
        {
            // Opening the path on the clicked line happens only while checkBoxCloseDulbleClick is
            // checked; the four double-click handlers below use the same gate on their own view.
            if (checkBoxCloseDulbleClick.Checked)
            {
                HlcCommon.openSelectLinePath(textBoxComment);
            }
        }
        private void textBoxMasterComment_DoubleClick(Object sender, EventArgs e)
        {
            if (checkBoxCloseDulbleClick.Checked)
            {
                HlcCommon.openSelectLinePath(textBoxMasterComment);
            }
        }
        private void textBoxCommentLog_DoubleClick(Object sender, EventArgs e)
        {
            if (checkBoxCloseDulbleClick.Checked)
            {
                HlcCommon.openSelectLinePath(textBoxCommentLog);
            }
        }
        private void richTextBoxMarkDownComment_DoubleClick(Object sender, EventArgs e)
        {
            if (checkBoxCloseDulbleClick.Checked)
            {
                HlcCommon.openSelectLinePath(richTextBoxMarkDownComment);
            }
        }

        private void richTextBoxMarkDownMasterComment_DoubleClick(Object sender, EventArgs e)
        {
            if (checkBoxCloseDulbleClick.Checked)
            {
                HlcCommon.openSelectLinePath(richTextBoxMarkDownMasterComment);
            }
        }


        /// <summary>
        /// Same sequence as the submit button: if doSubmit fails the form stays open, otherwise the
        /// item goes to the owner and the form is disposed.
        /// </summary>
        private void saveCloseWindow()
        {
            if (!doSubmit()) return;
            this.trxEditIf.submit(hlcTrxVO);
            this.Dispose();
        }
        /// <summary>
        /// Edits are not written back here: doSubmit is skipped, the owner is told to cancel, and
        /// the form is disposed. Escape in the tree does the same.
        /// </summary>
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.trxEditIf.cancel();
            this.Dispose();
        }

        private void checkBoxContainLink_CheckedChanged(Object sender, EventArgs e)
        {
            // Rebuilds the tree from the current filter text and the three inclusion checkboxes,
            // with false as the fourth argument; ButtonUpdate_Click differs only in the empty
            // filter and true.
            searchDir(hlcTrxVO, 
                      hlcMainVO, 
                      textBoxTgtDirSeach.Text, 
                      false, 
                      checkBoxContainLink.Checked, 
                      checkBoxContainLinkTask.Checked, 
                      checkBoxContainMaster.Checked);
        }
        private void buttonOpen_Click(object sender, EventArgs e)
        {
            // Set alongside the tree so the next Ctrl+O collapses instead of expanding again.
            isTreeExpand = true;
            treeViewTgtDir.ExpandAll();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Set alongside the tree so the next Ctrl+O expands instead of collapsing again.
            isTreeExpand = false;
            treeViewTgtDir.CollapseAll();
        }

        /// <summary>
        /// Opens the add-file editor for the directory ID that HlcCommon.getMasterTrxDirID derives
        /// from the item. It shares the formFileEdit slot with the edit path, so an open edit
        /// window also blocks adding.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (formFileEdit == null || formFileEdit.IsDisposed)
            {
                formFileEdit = HlcCommon.openFileAddEdit(this, dbMng, HlcCommon.getMasterTrxDirID(hlcTrxVO));
            }
            else
            {
                formFileEdit.Focus();
                // Shows an error message asking the user to close the edit window that is already
                // open.
                MessageBox.Show("表示中の編集ウインドウを閉じて下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void treeViewTgtDir_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            openFile();
        }

        private void treeViewTgtDir_MouseClick(object sender, MouseEventArgs e)
        {
            // Left click copies the selected node's path and right click opens its editor; both
            // act on treeViewTgtDir.SelectedNode as it stands when this event runs.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    getDirTreeSelectFilePath();
                    break;
                case MouseButtons.Right:
                    {
                        openDirSelectEdit();
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the selected node's comment below the tree: light yellow when there is text, gray
        /// when it is empty or nothing is selected.
        /// </summary>
        private void treeViewTgtDir_AfterSelect(Object sender, TreeViewEventArgs e)
        {
            if(treeViewTgtDir.SelectedNode != null)
            { 
                // Each node's Tag must be a FileInfoVO; a null Tag makes the CMT read throw and
                // any other type makes the cast throw.
                FileInfoVO fileInfoVO = (FileInfoVO)(treeViewTgtDir.SelectedNode.Tag);
                textBoxDirTreeComment.Text = fileInfoVO.CMT;
                if (!String.IsNullOrEmpty(textBoxDirTreeComment.Text))
                {
                    textBoxDirTreeComment.BackColor = Color.LightYellow;
                }
                else
                {
                    textBoxDirTreeComment.BackColor = Color.Gray;
                }
            }
            else
            {
                textBoxDirTreeComment.Text = "";
                textBoxDirTreeComment.BackColor = Color.Gray;
            }
        }

        /// <summary>
        /// Opens the file editor for the selected node's FileInfoVO; with no selection nothing
        /// happens, and with an editor already open it is focused and an error is shown instead.
        /// </summary>
        private void openDirSelectEdit()
        {
            if (treeViewTgtDir.SelectedNode != null)
            {
                FileInfoVO fileInfoVO = (FileInfoVO)(treeViewTgtDir.SelectedNode.Tag);
                if (formFileEdit == null || formFileEdit.IsDisposed)
                {
                    formFileEdit = HlcCommon.openFileEdit(this, dbMng, fileInfoVO);
                }
                else
                {
                    formFileEdit.Focus();
                    MessageBox.Show("表示中の編集ウインドウを閉じて下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /**
         * ファイルパスをコピーします。
         */ 
        private void getDirTreeSelectFilePath()
        {
            // Both replaceTempDict and the tree selection feed the lookup; an empty or null result
            // means nothing is copied and no message is shown.
            String filePath = dirTreeMng.getFilePath(treeViewTgtDir, replaceTempDict);
            if (!String.IsNullOrEmpty(filePath))
            {
                // Folder of the running program's entry assembly, used as the base for relative
                // paths.
                String dirPath = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
                String copyPath = filePath;
                // Example: with the program in C:\App, a returned "doc\a.txt" becomes
                // "C:\App\doc\a.txt", while "C:\App\doc\a.txt" is copied as is. The test is a
                // substring match, so a path containing the folder text anywhere is left
                // unchanged.
                if (!filePath.Contains(dirPath))
                {
                    copyPath = dirPath + Path.DirectorySeparatorChar + filePath;
                }
                // The IsNullOrEmpty check above keeps this call from getting null or empty text,
                // which Clipboard.SetText rejects.
                Clipboard.SetText(copyPath);
                dispMessage("ファイルパスをクリップボードにコピーしました。");
            }
        }

        private void ButtonUpdate_Click(Object sender, EventArgs e)
        {
            // Full refresh: empty filter text and true as the fourth argument, with the same three
            // inclusion checkboxes as the other refresh paths.
            searchDir(hlcTrxVO,
                      hlcMainVO,
                      "", 
                      true, 
                      checkBoxContainLink.Checked, 
                      checkBoxContainLinkTask.Checked, 
                      checkBoxContainMaster.Checked);
        }
        private void TextBoxTgtDirSeach_TextChanged(Object sender, EventArgs e)
        {
            // Every keystroke in the filter box re-runs the tree search with the new text.
            searchDir(hlcTrxVO,
                      hlcMainVO,
                      textBoxTgtDirSeach.Text,
                      false,
                      checkBoxContainLink.Checked, 
                      checkBoxContainLinkTask.Checked, 
                      checkBoxContainMaster.Checked);
        }

        private void TreeViewTgtDir_DragEnter(object sender, DragEventArgs e)
        {
            // HlcCommon decides the drag effect that lets a drop reach the handler below.
            HlcCommon.dragEnter(e);
        }

        private void TreeViewTgtDir_DragDrop(object sender, DragEventArgs e)
        {
            // Dropped paths are moved into the item's default directory from dirTreeMng, with the
            // item title and the flags true and false, and the tree is then rebuilt with the
            // current filter text.
            List<String> pathList = HlcCommon.dragDrop(e);
            DirMng.moveFile(dirTreeMng.getDefaultDirID(hlcTrxVO), hlcTrxVO.TITLE, true, false, pathList);
            searchDir(hlcTrxVO,
                      hlcMainVO,
                      textBoxTgtDirSeach.Text,
                      false,
                      checkBoxContainLink.Checked,
                      checkBoxContainLinkTask.Checked,
                      checkBoxContainMaster.Checked);
        }

        /// <summary>
        /// Opens the selected node through dirTreeMng and shows the returned text in the status
        /// bar. The returned string must not be null, since Contains is called on it.
        /// </summary>
        private void openFile()
        {
            String str = dirTreeMng.openFile(treeViewTgtDir, replaceTempDict);
            if (str.Contains(HlcConst.MAIL_ID))
            {
                // Text containing HlcConst.MAIL_ID is put in front of the comment with a blank
                // line between: result "X" and comment "Y" give "X\r\n\r\nY".
                textBoxComment.Text = str + "\r\n" + "\r\n" + textBoxComment.Text;
            }
            dispMessage(str);
        }

        private void textBoxDirTreeComment_DoubleClick(object sender, EventArgs e)
        {
            // An empty tree comment opens nothing; otherwise the memo window is created once and
            // then only has its text replaced.
            if (textBoxDirTreeComment.Text.Length > 0)
            {
                if (formMemo == null || formMemo.IsDisposed)
                {
                    formMemo = new FormMemo(textBoxDirTreeComment.Text);
                }
                else
                {
                    formMemo.setComment(textBoxDirTreeComment.Text);
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the tree, checked top to bottom with the first match winning.
        /// Return and Escape compare KeyData, so they fire only with no modifier; the Ctrl checks
        /// compare KeyCode, so Ctrl+Shift+A and similar also match. The shortcuts call the same
        /// handlers and helpers as the mouse and buttons, passing null sender and args where a
        /// handler is reused.
        /// </summary>
        private void treeViewTgtDir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                openFile();
            }
            else if((e.Control && (e.KeyCode == Keys.A)))
            {
                buttonAdd_Click(null, null);
            }
            else if ((e.Control && (e.KeyCode == Keys.E)))
            {
                openDirSelectEdit();
            }
            else if ((e.Control && (e.KeyCode == Keys.F)))
            {
                getDirTreeSelectFilePath();
            }
            else if ((e.Control && (e.KeyCode == Keys.O)))
            {
                // Toggles against isTreeExpand rather than the nodes' state, and flips the flag
                // with the tree so the buttons and this key stay in step.
                if (!isTreeExpand)
                {
                    treeViewTgtDir.ExpandAll();
                    isTreeExpand = true;
                }
                else
                {
                    treeViewTgtDir.CollapseAll();
                    isTreeExpand = false;
                }
            }
            else if (e.KeyData == Keys.Escape)
            {
                // Same as the Cancel button: the owner is told to cancel and the form is disposed
                // without writing edits back.
                this.trxEditIf.cancel();
                this.Dispose();
            }
            else if ((e.Control && (e.KeyCode == Keys.U)))
            {
                ButtonUpdate_Click(null, null);
            }
            else if ((e.Control && (e.KeyCode == Keys.M)))
            {
                buttonMakeMail_Click(null, null);
            }
        }
    }
}
