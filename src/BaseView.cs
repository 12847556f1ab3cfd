/*
 * Krypton form base for views that can cover their content with a full-size progress overlay. The
 * overlay is built in the Load handler, docked to fill the form and left hidden. SetProgressOn
 * then raises and shows it, and SetProgressOff hides it, so both must run only after Load has
 * created it. The constructor also gives subclasses an Assistant bound to this form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
using SylaBex.CustomControl;

namespace Sylabex.Teaching
{
    public class BaseView : KryptonForm
    {
        public BaseView()
            : base()
        {
 
            this.InitializeComponent();
            assistant = new Assistant(this);
        }

        #region  Windows 窗体设计器生成的代码

        /// <summary>
        /// 加载窗体时显示的进度控件(此控件会挡住原有控件)
        /// </summary>
        ProgressTip progressTip;

        /// <summary>
        /// DataGridView或ListView多选操作及扩展辅助类
        /// </summary>
        protected Assistant assistant;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseView));
            this.SuspendLayout();

            //BaseView
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseView";
            this.Load += new System.EventHandler(this.BaseView_Load);
            this.ResumeLayout(false);
        }

        /// <summary>显示加载进度控件
        /// </summary>
        public void SetProgressOn()
        {
            this.progressTip.BringToFront();
            this.progressTip.Visible = true;
            this.progressTip.Enabled = true;
        }

        /// <summary>关闭进度条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SetProgressOff(object sender, EventArgs e)
        {
            // The overlay stays in the form and can be shown again; the EventHandler-shaped
            // signature lets this method be attached directly to an event.
            this.progressTip.Visible = false;
            this.progressTip.Enabled = false;
        }
        #endregion

        #region - 加载窗体时创建等待进度控件 -
        /// <summary>加载窗体时创建等待进度控件
        /// </summary>
        private void BaseView_Load(object sender, EventArgs e)
        {
            this.progressTip = new ProgressTip();
            this.progressTip.Alpha = 0;

            // It is added last and then brought to front so it sits above the other controls in
            // z-order, and Fill docking makes it cover the whole client area.
            this.Controls.Add(this.progressTip);
            this.progressTip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressTip.BringToFront();
            this.progressTip.Visible = false;
            this.progressTip.Enabled = false;
        }
        #endregion
    }
}
