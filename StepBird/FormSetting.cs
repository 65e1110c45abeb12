/*
 * A settings dialog that edits the shared HlcCommon.configVO. Construction copies the config
 * values into the controls, and the Pro Mode box enables or clears the other option boxes. Submit
 * and Apply copy the controls back into configVO, store them as key=value lines in the COMMENT of
 * record 0 through dbMng, then call formFusenList.doUpdate(). Submit then disposes the dialog, and
 * Cancel disposes it without writing anything.
 */
using System;
using System.Text;
using System.Windows.Forms;
using StepBird.Properties;

namespace StepBird
{
    public partial class FormSetting : Form
    {
        /// <summary>
        /// Only the two-argument constructor sets dbMng and formFusenList, and the Submit and Apply
        /// handlers dereference both.
        /// </summary>
        DbMng dbMng;
        HlcMainVO hlcMainVOConfig;

        FormFusenList formFusenList;

        public FormSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resource texts replace the designer captions first. The config values load last, once
        /// dbMng and formFusenList are set.
        /// </summary>
        public FormSetting(FormFusenList formFusenList, DbMng dbMng)
        {
            InitializeComponent();
            HlcCommon.setNumericUpDownEdit(numericUpDownControlWidth);
            HlcCommon.setNumericUpDownEdit(numericUpDownControlHeight);

            setNameToResouces();

            this.formFusenList = formFusenList;
            this.dbMng = dbMng;

            setConfigVOToForm();
        }

        /// <summary>
        /// doSubmit runs before doUpdate so the list redraws with the config and stored record
        /// already changed. Dispose then closes the dialog.
        /// </summary>
        private void buttonSubmit_Click(object sender, EventArgs e)
        {
            doSubmit();
            formFusenList.doUpdate();

            this.Dispose();
        }

        /// <summary>
        /// Same write and refresh as Submit, but the dialog stays open for further edits.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            doSubmit();
            formFusenList.doUpdate();
        }

        /// <summary>
        /// configVO is written only by doSubmit, so edits made since the last Apply are dropped.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void checkBoxProMode_CheckedChanged(object sender, EventArgs e)
        {
            setProMode(checkBoxProMode.Checked);
        }

        private void setNameToResouces()
        {
            this.Text = Resources.FORM_TITLE_SETTING;
            this.labelControllWidth.Text = Resources.SETTING_CONTROL_WIDTH;
            this.labelControllHeight.Text = Resources.SETTING_CONTROL_HEIGHT;
            this.checkBoxProMode.Text = Resources.SETTING_PRO_MODE;
            this.checkBoxGroup.Text = Resources.SETTING_GROUP;
            this.checkBoxSimpleTask.Text = Resources.SETTING_SIMPLE_TASK;
            this.checkBoxMailLink.Text = Resources.SETTING_MAIL_LINK;
            this.checkBoxDispTaskStartDate.Text = Resources.DISP_TASK_START_DATE;
            this.checkBoxDebugMode.Text = Resources.DEBUG_MODE;
            this.buttonSubmit.Text = Resources.UPDATE;
            this.buttonApply.Text = Resources.APPLY;
            this.buttonCancel.Text = Resources.CANCEL;
        }

        private void setConfigVOToForm()
        {
            // NumericUpDown throws ArgumentOutOfRangeException when Value falls outside
            // Minimum/Maximum. Stored widths must lie in 300–1200 and heights in 100–1200.
            this.numericUpDownControlWidth.Value = HlcCommon.configVO.fusenWidth;
            this.numericUpDownControlHeight.Value = HlcCommon.configVO.fusenHeight;
            this.checkBoxProMode.Checked = HlcCommon.configVO.isProMode;
            this.checkBoxGroup.Checked = HlcCommon.configVO.isGroupMode;
            this.checkBoxSimpleTask.Checked = HlcCommon.configVO.isSimpleTask;
            this.checkBoxMailLink.Checked = HlcCommon.configVO.isMailLink;
            this.checkBoxDispTaskStartDate.Checked = HlcCommon.configVO.isDispTaskStartDate;
            this.checkBoxDebugMode.Checked = HlcCommon.configVO.isDebugMode;

            // Called explicitly because a false isProMode leaves the box at its default unchecked
            // state. CheckedChanged then never fires, and the dependent boxes would stay enabled.
            // If Pro Mode is off, the dependent values just loaded are cleared here.
            this.setProMode(checkBoxProMode.Checked);
        }

        /// <summary>
        /// Turning Pro Mode off unchecks every dependent box, and turning it back on does not
        /// restore them. For example, with Group Task checked, toggling Pro Mode off and on leaves
        /// Group Task unchecked.
        /// </summary>
        private void setProMode(bool isPromode)
        {
            checkBoxGroup.Enabled = isPromode;
            checkBoxSimpleTask.Enabled = isPromode;
            checkBoxMailLink.Enabled = isPromode;
            checkBoxDispTaskStartDate.Enabled = isPromode;
            checkBoxDebugMode.Enabled = isPromode;

            if (isPromode == false)
            {
                checkBoxGroup.Checked = false;
                checkBoxSimpleTask.Checked = false;
                checkBoxMailLink.Checked = false;
                checkBoxDispTaskStartDate.Checked = false;
                checkBoxDebugMode.Checked = false;
            }
        }

        private void doSubmit()
        {
            // Value is a decimal. For example, 450 becomes "450" and parses to 450.
            HlcCommon.configVO.fusenWidth = int.Parse(numericUpDownControlWidth.Value.ToString());
            HlcCommon.configVO.fusenHeight = int.Parse(numericUpDownControlHeight.Value.ToString());
            HlcCommon.configVO.isProMode = checkBoxProMode.Checked;
            HlcCommon.configVO.isGroupMode = checkBoxGroup.Checked;
            HlcCommon.configVO.isSimpleTask = checkBoxSimpleTask.Checked;
            HlcCommon.configVO.isMailLink = checkBoxMailLink.Checked;
            HlcCommon.configVO.isDispTaskStartDate = checkBoxDispTaskStartDate.Checked;
            HlcCommon.configVO.isDebugMode = checkBoxDebugMode.Checked;

            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("fusenWidth=").AppendLine(HlcCommon.configVO.fusenWidth.ToString());
            strBuilder.Append("fusenHeight=").AppendLine(HlcCommon.configVO.fusenHeight.ToString());
            // No control edits winProcessCheckTime, so its current config value is written back
            // unchanged.
            strBuilder.Append("winProcessCheckTime=").AppendLine(HlcCommon.configVO.winProcessCheckTime.ToString());
            strBuilder.Append("isProMode=").AppendLine(HlcCommon.configVO.isProMode.ToString());
            strBuilder.Append("isGroupMode=").AppendLine(HlcCommon.configVO.isGroupMode.ToString());
            strBuilder.Append("isSimpleTask=").AppendLine(HlcCommon.configVO.isSimpleTask.ToString());
            strBuilder.Append("isMailLink=").AppendLine(HlcCommon.configVO.isMailLink.ToString());
            strBuilder.Append("isDispTaskStartDate=").AppendLine(HlcCommon.configVO.isDispTaskStartDate.ToString());
            strBuilder.Append("isDebugMode=").AppendLine(HlcCommon.configVO.isDebugMode.ToString());

            // The whole COMMENT of record 0 is replaced with the newly built lines, for example
            // "fusenWidth=450" then "fusenHeight=300".
            HlcMainVO hlcMainVO = dbMng.getHlcMain(0);
            hlcMainVO.COMMENT = strBuilder.ToString();
            dbMng.updateHlcMain(hlcMainVO);
        }

    }
}
